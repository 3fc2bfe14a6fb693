/*
 * Turns each machine-readable zone handed over by the reader object into filled form fields and
 * outputs, and hosts the window's tray, print and support handlers. The constructor builds the
 * reader with a delegate to readMRZ, and the reader calls it for every scan. readMRZ moves itself
 * onto the UI thread and picks a parser by the zone's first letter and line lengths. It then
 * copies the results into the doc* fields and the static Information, asks the reader for chip
 * data and an image, and finally fills the form, sends the data and, depending on Settings, saves
 * to the database, writes CSV and fills the KBS form. runProgressBar turns the status words into
 * LED colours and is invoked at the start and end of a scan.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Collections.Concurrent;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;
using System.Globalization;
using OpenQA.Selenium;
using ZenreTec.Class;
using System.Management;
using ZenreTec.Caches;

namespace ZenreTec
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private ElyMRTDDotNet.ElyMRTDDotNet ElyObject;
        private IniFile CountriesIni;
        private IniFile NationalityIni;
        private IniFile SecIni;
        private IWebDriver chromeDriver;

        public bool keyPressed = false;
        /// <summary>
        /// Key code passed to SendData after each scan; readMRZ sets it to 4 only for zones
        /// starting with "C" and resets it to 0 right after sending.
        /// </summary>
        public int keyNo = 0;
        public string selectedId = "";

        /// <summary>
        /// The MRZ_info text of mrz_infos, refreshed on every scan and handed to the chip reads in
        /// readMRZ's second stage.
        /// </summary>
        private string mrz_info;
        private MRZ mrz_infos;
        private FileInfo f;
        private long size;
        private int iRes;
        private EncoderParameter parametre1;
        private EncoderParameter parametre2;
        string roomno;
        /// <summary>
        /// Per-scan copies of the reader's fields, emptied by clearDoc and refilled in readMRZ; a
        /// null docAdi is what stops the CSV export.
        /// </summary>
        string docAdi, docSoyadi, docDogumTarihi, docCinsiyet, docUlke, docUyruk, docBelgeNo, docGecerlilikTarihi, docVerilisYeri, docVerilisTarihi, docBelgeTuru, docKimlikNo, docTelefon, docDogumYeri, docMeslek, docAdres, docMRZ;

        private TabControl tabControl1;
        private TabPage tabPageMain;
        private GroupBox groupBoxPicture;
        private PictureBox pbxPicture;
        private GroupBox groupBoxPersonalData;
        private GroupBox groupBoxConfiguration;
        private Button btnSettings;
        private Label lblBaglanti2;
        private Label lblCOMPort;
        private NotifyIcon notifyIcon1;
        private Label lblStatus;
        private Label lblDurum2;
        private PictureBox pbxLed;
        private ErrorProvider errorProvider1;
        private PictureBox pbxError;
        private ToolTip toolTip1;
        private Button btnClear;
        private TabPage tabPageCSV;
        private DataGridView dgvCSV;
        private Button btnRead;
        private GroupBox groupBoxConfigurationMini;
        private Button btnMiniClear;
        private Label label13;
        private Label lblDurum;
        private Label label16;
        private Label lblBaglanti;
        private Label lblMrz;
        private TextBox txtMrz;
        private TextBox txtIssuedDate;
        private Label lblNationality;
        private TextBox txtCountryName;
        private Label lblIssuedDate;
        private Label lblBirthPlace;
        private Label lblAddress;
        private Label lblPhoneNumber;
        private Label lblProfession;
        private TextBox txtBirthPlace;
        private TextBox txtAddress;
        private TextBox txtPhoneNumber;
        private TextBox txtProfession;
        private Label lblName;
        private Label lblSurname;
        private Label lblBirthDate;
        private Label lblCountryName;
        private Label lblGender;
        private Label lblValidityDate;
        private Label lblDocumentNumber;
        private Label lblDocumentType;
        private Label lblIssuer;
        private Label lblIDNumber;
        private TextBox txtName;
        private TextBox txtSurname;
        private TextBox txtBirthDate;
        private TextBox txtNationality;
        private TextBox txtGender;
        private TextBox txtValidityDate;
        private TextBox txtDocumentNumber;
        private TextBox txtDocumentType;
        private TextBox txtIssuer;
        private TextBox txtIDNumber;
        private Button btncsvclear;
        private ZenreTec.ToggleSwitch.ToggleSwitch toggleSwitch1;
        private ToolTip toolTip2;
        private Button btnEnjazLogin;
        private Label label1;
        private Button btnDiyanet;
        private TabPage tabDestek;
        private Button btnTeamViewer;
        private GroupBox grbCustomer;
        private Label label4;
        private TextBox txtCihazSeriNo;
        private Label label3;
        private Label label2;
        private TextBox txtYetkiliAdi;
        private TextBox txtFirmaUnvan;
        private Label label8;
        private TextBox txtMusteriTelefon;
        private Label label7;
        private TextBox txtMusteriEmail;
        private Label label6;
        private TextBox txtAciklama;
        private Button btnDestek;
        private ToolTip toolTip3;
        private Label lblYazilim;
        private PictureBox pbLogoQuavebex;
        private LinkLabel lnCalrefen;
        private Label lblDogrudanAktarim;
        private Panel panel2;
        private Panel panel1;
        private DateTimePicker dtpSecond;
        private DateTimePicker dtpFirst;
        private Label label5;
        private TextBox txtSearch;
        private Button btnBul;
        private Label label9;
        private Button btnDelete;
        private ComboBox cmbListCount;
        private Label label10;
        private Label lblnot;
        private Button btnKBS;
        private Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintDialog printDialog1;

        /// <summary>
        /// Win32 keybd_event, which synthesizes a key press or release into the system input
        /// stream.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        private Regex m_rdrRegex = null;
        private Calrefen KM = null;
        /// <summary>
        /// Points at readMRZ; the reader object calls it, and readMRZ uses it again to re-run
        /// itself on the UI thread.
        /// </summary>
        private DelegateReadMRZ m_delegateReadMRZ = null;

        /// <summary>
        /// Receives each scan through InsertInformations when Settings.SqlConnected is true.
        /// </summary>
        private DataManager DtManager = new DataManager();

        private int kbswaittime = 10;

        private string pictureFileName = "";
        private string ErrorLog = "";
        /// <summary>
        /// Built from the working directory at construction time, not the program folder, so the
        /// path depends on how the process was started.
        /// </summary>
        private string OCRFontPath = Directory.GetCurrentDirectory() + "\\OCRB.ttf";
        private Pen blackPen = new Pen(Color.Black, 3f);
        private Pen thinPen = new Pen(Color.Black, 2f);
        private Pen grayPen = new Pen(Color.LightGray, 2f);
        private Rectangle rectPasaportCerceve = new Rectangle(123, 87, 502, 360);
        private Rectangle rectKimlikCerceve = new Rectangle(128, 87, 502, 380);
        private Rectangle rectResimCerceve = new Rectangle(140, 170, 140, 180);
        private System.ComponentModel.IContainer components = null;

        public MainForm()
        {
            InitializeComponent();
            // Switches off the runtime check that throws when controls are touched from a thread
            // other than the one that created them.
            CheckForIllegalCrossThreadCalls = false;
            ElyObject = new ElyMRTDDotNet.ElyMRTDDotNet();
            // Not anchored, so it matches "eader " followed by sixteen uppercase letters or
            // digits, a space and one digit anywhere inside a longer text.
            m_rdrRegex = new Regex("eader [A-Z0-9]{16} [0-9]{1}");
            // If the reader object cannot be built, only a warning is shown and KM stays null, so
            // the form still opens without a reader.
            try
            {
                m_delegateReadMRZ = readMRZ;
                KM = new Calrefen(m_delegateReadMRZ);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lütfen cihazın bağlı olduğundan emin olun. - " + ex.StackTrace, "Calrefen Pasaport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Brings the window back from the tray or a minimized state and shows it in the taskbar
        /// again.
        /// </summary>
        protected void showForm_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.ShowInTaskbar = true;
            notifyIcon1.Visible = true;
        }

        /// <summary>
        /// Same steps as showForm_Click, but also hides the CSV clear button.
        /// </summary>
        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.ShowInTaskbar = true;
            notifyIcon1.Visible = true;
            btncsvclear.Visible = false;
        }

        protected void closeApp(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Status words other than the three handled below leave the LED colour unchanged.
        /// </summary>
        public delegate void DelegateRunProgressBar(string status);
        public void runProgressBar(string status)
        {
            switch (status)
            {
                case "reading":
                    pbxLed.BackColor = Color.Yellow;
                    break;
                // The LED only turns lime when the error icon is hidden; with the icon showing it
                // stays yellow after a scan.
                case "ready":
                    if (pbxError.Visible == true)
                        pbxLed.BackColor = Color.Yellow;
                    else
                        pbxLed.BackColor = Color.Lime;
                    break;
                case "disconnected":
                    pbxLed.BackColor = Color.Red;
                    break;
            }
        }
        
        /// <summary>
        /// Entry point for each scan; mrz holds the zone's lines separated by CRLF, as the split
        /// below expects.
        /// </summary>
        public void readMRZ(string mrz)
        {
            // Runs first so values from the previous scan are not on screen while this one is
            // read.
            clearForm();
            // Invoke blocks until the LED has turned yellow (EndInvoke on the UI thread never returns
            // under Mono). This runs before the thread check, so when the call is re-dispatched
            // below, clearForm and the LED update run twice.
            this.Invoke(new DelegateRunProgressBar(runProgressBar), new object[] { "reading" });
            string[] mrzParser = null;
            // From a worker thread, the whole method runs again on the UI thread and this call
            // returns. If Invoke throws, the error is shown and the scan is not processed again on
            // the calling thread.
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(m_delegateReadMRZ, new object[] { mrz });
                }
                catch (Exception ex)
                {
                    Error("Hata \n" + ex.StackTrace, true);
                }
                return;
            }

            // With a trailing CRLF the split yields an extra empty element: two 36-character lines
            // give three elements, the last one empty, which lets mrzParser[2] be read for
            // two-line documents.
            mrzParser = Regex.Split(mrz, "\r\n");
            // The MRZ object wraps the raw text; its MRZ_info goes to the chip stage and to
            // docMRZ.
            mrz_infos = new MRZ(mrz);
            mrz_info = mrz_infos.MRZ_info;
            try
            {
                switch (mrzParser[0].Substring(0, 1))
                {
                    case "P":
                        KM._Pasaport_Mrz_Oku(mrzParser[0] + mrzParser[1]);
                        break;
                    case "I":
                        try
                        {
                            // Characters 2 to 4 of the first line hold the issuing state in the
                            // ICAO layout; French and German cards get their own parsers.
                            if (mrz.Substring(2, 3) == "FRA")
                            {
                                KM._Id_72_FRA_Mrz_Oku(mrzParser[0] + mrzParser[1]);
                            }
                            else if (mrz.Substring(2, 3) == "D<<" || mrz.Substring(2, 3) == "DE<" || mrz.Substring(2, 3) == "DEU")
                            {
                                // Three 30-character lines sum to 90; two 36-character lines plus
                                // the empty element after a trailing CRLF sum to 72 and go to the
                                // two-line parser. With fewer than three elements, reading
                                // mrzParser[2] throws and the inner catch reports it.
                                if (mrzParser[0].Length + mrzParser[1].Length + mrzParser[2].Length == 90)
                                {
                                    KM._Id_90_Mrz_DEU_Oku(mrzParser[0] + mrzParser[1] + mrzParser[2]);
                                }
                                else
                                {
                                    KM._Id_72_Mrz_Oku(mrzParser[0] + mrzParser[1]);
                                }
                            }
                            else
                            {
                                // Other cards are only parsed in the three-line, 90-character
                                // form; any other length leaves the reader without a new MRZ
                                // parse.
                                if (mrzParser[0].Length + mrzParser[1].Length + mrzParser[2].Length == 90)
                                {
                                    KM._Id_90_Mrz_Oku(mrzParser[0] + mrzParser[1] + mrzParser[2]);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Error("Beklenmeyen Bir Hata Oluştu. " + ex.StackTrace, true);
                        }
                        break;
                    case "V":
                        // Two 36-character lines (72) go to the Schengen parser; anything else,
                        // such as two 44-character lines (88), goes to the general visa parser.
                        if (mrzParser[0].Length + mrzParser[1].Length == 72)
                        {
                            KM._SchengenVize_MrzOku(mrzParser[0] + mrzParser[1]);
                        }
                        else
                        {
                            KM._Vize_MrzOku(mrzParser[0] + mrzParser[1]);
                        }
                        break;
                }

                // Stores the zone as one string with every CR and LF removed.
                if (mrz.Length > 0)
                {
                    Information.MRZData = mrz.Replace("\r", "").Replace("\n", "");
                }

                // Invariant culture keeps the year from being taken from a non-Gregorian calendar
                // of the current culture.
                Information.DateOfProcess = DateTime.Now.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);

                clearDoc();
                docAdi = KM.Adi();
                docSoyadi = KM.Soyadi();
                docDogumTarihi = KM.DogumTarihi();
                docUlke = KM.Ulke();
                docCinsiyet = KM.Cinsiyet();
                docUyruk = KM.Uyruk();
                docBelgeNo = KM.PasaportNo();
                docKimlikNo = KM.VatandaslikNo();
                docGecerlilikTarihi = KM.GecerlilikTarihi();
                docVerilisYeri = KM.VerildigiYer();
                docVerilisTarihi = KM.VerilisTarihi();
                docBelgeTuru = KM.BelgeTuru();
                // Strips the '<' filler characters, but only when a citizenship number exists;
                // null or empty stays as it is.
                if (docKimlikNo != null && docKimlikNo != "")
                {
                    docKimlikNo = KM.VatandaslikNo().Replace("<", "");
                }
                docTelefon = KM.TelNo();
                docDogumYeri = KM.DogumYeri();
                docMeslek = KM.Meslek();
                docAdres = KM.Adres();
                docMRZ = mrz_infos.MRZ_info;

                // Zones starting with C are split on /, ^, ! and = instead of being parsed by the
                // reader: element 1 is the surname, 2 the name, 4 the document number, and 5
                // starts with year then month, so "2712..." gives year "27", month "12" and
                // ValidityDate "1227".
                if (mrz.Substring(0, 1) == "C")
                {
                    var divider = mrz.Replace("^", "/").Replace("!", "/").Replace("=", "/").Split('/');
                    Information.DocumentNumber = divider[4];
                    Information.Name = divider[2].Trim();
                    Information.Surname = divider[1].Trim();
                    Information.ValidityDateYear = divider[5].Substring(0, 2);
                    Information.ValidityDateMonth = divider[5].Substring(2, 2);
                    Information.ValidityDate = Information.ValidityDateMonth + Information.ValidityDateYear;
                    fillInformations();
                    // This branch sends with key 4, resets keyNo and returns, so the chip read,
                    // image saving, database insert, CSV and KBS steps below do not run for it.
                    keyNo = 4;
                    SendData(keyNo);
                    keyNo = 0;

                    return;
                }

                Information.Name = replaceTurkishChars(KM.Adi());
                Information.Surname = replaceTurkishChars(KM.Soyadi());
                // BirthDate is set before the gender and age lines because convertTextFormat and
                // convertAgeFormat receive it.
                Information.BirthDate = convertDateFormat(longDateFormat(KM.DogumTarihi()), Settings.Settings_DateFormat);
                Information.BirthDateDay = parseDate(DateTime.Parse(KM.DogumTarihi()), "dd");
                Information.BirthDateMonth = parseDate(DateTime.Parse(KM.DogumTarihi()), "mm");
                Information.BirthDateYear = parseDate(DateTime.Parse(KM.DogumTarihi()), "yy");
                Information.CountryFullName = convertCountryFormat(KM.Ulke(), "Format1");
                Information.CountryDefault = convertCountryFormat(KM.Ulke(), "Format2");
                Information.CountryShortName = convertCountryFormat(KM.Ulke(), "Format3");
                Information.NationalityFullName = convertNationalityFormat(KM.Uyruk(), "Format1");
                Information.NationalityDefault = convertNationalityFormat(KM.Uyruk(), "Format2");
                Information.NationalityShortName = convertNationalityFormat(KM.Uyruk(), "Format3");
                Information.Gender = convertTextFormat(KM.Cinsiyet(), 0, Settings.GENDERSETTINGS_CHILD, Information.BirthDate);
                Information.Gender2 = convertTextFormat(KM.Cinsiyet(), 1, Settings.GENDERSETTINGS_CHILD, Information.BirthDate);
                Information.Gender3 = convertTextFormat(KM.Cinsiyet(), 2, Settings.GENDERSETTINGS_CHILD, Information.BirthDate);
                // A validity date that cannot be parsed is ignored: the validity fields get no
                // values from this scan, and the rest of the record is still built.
                try
                {
                    Information.ValidityDate = convertDateFormat(KM.GecerlilikTarihi(), Settings.Settings_DateFormat);
                    Information.ValidityDateDay = parseDate(DateTime.Parse(KM.GecerlilikTarihi()), "dd");
                    Information.ValidityDateMonth = parseDate(DateTime.Parse(KM.GecerlilikTarihi()), "mm");
                    Information.ValidityDateYear = parseDate(DateTime.Parse(KM.GecerlilikTarihi()), "yy");
                }
                catch
                {

                }
                Information.DocumentNumber = KM.PasaportNo();
                // The type code "ID" is shortened to "I" before formatting.
                Information.DocumentType = convertTextFormat(KM.BelgeTuru().Replace("ID", "I"), 0, "", Information.BirthDate);
                Information.IDNumber = CleanTC(KM.VatandaslikNo());
                Information.Status = "0";
                Information.Age = convertAgeFormat(Information.BirthDate, Settings.AGE);
                // The else belongs to the inner if, so only Turkish documents get a passport type,
                // chosen by the number's first letter, U or S; other letters leave it unset.
                if (Information.CountryDefault == "TUR")
                    if (Information.DocumentNumber.Substring(0, 1) == "U")
                        Information.PassportType = Settings.PASSPORTTYPE_PUBLİC_PASSPORT;
                    else if (Information.DocumentNumber.Substring(0, 1) == "S")
                        Information.PassportType = Settings.PASSPORTTYPE_PRIVATE_PASSPORT;

                // For Turkish identity cards with numbers longer than eight characters, the first
                // four characters become CiltNo and the next five CuzdanNo, e.g. "ABCD12345" gives
                // "ABCD" and "12345"; the length check keeps Substring(4, 5) in range.
                if (Information.CountryDefault == "TUR" && Information.DocumentNumber.Length > 8 && Information.MRZData.Substring(0, 1) == "I")
                {
                    Information.CiltNo = Information.DocumentNumber.Substring(0, 4);
                    Information.CuzdanNo = Information.DocumentNumber.Substring(4, 5);
                }

                CopyString(Settings.Settings_Copy);
            }
            catch (Exception ex)
            {
                // A failure anywhere in the MRZ stage is reported, and the method still goes on to
                // the chip stage.
                Error("Hata \n" + ex.StackTrace, true);
            }

            // Second stage: the chip read, keyed by the same first letter, passes mrz_info from
            // the MRZ object along with the raw lines.
            try
            {
                switch (mrzParser[0].Substring(0, 1))
                {
                    case "P":
                        KM._Pasaport_Rfid_Oku(mrzParser[0] + mrzParser[1], mrz_info);
                        break;
                    case "I":
                        // Regex.Split never yields null elements, so the empty check is what
                        // matters: an empty third element means a two-line card. A split with only
                        // two elements makes this index throw, landing in the catch below and
                        // skipping the image.
                        if (mrzParser[2] == null || mrzParser[2] == "")
                            KM._Id_Rfid_Oku(mrzParser[0] + mrzParser[1], mrz_info);
                        else
                        {
                            KM._Id_Rfid_Oku(mrzParser[0] + mrzParser[1] + mrzParser[2], mrz_info);
                        }
                        break;
                }

                // When the flag is set, the fields are rebuilt from the reader, now including
                // issuer, birth place, address, phone and profession, which the MRZ stage does not
                // fill.
                if (Information.RfIdError)
                {
                    Information.Name = replaceTurkishChars(KM.Adi());
                    Information.Surname = replaceTurkishChars(KM.Soyadi());
                    Information.IDNumber = CleanTC(KM.VatandaslikNo());
                    Information.Issuer = replaceTurkishChars(KM.VerildigiYer());
                    Information.BirthPlace = replaceTurkishChars(KM.DogumYeri());
                    Information.Address = replaceTurkishChars(KM.Adres().Replace(",", " "));
                    Information.PhoneNumber = KM.TelNo();
                    Information.Profession = replaceTurkishChars(KM.Meslek().Replace(",", " "));
                    Information.CountryFullName = convertCountryFormat(KM.Ulke(), "Format1");
                    Information.CountryDefault = convertCountryFormat(KM.Ulke(), "Format2");
                    Information.CountryShortName = convertCountryFormat(KM.Ulke(), "Format3");
                    Information.NationalityFullName = convertNationalityFormat(KM.Uyruk(), "Format1");
                    Information.NationalityDefault = convertNationalityFormat(KM.Uyruk(), "Format2");
                    Information.NationalityShortName = convertNationalityFormat(KM.Uyruk(), "Format3");
                    Information.Gender = convertTextFormat(KM.Cinsiyet(), 0, Settings.GENDERSETTINGS_CHILD, Information.BirthDate);
                    Information.Gender2 = convertTextFormat(KM.Cinsiyet(), 1, Settings.GENDERSETTINGS_CHILD, Information.BirthDate);
                    Information.Gender3 = convertTextFormat(KM.Cinsiyet(), 2, Settings.GENDERSETTINGS_CHILD, Information.BirthDate);
                    Information.DocumentNumber = KM.PasaportNo();
                    Information.DocumentType = convertTextFormat(KM.BelgeTuru().Replace("ID", "I"), 0, "", Information.BirthDate);
                    // The full birth date, if the reader has one, replaces BirthDate, while the
                    // day, month and year parts still come from DogumTarihi.
                    if (KM.FullDogumTarihi() != null && KM.FullDogumTarihi() != "NA")
                    {
                        Information.BirthDate = convertDateFormat(KM.FullDogumTarihi(), Settings.Settings_DateFormat);
                        Information.BirthDateDay = parseDate(DateTime.Parse(KM.DogumTarihi()), "dd");
                        Information.BirthDateMonth = parseDate(DateTime.Parse(KM.DogumTarihi()), "mm");
                        Information.BirthDateYear = parseDate(DateTime.Parse(KM.DogumTarihi()), "yy");
                    }
                    else
                        Information.IssuedDate = "NA";
                    // The reader marks an absent date with "NA"; the issue and validity dates then
                    // take that text instead of being parsed.
                    if (KM.VerilisTarihi() != null && KM.VerilisTarihi() != "NA")
                    {
                        Information.IssuedDate = convertDateFormat(KM.VerilisTarihi(), Settings.Settings_DateFormat);
                        Information.IssuedDateDay = parseDate(DateTime.Parse(KM.VerilisTarihi()), "dd");
                        Information.IssuedDateMonth = parseDate(DateTime.Parse(KM.VerilisTarihi()), "mm");
                        Information.IssuedDateYear = parseDate(DateTime.Parse(KM.VerilisTarihi()), "yy");
                    }
                    else
                        Information.IssuedDate = "NA";
                    if (KM.GecerlilikTarihi() != null && KM.GecerlilikTarihi() != "NA")
                    {
                        Information.ValidityDate = convertDateFormat(KM.GecerlilikTarihi(), Settings.Settings_DateFormat);
                        Information.ValidityDateDay = parseDate(DateTime.Parse(KM.GecerlilikTarihi()), "dd");
                        Information.ValidityDateMonth = parseDate(DateTime.Parse(KM.GecerlilikTarihi()), "mm");
                        Information.ValidityDateYear = parseDate(DateTime.Parse(KM.GecerlilikTarihi()), "yy");
                    }
                    else
                        Information.ValidityDate = "NA";
                    // Age is recomputed here because BirthDate may have just been replaced by the
                    // full date.
                    Information.Age = convertAgeFormat(Information.BirthDate, Settings.AGE);
                    if (Information.CountryDefault == "TUR")
                        if (Information.DocumentNumber.Substring(0, 1) == "U")
                            Information.PassportType = Settings.PASSPORTTYPE_PUBLİC_PASSPORT;
                        else if (Information.DocumentNumber.Substring(0, 1) == "S")
                            Information.PassportType = Settings.PASSPORTTYPE_PRIVATE_PASSPORT;
                }

                // A null image leaves Information.Image as it was.
                if (KM.Resim() != null)
                    Information.Image = KM.Resim();
            }
            catch (Exception ex)
            {
                Error("Hata(3) \n" + ex.StackTrace, true);
            }

            // These steps run even when either stage failed, using whatever was filled so far.
            saveImage();
            fillInformations();
            SendData(keyNo);
            
            // listInformations runs after the insert, so the refreshed list already holds this
            // scan.
            if(Settings.SqlConnected)
            {
                DtManager.InsertInformations();
                listInformations();
            }
            // Settings_CreateCSV chooses the export: "1" for writeCSV, "2" for writeCSV2, and any
            // other value for none; a null docAdi skips it either way.
            if (Settings.Settings_CreateCSV == "1")
            {
                if(docAdi != null)
                { 
                writeCSV();
                }
            }
            else if (Settings.Settings_CreateCSV == "2")
            {
                if(docAdi != null)
                { 
                writeCSV2();
                }
            }
            // The KBS form is filled automatically only when a KBS user name is configured.
            if(!string.IsNullOrEmpty(Settings.KBS_KullaniciAdi))
            {
                FillKBSFormAuto();
            }

            // Turns the LED back from yellow to lime, or keeps it yellow while the error icon is
            // visible.
            this.Invoke(new DelegateRunProgressBar(runProgressBar), new object[] { "ready" });
        }

        #region Print

        /// <summary>
        /// The print dialog for printDocument1; the read document is printed when the user
        /// confirms (printDocument1_PrintPage draws it).
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog prints nothing.
            if (printDialog1.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                printDocument1.Print();
            }
            catch (Exception ex)
            {
                // Print failures are shown through Error instead of escaping the click handler.
                Error("Yazdırılamadı. " + ex.Message, true);
            }
        }

        #endregion

        #region Destek

        /// <summary>
        /// Starts TeamViewer QuickSupport from the program's folder, as LicenseKeyControl starts
        /// AllaTia.exe.
        /// </summary>
        private void btnTeamViewer_Click(object sender, EventArgs e)
        {
            string path = Application.StartupPath + @"\TeamViewerQS.exe";
            // If the file is absent only a message appears, and Process.Start is not attempted.
            if (File.Exists(path))
                Process.Start(path);
            else
                MessageBox.Show("TeamViewer uygulaması bulunamadı.");
        }

        /// <summary>
        /// Opens the link's own text in the browser.
        /// </summary>
        private void lnCalrefen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(lnCalrefen.Text);
            }
            catch (Exception ex)
            {
                Error(lnCalrefen.Text + " açılamadı. " + ex.Message, true);
            }
        }

        /// <summary>
        /// Hands the customer form to the mail program as a new message (mailto: without an
        /// address, the fields in its body). The company name and the phone must be filled.
        /// </summary>
        private void btnDestek_Click(object sender, EventArgs e)
        {
            // Only company name and phone are required; the other fields may be empty and still go
            // into the body.
            if (txtFirmaUnvan.Text.Trim() == "" || txtMusteriTelefon.Text.Trim() == "")
            {
                MessageBox.Show("Lütfen firma ünvanı ve telefon bilgilerini giriniz.", "Calrefen Pasaport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Each line pairs a label's current text with its field, so the body follows the
            // form's visible captions, with the description on the lines after its label.
            string govde = label2.Text + ": " + txtFirmaUnvan.Text + "\n" + label3.Text + ": " + txtYetkiliAdi.Text + "\n" + label4.Text + ": " + txtCihazSeriNo.Text + "\n"
                + label8.Text + ": " + txtMusteriTelefon.Text + "\n" + label7.Text + ": " + txtMusteriEmail.Text + "\n" + label6.Text + ":\n" + txtAciklama.Text;
            // EscapeDataString percent-encodes the spaces and line breaks, so the body keeps its
            // lines when the mail program decodes it.
            string mailto = "mailto:?subject=" + Uri.EscapeDataString("Calrefen Pasaport Destek") + "&body=" + Uri.EscapeDataString(govde);
            try
            {
                Process.Start(mailto);
            }
            catch (Exception ex)
            {
                // The error text carries the whole mailto string, including the prepared body.
                Error("E-posta programı açılamadı: " + mailto + " (" + ex.Message + ")", true);
            }
        }

        #endregion
    }
}
