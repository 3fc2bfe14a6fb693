/*
 * Runs MainForm against a Sites StandInServer that serves /kbs and /enjaz, with Winform.ini
 * pointing both services there and CALREFEN_HEADLESS set to 1. The constructor copies the test
 * assembly's Resources files into Application.StartupPath\Resources and remembers what each target
 * held, or null if it didn't exist. Dispose then restores or deletes each of those files. Each
 * test clicks buttons and reads what the server recorded through Records, which waits for the
 * site's .jsonl file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Xunit;
using ZenreTec;

namespace Calrefen.Web.Tests
{
    /// <summary>The sites' stand-in on a free port with a new data folder, once for the class.</summary>
    public sealed class Sites : Calrefen.Tests.StandInServer
    {
        public readonly string Data;
        public readonly string Url;

        public Sites() : this(Path.Combine(Path.GetTempPath(), "CalrefenWeb-" + Guid.NewGuid().ToString("N"))) { }

        Sites(string data) : base("Sites", data)
        {
            Data = data;
            // The URL has no trailing slash, because the ini values append "/kbs" and "/enjaz".
            Url = "http://127.0.0.1:" + Port;
        }

        public override void Dispose()
        {
            base.Dispose();
            Directory.Delete(Data, true);
        }
    }

    /// <summary>
    /// A started MainForm whose Winform.ini points KBS and Enjaz at the sites' stand-in; Chrome
    /// runs headless (CALREFEN_HEADLESS=1). MainForm reads Application.StartupPath\Resources (the
    /// runner's folder, or this bin folder): the shipped ini files are put there for the test and
    /// what was there is put back after it. The licence check's message box is closed; the window is shown as the tray menu
    /// does, and the buttons are clicked.
    /// </summary>
    public class WebTests : IClassFixture<Sites>, IDisposable
    {
        const string Passport = "P<TURYILMAZ<<AHMET<<<<<<<<<<<<<<<<<<<<<<<<<<\r\nU123456784TUR8503150M300101912345678901<<<02";
        static readonly string Res = Path.Combine(Application.StartupPath, "Resources");
        readonly string data;
        readonly string room;
        readonly Dictionary<string, byte[]> before = new Dictionary<string, byte[]>();
        readonly MainForm form;
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };

        public WebTests(Sites sites)
        {
            data = sites.Data;
            string site = sites.Url;
            Environment.SetEnvironmentVariable("CALREFEN_HEADLESS", "1");
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            // The room-number file lives in the data folder. Only the test that needs it writes
            // it, and the missing-file test relies on its absence.
            room = Path.Combine(data, "OdaNo.txt");
            string shipped = Path.Combine(Path.GetDirectoryName(typeof(WebTests).Assembly.Location), "Resources");
            Directory.CreateDirectory(Res);
            foreach (string f in Directory.GetFiles(shipped))
            {
                string to = Path.Combine(Res, Path.GetFileName(f));
                // A null value marks a file that didn't exist, so Dispose deletes it rather than
                // restoring it.
                before[to] = File.Exists(to) ? File.ReadAllBytes(to) : null;
                // When the runner runs from this bin folder, source and target are the same file,
                // and copying is skipped.
                if (Path.GetFullPath(to) != Path.GetFullPath(f))
                    File.Copy(f, to, true);
            }

            var ini = new IniFile(Path.Combine(Res, "Winform.ini"));
            ini.IniWriteValue("KBS", "Domain", site + "/kbs");
            ini.IniWriteValue("KBS", "KullaniciAdi", "otel1");
            ini.IniWriteValue("KBS", "Sifre", "gizli");
            // TxtPath is where MainForm reads the room number from.
            ini.IniWriteValue("KBS", "TxtPath", room);
            ini.IniWriteValue("EnjazConnection", "Domain", site + "/enjaz");
            ini.IniWriteValue("EnjazConnection", "Username", "enjazuser");
            ini.IniWriteValue("EnjazConnection", "Password", "pw");
            ini.IniWriteValue("EnjazConnection", "Language", "ar");
            ini.IniWriteValue("Ayarlar", "SaveImage", "0");
            ini.IniWriteValue("Ayarlar", "CreateCSV", "0");

            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                    f.Close();
            };
            closer.Start();
            form = new MainForm();
            form.Show();
            typeof(MainForm).GetMethod("showForm_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { this, EventArgs.Empty }); // the tray menu's Show
            Application.DoEvents();
        }

        public void Dispose()
        {
            closer.Stop();
            // The driver fields stay null when no browser was started, so "as" plus "?." skips
            // them.
            foreach (string driver in new[] { "chromeDriver", "enjazDriver" })
                (Field(driver) as IDisposable)?.Dispose();
            // Mono leaves a shown tray icon (and its balloon) to a finalizer that fails at unload.
            ((NotifyIcon)Field("notifyIcon1")).Visible = false;
            form.Dispose();
            // File.Delete doesn't throw when the file is missing, as it is after the missing-file
            // test.
            File.Delete(room);
            foreach (var f in before)
                if (f.Value == null)
                    File.Delete(f.Key);
                else
                    File.WriteAllBytes(f.Key, f.Value);
        }

        object Field(string name)
        {
            return typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Click(string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>What the stand-in recorded: the named fields of each record, joined by '|'.</summary>
        string[] Records(string site, params string[] fields)
        {
            string file = Path.Combine(data, site + ".jsonl");
            // Waits at most 50 × 100 ms = 5 s for the file. A missing file gives an empty array,
            // so the equality assertion fails visibly.
            for (int i = 0; i < 50 && !File.Exists(file); i++)
                Thread.Sleep(100);
            if (!File.Exists(file))
                return new string[0];
            var json = new JavaScriptSerializer();
            // Each line is one JSON object with string values. An absent field throws
            // KeyNotFoundException.
            return File.ReadAllLines(file).Select(l => json.Deserialize<Dictionary<string, string>>(l))
                .Select(r => string.Join("|", fields.Select(f => r[f]))).ToArray();
        }

        [Fact]
        public void ReadWithKbsUserSendsTheGuestForm_BtnKbsSendsItAgain()
        {
            // The file holds "305" and a line break, and the record's OdaNo is just "305".
            File.WriteAllText(room, "305\r\n");
            ((TextBox)form.Controls.Find("txtMrz", true)[0]).Text = Passport;
            Click("btnRead");
            Click("btnKBS");

            // The same record twice: once from btnRead and again from btnKBS. The MRZ birth date
            // 850315 is sent as 15.03.1985.
            string sent = "otel1|AHMET|YILMAZ|12345678901|U12345678|15.03.1985|305";
            Assert.Equal(new[] { sent, sent }, Records("kbs", "Kullanici", "Adi", "Soyadi", "KimlikNo", "BelgeNo", "DogumTarihi", "OdaNo"));
            Assert.DoesNotContain("KBS", (string)Field("ErrorLog"));
        }

        [Fact]
        public void EnjazLoginSignsInWithTheUserAndLanguage()
        {
            Click("btnEnjazLogin");

            // Exactly one login record, carrying the ini's user and language.
            Assert.Equal(new[] { "enjazuser|ar" }, Records("enjaz", "UserName", "Language"));
        }

        [Fact]
        public void MissingRoomNumberFileShowsTheErrorAndSendsNothing()
        {
            ((TextBox)form.Controls.Find("txtMrz", true)[0]).Text = Passport;
            Click("btnRead");

            // Without the room file, the error picture shows, the log names the path, and
            // chromeDriver is never created, so nothing is sent.
            Assert.True(((PictureBox)form.Controls.Find("pbxError", true)[0]).Visible);
            Assert.Contains("Oda numarası okunamadı: " + room, (string)Field("ErrorLog"));
            Assert.Null(Field("chromeDriver"));
        }
    }
}
