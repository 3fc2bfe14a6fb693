using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using ZenreTec.Caches;
using ZenreTec.Diyanet;

namespace ZenreTec
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Matches every character that is not a decimal digit, so replacing its matches leaves
        /// only digits.
        /// </summary>
        static Regex digitsOnly = new Regex(@"[^\d]");

        #region Form

        private bool yuklendi = false;

        /// <summary>
        /// Load runs once, as on Windows: Mono raises it again whenever the window handle is
        /// recreated (a ShowInTaskbar change does that), which would run MainForm_Load anew.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (yuklendi)
                return;
            yuklendi = true;
            base.OnLoad(e);
        }

        /// <summary>
        /// Empties the screen and every Information value ("" rather than null, Image null, no
        /// chip read), so nothing of the previous document stays; the error icon and its log go
        /// too.
        /// </summary>
        private void clearForm()
        {
            foreach (PropertyInfo p in typeof(Information).GetProperties(BindingFlags.Public | BindingFlags.Static))
                if (p.PropertyType == typeof(string))
                    p.SetValue(null, "");
            Information.Image = null;
            Information.RfIdError = false;
            if (KM != null)
                KM.KMClearCache();
            // No name parsed yet: readMRZ's CSV step skips a read that never gets this far.
            docAdi = null;
            ErrorLog = "";
            pbxError.Visible = false;
            toolTip1.SetToolTip(pbxError, "");
            fillInformations();
        }

        /// <summary>
        /// Adds the message to ErrorLog. With show true the error icon appears and its tool tip
        /// shows the log; runProgressBar keeps the LED yellow while it is visible.
        /// </summary>
        private void Error(string message, bool show)
        {
            ErrorLog += message + Environment.NewLine;
            if (show)
            {
                toolTip1.SetToolTip(pbxError, ErrorLog);
                pbxError.Visible = true;
            }
        }

        /// <summary>
        /// Information into the text boxes and the photo box.
        /// </summary>
        private void fillInformations()
        {
            txtName.Text = Information.Name;
            txtSurname.Text = Information.Surname;
            txtBirthDate.Text = Information.BirthDate;
            txtCountryName.Text = Information.CountryFullName;
            txtNationality.Text = Information.NationalityFullName;
            txtGender.Text = Information.Gender;
            txtValidityDate.Text = Information.ValidityDate;
            txtDocumentNumber.Text = Information.DocumentNumber;
            txtDocumentType.Text = Information.DocumentType;
            txtIssuer.Text = Information.Issuer;
            txtIssuedDate.Text = Information.IssuedDate;
            txtIDNumber.Text = Information.IDNumber;
            txtBirthPlace.Text = Information.BirthPlace;
            txtAddress.Text = Information.Address;
            txtPhoneNumber.Text = Information.PhoneNumber;
            txtProfession.Text = Information.Profession;
            pbxPicture.Image = Information.Image;
        }

        #endregion

        #region Conversions

        /// <summary>
        /// A date as day, month, year (separated by '/', '.' or '-') in the given format; a
        /// two-digit year is taken as 20yy (the expiry date; birth dates come through
        /// longDateFormat). An empty format leaves the date as it is.
        /// </summary>
        private string convertDateFormat(string date, string format)
        {
            if (string.IsNullOrEmpty(format))
                return date;
            string[] parca = date.Split('/', '.', '-');
            if (parca[2].Length == 2)
                parca[2] = "20" + parca[2];
            return new DateTime(Convert.ToInt32(parca[2]), Convert.ToInt32(parca[1]), Convert.ToInt32(parca[0])).ToString(format, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The parsers' birth date dd/MM/yy with a four-digit year: a year after this year's two
        /// digits is 19yy, else 20yy. "12/03/85" gives "12/03/1985".
        /// </summary>
        private string longDateFormat(string date)
        {
            if (date == null || date.Length != 8)
                return date;
            int yil = Convert.ToInt32(date.Substring(6, 2));
            return date.Substring(0, 6) + (yil > DateTime.Now.Year % 100 ? 19 : 20) + date.Substring(6, 2);
        }

        /// <summary>
        /// One part of a date: "dd" the day and "mm" the month with two digits, "yy" the year
        /// with four (the YIL2 tokens take its last two).
        /// </summary>
        private string parseDate(DateTime date, string part)
        {
            switch (part)
            {
                case "dd":
                    return date.Day.ToString("00");
                case "mm":
                    return date.Month.ToString("00");
                case "yy":
                    return date.Year.ToString("0000");
            }
            return "";
        }

        /// <summary>
        /// The country code's Format1 (full name), Format2 (code) or Format3 (short form) from
        /// Ulkeler.ini; a code that is not there stays as it is.
        /// </summary>
        private string convertCountryFormat(string code, string format)
        {
            if (string.IsNullOrEmpty(code))
                return "";
            string value = CountriesIni.IniReadValue(code, format);
            return value == "" ? code : value;
        }

        /// <summary>
        /// As convertCountryFormat, from Uyruklar.ini.
        /// </summary>
        private string convertNationalityFormat(string code, string format)
        {
            if (string.IsNullOrEmpty(code))
                return "";
            string value = NationalityIni.IniReadValue(code, format);
            return value == "" ? code : value;
        }

        /// <summary>
        /// A sex or document code as the settings write it: M/F give GENDERSETTINGS_MALE/FEMALE,
        /// P and I give Settings_Passport/Settings_IDCard. These hold forms separated by ",";
        /// index chooses one (the first when there are fewer). When child is given and the
        /// holder is younger than AGE, the child value is used instead. Other codes stay.
        /// </summary>
        private string convertTextFormat(string value, int index, string child, string birthDate)
        {
            string forms;
            switch (value)
            {
                case "M":
                    forms = Settings.GENDERSETTINGS_MALE;
                    break;
                case "F":
                    forms = Settings.GENDERSETTINGS_FEMALE;
                    break;
                case "P":
                    forms = Settings.Settings_Passport;
                    break;
                case "I":
                    forms = Settings.Settings_IDCard;
                    break;
                default:
                    return value;
            }
            int age;
            if (!string.IsNullOrEmpty(child) && int.TryParse(convertAgeFormat(birthDate, Settings.AGE), out age) && age < Convert.ToInt32(Settings.AGE))
                forms = child;
            if (string.IsNullOrEmpty(forms))
                return value;
            string[] parca = forms.Split(',');
            return (index < parca.Length ? parca[index] : parca[0]).Trim();
        }

        /// <summary>
        /// The holder's age in full years on the day of the read, from the formatted birth date
        /// ("" when it does not parse). AGE, the age below which convertTextFormat gives the
        /// child value, does not change it.
        /// </summary>
        private string convertAgeFormat(string birthDate, string age)
        {
            try
            {
                DateTime dogum = DateTime.Parse(birthDate);
                int yas = DateTime.Today.Year - dogum.Year;
                if (dogum.Date > DateTime.Today.AddYears(-yas))
                    yas--;
                return yas.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Only the digits of the personal number.
        /// </summary>
        private string CleanTC(string tc)
        {
            if (tc == null)
                return "";
            return digitsOnly.Replace(tc, "");
        }

        /// <summary>
        /// Turkish letters as their Latin base letters ("ŞAHİN" gives "SAHIN"), unless
        /// Settings_AllowTurkishChars is "1".
        /// </summary>
        private string replaceTurkishChars(string str)
        {
            if (str == null)
                return "";
            if (Settings.Settings_AllowTurkishChars == "1")
                return str;
            string tr = "çğıöşüÇĞİÖŞÜ";
            string en = "cgiosuCGIOSU";
            for (int i = 0; i < tr.Length; i++)
                str = str.Replace(tr[i], en[i]);
            return str;
        }

        #endregion

        #region Files

        /// <summary>
        /// When Settings_SaveImage is "1", the photo goes into FilePaths_ImagePath, named by the
        /// Information values that ImageFormat_ImageName lists (joined by
        /// ImageFormat_ImageNameSeperator), resized when Settings_ImageResize is "1", in
        /// ImageFormat_Format. A JPEG's quality is lowered until the file is within
        /// ImageFormat_MaxSize KB.
        /// </summary>
        private void saveImage()
        {
            pictureFileName = "";
            if (Settings.Settings_SaveImage != "1" || Information.Image == null)
                return;
            try
            {
                string ad = "";
                foreach (string alan in Settings.ImageFormat_ImageName.Split(','))
                {
                    PropertyInfo p = typeof(Information).GetProperty(alan.Trim());
                    if (p != null)
                        ad += (ad == "" ? "" : Settings.ImageFormat_ImageNameSeperator) + p.GetValue(null);
                }
                if (ad == "")
                    ad = DateTime.Now.ToString("yyyyMMddHHmmss");
                string klasor = Path.Combine(Application.StartupPath, Settings.FilePaths_ImagePath);
                Directory.CreateDirectory(klasor);
                string uzanti = Settings.ImageFormat_Format.ToLower().Replace("jpeg", "jpg");
                pictureFileName = Path.Combine(klasor, ad + "." + uzanti);

                Image resim = Information.Image;
                if (Settings.Settings_ImageResize == "1")
                    resim = new Bitmap(Information.Image, Convert.ToInt32(Settings.ImageFormat_Width), Convert.ToInt32(Settings.ImageFormat_Height));

                if (uzanti != "jpg")
                {
                    resim.Save(pictureFileName, uzanti == "png" ? ImageFormat.Png : uzanti == "bmp" ? ImageFormat.Bmp : ImageFormat.Gif);
                    return;
                }
                ImageCodecInfo jpeg = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
                long maxSize = string.IsNullOrEmpty(Settings.ImageFormat_MaxSize) ? 0 : Convert.ToInt64(Settings.ImageFormat_MaxSize) * 1024;
                iRes = 100;
                do
                {
                    EncoderParameters parametreler = new EncoderParameters(2);
                    parametre1 = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)iRes);
                    parametre2 = new EncoderParameter(System.Drawing.Imaging.Encoder.ColorDepth, 24L);
                    parametreler.Param[0] = parametre1;
                    parametreler.Param[1] = parametre2;
                    resim.Save(pictureFileName, jpeg, parametreler);
                    f = new FileInfo(pictureFileName);
                    size = f.Length;
                    iRes -= 5;
                } while (maxSize > 0 && size > maxSize && iRes > 0);
            }
            catch (Exception ex)
            {
                Error("Resim kaydedilemedi. " + ex.Message, true);
            }
        }

        /// <summary>
        /// The CSV file: Settings_CSVName in FilePaths_CSVPath (relative to the program folder).
        /// </summary>
        private string csvFile()
        {
            string klasor = Path.Combine(Application.StartupPath, Settings.FilePaths_CSVPath);
            Directory.CreateDirectory(klasor);
            return Path.Combine(klasor, Settings.Settings_CSVName);
        }

        /// <summary>
        /// Layout 1: one line a read with the converted Information values, appended.
        /// </summary>
        private void writeCSV()
        {
            try
            {
                string[] alanlar = { Information.Name, Information.Surname, Information.Gender, Information.BirthDate, Information.BirthPlace, Information.CountryFullName, Information.NationalityFullName, Information.IDNumber, Information.DocumentType, Information.DocumentNumber, Information.Issuer, Information.IssuedDate, Information.ValidityDate, Information.Address, Information.PhoneNumber, Information.Profession, Information.DateOfProcess, pictureFileName };
                File.AppendAllText(csvFile(), string.Join(",", alanlar) + Environment.NewLine, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                Error("CSV yazılamadı. " + ex.Message, true);
            }
        }

        /// <summary>
        /// Layout 2: one line a read with the values as the MRZ parser gave them (doc*), appended.
        /// </summary>
        private void writeCSV2()
        {
            try
            {
                string[] alanlar = { docAdi, docSoyadi, docCinsiyet, docDogumTarihi, docDogumYeri, docUlke, docUyruk, docKimlikNo, docBelgeTuru, docBelgeNo, docVerilisYeri, docVerilisTarihi, docGecerlilikTarihi, docAdres, docTelefon, docMeslek, docMRZ };
                File.AppendAllText(csvFile(), string.Join(",", alanlar).Replace("\r", "").Replace("\n", "") + Environment.NewLine, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                Error("CSV yazılamadı. " + ex.Message, true);
            }
        }

        /// <summary>
        /// Puts on the clipboard the Information values that the setting lists (names separated
        /// by ",", as ImageFormat_ImageName), one a line; an empty setting copies nothing.
        /// </summary>
        private void CopyString(string copy)
        {
            if (string.IsNullOrEmpty(copy))
                return;
            string metin = "";
            foreach (string alan in copy.Split(','))
            {
                PropertyInfo p = typeof(Information).GetProperty(alan.Trim());
                if (p != null)
                    metin += p.GetValue(null) + Environment.NewLine;
            }
            if (metin.Trim() != "")
                Clipboard.SetText(metin.Trim());
        }

        #endregion

        #region Keyboard

        /// <summary>
        /// Switches Caps Lock off by pressing it once (SendKeys would otherwise type inverted
        /// letters).
        /// </summary>
        private void TurnOFFCapsLockKey()
        {
            try
            {
                if (Control.IsKeyLocked(System.Windows.Forms.Keys.CapsLock))
                {
                    // VK_CAPITAL down and up (KEYEVENTF_EXTENDEDKEY, KEYEVENTF_KEYUP).
                    keybd_event(0x14, 0x45, 0x1, UIntPtr.Zero);
                    keybd_event(0x14, 0x45, 0x1 | 0x2, UIntPtr.Zero);
                }
            }
            catch (Exception ex)
            {
                Error("Caps Lock kapatılamadı. " + ex.Message, false);
            }
        }

        /// <summary>
        /// A global key: Settings_KeyboardButton, 2 or 3 sends the read with that order; the KBS
        /// key fills the KBS form. keyPressed keeps a held key from sending again until it is
        /// released.
        /// </summary>
        private void KeyboardListener_s_KeyEventHandler(object sender, EventArgs e)
        {
            KeyboardListener.UniversalKeyEventArgs tus = e as KeyboardListener.UniversalKeyEventArgs;
            if (tus == null)
                return;
            if (tus.m_Msg == KeyboardListener.WM_KEYUP)
            {
                keyPressed = false;
                return;
            }
            if (tus.m_Msg != KeyboardListener.WM_KEYDOWN || keyPressed)
                return;
            string key = tus.m_Key.ToString();
            if (key == Settings.Settings_KeyboardButton)
                keyNo = 1;
            else if (key == Settings.Settings_KeyboardButton2)
                keyNo = 2;
            else if (key == Settings.Settings_KeyboardButton3)
                keyNo = 3;
            else if (key == Settings.Settings_KeyboardButtonKBS)
            {
                keyPressed = true;
                FillKBSFormAuto();
                return;
            }
            else
                return;
            keyPressed = true;
            SendData(keyNo);
        }

        #endregion

        #region KBS

        /// <summary>
        /// The room number: the first line of the file KBS_TxtPath names (relative to the
        /// program folder). A missing file or an empty line shows the error icon and gives "".
        /// </summary>
        private string ReadKBSRoomNumber()
        {
            roomno = "";
            try
            {
                string dosya = Path.Combine(Application.StartupPath, Settings.KBS_TxtPath);
                if (File.Exists(dosya))
                    roomno = (File.ReadAllText(dosya) + "\n").Split('\n')[0].Trim();
                if (roomno == "")
                    Error("Oda numarası okunamadı: " + dosya, true);
            }
            catch (Exception ex)
            {
                Error("Oda numarası okunamadı. " + ex.Message, true);
            }
            return roomno;
        }

        /// <summary>
        /// Fills the KBS guest form at KBS_Domain in Chrome with the read values and the room
        /// number (none without a room number). Chrome is started and signed in with
        /// KBS_KullaniciAdi and KBS_Sifre once (the site then shows the guest form), then kept;
        /// each element is waited for up to kbswaittime seconds.
        /// </summary>
        private void FillKBSFormAuto()
        {
            string domain = Settings.KBS_Domain.TrimEnd('/');
            try
            {
                if (ReadKBSRoomNumber() == "")
                    return;
                if (chromeDriver == null)
                {
                    chromeDriver = StartChrome();
                    chromeDriver.Navigate().GoToUrl(domain + "/");
                    chromeDriver.FindElement(By.Id("KullaniciAdi")).SendKeys(Settings.KBS_KullaniciAdi);
                    chromeDriver.FindElement(By.Id("Sifre")).SendKeys(Settings.KBS_Sifre);
                    chromeDriver.FindElement(By.Id("btnGiris")).Click();
                }
                else
                    chromeDriver.Navigate().GoToUrl(domain + "/misafir");
                chromeDriver.FindElement(By.Id("Adi")).SendKeys(Information.Name);
                chromeDriver.FindElement(By.Id("Soyadi")).SendKeys(Information.Surname);
                chromeDriver.FindElement(By.Id("KimlikNo")).SendKeys(Information.IDNumber);
                chromeDriver.FindElement(By.Id("BelgeNo")).SendKeys(Information.DocumentNumber);
                chromeDriver.FindElement(By.Id("Uyruk")).SendKeys(Information.NationalityDefault);
                chromeDriver.FindElement(By.Id("DogumTarihi")).SendKeys(Information.BirthDate);
                chromeDriver.FindElement(By.Id("Cinsiyet")).SendKeys(Information.Gender);
                chromeDriver.FindElement(By.Id("OdaNo")).SendKeys(roomno);
                chromeDriver.FindElement(By.Id("btnKaydet")).Click();
                // Waits for the site's confirmation, so that the next send does not cut this one off.
                chromeDriver.FindElement(By.XPath("//*[contains(text(),'Kaydedildi')]"));
            }
            catch (Exception ex)
            {
                // A closed or broken browser is started again next time.
                try { chromeDriver.Quit(); } catch { }
                chromeDriver = null;
                Error("KBS: " + ex.Message, true);
            }
        }

        /// <summary>
        /// Chrome with the flags a closed network needs (no first run, background networking,
        /// component update or sync; its own empty profile), headless when CALREFEN_HEADLESS is
        /// "1" (the tests); Debian's chromedriver where it is installed.
        /// </summary>
        private IWebDriver StartChrome()
        {
            ChromeOptions options = new ChromeOptions();
            if (Environment.GetEnvironmentVariable("CALREFEN_HEADLESS") == "1")
                options.AddArgument("--headless=new");
            options.AddArguments("--no-sandbox", "--disable-gpu", "--no-first-run", "--disable-background-networking", "--disable-component-update", "--disable-sync");
            options.AddArgument("--user-data-dir=" + Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "CalrefenChrome" + Guid.NewGuid().ToString("N"))).FullName);
            ChromeDriverService service = File.Exists("/usr/bin/chromedriver") ? ChromeDriverService.CreateDefaultService("/usr/bin", "chromedriver") : ChromeDriverService.CreateDefaultService();
            service.HideCommandPromptWindow = true;
            IWebDriver driver = new ChromeDriver(service, options);
            driver.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(kbswaittime);
            return driver;
        }

        #endregion

        #region Device

        /// <summary>
        /// Diyanet sign-in at start: the user the service returns is kept for the later calls.
        /// </summary>
        private void OpenApplication()
        {
            Information.Cache_Kullanici = Service.SetUser(Information.client, Settings.DIYANET_KURUM_KODU, Settings.DIYANET_USERNAME, Settings.DIYANET_PASSWORD);
        }

        /// <summary>
        /// Lays out the MRZ box and the reader's group for the device: "Mini" (keyboard reader)
        /// shows lblMrz/txtMrz with the mini group under them; "Masaustu" and "ZenreTec" (serial
        /// readers) hide them and move the reader's group and the buttons up into their place.
        /// </summary>
        private void LocationLabelTextbox(string layout)
        {
            bool mini = layout == "Mini";
            lblMrz.Visible = mini;
            txtMrz.Visible = mini;
            GroupBox grup = mini ? groupBoxConfigurationMini : groupBoxConfiguration;
            grup.Visible = true;
            // The LED and the error icon go into the reader's group, so they stay on top of it.
            foreach (Control c in new Control[] { pbxLed, pbxError })
            {
                c.Location = new Point(c.Left - grup.Left, c.Top - grup.Top);
                grup.Controls.Add(c);
            }
            int fark = (mini ? txtMrz.Bottom + 8 : lblMrz.Top) - grup.Top;
            foreach (Control c in new Control[] { groupBoxConfiguration, groupBoxConfigurationMini, btnSettings, btnPrint, panel2, lblYazilim })
                c.Top += fark;
        }

        /// <summary>
        /// Opens the reader's port (lblCOMPort) and sets the LED and the status text; the desktop
        /// reader is switched to continuous reading. The mini keyboard reader types into txtMrz
        /// and needs no port.
        /// </summary>
        private void Connect()
        {
            bool bagli = Settings.Settings_Device == "Mini" || (KM != null && KM.Connect(lblCOMPort.Text));
            lblStatus.Text = label13.Text = Settings.Settings_Language == "EN" ? (bagli ? "Connected" : "Disconnected") : (bagli ? "Bağlı" : "Bağlı Değil");
            if (bagli)
            {
                runProgressBar("ready");
                if (Settings.Settings_Device == "Masaustu")
                {
                    try
                    {
                        KM.EnableReading = true;
                    }
                    catch (Exception ex)
                    {
                        Error("Okuyucu başlatılamadı. " + ex.Message, true);
                    }
                }
            }
            else
                runProgressBar("disconnected");
        }

        #endregion

        #region Handlers

        /// <summary>
        /// The mini keyboard reader types the MRZ lines into txtMrz: they are read as the serial
        /// reader sends them, each line ending in CRLF.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            string mrz = "";
            foreach (string satir in txtMrz.Lines)
                if (satir.Trim() != "")
                    mrz += satir.Trim() + "\r\n";
            if (mrz != "")
                readMRZ(mrz);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            clearForm();
        }

        private void btnMiniClear_Click(object sender, EventArgs e)
        {
            clearForm();
            txtMrz.Clear();
            txtMrz.Select();
        }

        /// <summary>
        /// The settings dialog, then the settings read again.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            using (frmOptions frm = new frmOptions())
            {
                frm.ShowDialog(this);
                frm.getSettings();
            }
        }

        /// <summary>
        /// The direct-transfer switch is kept in Winform.ini ([Ayarlar] DogrudanAktarim).
        /// </summary>
        private void toggleSwitch1_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Settings_SendToScreen = toggleSwitch1.Checked ? "1" : "0";
            SecIni.IniWriteValue("Ayarlar", "DogrudanAktarim", Settings.Settings_SendToScreen);
        }

        #endregion

        #region KBS and Enjaz buttons

        private IWebDriver enjazDriver;

        /// <summary>
        /// Sends the document on screen to KBS again.
        /// </summary>
        private void btnKBS_Click(object sender, EventArgs e)
        {
            FillKBSFormAuto();
        }

        /// <summary>
        /// Opens Chrome on the Enjaz sign-in page ([EnjazConnection] Domain) and signs in with
        /// EnjazConnection_Username and EnjazConnection_Password; EnjazConnection_Language
        /// chooses the page's language. The browser stays open for the user; a new click starts
        /// it anew.
        /// </summary>
        private void btnEnjazLogin_Click(object sender, EventArgs e)
        {
            try
            {
                try { enjazDriver?.Quit(); } catch { }
                enjazDriver = StartChrome();
                enjazDriver.Navigate().GoToUrl(Settings.EnjazConnection_Domain.TrimEnd('/') + "/");
                enjazDriver.FindElement(By.Id("UserName")).SendKeys(Settings.EnjazConnection_Username);
                enjazDriver.FindElement(By.Id("Password")).SendKeys(Settings.EnjazConnection_Password);
                if (Settings.EnjazConnection_Language != "")
                    foreach (IWebElement dil in enjazDriver.FindElements(By.CssSelector("#Language option[value='" + Settings.EnjazConnection_Language + "']")))
                        dil.Click();
                enjazDriver.FindElement(By.Id("btnLogin")).Click();
            }
            catch (Exception ex)
            {
                Error("Enjaz: " + ex.Message, true);
            }
        }

        #endregion
    }
}
