/*
 * Runs MainForm against a StandIn server for the Diyanet web service, after pointing
 * Information.client's endpoint at that server's port and writing the DIYANET keys into
 * Winform.ini. All tests in the class share one StandIn, but each test gets a new MainForm, an
 * emptied data folder and a timer that closes message boxes and records their texts. Each test
 * clicks btnDiyanet, then checks the recorded texts and the files the server left in its data
 * folder, which are named after the TC number.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZenreTec;
using ZenreTec.Caches;

namespace Calrefen.Diyanet.Tests
{
    /// <summary>
    /// The Diyanet stand-in on a free port with a new data folder, Information.client pointed at
    /// it, and DIYANET_ settings in Application.StartupPath\Resources\Winform.ini (the runner runs
    /// from the test's bin folder), put back afterwards.
    /// </summary>
    public sealed class StandIn : Calrefen.Tests.StandInServer
    {
        public readonly string Data;
        readonly string ini = Path.Combine(Application.StartupPath, "Resources", "Winform.ini");
        /// <summary>
        /// The ini's bytes as they were before the constructor rewrites them, so Dispose can
        /// restore the file exactly.
        /// </summary>
        readonly byte[] shipped;

        public StandIn() : this(Path.Combine(Path.GetTempPath(), "Diyanet-" + Guid.NewGuid().ToString("N"))) { }

        StandIn(string data) : base("Diyanet", data)
        {
            Data = data;
            // Information.client is static, so every later call in the process goes to this local
            // port, including the sign-in that MainForm makes at start.
            Information.client.Endpoint.Address = new EndpointAddress("http://127.0.0.1:" + Port + "/umrPasWS.asmx");
            shipped = File.ReadAllBytes(ini);
            var settings = new IniFile(ini);
            settings.IniWriteValue("DIYANET", "KURUM_KODU", "34001");
            settings.IniWriteValue("DIYANET", "USERNAME", "umre.acente");
            settings.IniWriteValue("DIYANET", "PASSWORD", "gizli");
        }

        public override void Dispose()
        {
            // The shipped ini is restored first, and the data folder is deleted only after the
            // base cleanup.
            File.WriteAllBytes(ini, shipped);
            base.Dispose();
            Directory.Delete(Data, true);
        }
    }

    /// <summary>
    /// MainForm started as Program.Main starts it (signing in to the stand-in), shown from the
    /// tray, a Turkish passport read through readMRZ; message boxes are closed and their texts kept.
    /// </summary>
    public class DiyanetTests : IClassFixture<StandIn>, IDisposable
    {
        /// <summary>
        /// The raw reader text, two 44-character lines with their line breaks, is passed to readMRZ
        /// unchanged.
        /// </summary>
        const string Passport = "P<TURYILMAZ<<AHMET<<<<<<<<<<<<<<<<<<<<<<<<<<\r\nU123456784TUR8503150M300101912345678901<<<02\r\n";
        readonly StandIn standIn;
        readonly MainForm form;
        readonly Button btnDiyanet;
        readonly List<string> messages = new List<string>();
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };

        public DiyanetTests(StandIn standIn)
        {
            this.standIn = standIn;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR"); // the program's dates are Turkish
            // The fixture outlives each test, so output from an earlier test is removed here; the
            // assertions on file names and Assert.Empty depend on it.
            foreach (string f in Directory.GetFiles(standIn.Data))
                File.Delete(f);
            closer.Tick += (s, e) =>
            {
                // The timer fires on the UI thread every 100 ms, even while a modal box runs its
                // own loop. ToArray copies the list because closing a box changes
                // Application.OpenForms. The text comes from the private field msgbox_text.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            closer.Start();
            WindowsFormsSynchronizationContext.AutoInstall = false; // as Program.Main
            form = new MainForm();
            form.Show();
            // Calls the tray menu's Show handler by reflection. DoEvents then lets the form settle
            // before btnDiyanet is looked up.
            typeof(MainForm).GetMethod("showForm_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { this, EventArgs.Empty });
            Application.DoEvents();
            btnDiyanet = (Button)form.Controls.Find("btnDiyanet", true)[0];
            // Every test starts with this passport already read into Information.
            form.readMRZ(Passport);
        }

        public void Dispose()
        {
            // The timer is stopped before the form is disposed, so no tick runs against a disposed
            // form.
            closer.Stop();
            ((NotifyIcon)typeof(MainForm).GetField("notifyIcon1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Visible = false; // else its finalizer fails the unload
            form.Dispose();
        }

        [Fact]
        public void StartSignsIn_BtnDiyanetSendsTheReadPassportAndPhoto()
        {
            Assert.True(btnDiyanet.Visible);
            Assert.Equal("umre.acente", Information.Cache_Kullanici.K_ADI);
            Assert.StartsWith("https://", ZenreTec.Diyanet.Url.Login());

            btnDiyanet.PerformClick();

            // Skip(1) drops the one message recorded before the click, so only the click's text is
            // compared.
            Assert.Equal("Pasaport ve fotoğraf Diyanet'e gönderildi.", string.Join("|", messages.Skip(1)));
            // The file is named after the TC number from the MRZ's optional field. It holds one
            // key=value per line in this order, ending with the ini's KURUM_KODU and the signed-in
            // user's K_ADI.
            Assert.Equal(new[] { "TcKimlikNo=12345678901", "PAS_NO=U12345678", "PAS_VER_YER=ANKARA", "PAS_VER_TAR=2020-01-10T00:00:00", "PAS_GEC_TAR=2030-01-01T00:00:00",
                "ADRES=ATATÜRK BULVARI NO:1 ÇANKAYA ANKARA", "MESLEK=MÜHENDİS", "TEL=05551234567", "KURUM_KODU=34001", "K_ADI=umre.acente" },
                File.ReadAllLines(Path.Combine(standIn.Data, "12345678901.txt")));
            // Disposing the image releases its file before Dispose deletes the folder.
            using (var photo = Image.FromFile(Path.Combine(standIn.Data, "12345678901.jpg")))
                Assert.Equal(Information.Image.Size, photo.Size);
        }

        /// <summary>A document without a TC number is told and not sent; one the service refuses is told as not sent.</summary>
        [Theory]
        [InlineData("", new[] { "Belgede TC kimlik numarası, fotoğraf ya da tarih yok; Diyanet'e gönderilmedi." })]
        [InlineData("123", new[] { "Geçersiz TC kimlik numarası: 123", "Diyanet'e gönderilemedi." })]
        public void WithoutAValidTcNumber_NothingIsKept(string tcKimlikNo, string[] told)
        {
            // Overwrites the number that readMRZ set: "" takes the no-data path, and "123" is
            // refused as invalid.
            Information.IDNumber = tcKimlikNo;
            int before = messages.Count;

            btnDiyanet.PerformClick();

            Assert.Equal(told, messages.Skip(before));
            // In both cases the server wrote nothing.
            Assert.Empty(Directory.GetFiles(standIn.Data));
        }
    }
}
