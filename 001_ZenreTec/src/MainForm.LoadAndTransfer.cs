/*
 * Runs the main window's start-up and types a scanned document's fields into the active window as
 * simulated keystrokes. MainForm_Load reads Winform.ini and the shared static Settings, translates
 * the labels, places the buttons, syncs the Windows Run entry, and then calls Connect and
 * LicenseKeyControl. SendData picks a template from Settings by sort rule, condition or key number
 * and splits it on hyphens. For each token it types the matching static Information value through
 * SendValues, which escapes the text for SendKeys and waits Settings_SuspendTime milliseconds
 * after each send. findComPort asks WMI for serial ports, and btnDiyanet_Click posts the current
 * Information record to the Diyanet service.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Management;
using System.Reflection;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.Win32;
using ZenreTec.Caches;
using System.Globalization;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTec
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Load handler that builds the whole starting state in a fixed order: ini and toggle, tray
        /// menu, Settings-driven buttons and labels, autostart, device layout, software label,
        /// connection and license check, and last the SQL and KBS checks. Failures inside the first
        /// try block are reported and skip only the rest of that block. The device layout and
        /// everything after it still run.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Ayarları okuyalım
            SecIni = new IniFile(Application.StartupPath + @"\Resources\Winform.ini");
            // The raw DogrudanAktarim string is kept in Settings_SendToScreen and also drives the
            // toggle. SendData returns early when that toggle is off and no key number above zero
            // is given.
            Settings.Settings_SendToScreen = SecIni.IniReadValue("Ayarlar", "DogrudanAktarim");
            toggleSwitch1.Checked = SecIni.StringToBool(Settings.Settings_SendToScreen);

            // The form starts minimized and out of the taskbar, so at first the tray icon's menu
            // is the way back to it.
            this.WindowState = FormWindowState.Minimized;
            this.ShowInTaskbar = false;

            // Tray menu entries are inserted at fixed indexes: show window at 0 and close
            // application at 1.
            var trayMenu = new ContextMenu();
            trayMenu.MenuItems.Add(0, new System.Windows.Forms.MenuItem("Göster", showForm_Click));
            trayMenu.MenuItems.Add(1, new System.Windows.Forms.MenuItem("Kapat", closeApp));

            notifyIcon1.ContextMenu = trayMenu;
            try
            {
                //MainForm Load sırasında WinForm.ini'den DefaultPort, Movement ve Language bilgisi okutulur
                //Ayarlar formu üzerinden de DefaultPort, Movement, Language okuma ve yazma işlemleri gerçekleştirilir
                var frm = new frmOptions();
                // The options form is created only so that getSettings fills the static Settings.
                // It is never shown here, and every Settings read below depends on this call
                // coming first.
                frm.getSettings();

                cmbListCount.Text = Settings.Settings_ListCount;

                // The tooltip text starts in Turkish and is replaced only when Settings_Language
                // is exactly "EN".
                String ToolTipText = "Pasaport bilgilerini okutulduğu anda ekrana gönderir.";

                if (Settings.Settings_Language == "EN")
                {
                    ToolTipText = "Sends the pasaport information to  when it is read.";
                }

                toolTip2.SetToolTip(this.toggleSwitch1, ToolTipText);


                // The global key handler is attached only if at least one of the three hotkey
                // settings is non-empty. With all three empty, no key event reaches
                // KeyboardListener_s_KeyEventHandler.
                if ((Settings.Settings_KeyboardButton != "") || (Settings.Settings_KeyboardButton2 != "") || (Settings.Settings_KeyboardButton3 != ""))
                {
                    KeyboardListener.s_KeyEventHandler += KeyboardListener_s_KeyEventHandler;
                }

                // The Diyanet button needs all three settings (user name, password and institution
                // code). OpenApplication runs only when all three are present.
                if (string.IsNullOrEmpty(Settings.DIYANET_USERNAME) || string.IsNullOrEmpty(Settings.DIYANET_PASSWORD) || string.IsNullOrEmpty(Settings.DIYANET_KURUM_KODU))
                {
                    btnDiyanet.Enabled = false;
                    btnDiyanet.Visible = false;
                }
                else
                {
                    OpenApplication();
                    btnDiyanet.Enabled = true;
                    btnDiyanet.Visible = true;
                }

                // The Enjaz button needs both user name and password; either one empty hides and
                // disables it.
                if (string.IsNullOrEmpty(Settings.EnjazConnection_Username) || string.IsNullOrEmpty(Settings.EnjazConnection_Password))
                {
                    btnEnjazLogin.Enabled = false;
                    btnEnjazLogin.Visible = false;
                }
                else
                {
                    btnEnjazLogin.Enabled = true;
                    btnEnjazLogin.Visible = true;
                }

                // With both buttons enabled they stack at y 450 and 486. With only one enabled,
                // that one takes the upper slot at 450, so no gap is left.
                if(btnEnjazLogin.Enabled && btnDiyanet.Enabled)
                {
                    btnEnjazLogin.Location = new Point(32, 450);
                    btnDiyanet.Location = new Point(32, 486);
                }
                else
                {
                    if (btnEnjazLogin.Enabled)
                        btnEnjazLogin.Location = new Point(32, 450);

                    if (btnDiyanet.Enabled)
                        btnDiyanet.Location = new Point(32, 450);
                }

                // The detected port name is shown here. LicenseKeyControl later passes this same
                // label text to KM.Disconnect.
                lblCOMPort.Text = MainForm.findComPort();

                // Any language value other than "TR" falls to the English branch, including an
                // empty or unknown setting.
                if (Settings.Settings_Language == "TR")
                {
                    System.Reflection.Assembly assembly = System.Reflection.Assembly.Load("Calrefen Pasaport");
                    // Strings come from the LangTR resource set in the assembly loaded by name.
                    // GetString without a culture uses the current UI culture's lookup chain.
                    System.Resources.ResourceManager rs = new System.Resources.ResourceManager("ZenreTec.Language.LangTR", assembly);

                    lblName.Text = rs.GetString("Name");
                    lblSurname.Text = rs.GetString("Surname");
                    lblBirthDate.Text = rs.GetString("BirthDate");
                    lblCountryName.Text = rs.GetString("Country");
                    lblGender.Text = rs.GetString("Gender");
                    lblNationality.Text = rs.GetString("Nationality");
                    lblDocumentNumber.Text = rs.GetString("DocumentNo");
                    lblValidityDate.Text = rs.GetString("ValidityDate");
                    lblIssuer.Text = rs.GetString("Issuer");
                    lblIssuedDate.Text = rs.GetString("IssuedDate");
                    lblDocumentType.Text = rs.GetString("DocumentType");
                    lblIDNumber.Text = rs.GetString("IDNumber");
                    lblPhoneNumber.Text = rs.GetString("Phone");
                    lblBirthPlace.Text = rs.GetString("BirthPlace");
                    lblProfession.Text = rs.GetString("Profession");
                    lblAddress.Text = rs.GetString("Address");
                    groupBoxPicture.Text = rs.GetString("Picture");
                    groupBoxPersonalData.Text = rs.GetString("Informations");

                    // Some controls are set twice below from different keys (btnClear,
                    // lblBaglanti2, lblDurum2); the later lookup is the text that stays.
                    btnSettings.Text = rs.GetString("buttonSettings");
                    btnClear.Text = rs.GetString("buttonClear");
                    lblDurum.Text = rs.GetString("lblStatusName");
                    lblDurum2.Text = rs.GetString("lblStatusName");
                    lblBaglanti.Text = rs.GetString("lblComportName");
                    lblBaglanti2.Text = rs.GetString("lblComportName");
                    tabPageMain.Text = rs.GetString("tabControl1");
                    tabPageCSV.Text = rs.GetString("tabPageCSV");
                    tabDestek.Text = rs.GetString("tabDestek");
                    this.Text = rs.GetString("MainForm");
                    label9.Text = rs.GetString("label9");
                    label5.Text = rs.GetString("label5");
                    label2.Text = rs.GetString("label2");
                    label3.Text = rs.GetString("label3");
                    label4.Text = rs.GetString("label4");
                    label6.Text = rs.GetString("label6");
                    label8.Text = rs.GetString("label8");
                    label10.Text = rs.GetString("label10");
                    label7.Text = rs.GetString("label7");
                    grbCustomer.Text = rs.GetString("grbCustomer");
                    btnClear.Text = rs.GetString("btnClear");
                    lblBaglanti2.Text = rs.GetString("lblBaglanti2");
                    lblDurum2.Text = rs.GetString("lblDurum2");
                    lblDogrudanAktarim.Text = rs.GetString("lblDogrudanAktarim");
                    btnDestek.Text = rs.GetString("btnDestek");
                    btnTeamViewer.Text = rs.GetString("btnTeamViewer");
                }
                else
                {
                    // The English branch passes en-US explicitly to most GetString calls, so the
                    // lookup does not depend on the machine's UI culture.
                    CultureInfo culture = new CultureInfo("en-US");

                    System.Reflection.Assembly assembly = System.Reflection.Assembly.Load("Calrefen Pasaport");
                    System.Resources.ResourceManager rs = new System.Resources.ResourceManager("ZenreTec.Language.LangEN", assembly);

                    lblName.Text = rs.GetString("Name", culture);
                    lblSurname.Text = rs.GetString("Surname", culture);
                    lblBirthDate.Text = rs.GetString("BirthDate", culture);
                    lblCountryName.Text = rs.GetString("Country", culture);
                    lblGender.Text = rs.GetString("Gender", culture);
                    lblNationality.Text = rs.GetString("Nationality", culture);
                    lblDocumentNumber.Text = rs.GetString("DocumentNo", culture);
                    lblValidityDate.Text = rs.GetString("ValidityDate", culture);
                    lblIssuer.Text = rs.GetString("Issuer", culture);
                    lblIssuedDate.Text = rs.GetString("IssuedDate", culture);
                    lblDocumentType.Text = rs.GetString("DocumentType");
                    lblIDNumber.Text = rs.GetString("IDNumber", culture);
                    lblPhoneNumber.Text = rs.GetString("Phone", culture);
                    lblBirthPlace.Text = rs.GetString("BirthPlace", culture);
                    lblProfession.Text = rs.GetString("Profession", culture);
                    lblAddress.Text = rs.GetString("Address", culture);
                    groupBoxPicture.Text = rs.GetString("Picture", culture);
                    groupBoxPersonalData.Text = rs.GetString("Informations", culture);

                    btnSettings.Text = rs.GetString("buttonSettings", culture);
                    btnClear.Text = rs.GetString("buttonClear", culture);
                    lblDurum.Text = rs.GetString("lblStatusName", culture);
                    lblDurum2.Text = rs.GetString("lblStatusName", culture);
                    lblBaglanti.Text = rs.GetString("lblComportName", culture);
                    lblBaglanti2.Text = rs.GetString("lblComportName", culture);
                    tabPageMain.Text = rs.GetString("tabControl1", culture);
                    tabPageCSV.Text = rs.GetString("tabPageCSV", culture);
                    tabDestek.Text = rs.GetString("tabDestek", culture);
                    this.Text = rs.GetString("MainForm", culture);
                    label9.Text = rs.GetString("label9", culture);
                    label5.Text = rs.GetString("label5", culture);
                    label2.Text = rs.GetString("label2", culture);
                    label3.Text = rs.GetString("label3", culture);
                    label4.Text = rs.GetString("label4", culture);
                    label6.Text = rs.GetString("label6", culture);
                    label8.Text = rs.GetString("label8", culture);
                    label10.Text = rs.GetString("label10", culture);
                    label7.Text = rs.GetString("label7", culture);
                    grbCustomer.Text = rs.GetString("grbCustomer", culture);
                    btnClear.Text = rs.GetString("btnClear", culture);
                    lblBaglanti2.Text = rs.GetString("lblBaglanti2", culture);
                    lblDurum2.Text = rs.GetString("lblDurum2", culture);
                    lblDogrudanAktarim.Text = rs.GetString("lblDogrudanAktarim");
                    btnDestek.Text = rs.GetString("btnDestek");
                    btnTeamViewer.Text = rs.GetString("btnTeamViewer");
                }

                #region Windows Startup

                // Only "1" turns autostart on; any other value, including empty, removes the
                // entry. CreateSubKey opens the Run key or creates it, so both branches work on a
                // fresh profile.
                if (Settings.Settings_AutoStart == "1")
                {
                    using RegistryKey rk = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
                    // The executable path is wrapped in double quotes so a path containing spaces
                    // is read as one command at logon.
                    rk.SetValue(@"Calrefen Pasaport", "\"" + Application.ExecutablePath + "\"");
                }
                else
                {
                    using RegistryKey rk = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
                    // Passing false makes DeleteValue do nothing when the value is already absent,
                    // so repeated starts with autostart off raise no error.
                    rk.DeleteValue("Calrefen Pasaport", false);
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Any exception from the settings, localization or registry steps ends up here
                // with its stack trace. The remaining steps of that block are skipped for this
                // start.
                Error("Hata - \n" + ex.StackTrace, true);
            }
            #region Settings_Device

            // Only the three listed device names change visibility. "Mini" shows the MRZ text box
            // and the mini configuration group, the other two show the standard group, and any
            // other value leaves the designer defaults.
            switch (Settings.Settings_Device)
            {
                case "Mini":
                    groupBoxConfigurationMini.Visible = true;
                    txtMrz.Visible = true;
                    lblMrz.Visible = true;
                    break;
                case "Masaustu":
                    groupBoxConfiguration.Visible = true;
                    txtMrz.Visible = false;
                    lblMrz.Visible = false;
                    break;
                case "Mini_SerialPort":
                    groupBoxConfiguration.Visible = true;
                    txtMrz.Visible = false;
                    lblMrz.Visible = false;
                    break;
            }

            #endregion

            // Country and nationality lookup files are opened from the Resources folder next to
            // the executable on every load.
            CountriesIni = new IniFile(Application.StartupPath + @"\Resources\Ulkeler.ini");
            NationalityIni = new IniFile(Application.StartupPath + @"\Resources\Uyruklar.ini");

            // Mini_SerialPort reuses the "Masaustu" field layout. "ZenreTec" has its own layout
            // even though the switch above sets no group box for it.
            if (Settings.Settings_Device == "Masaustu" || Settings.Settings_Device == "Mini_SerialPort")
                LocationLabelTextbox("Masaustu");
            else if (Settings.Settings_Device == "Mini")
                LocationLabelTextbox("Mini");
            else if (Settings.Settings_Device == "ZenreTec")
                LocationLabelTextbox("ZenreTec");

            // The first non-empty credential in this order decides the software label. Later ones
            // are ignored even if also set, and with none set the label keeps its designer state.
            if (!string.IsNullOrEmpty(Settings.Bravivio_KullaniciAdi))
            {
                lblYazilim.Visible = true;
                lblYazilim.Text = "Yazılım: Bravivio";
            }
            else if (!string.IsNullOrEmpty(Settings.Turasistan_Email)) //Email && Password ikise de kontrol etmene gerek yok
            {
                lblYazilim.Visible = true;
                lblYazilim.Text = "Yazılım: Turasistan";
            }
            else if (!string.IsNullOrEmpty(Settings.EnjazConnection_Username))
            {
                lblYazilim.Visible = true;
                lblYazilim.Text = "Yazılım: Enjaz";
            }
            else if (!string.IsNullOrEmpty(Settings.DIYANET_USERNAME))
            {
                lblYazilim.Visible = true;
                lblYazilim.Text = "Yazılım: Diyanet";
            }

            // Connect runs before the license check, so the device may already be connected when
            // LicenseKeyControl calls KM.Disconnect on failure.
            Connect();
            LicenseKeyControl();

            // Focus is put on the MRZ text box; because SendData returns while this form holds
            // focus, typing is blocked until focus moves elsewhere.
            txtMrz.Select();

            // A successful DtManager.CheckConnection overwrites any software label set above with
            // "Sql: Connected" and records the state in Settings.SqlConnected.
            if (DtManager.CheckConnection())
            {
                Settings.SqlConnected = true;
                lblYazilim.Visible = true;
                lblYazilim.Text = "Sql: Connected";
            }
            else
            {
                Settings.SqlConnected = false;
            }

            // The KBS button is shown only when both the KBS user name and password are non-empty.
            if (string.IsNullOrEmpty(Settings.KBS_KullaniciAdi) || string.IsNullOrEmpty(Settings.KBS_Sifre))
            {
                btnKBS.Visible = false;
            }
            else
            {
                btnKBS.Visible = true;
            }
        }

        /// <summary>
        /// Two-stage license gate. The local LicenseControl check runs first, and only if it passes
        /// is the key from Lisans.txt checked online. Either failure ends in starting the license
        /// program and closing the form, or in a message when that program is missing.
        /// </summary>
        private void LicenseKeyControl()
        {
            string path = Application.StartupPath + @"\AllaTia.exe";
            // Local check failed: the online step is skipped entirely and the method returns after
            // starting the license program or showing that it was not found.
            if (!Calrefen.LicenseControl())
            {
                if (File.Exists(path))
                {
                    System.Diagnostics.Process.Start(path);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Lisans uygulaması bulunamadı.");
                }
                return;
            }
            else
            {
                // Lisans.txt is looked up in the application base directory, and only its first
                // line is used as the key.
                string LicenseKeyFilePath = System.AppDomain.CurrentDomain.BaseDirectory + "Lisans.txt";
                string LicenseKey = "";
                try
                {
                    if (File.Exists(LicenseKeyFilePath))
                    {
                        // A missing file or any read error leaves the key as an empty string,
                        // which is still sent to the online check.
                        TextReader TextReader = new StreamReader(LicenseKeyFilePath);
                        LicenseKey = TextReader.ReadLine();
                    }
                }
                catch (Exception err)
                {
                }
                // DtManager.checkLicenseKeyOnline decides the result; the method shows nothing on
                // success.
                var resultControl1 = DtManager.checkLicenseKeyOnline(LicenseKey);

                // On an invalid key, the device named by the port label is disconnected before the
                // message, and then the license program is started and the form closed.
                if (!resultControl1)
                {
                    KM.Disconnect(lblCOMPort.Text);
                    MessageBox.Show("Lisans anahtarınız geçersizdir. Lütfen lisans kontrol panelinden ürün kaydınızı yapınız.");
                    System.Diagnostics.Process.Start(path);
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Finds the COM port name of the reader by querying WMI Win32_SerialPort. Returns an empty
        /// string when no device name matches.
        /// </summary>
        public static string findComPort()
        {
            ManagementObjectCollection collection;
            // The searcher is disposed after Get, but the returned collection is enumerated
            // afterwards.
            using (var searcher = new ManagementObjectSearcher("Select * from Win32_SerialPort"))
                collection = searcher.Get();

            string name = "";
            string checkCalrefen = "Calrefen";
            string comPort = "";

            foreach (var device in collection)
            {
                name = (device["Name"]).ToString();

                // A port qualifies if its name contains one of the fixed markers, or the
                // configured Settings_ComportName when that setting is non-empty. Each qualifying
                // device overwrites comPort, so the last match in WMI order wins.
                if (name.Contains(checkCalrefen) || name.Contains("USB Seri Cihaz") || name.Contains("USB Serial") || (Settings.Settings_ComportName != "" && name.Contains(Settings.Settings_ComportName)))
                {
                    if (name.Contains("(COM"))
                    {
                        // Takes the text between the first "(" and ")". For example, "USB Serial
                        // Port (COM3)" splits into "USB Serial Port ", "COM3" and "", and index 1
                        // gives "COM3".
                        comPort = name.Split('(', ')')[1];
                    }
                    else
                    {
                        // A matching device whose name carries no "(COM" part falls back to the
                        // port saved in Settings_Comport.
                        comPort = Settings.Settings_Comport;
                    }
                }
            }

            return comPort;
        }
        /// <summary>
        /// Optional name casing: returns the input unchanged unless Settings_FirstCharUpper is "1".
        /// Otherwise it lowercases the text, runs it through replaceTurkishChars and title-cases
        /// it.
        /// </summary>
        private string FirstCharUpper(string str)
        {
            try
            {
                if (Settings.Settings_FirstCharUpper != "1") return str;

                // An en-US TextInfo with user overrides off keeps title casing independent of the
                // machine's regional settings. ToTitleCase turns "john smith" into "John Smith".
                TextInfo myTI = new CultureInfo("en-US", false).TextInfo;

                return myTI.ToTitleCase(replaceTurkishChars(str.ToLower()));
            }
            catch
            {
                // Any exception, including the one from calling ToLower on a null input, returns
                // the input as it was.
                return str;
            }
        }
        /// <summary>
        /// Types the current Information record into the active window. kyno 1 to 4 forces
        /// templates Sort1, Sort2, Sort3 or SortMSR. Below 1 the template comes from ActiveSort and
        /// SiralamaKosul, and that path runs only when the direct-transfer toggle is on. Each
        /// hyphen-separated token is a field, key or command.
        /// </summary>
        private void SendData(int kyno)
        {
            // Caps Lock is switched off before any keystroke is sent.
            TurnOFFCapsLockKey();
            // A call without a key number (kyno below 1) is the automatic path after a scan, and
            // it is allowed only while the toggle is on. A key number of 1 or more always
            // proceeds.
            if (toggleSwitch1.Checked == false && kyno < 1)
            {
                return;
            }
            string myString = Settings.Sorting_Sort1;

            // ActiveSort picks the base template; an unknown value keeps the Sort1 default set
            // above.
            switch (Settings.Settings_ActiveSort)
            {
                case "Siralama1":
                    myString = Settings.Sorting_Sort1;
                    break;
                case "Siralama2":
                    myString = Settings.Sorting_Sort2;
                    break;
                case "Siralama3":
                    myString = Settings.Sorting_Sort3;
                    break;
            }

            String[] separator = { "-" };

            try
            {
                // Condition "2" chooses by nationality: "TC" gets Sort1 and anything else gets
                // Sort2. Condition "3" chooses by the first MRZ character, which is the document
                // code: "I" (identity card) gets Sort2, and any other code gets Sort1.
                if (Settings.Settings_SiralamaKosul == "2")
                {
                    if (Information.NationalityDefault == "TC")
                    {
                        myString = Settings.Sorting_Sort1;
                    }
                    else
                    {
                        myString = Settings.Sorting_Sort2;
                    }
                }
                else if (Settings.Settings_SiralamaKosul == "3")
                {
                    // With empty MRZ data, condition "3" leaves the ActiveSort choice in place.
                    if (Information.MRZData != null && Information.MRZData != "")
                    {
                        if (Information.MRZData.Substring(0, 1) == "I")
                        {
                            myString = Settings.Sorting_Sort2;
                        }
                        else
                        {
                            myString = Settings.Sorting_Sort1;
                        }
                    }
                }
            }
            catch
            {

            }

            // An explicit key number overrides every earlier choice, so hotkey 2 always types
            // Sort2 whatever the sorting condition says.
            if (kyno == 1)
            {
                myString = Settings.Sorting_Sort1;
            }
            else if (kyno == 2)
            {
                myString = Settings.Sorting_Sort2;
            }
            else if (kyno == 3)
            {
                myString = Settings.Sorting_Sort3;
            }
            else if (kyno == 4)
            {
                myString = Settings.Sorting_SortMSR;
            }

            // The shared keyNo field is reset before any typing, including when the method returns
            // just below.
            keyNo = 0;


            // An empty or null template means there is nothing to type for this selection.
            if (myString == null || myString == "")
            {
                return;
            }

            // Nothing is typed while this form holds focus, because SendKeys targets the active
            // window and the keystrokes would go into the form's own controls.
            if (this.ContainsFocus)
            {
                return;
            }
            try
            {
                string[] myArray;
                // Splitting on "-" turns "{AD}-{TAB}-{SOYAD}" into three tokens, so no token can
                // contain a hyphen itself. Tokens run strictly left to right.
                myArray = myString.Split(separator, StringSplitOptions.None);

                // A failure on any token stops the rest of the template; the catch below resets
                // keyNo and reports it.
                for (int i = 0; i < myArray.Length; i++)
                {
                    switch (myArray[i])
                    {
                        #region Name
                        case "{AD}":
                            SendValues(FirstCharUpper(Information.Name));
                            break;
                        #endregion
                        #region Surname
                        case "{SOYAD}":
                            SendValues(FirstCharUpper(Information.Surname));
                            break;
                        #endregion
                        #region BirthDate
                        case "{D.TARIHI}":
                            SendValues(Information.BirthDate);
                            break;
                        #endregion
                        #region CountryFullName
                        case "{ULKE}":
                            SendValues(Information.CountryFullName);
                            break;
                        #endregion
                        #region CountryShortName
                        case "{ULKE2}":
                            SendValues(Information.CountryShortName);
                            break;
                        #endregion
                        #region CountryDefault
                        case "{ULKE3}":
                            SendValues(Information.CountryDefault);
                            break;
                        #endregion
                        #region Gender
                        case "{CINSIYET}":
                            SendValues(Information.Gender);
                            break;
                        #endregion
                        #region Gender2
                        case "{CINSIYET2}":
                            SendValues(Information.Gender2);
                            break;
                        #endregion
                        #region Gender3
                        case "{CINSIYET3}":
                            SendValues(Information.Gender3);
                            break;
                        #endregion
                        #region ValidityDate
                        case "{G.TARIHI}":
                            SendValues(Information.ValidityDate);
                            break;
                        #endregion
                        #region IssuedDate
                        case "{V.TARIHI}":
                            SendValues(Information.IssuedDate);
                            break;
                        #endregion
                        #region NationalityFullName
                        case "{UYRUK}":
                            SendValues(Information.NationalityFullName);
                            break;
                        #endregion
                        #region NationalityShortName
                        case "{UYRUK2}":
                            SendValues(Information.NationalityShortName);
                            break;
                        #endregion
                        #region NationalityDefault
                        case "{UYRUK3}":
                            SendValues(Information.NationalityDefault);
                            break;
                        #endregion
                        #region DocumentNumber
                        case "{BELGENO}":
                            SendValues(Information.DocumentNumber);
                            break;
                        #endregion
                        #region DocumentNumber Foreign
                        // For identity cards the number is sent only when the nationality is not
                        // one of the four Turkish codes. For any other document it is always sent.
                        case "{BELGENO.ID.YABANCI}":
                            if (Information.MRZData.Substring(0, 1) == "I")
                            {
                                if (Information.NationalityDefault != "TUR" && Information.NationalityDefault != "TURKEY" && Information.NationalityDefault != "TURKIYE" && Information.NationalityDefault != "TC")
                                {
                                    SendValues(Information.DocumentNumber);
                                }
                            }
                            else
                            {
                                SendValues(Information.DocumentNumber);
                            }

                            break;
                        #endregion
                        #region DocumentNumber ID
                        case "{BELGENO.ID}":
                            // This token and the next split the document number by type: ID cards
                            // (MRZ code "I") here, all others in the passport token.
                            if (Information.MRZData.Substring(0, 1) == "I")
                            {
                                SendValues(Information.DocumentNumber);
                            }
                            break;
                        #endregion
                        #region DocumentNumber Passport
                        case "{BELGENO.PASAPORT}":
                            if (Information.MRZData.Substring(0, 1) != "I")
                            {
                                SendValues(Information.DocumentNumber);
                            }
                            break;
                        #endregion
                        #region Ulke Default
                        case "{V.YERI}":
                            SendValues(FirstCharUpper(Information.CountryDefault));
                            break;
                        #endregion
                        #region DocumentType
                        case "{BEL.TUR}":
                            SendValues(Information.DocumentType);
                            break;
                        #endregion
                        #region DocumentType ID
                        // For a foreign identity card, the text sent is the "Passport" value from
                        // the Ayarlar section of Winform.ini, not the document type read from the
                        // card.
                        case "{BEL.TUR.ID}":
                            if (Information.MRZData.Substring(0, 1) == "I" && Information.NationalityDefault != "TUR" && Information.NationalityDefault != "TURKEY" && Information.NationalityDefault != "TURKIYE" && Information.NationalityDefault != "TC")
                            {
                                SendValues(SecIni.IniReadValue("Ayarlar", "Passport"));
                            }
                            else
                            {
                                SendValues(Information.DocumentType);
                            }
                            break;
                        #endregion
                        #region TC No
                        // The ID number is sent only for the Turkish nationality codes TUR,
                        // TURKIYE, TURKEY or TC. Any other nationality skips the token.
                        case "{TC.NO}":
                            if ((Information.NationalityDefault == "TUR") || (Information.NationalityDefault == "TURKIYE") || (Information.NationalityDefault == "TURKEY") || Information.NationalityDefault == "TC")
                            {
                                SendValues(Information.IDNumber);
                            }
                            break;
                        #endregion
                        #region PhoneNumber
                        case "{TELEFON}":
                            SendValues(Information.PhoneNumber);
                            break;
                        #endregion
                        #region Birthplace
                        case "{D.YERI}":
                            SendValues(Information.BirthPlace);
                            break;
                        #endregion
                        #region Address
                        case "{ADRES}":
                            if (Information.Address != null)
                            {
                                // Tabs become spaces and line breaks are removed so a multi-line
                                // address does not trigger field jumps or Enter in the target.
                                // Double spaces are then collapsed repeatedly: "a    b" becomes "a
                                // b" and then "a b", wherever they stand. The cleaned text is
                                // written back to Information.Address.
                                string en = Information.Address.Replace("\t", " ").Replace("\n", "").Replace("\r", "");

                                while (en.IndexOf("  ") >= 0)
                                {
                                    en = en.Replace("  ", " ");
                                }
                                Information.Address = en;
                                SendValues(FirstCharUpper(Information.Address));
                            }
                            break;
                        #endregion
                        #region Profession
                        case "{MESLEK}":
                            SendValues(FirstCharUpper(Information.Profession));
                            break;
                        #endregion
                        #region Tab
                        // The token itself, "{TAB}", is valid SendKeys syntax for the Tab key, so
                        // it is sent as-is, followed by the configured pause.
                        case "{TAB}":
                            SendKeys.SendWait(myArray[i]);
                            System.Threading.Thread.Sleep(Convert.ToInt32(Settings.Settings_SuspendTime));
                            break;
                        #endregion
                        #region MRZ
                        case "{MRZ}":
                            if (!string.IsNullOrEmpty(Settings.Bravivio_KullaniciAdi))
                            {
                                // For Bravivio users the MRZ filler "<" is typed as "." instead.
                                SendValues(Information.MRZData.Replace("<", "."));
                            }
                            else
                            {
                                SendValues(Information.MRZData);
                            }                          
                            break;
                        #endregion
                        #region Space
                        // A literal space is sent without the pause used after other keys.
                        case "{SPACE}":
                            SendKeys.SendWait(" ");
                            break;
                        #endregion
                        #region Enter
                        // "{ENTER}" is likewise passed straight to SendKeys as the Enter key, then
                        // the configured pause follows.
                        case "{ENTER}":
                            SendKeys.SendWait(myArray[i]);
                            System.Threading.Thread.Sleep(Convert.ToInt32(Settings.Settings_SuspendTime));
                            break;
                        #endregion
                        #region DogumTarihi_Gun
                        // Day, month and year tokens parse the stored string with DateTime.Parse
                        // in the current culture and pass a format code to parseDate. An empty or
                        // null birth date sends nothing.
                        case "{D.T.GUN}":
                            if (Information.BirthDate != "" && Information.BirthDate != null)
                            {
                                SendValues(parseDate(DateTime.Parse(Information.BirthDate), "dd"));
                            }
                            break;
                        #endregion
                        #region DogumTarihi_Ay
                        case "{D.T.AY}":
                            if (Information.BirthDate != "" && Information.BirthDate != null)
                            {
                                SendValues(parseDate(DateTime.Parse(Information.BirthDate), "mm"));
                            }
                            break;
                        #endregion
                        #region DogumTarihi_Yıl
                        case "{D.T.YIL}":
                            if (Information.BirthDate != "" && Information.BirthDate != null)
                            {
                                SendValues(parseDate(DateTime.Parse(Information.BirthDate), "yy"));
                            }
                            break;
                        #region DogumTarihi_Yıl
                        // Sends the two characters from index 2 of parseDate's "yy" result. If
                        // that result is a four-digit year such as 1985, this sends "85".
                        case "{D.T.YIL2}":
                            if (Information.BirthDate != "" && Information.BirthDate != null)
                            {
                                SendValues(parseDate(DateTime.Parse(Information.BirthDate), "yy").Substring(2, 2));
                            }
                            break;
                        #endregion                        
                        #endregion
                        #region GecerlilikTarihi_Gun
                        // Validity and issue date tokens also skip the "NA" placeholder, as well
                        // as empty and null values.
                        case "{G.T.GUN}":
                            if (Information.ValidityDate != "" && Information.ValidityDate != "NA" && Information.ValidityDate != null)
                            {
                                SendValues(parseDate(DateTime.Parse(Information.ValidityDate), "dd"));
                            }
                            break;
                        #endregion
                        #region GecerlilikTarihi_Ay
                        case "{G.T.AY}":
                            if (Information.ValidityDate != "" && Information.ValidityDate != "NA" && Information.ValidityDate != null)
                            {
                                SendValues(parseDate(DateTime.Parse(Information.ValidityDate), "mm"));
                            }
                            break;
                        #endregion
                        #region GecerlilikTarihi_Yıl
                        case "{G.T.YIL}":
                            if (Information.ValidityDate != "" && Information.ValidityDate != "NA" && Information.ValidityDate != null)
                            {
                                SendValues(parseDate(DateTime.Parse(Information.ValidityDate), "yy"));
                            }
                            break;
                        #endregion
                        #region GecerlilikTarihi_Yıl
                        case "{G.T.YIL2}":
                            if (Information.ValidityDate != "" && Information.ValidityDate != "NA" && Information.ValidityDate != null)
                            {
                                SendValues(parseDate(DateTime.Parse(Information.ValidityDate), "yy").Substring(2, 2));
                            }
                            break;
                        #endregion
                        #region VerilisTarihi_Gun
                        case "{V.T.GUN}":
                            if (Information.IssuedDate != "" && Information.IssuedDate != "NA" && Information.IssuedDate != null)
                            {
                                SendValues(parseDate(DateTime.Parse(Information.IssuedDate), "dd"));
                            }
                            break;
                        #endregion
                        #region VerilisTarihi_Ay
                        case "{V.T.AY}":
                            if (Information.IssuedDate != "" && Information.IssuedDate != "NA" && Information.IssuedDate != null)
                            {
                                SendValues(parseDate(DateTime.Parse(Information.IssuedDate), "mm"));
                            }
                            break;
                        #endregion
                        #region VerilisTarihi_Yıl
                        case "{V.T.YIL}":
                            if (Information.IssuedDate != "" && Information.IssuedDate != "NA" && Information.IssuedDate != null)
                            {
                                SendValues(parseDate(DateTime.Parse(Information.IssuedDate), "yy"));
                            }
                            break;
                        #endregion
                        #region VerilisTarihi_Yıl
                        case "{V.T.YIL2}":
                            if (Information.IssuedDate != "" && Information.IssuedDate != "NA" && Information.IssuedDate != null)
                            {
                                SendValues(parseDate(DateTime.Parse(Information.IssuedDate), "yy").Substring(2, 2));
                            }
                            break;
                        #endregion
                        #region Age
                        case "{YAS}":
                            SendValues(Information.Age);
                            break;
                        #endregion
                        #region CiltNo
                        case "{CILTNO}":
                            SendValues(Information.CiltNo);
                            break;
                        #endregion
                        #region CuzdanNo
                        case "{CUZDANNO}":
                            SendValues(Information.CuzdanNo);
                            break;
                        #endregion
                        #region PASS.TYPE
                        case "{PASS.TYPE}":
                            SendValues(Information.PassportType);
                            break;
                        #endregion
                        #region ODANO
                        // The room number comes from ReadKBSRoomNumber at the moment the token is
                        // typed.
                        case "{ODANO}":
                            SendValues(ReadKBSRoomNumber());
                            break;
                        #endregion
                        // Bracket commands. {BEKLE[n]} waits n milliseconds, {COPY[text]} puts
                        // text on the clipboard, [PASTE] sends Ctrl+V, and {ASC[n]} types the
                        // character with code n. Anything else sends the text between the first
                        // "[" and "]" as raw SendKeys input.
                        default:
                            // For "{BEKLE[500]}", stripping "{BEKLE[" and "]}" leaves "500", so
                            // the thread sleeps half a second. A non-numeric value throws and ends
                            // the whole template.
                            if (myArray[i].Contains("BEKLE["))
                            {
                                Thread.Sleep(Convert.ToInt32(myArray[i].Replace("{BEKLE[", "").Replace("]}", "")));
                            }
                            else if (myArray[i].Contains("COPY["))
                            {
                                // The clipboard text keeps everything between the markers, so a
                                // later [PASTE] token can insert it.
                                Clipboard.SetText(myArray[i].Replace("{COPY[", "").Replace("]}", ""));
                            }
                            else if (myArray[i].Contains("[PASTE]"))
                            {
                                // "^{v}" is SendKeys notation for Ctrl+V. Send does not wait for
                                // the target to process it, which is why the pause follows.
                                System.Windows.Forms.SendKeys.Send("^{v}");
                                System.Threading.Thread.Sleep(Convert.ToInt32(Settings.Settings_SuspendTime));
                            }
                            else if (myArray[i].Contains("ASC["))
                            {
                                try
                                {
                                    // For "{ASC[65]}" the number 65 becomes the character "A". A
                                    // parse or conversion error is reported here and the loop goes
                                    // on to the next token.
                                    int number = Convert.ToInt32(myArray[i].Replace("{ASC[", "").Replace("]}", ""));
                                    System.Windows.Forms.SendKeys.Send(Convert.ToChar(number).ToString());
                                    System.Threading.Thread.Sleep(Convert.ToInt32(Settings.Settings_SuspendTime));
                                }
                                catch (Exception ex)
                                {
                                    Error(ex.StackTrace, true);
                                }
                            }            
                            else
                            {
                                // For "{KEY[abc]}", splitting on both brackets gives "{KEY", "abc"
                                // and "}", so "abc" is sent unescaped and keeps SendKeys meaning.
                                // A token with no "[" throws here and ends the template.
                                SendKeys.Send(myArray[i].Split('[', ']')[1]);
                                
                                System.Threading.Thread.Sleep(Convert.ToInt32(Settings.Settings_SuspendTime));
                            }                           
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // keyNo is cleared again so a failed run leaves no hotkey selection behind.
                keyNo = 0;
                Error("Aktarma sırasında sorun olustu." + ex.StackTrace,true);
            }
        }
        /// <summary>
        /// Types one field value into the active window. Null, empty and the "NA" placeholder send
        /// nothing and add no pause.
        /// </summary>
        private void SendValues(String Input)
        {
            if (Input == null || Input == "" || Input == "NA") return;
            try
            {
                // SendWait blocks until the keys are processed, then the pause of
                // Settings_SuspendTime milliseconds gives the target time to settle before the
                // next token.
                SendKeys.SendWait(EscapeSendKeys(Input));
                System.Threading.Thread.Sleep(Convert.ToInt32(Settings.Settings_SuspendTime));
            }
            catch (Exception ex)
            {
                Error("Geçersiz anahtar: " + Input + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Wraps each SendKeys special character in braces so it is typed literally. For example,
        /// "A+B (2)" becomes "A{+}B {(}2{)}" instead of Shift+B and a grouping.
        /// </summary>
        private static string EscapeSendKeys(string text)
        {
            var sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                // All ten listed characters (+ ^ % ~ ( ) { } [ ]) have a special meaning or are
                // reserved in SendKeys syntax.
                if ("+^%~(){}[]".IndexOf(c) >= 0)
                    sb.Append('{').Append(c).Append('}');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Keeps the tray icon and window in step. Minimizing hides the form behind the tray icon
        /// and shows a 3-second balloon; returning to Normal removes the icon. Maximized changes
        /// neither.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Hide removes the form from view entirely, so after minimizing only the tray icon's
            // menu can bring it back.
            if (FormWindowState.Minimized == this.WindowState)
            {
                notifyIcon1.Visible = true;
                this.Hide();
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                notifyIcon1.Visible = false;
            }

            if (this.WindowState == FormWindowState.Minimized)
            {
                notifyIcon1.BalloonTipText = "CALREFEN - Program şu anda çalışıyor.";
                notifyIcon1.ShowBalloonTip(3000);
            }
        }        

        #region DIYANET
        /// <summary>
        /// Sends the document on screen to the Diyanet service for the user signed in at start:
        /// the passport (Information's values, dates in Settings_DateFormat as fillInformations
        /// wrote them), then the photo. A document without a TC number, photo or dates is told,
        /// not sent.
        /// </summary>
        private void btnDiyanet_Click(object sender, EventArgs e)
        {
            // The ID number is parsed as a decimal for the service call; a non-numeric or empty
            // number stops the send.
            decimal tcKimlikNo;
            DateTime verilisTarihi, gecerlilikTarihi;
            // TryParseExact with the invariant culture needs the stored dates to match
            // Settings_DateFormat exactly. With "dd.MM.yyyy", "05.03.2020" parses, but "5.3.2020"
            // fails and nothing is sent.
            if (!decimal.TryParse(Information.IDNumber, out tcKimlikNo) || Information.Image == null
                || !DateTime.TryParseExact(Information.IssuedDate, Settings.Settings_DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out verilisTarihi)
                || !DateTime.TryParseExact(Information.ValidityDate, Settings.Settings_DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out gecerlilikTarihi))
            {
                MessageBox.Show("Belgede TC kimlik numarası, fotoğraf ya da tarih yok; Diyanet'e gönderilmedi.");
                return;
            }

            bool pasaport = Diyanet.Service.SendPassport(Information.client, tcKimlikNo, Information.DocumentNumber, Information.Issuer, verilisTarihi, gecerlilikTarihi, Information.Address, Information.Profession, Information.PhoneNumber, Information.Cache_Kullanici);
            // The short-circuit && sends the photo only after the passport call succeeds. The
            // single message cannot tell which of the two calls failed.
            bool resim = pasaport && Diyanet.Service.SendPicture(Information.client, Information.Image, tcKimlikNo, Information.Cache_Kullanici);
            MessageBox.Show(resim ? "Pasaport ve fotoğraf Diyanet'e gönderildi." : "Diyanet'e gönderilemedi.");
        }
        #endregion
    }
}
