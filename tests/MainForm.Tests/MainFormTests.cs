/*
 * Drives the whole MainForm through its private members. MainFormTest starts the form as the
 * program does, under the tr-TR culture. It copies the shipped Resources files next to the
 * runner's exe, keeping the bytes of any file it replaces, and sends photos, CSV files and the
 * room file to a temp folder. A timer closes message boxes and records their texts. Read, Call and
 * Get reach private handlers and fields by reflection, so tests feed MRZ text, call SendData,
 * print and dialog handlers directly, and check text boxes, the static Information and Settings
 * values, the clipboard, files and a rendered page. Dispose puts every replaced file back and
 * deletes every file that did not exist before.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZenreTec;
using ZenreTec.Caches;

namespace MainFormTests
{
    /// <summary>
    /// A started MainForm (constructor and Load, as Program.Main starts it) over the shipped
    /// settings. MainForm reads Application.StartupPath\Resources, the folder of the runner's exe:
    /// unless the runner runs from the test's bin folder (as build.sh runs it), the shipped ini
    /// files are put there for the test; either way they are put back after it. Photos, CSV files and the room number file go to a temporary folder. Message
    /// boxes (the licence check shows one) are closed and their texts kept.
    /// </summary>
    public abstract class MainFormTest : IDisposable
    {
        /// <summary>
        /// Two MRZ lines separated by CR LF, as the reader types them into txtMrz.
        /// </summary>
        protected const string Passport = "P<TURYILMAZ<<AHMET<<<<<<<<<<<<<<<<<<<<<<<<<<\r\nU123456784TUR8503150M300101912345678901<<<02";
        /// <summary>
        /// Static, so it is worked out once from the runner's folder, not from the test assembly's
        /// folder.
        /// </summary>
        protected static readonly string Res = Path.Combine(Application.StartupPath, "Resources");
        /// <summary>
        /// A fixed name, so the constructor first deletes anything a previous test left there.
        /// </summary>
        protected readonly string Tmp = Path.Combine(Path.GetTempPath(), "MainFormTests");
        protected readonly MainForm Form;
        protected readonly List<string> Messages = new List<string>();
        /// <summary>
        /// A null value marks a file that did not exist before the copy; Dispose then deletes it
        /// instead of writing it back.
        /// </summary>
        readonly Dictionary<string, byte[]> before = new Dictionary<string, byte[]>();
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };

        protected MainFormTest()
        {
            // The program runs on a Turkish Windows: its dates (dd/MM/yy, dd.MM.yyyy) are parsed
            // with the current culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            // The program starts in its own folder (printing loads OCRB.ttf from there).
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(MainFormTest).Assembly.Location);
            string shipped = Path.Combine(Path.GetDirectoryName(typeof(MainFormTest).Assembly.Location), "Resources");
            Directory.CreateDirectory(Res);
            foreach (string f in Directory.GetFiles(shipped))
            {
                string to = Path.Combine(Res, Path.GetFileName(f));
                // The original bytes are saved before the overwrite, so the first run's state is
                // the one restored.
                before[to] = File.Exists(to) ? File.ReadAllBytes(to) : null;
                // When the runner runs from the bin folder, Res is the shipped folder itself and
                // copying a file onto itself is skipped.
                if (Path.GetFullPath(f) != Path.GetFullPath(to))
                    File.Copy(f, to, true);
            }
            // Removing leftovers makes the CSV line counts below start from files that this test
            // wrote.
            if (Directory.Exists(Tmp))
                Directory.Delete(Tmp, true);
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.Close();
                }
            };
            closer.Start();
            // The timer already runs here, so the licence message shown during start is closed and
            // recorded.
            Form = new MainForm();
            Form.Show();
            Application.DoEvents();
            // Set after Show so these temp paths replace whatever the form loaded while starting.
            Settings.FilePaths_ImagePath = Path.Combine(Tmp, "Resimler");
            Settings.FilePaths_CSVPath = Path.Combine(Tmp, "CSV");
            Settings.KBS_TxtPath = Path.Combine(Tmp, "OdaNo.txt");
        }

        public void Dispose()
        {
            // Stopped first so no tick runs while the form is being torn down.
            closer.Stop();
            // Hidden before disposal so the tray icon does not outlive the test.
            Get<NotifyIcon>("notifyIcon1").Visible = false;
            Form.Dispose();
            foreach (var f in before)
                if (f.Value == null)
                    File.Delete(f.Key);
                else
                    File.WriteAllBytes(f.Key, f.Value);
            if (Directory.Exists(Tmp))
                Directory.Delete(Tmp, true);
        }

        protected T Get<T>(string name)
        {
            // Throws NullReferenceException if MainForm has no instance field of that name.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        protected object Call(string name, params object[] args)
        {
            // Looks the method up by name alone: an overloaded name throws
            // AmbiguousMatchException, and args must match the parameters in count and type.
            return typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        /// <summary>
        /// The mini keyboard reader's way: the MRZ typed into txtMrz, then btnRead.
        /// </summary>
        protected void Read(string mrz)
        {
            Get<TextBox>("txtMrz").Text = mrz;
            Call("btnRead_Click", this, EventArgs.Empty);
        }

        /// <summary>
        /// The tray menu's Show.
        /// </summary>
        protected void ShowWindow()
        {
            Call("showForm_Click", this, EventArgs.Empty);
            Application.DoEvents();
        }

        protected string Text(string textBox)
        {
            return Get<TextBox>(textBox).Text;
        }

        /// <summary>
        /// SendData types only while another program has the focus.
        /// </summary>
        protected void LeaveFocus()
        {
            Form.Hide();
            Application.DoEvents();
            // "-" marks the clipboard as untouched, so a test that expects nothing to be sent
            // checks for "-".
            Clipboard.SetText("-");
        }
    }

    public class JobTests : MainFormTest
    {
        [Fact]
        public void Start_LoadsSettingsLanguageLayoutAndRunsTheLicenceCheck()
        {
            // The form starts hidden, with only the tray icon showing, until ShowWindow.
            Assert.False(Form.Visible);
            Assert.True(Get<NotifyIcon>("notifyIcon1").Visible);
            ShowWindow();

            Assert.Equal(FormWindowState.Normal, Form.WindowState);
            Assert.Equal("Mini", Settings.Settings_Device);
            Assert.Equal("Adı", Get<Label>("lblName").Text);
            Assert.True(Get<TextBox>("txtMrz").Visible);
            Assert.True(Get<GroupBox>("groupBoxConfigurationMini").Visible);
            Assert.Equal(Color.Lime, Get<PictureBox>("pbxLed").BackColor);
            Assert.Equal("Bağlı", Get<Label>("label13").Text);
            // Exactly one message, the licence check's, is expected during start.
            Assert.Equal(new[] { "Lisans uygulaması bulunamadı." }, Messages);
        }

        [Fact]
        public void Read_PassportFillsTheScreenFromMrzAndChip_AndCopiesTheChosenValues()
        {
            Settings.Settings_Copy = "Surname,DocumentNumber";

            Read(Passport);

            Assert.Equal("AHMET|YILMAZ|15.03.1985|Erkek|TÜRK|TÜRKİYE|U12345678|Pasaport|01.01.2030|12345678901",
                string.Join("|", Text("txtName"), Text("txtSurname"), Text("txtBirthDate"), Text("txtGender"), Text("txtNationality"), Text("txtCountryName"), Text("txtDocumentNumber"), Text("txtDocumentType"), Text("txtValidityDate"), Text("txtIDNumber")));
            Assert.Equal("İSTANBUL|ANKARA|10.01.2020|MÜHENDİS", string.Join("|", Text("txtBirthPlace"), Text("txtIssuer"), Text("txtIssuedDate"), Text("txtProfession")));
            Assert.NotNull(Get<PictureBox>("pbxPicture").Image);
            Assert.Equal("", Get<string>("ErrorLog"));
            Assert.Equal("YILMAZ" + Environment.NewLine + "U12345678", Clipboard.GetText());
        }

        [Fact]
        public void Transfer_WalksTheOrderTokensWithTheReadValues()
        {
            Read(Passport);
            Information.Address = "ATATÜRK\tBULVARI   NO:1";
            // Tokens are separated by "-"; COPY[bitti] is last, so finding "bitti" on the
            // clipboard shows the whole order was walked.
            Settings.Sorting_Sort1 = "{AD}-{TAB}-{SOYAD}-{TAB}-{D.T.YIL2}-{ADRES}-{COPY[bitti]}";
            LeaveFocus();

            Call("SendData", 1);

            Assert.Equal("bitti", Clipboard.GetText());
            Assert.Equal("ATATÜRK BULVARI NO:1", Information.Address);
            Assert.Equal("", Get<string>("ErrorLog"));
            // keyNo is 0 again after a send.
            Assert.Equal(0, Form.keyNo);
        }

        [Fact]
        public void Photo_IsSavedNamedByTheSettings()
        {
            Read(Passport);

            // The file name comes from name, surname and document number joined by '_', with .jpg
            // for the shipped settings.
            string file = Path.Combine(Tmp, "Resimler", "AHMET_YILMAZ_U12345678.jpg");
            Assert.Equal(file, Get<string>("pictureFileName"));
            using (var img = Image.FromFile(file))
                Assert.Equal(new Size(240, 320), img.Size);
        }

        [Theory]
        [InlineData("1", "AHMET,YILMAZ,Erkek,15.03.1985,İSTANBUL,TÜRKİYE,TÜRK,12345678901,Pasaport,U12345678,ANKARA,10.01.2020,01.01.2030,")]
        [InlineData("2", "AHMET,YILMAZ,M,15/03/85,,TUR,TUR,12345678901,P,U12345678,,,01/01/30,,,,U12345678485031503001019")]
        public void Csv_AppendsOneLineAReadInTheChosenLayout(string layout, string line)
        {
            Settings.Settings_CreateCSV = layout;

            Read(Passport);
            // Two reads give two lines and no header, so lines[1] is the second read; StartsWith
            // allows the line to continue past the checked fields.
            Read(Passport);

            string[] lines = File.ReadAllLines(Path.Combine(Tmp, "CSV", "Calrefen.csv"));
            Assert.Equal(2, lines.Length);
            Assert.StartsWith(line, lines[1]);
        }

        [Fact]
        public void Print_PageHasTheFrameThePhotoAndTheValues()
        {
            string file = Path.Combine(Tmp, "baski.png");
            Action print = () =>
            {
                using (var page = new Bitmap(850, 1100))
                {
                    using (var g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        // The margins rectangle leaves 50 pixels on each side of the 850×1100
                        // page, as the PrintPageEventArgs would give a printer.
                        Call("printDocument1_PrintPage", this, new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), null));
                    }
                    Directory.CreateDirectory(Tmp);
                    page.Save(file);
                }
            };
            // Before any read (no MRZ yet) the empty form prints.
            Information.MRZData = null;
            // The first print, with no MRZ, only has to run without throwing; the second print
            // overwrites the file that is checked.
            print();
            Read(Passport);
            print();

            using (var page = new Bitmap(file))
            {
                // True if any pixel in the w×h rectangle at (x, y) is darker than light: a
                // threshold of 0.5 finds dark strokes only, and 0.95 also finds a faint photo.
                Func<int, int, int, int, float, bool> ink = (x, y, w, h, light) => Enumerable.Range(x, w).Any(i => Enumerable.Range(y, h).Any(j => page.GetPixel(i, j).GetBrightness() < light));
                Assert.True(ink(123, 200, 2, 1, 0.5f));      // the passport frame's left edge
                Assert.True(ink(200, 200, 20, 20, 0.95f));   // the photo
                Assert.True(ink(300, 223, 80, 14, 0.5f));    // the name
                Assert.False(ink(300, 500, 300, 100, 0.95f)); // nothing under the frame
            }
        }

        [Fact]
        public void Settings_DialogSavesAndTheFormReadsThemAgain_SwitchSavesDirectTransfer()
        {
            // Runs inside the modal loop of the dialog that btnSettings_Click opens. It waits
            // until the dialog is visible, acts once, then stops itself.
            var edit = new System.Windows.Forms.Timer { Interval = 200 };
            edit.Tick += (s, e) =>
            {
                var frm = Application.OpenForms.OfType<frmOptions>().FirstOrDefault();
                if (frm == null || !frm.Visible)
                    return;
                edit.Stop();
                var grid = (DataGridView)frm.Controls["dgvSettings"];
                // Column 1 holds the key name and column 2 its value; Single throws unless exactly
                // one row is CSVName.
                grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "CSVName").Cells[2].Value = "Misafir.csv";
                ((Button)frm.Controls["btnSave"]).PerformClick();
            };
            edit.Start();

            Call("btnSettings_Click", this, EventArgs.Empty);
            Get<ZenreTec.ToggleSwitch.ToggleSwitch>("toggleSwitch1").Checked = true;

            Assert.Equal("Misafir.csv", Settings.Settings_CSVName);
            Assert.Equal("1", Settings.Settings_SendToScreen);
            // Read from disk, so the asserts check what was saved, not what is only held in
            // memory.
            var ini = new IniFile(Path.Combine(Res, "Winform.ini"));
            Assert.Equal("Misafir.csv", ini.IniReadValue("Ayarlar", "CSVName"));
            Assert.Equal("1", ini.IniReadValue("Ayarlar", "DogrudanAktarim"));
        }

        [Fact]
        public void Support_BuildsTheMailtoFromTheForm_AnEmptyCompanyOrPhoneIsTold()
        {
            // Only the phone is filled in and the company is empty, so the first click only shows
            // the message.
            Get<TextBox>("txtMusteriTelefon").Text = "05551234567";

            Call("btnDestek_Click", this, EventArgs.Empty);
            Application.DoEvents();

            Assert.Equal("Lütfen firma ünvanı ve telefon bilgilerini giriniz.", Messages.Last());
            Assert.Equal("", Get<string>("ErrorLog"));

            // Mono opens no mail program (its shell execute of a URL fails), so the message is
            // seen in the error that tells so.
            Get<TextBox>("txtFirmaUnvan").Text = "Deniz Otel";
            Get<TextBox>("txtAciklama").Text = "Okuyucu bağlanmıyor.";
            Call("btnDestek_Click", this, EventArgs.Empty);

            // EscapeDataString encodes each newline as %0A and the Turkish letters as UTF-8
            // percent escapes; the subject is already written with %20.
            string mailto = "mailto:?subject=Calrefen%20Pasaport%20Destek&body=" + Uri.EscapeDataString("Firma Ünvanı: Deniz Otel\nYetkili Adı: \nCihaz Seri No: \nTelefon: 05551234567\nE-posta: \nAçıklama:\nOkuyucu bağlanmıyor.");
            Assert.Contains(mailto, Get<string>("ErrorLog"));
        }

        [Fact]
        public void ClearEmptiesEverything_AMalformedMrzShowsTheErrorIcon()
        {
            ShowWindow();
            Read(Passport);
            Call("btnMiniClear_Click", this, EventArgs.Empty);

            Assert.Equal("", Text("txtName") + Text("txtIssuer") + Text("txtMrz"));
            Assert.Null(Get<PictureBox>("pbxPicture").Image);
            Assert.Equal("", Information.Name);
            Assert.Null(Information.Image);

            // A short, malformed MRZ: no name can be parsed from it.
            Read("P<TURBOZUK\r\n12345");

            Assert.True(Get<PictureBox>("pbxError").Visible);
            Assert.StartsWith("Hata", Get<ToolTip>("toolTip1").GetToolTip(Get<PictureBox>("pbxError")));
            Assert.Equal(Color.Yellow, Get<PictureBox>("pbxLed").BackColor);
            // No name was parsed: no CSV line for this read.
            Assert.Single(File.ReadAllLines(Path.Combine(Tmp, "CSV", "Calrefen.csv")));
        }
    }

    public class RuleTests : MainFormTest
    {
        [Theory]
        [InlineData("longDateFormat", "12/03/1985", "12/03/85")]
        [InlineData("longDateFormat", "01/01/2005", "01/01/05")]
        [InlineData("convertDateFormat", "01.01.2030", "01/01/30", "dd.MM.yyyy")]
        [InlineData("convertDateFormat", "1985-03-15", "15.03.1985", "yyyy-MM-dd")]
        [InlineData("convertCountryFormat", "TÜRKİYE", "TUR", "Format1")]
        [InlineData("convertCountryFormat", "TR", "TUR", "Format3")]
        [InlineData("convertCountryFormat", "QQQ", "QQQ", "Format1")]
        [InlineData("convertNationalityFormat", "ALMAN", "DEU", "Format1")]
        [InlineData("replaceTurkishChars", "SAHIN", "ŞAHİN")]
        [InlineData("CleanTC", "12345678901", "123<4567<8901")]
        public void Conversions(string method, string expected, params string[] args)
        {
            // Set for every case; the replaceTurkishChars case expects the plain ASCII form.
            Settings.Settings_AllowTurkishChars = "0";
            // A string[] converts to object[], so args is passed as the parameter array itself and
            // not wrapped as a single argument.
            Assert.Equal(expected, Call(method, args));
        }

        [Theory]
        [InlineData("dd", "05")]
        [InlineData("mm", "03")]
        [InlineData("yy", "1985")]
        public void ParseDate_GivesDayMonthAndFourDigitYear(string part, string expected)
        {
            // "yy" still gives the four-digit year: 1985 and not 85.
            Assert.Equal(expected, Call("parseDate", new DateTime(1985, 3, 5), part));
        }

        [Theory]
        [InlineData("M", 0, "15.03.1985", "Erkek")]
        [InlineData("F", 1, "15.03.1985", "K")]
        [InlineData("P", 2, "15.03.1985", "Pasaport")]
        [InlineData("M", 1, "child", "Çocuk")]
        [InlineData("V", 0, "15.03.1985", "V")]
        public void ConvertTextFormat_ChoosesTheFormByIndexAndTheChildValueUnderAge(string code, int index, string birthDate, string expected)
        {
            if (birthDate == "child")
                birthDate = DateTime.Today.AddYears(-5).ToString("dd.MM.yyyy");
            // The index picks the format column: index 0 gives "Erkek" for M, index 1 gives "K"
            // for F, and an unknown code such as V comes back unchanged. A birth date five years
            // ago turns any code into the child value.
            Assert.Equal(expected, Call("convertTextFormat", code, index, Settings.GENDERSETTINGS_CHILD, birthDate));
        }

        /// <summary>
        /// Each order writes its name to the clipboard, so the order SendData took shows there.
        /// </summary>
        void Orders()
        {
            // Each order only copies its own name, so the clipboard shows which order SendData
            // used.
            Settings.Sorting_Sort1 = "{COPY[1]}";
            Settings.Sorting_Sort2 = "{COPY[2]}";
            Settings.Sorting_Sort3 = "{COPY[3]}";
            Settings.Sorting_SortMSR = "{COPY[MSR]}";
            LeaveFocus();
        }

        [Theory]
        [InlineData("1", "Siralama1", "TUR", "P<", 0, true, "1")]
        [InlineData("1", "Siralama3", "TUR", "P<", 0, true, "3")]
        [InlineData("1", "Siralama3", "TUR", "P<", 0, false, "-")]
        [InlineData("2", "Siralama3", "TUR", "I<", 0, true, "1")]
        [InlineData("2", "Siralama1", "DEU", "P<", 0, true, "2")]
        [InlineData("3", "Siralama1", "TUR", "I<", 0, true, "2")]
        [InlineData("3", "Siralama2", "TUR", "P<", 0, true, "1")]
        [InlineData("3", "Siralama1", "TUR", "I<", 3, false, "3")]
        [InlineData("1", "Siralama1", "TUR", "P<", 4, false, "MSR")]
        public void SendData_OrderByKosulActiveSortAndKeyNumber(string kosul, string activeSort, string nationality, string mrz, int keyNo, bool directTransfer, string order)
        {
            Settings.Settings_SiralamaKosul = kosul;
            Settings.Settings_ActiveSort = activeSort;
            // The nationality as the program sets it from the MRZ code: Uyruklar.ini's Format2.
            Information.NationalityDefault = (string)Call("convertNationalityFormat", nationality, "Format2");
            Information.MRZData = mrz;
            Get<ZenreTec.ToggleSwitch.ToggleSwitch>("toggleSwitch1").Checked = directTransfer;
            Orders();

            // keyNo 0 stands for a send after a read; 1 to 3 are the hotkeys and 4 is the magnetic
            // stripe.
            Call("SendData", keyNo);

            Assert.Equal(order, Clipboard.GetText());
        }

        [Theory]
        [InlineData(Keys.F9, "1")]
        [InlineData(Keys.F10, "2")]
        [InlineData(Keys.F11, "3")]
        [InlineData(Keys.F12, "-")]
        public void Hotkeys_SendWithTheirOrderOncePerPress(Keys key, string order)
        {
            // F12 has no binding, so pressing it leaves "-" on the clipboard.
            Settings.Settings_KeyboardButton = "F9";
            Settings.Settings_KeyboardButton2 = "F10";
            Settings.Settings_KeyboardButton3 = "F11";
            Orders();

            // 256 and 257 are the Windows WM_KEYDOWN and WM_KEYUP message codes.
            Call("KeyboardListener_s_KeyEventHandler", null, new KeyboardListener.UniversalKeyEventArgs(256, key));
            Assert.Equal(order, Clipboard.GetText());

            // Held down: the repeated key down sends nothing until the key is released.
            Clipboard.SetText("-");
            Call("KeyboardListener_s_KeyEventHandler", null, new KeyboardListener.UniversalKeyEventArgs(256, key));
            Assert.Equal("-", Clipboard.GetText());
            Call("KeyboardListener_s_KeyEventHandler", null, new KeyboardListener.UniversalKeyEventArgs(257, key));
            Call("KeyboardListener_s_KeyEventHandler", null, new KeyboardListener.UniversalKeyEventArgs(256, key));
            Assert.Equal(order, Clipboard.GetText());
        }

        [Fact]
        public void StripeC_FillsNameNumberAndMMYYValidityAndSendsTheMsrOrder()
        {
            Orders();

            // Fields are split on '^'; the trailing space after the surname is dropped, and the
            // first four characters of the last field turn from YYMM into MMYY, so 2612 becomes
            // 1226.
            Form.readMRZ("C^YILMAZ ^AHMET^X^U12345678^2612ABC");

            Assert.Equal("AHMET|YILMAZ|U12345678|1226", string.Join("|", Information.Name, Information.Surname, Information.DocumentNumber, Information.ValidityDate));
            Assert.Equal("AHMET", Text("txtName"));
            Assert.Equal("MSR", Clipboard.GetText());
            Assert.Equal(0, Form.keyNo);
        }

        [Theory]
        [InlineData("1", "jpg", "50", 120, 160, 50 * 1024)]
        [InlineData("0", "jpg", "3", 240, 320, 3 * 1024)]
        [InlineData("0", "png", "3", 240, 320, long.MaxValue)]
        public void SaveImage_ResizesAndLowersJpegQualityToMaxSize(string resize, string format, string maxKb, int width, int height, long maxBytes)
        {
            Settings.Settings_ImageResize = resize;
            Settings.ImageFormat_Format = format;
            Settings.ImageFormat_MaxSize = maxKb;
            Settings.ImageFormat_Width = "120";
            Settings.ImageFormat_Height = "160";
            Information.Name = "AHMET";
            Information.Surname = "YILMAZ";
            Information.DocumentNumber = "U12345678";
            Information.Image = Image.FromFile(Path.Combine(Path.GetDirectoryName(typeof(RuleTests).Assembly.Location), "Cards", "TUR_Pasaport.jpg"));

            Call("saveImage");

            string file = Get<string>("pictureFileName");
            Assert.Equal("AHMET_YILMAZ_U12345678." + format, Path.GetFileName(file));
            Assert.True(new FileInfo(file).Length <= maxBytes);
            using (var img = Image.FromFile(file))
                Assert.Equal(new Size(width, height), img.Size);
        }
    }
}
