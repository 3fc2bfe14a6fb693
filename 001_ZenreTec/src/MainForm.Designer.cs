namespace ZenreTec
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.pbxLed = new System.Windows.Forms.PictureBox();
            this.pbxError = new System.Windows.Forms.PictureBox();
            this.groupBoxPicture = new System.Windows.Forms.GroupBox();
            this.pbxPicture = new System.Windows.Forms.PictureBox();
            this.groupBoxPersonalData = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblSurname = new System.Windows.Forms.Label();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.txtBirthDate = new System.Windows.Forms.TextBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.txtGender = new System.Windows.Forms.TextBox();
            this.lblNationality = new System.Windows.Forms.Label();
            this.txtNationality = new System.Windows.Forms.TextBox();
            this.lblCountryName = new System.Windows.Forms.Label();
            this.txtCountryName = new System.Windows.Forms.TextBox();
            this.lblIDNumber = new System.Windows.Forms.Label();
            this.txtIDNumber = new System.Windows.Forms.TextBox();
            this.lblBirthPlace = new System.Windows.Forms.Label();
            this.txtBirthPlace = new System.Windows.Forms.TextBox();
            this.lblDocumentType = new System.Windows.Forms.Label();
            this.txtDocumentType = new System.Windows.Forms.TextBox();
            this.lblDocumentNumber = new System.Windows.Forms.Label();
            this.txtDocumentNumber = new System.Windows.Forms.TextBox();
            this.lblIssuer = new System.Windows.Forms.Label();
            this.txtIssuer = new System.Windows.Forms.TextBox();
            this.lblIssuedDate = new System.Windows.Forms.Label();
            this.txtIssuedDate = new System.Windows.Forms.TextBox();
            this.lblValidityDate = new System.Windows.Forms.Label();
            this.txtValidityDate = new System.Windows.Forms.TextBox();
            this.lblPhoneNumber = new System.Windows.Forms.Label();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.lblProfession = new System.Windows.Forms.Label();
            this.txtProfession = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblMrz = new System.Windows.Forms.Label();
            this.txtMrz = new System.Windows.Forms.TextBox();
            this.groupBoxConfiguration = new System.Windows.Forms.GroupBox();
            this.lblDurum2 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblBaglanti2 = new System.Windows.Forms.Label();
            this.lblCOMPort = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.groupBoxConfigurationMini = new System.Windows.Forms.GroupBox();
            this.lblDurum = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblBaglanti = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnMiniClear = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toggleSwitch1 = new ZenreTec.ToggleSwitch.ToggleSwitch();
            this.lblDogrudanAktarim = new System.Windows.Forms.Label();
            this.lblYazilim = new System.Windows.Forms.Label();
            this.btnEnjazLogin = new System.Windows.Forms.Button();
            this.btnDiyanet = new System.Windows.Forms.Button();
            this.btnKBS = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbLogoQuavebex = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lnCalrefen = new System.Windows.Forms.LinkLabel();
            this.lblnot = new System.Windows.Forms.Label();
            this.tabPageCSV = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpFirst = new System.Windows.Forms.DateTimePicker();
            this.dtpSecond = new System.Windows.Forms.DateTimePicker();
            this.btnBul = new System.Windows.Forms.Button();
            this.btncsvclear = new System.Windows.Forms.Button();
            this.dgvCSV = new System.Windows.Forms.DataGridView();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbListCount = new System.Windows.Forms.ComboBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.tabDestek = new System.Windows.Forms.TabPage();
            this.grbCustomer = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFirmaUnvan = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtYetkiliAdi = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCihazSeriNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMusteriTelefon = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMusteriEmail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.btnDestek = new System.Windows.Forms.Button();
            this.btnTeamViewer = new System.Windows.Forms.Button();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip3 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.tabControl1.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.groupBoxPicture.SuspendLayout();
            this.groupBoxPersonalData.SuspendLayout();
            this.groupBoxConfiguration.SuspendLayout();
            this.groupBoxConfigurationMini.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPageCSV.SuspendLayout();
            this.tabDestek.SuspendLayout();
            this.grbCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoQuavebex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageMain);
            this.tabControl1.Controls.Add(this.tabPageCSV);
            this.tabControl1.Controls.Add(this.tabDestek);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(700, 600);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageMain
            // 
            this.tabPageMain.Controls.Add(this.pbxLed);
            this.tabPageMain.Controls.Add(this.pbxError);
            this.tabPageMain.Controls.Add(this.groupBoxPicture);
            this.tabPageMain.Controls.Add(this.groupBoxPersonalData);
            this.tabPageMain.Controls.Add(this.lblMrz);
            this.tabPageMain.Controls.Add(this.txtMrz);
            this.tabPageMain.Controls.Add(this.groupBoxConfiguration);
            this.tabPageMain.Controls.Add(this.groupBoxConfigurationMini);
            this.tabPageMain.Controls.Add(this.btnSettings);
            this.tabPageMain.Controls.Add(this.btnPrint);
            this.tabPageMain.Controls.Add(this.panel2);
            this.tabPageMain.Controls.Add(this.lblYazilim);
            this.tabPageMain.Controls.Add(this.btnEnjazLogin);
            this.tabPageMain.Controls.Add(this.btnDiyanet);
            this.tabPageMain.Controls.Add(this.btnKBS);
            this.tabPageMain.Controls.Add(this.panel1);
            this.tabPageMain.Controls.Add(this.lblnot);
            this.tabPageMain.Location = new System.Drawing.Point(4, 22);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(692, 574);
            this.tabPageMain.TabIndex = 0;
            this.tabPageMain.Text = "Okuma";
            this.tabPageMain.UseVisualStyleBackColor = true;
            // 
            // pbxLed
            // 
            this.pbxLed.BackColor = System.Drawing.Color.Red;
            this.pbxLed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxLed.Location = new System.Drawing.Point(92, 372);
            this.pbxLed.Name = "pbxLed";
            this.pbxLed.Size = new System.Drawing.Size(16, 16);
            this.pbxLed.TabIndex = 6;
            this.pbxLed.TabStop = false;
            // 
            // pbxError
            // 
            this.pbxError.Image = global::System.Drawing.SystemIcons.Error.ToBitmap();
            this.pbxError.Location = new System.Drawing.Point(112, 370);
            this.pbxError.Name = "pbxError";
            this.pbxError.Size = new System.Drawing.Size(20, 20);
            this.pbxError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxError.TabIndex = 7;
            this.pbxError.TabStop = false;
            this.pbxError.Visible = false;
            // 
            // groupBoxPicture
            // 
            this.groupBoxPicture.Controls.Add(this.pbxPicture);
            this.groupBoxPicture.Location = new System.Drawing.Point(8, 6);
            this.groupBoxPicture.Name = "groupBoxPicture";
            this.groupBoxPicture.Size = new System.Drawing.Size(170, 256);
            this.groupBoxPicture.TabIndex = 0;
            this.groupBoxPicture.TabStop = false;
            this.groupBoxPicture.Text = "Resim";
            // 
            // pbxPicture
            // 
            this.pbxPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxPicture.Location = new System.Drawing.Point(10, 20);
            this.pbxPicture.Name = "pbxPicture";
            this.pbxPicture.Size = new System.Drawing.Size(150, 226);
            this.pbxPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxPicture.TabIndex = 0;
            this.pbxPicture.TabStop = false;
            // 
            // groupBoxPersonalData
            // 
            this.groupBoxPersonalData.Controls.Add(this.lblName);
            this.groupBoxPersonalData.Controls.Add(this.txtName);
            this.groupBoxPersonalData.Controls.Add(this.lblSurname);
            this.groupBoxPersonalData.Controls.Add(this.txtSurname);
            this.groupBoxPersonalData.Controls.Add(this.lblBirthDate);
            this.groupBoxPersonalData.Controls.Add(this.txtBirthDate);
            this.groupBoxPersonalData.Controls.Add(this.lblGender);
            this.groupBoxPersonalData.Controls.Add(this.txtGender);
            this.groupBoxPersonalData.Controls.Add(this.lblNationality);
            this.groupBoxPersonalData.Controls.Add(this.txtNationality);
            this.groupBoxPersonalData.Controls.Add(this.lblCountryName);
            this.groupBoxPersonalData.Controls.Add(this.txtCountryName);
            this.groupBoxPersonalData.Controls.Add(this.lblIDNumber);
            this.groupBoxPersonalData.Controls.Add(this.txtIDNumber);
            this.groupBoxPersonalData.Controls.Add(this.lblBirthPlace);
            this.groupBoxPersonalData.Controls.Add(this.txtBirthPlace);
            this.groupBoxPersonalData.Controls.Add(this.lblDocumentType);
            this.groupBoxPersonalData.Controls.Add(this.txtDocumentType);
            this.groupBoxPersonalData.Controls.Add(this.lblDocumentNumber);
            this.groupBoxPersonalData.Controls.Add(this.txtDocumentNumber);
            this.groupBoxPersonalData.Controls.Add(this.lblIssuer);
            this.groupBoxPersonalData.Controls.Add(this.txtIssuer);
            this.groupBoxPersonalData.Controls.Add(this.lblIssuedDate);
            this.groupBoxPersonalData.Controls.Add(this.txtIssuedDate);
            this.groupBoxPersonalData.Controls.Add(this.lblValidityDate);
            this.groupBoxPersonalData.Controls.Add(this.txtValidityDate);
            this.groupBoxPersonalData.Controls.Add(this.lblPhoneNumber);
            this.groupBoxPersonalData.Controls.Add(this.txtPhoneNumber);
            this.groupBoxPersonalData.Controls.Add(this.lblProfession);
            this.groupBoxPersonalData.Controls.Add(this.txtProfession);
            this.groupBoxPersonalData.Controls.Add(this.lblAddress);
            this.groupBoxPersonalData.Controls.Add(this.txtAddress);
            this.groupBoxPersonalData.Location = new System.Drawing.Point(186, 6);
            this.groupBoxPersonalData.Name = "groupBoxPersonalData";
            this.groupBoxPersonalData.Size = new System.Drawing.Size(498, 256);
            this.groupBoxPersonalData.TabIndex = 1;
            this.groupBoxPersonalData.TabStop = false;
            this.groupBoxPersonalData.Text = "Kişisel Bilgiler";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(8, 23);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(95, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Adı:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(105, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(135, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblSurname
            // 
            this.lblSurname.Location = new System.Drawing.Point(8, 51);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.Size = new System.Drawing.Size(95, 13);
            this.lblSurname.TabIndex = 2;
            this.lblSurname.Text = "Soyadı:";
            // 
            // txtSurname
            // 
            this.txtSurname.Location = new System.Drawing.Point(105, 48);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(135, 20);
            this.txtSurname.TabIndex = 3;
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Location = new System.Drawing.Point(8, 79);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(95, 13);
            this.lblBirthDate.TabIndex = 4;
            this.lblBirthDate.Text = "Doğum Tarihi:";
            // 
            // txtBirthDate
            // 
            this.txtBirthDate.Location = new System.Drawing.Point(105, 76);
            this.txtBirthDate.Name = "txtBirthDate";
            this.txtBirthDate.Size = new System.Drawing.Size(135, 20);
            this.txtBirthDate.TabIndex = 5;
            // 
            // lblGender
            // 
            this.lblGender.Location = new System.Drawing.Point(8, 107);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(95, 13);
            this.lblGender.TabIndex = 6;
            this.lblGender.Text = "Cinsiyet:";
            // 
            // txtGender
            // 
            this.txtGender.Location = new System.Drawing.Point(105, 104);
            this.txtGender.Name = "txtGender";
            this.txtGender.Size = new System.Drawing.Size(135, 20);
            this.txtGender.TabIndex = 7;
            // 
            // lblNationality
            // 
            this.lblNationality.Location = new System.Drawing.Point(8, 135);
            this.lblNationality.Name = "lblNationality";
            this.lblNationality.Size = new System.Drawing.Size(95, 13);
            this.lblNationality.TabIndex = 8;
            this.lblNationality.Text = "Uyruğu:";
            // 
            // txtNationality
            // 
            this.txtNationality.Location = new System.Drawing.Point(105, 132);
            this.txtNationality.Name = "txtNationality";
            this.txtNationality.Size = new System.Drawing.Size(135, 20);
            this.txtNationality.TabIndex = 9;
            // 
            // lblCountryName
            // 
            this.lblCountryName.Location = new System.Drawing.Point(8, 163);
            this.lblCountryName.Name = "lblCountryName";
            this.lblCountryName.Size = new System.Drawing.Size(95, 13);
            this.lblCountryName.TabIndex = 10;
            this.lblCountryName.Text = "Ülke:";
            // 
            // txtCountryName
            // 
            this.txtCountryName.Location = new System.Drawing.Point(105, 160);
            this.txtCountryName.Name = "txtCountryName";
            this.txtCountryName.Size = new System.Drawing.Size(135, 20);
            this.txtCountryName.TabIndex = 11;
            // 
            // lblIDNumber
            // 
            this.lblIDNumber.Location = new System.Drawing.Point(8, 191);
            this.lblIDNumber.Name = "lblIDNumber";
            this.lblIDNumber.Size = new System.Drawing.Size(95, 13);
            this.lblIDNumber.TabIndex = 12;
            this.lblIDNumber.Text = "T.C. Kimlik No:";
            // 
            // txtIDNumber
            // 
            this.txtIDNumber.Location = new System.Drawing.Point(105, 188);
            this.txtIDNumber.Name = "txtIDNumber";
            this.txtIDNumber.Size = new System.Drawing.Size(135, 20);
            this.txtIDNumber.TabIndex = 13;
            // 
            // lblBirthPlace
            // 
            this.lblBirthPlace.Location = new System.Drawing.Point(8, 219);
            this.lblBirthPlace.Name = "lblBirthPlace";
            this.lblBirthPlace.Size = new System.Drawing.Size(95, 13);
            this.lblBirthPlace.TabIndex = 14;
            this.lblBirthPlace.Text = "Doğum Yeri:";
            // 
            // txtBirthPlace
            // 
            this.txtBirthPlace.Location = new System.Drawing.Point(105, 216);
            this.txtBirthPlace.Name = "txtBirthPlace";
            this.txtBirthPlace.Size = new System.Drawing.Size(135, 20);
            this.txtBirthPlace.TabIndex = 15;
            // 
            // lblDocumentType
            // 
            this.lblDocumentType.Location = new System.Drawing.Point(252, 23);
            this.lblDocumentType.Name = "lblDocumentType";
            this.lblDocumentType.Size = new System.Drawing.Size(95, 13);
            this.lblDocumentType.TabIndex = 16;
            this.lblDocumentType.Text = "Belge Türü:";
            // 
            // txtDocumentType
            // 
            this.txtDocumentType.Location = new System.Drawing.Point(350, 20);
            this.txtDocumentType.Name = "txtDocumentType";
            this.txtDocumentType.Size = new System.Drawing.Size(138, 20);
            this.txtDocumentType.TabIndex = 17;
            // 
            // lblDocumentNumber
            // 
            this.lblDocumentNumber.Location = new System.Drawing.Point(252, 51);
            this.lblDocumentNumber.Name = "lblDocumentNumber";
            this.lblDocumentNumber.Size = new System.Drawing.Size(95, 13);
            this.lblDocumentNumber.TabIndex = 18;
            this.lblDocumentNumber.Text = "Belge No:";
            // 
            // txtDocumentNumber
            // 
            this.txtDocumentNumber.Location = new System.Drawing.Point(350, 48);
            this.txtDocumentNumber.Name = "txtDocumentNumber";
            this.txtDocumentNumber.Size = new System.Drawing.Size(138, 20);
            this.txtDocumentNumber.TabIndex = 19;
            // 
            // lblIssuer
            // 
            this.lblIssuer.Location = new System.Drawing.Point(252, 79);
            this.lblIssuer.Name = "lblIssuer";
            this.lblIssuer.Size = new System.Drawing.Size(95, 13);
            this.lblIssuer.TabIndex = 20;
            this.lblIssuer.Text = "Veren Makam:";
            // 
            // txtIssuer
            // 
            this.txtIssuer.Location = new System.Drawing.Point(350, 76);
            this.txtIssuer.Name = "txtIssuer";
            this.txtIssuer.Size = new System.Drawing.Size(138, 20);
            this.txtIssuer.TabIndex = 21;
            // 
            // lblIssuedDate
            // 
            this.lblIssuedDate.Location = new System.Drawing.Point(252, 107);
            this.lblIssuedDate.Name = "lblIssuedDate";
            this.lblIssuedDate.Size = new System.Drawing.Size(95, 13);
            this.lblIssuedDate.TabIndex = 22;
            this.lblIssuedDate.Text = "Veriliş Tarihi:";
            // 
            // txtIssuedDate
            // 
            this.txtIssuedDate.Location = new System.Drawing.Point(350, 104);
            this.txtIssuedDate.Name = "txtIssuedDate";
            this.txtIssuedDate.Size = new System.Drawing.Size(138, 20);
            this.txtIssuedDate.TabIndex = 23;
            // 
            // lblValidityDate
            // 
            this.lblValidityDate.Location = new System.Drawing.Point(252, 135);
            this.lblValidityDate.Name = "lblValidityDate";
            this.lblValidityDate.Size = new System.Drawing.Size(95, 13);
            this.lblValidityDate.TabIndex = 24;
            this.lblValidityDate.Text = "Geçerlilik Tarihi:";
            // 
            // txtValidityDate
            // 
            this.txtValidityDate.Location = new System.Drawing.Point(350, 132);
            this.txtValidityDate.Name = "txtValidityDate";
            this.txtValidityDate.Size = new System.Drawing.Size(138, 20);
            this.txtValidityDate.TabIndex = 25;
            // 
            // lblPhoneNumber
            // 
            this.lblPhoneNumber.Location = new System.Drawing.Point(252, 163);
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.Size = new System.Drawing.Size(95, 13);
            this.lblPhoneNumber.TabIndex = 26;
            this.lblPhoneNumber.Text = "Telefon:";
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Location = new System.Drawing.Point(350, 160);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(138, 20);
            this.txtPhoneNumber.TabIndex = 27;
            // 
            // lblProfession
            // 
            this.lblProfession.Location = new System.Drawing.Point(252, 191);
            this.lblProfession.Name = "lblProfession";
            this.lblProfession.Size = new System.Drawing.Size(95, 13);
            this.lblProfession.TabIndex = 28;
            this.lblProfession.Text = "Meslek:";
            // 
            // txtProfession
            // 
            this.txtProfession.Location = new System.Drawing.Point(350, 188);
            this.txtProfession.Name = "txtProfession";
            this.txtProfession.Size = new System.Drawing.Size(138, 20);
            this.txtProfession.TabIndex = 29;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(252, 219);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(95, 13);
            this.lblAddress.TabIndex = 30;
            this.lblAddress.Text = "Adres:";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(350, 216);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(138, 20);
            this.txtAddress.TabIndex = 31;
            // 
            // lblMrz
            // 
            this.lblMrz.Location = new System.Drawing.Point(8, 270);
            this.lblMrz.Name = "lblMrz";
            this.lblMrz.Size = new System.Drawing.Size(100, 13);
            this.lblMrz.TabIndex = 2;
            this.lblMrz.Text = "MRZ:";
            this.lblMrz.Visible = false;
            // 
            // txtMrz
            // 
            this.txtMrz.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtMrz.Location = new System.Drawing.Point(8, 286);
            this.txtMrz.Multiline = true;
            this.txtMrz.Name = "txtMrz";
            this.txtMrz.Size = new System.Drawing.Size(676, 56);
            this.txtMrz.TabIndex = 3;
            this.txtMrz.Visible = false;
            // 
            // groupBoxConfiguration
            // 
            this.groupBoxConfiguration.Controls.Add(this.lblDurum2);
            this.groupBoxConfiguration.Controls.Add(this.lblStatus);
            this.groupBoxConfiguration.Controls.Add(this.lblBaglanti2);
            this.groupBoxConfiguration.Controls.Add(this.lblCOMPort);
            this.groupBoxConfiguration.Controls.Add(this.btnClear);
            this.groupBoxConfiguration.Location = new System.Drawing.Point(8, 350);
            this.groupBoxConfiguration.Name = "groupBoxConfiguration";
            this.groupBoxConfiguration.Size = new System.Drawing.Size(300, 92);
            this.groupBoxConfiguration.TabIndex = 4;
            this.groupBoxConfiguration.TabStop = false;
            this.groupBoxConfiguration.Text = "Masaüstü Okuyucu";
            this.groupBoxConfiguration.Visible = false;
            // 
            // lblDurum2
            // 
            this.lblDurum2.Location = new System.Drawing.Point(10, 24);
            this.lblDurum2.Name = "lblDurum2";
            this.lblDurum2.Size = new System.Drawing.Size(70, 13);
            this.lblDurum2.TabIndex = 0;
            this.lblDurum2.Text = "Durum:";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(136, 24);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(70, 13);
            this.lblStatus.TabIndex = 1;
            // 
            // lblBaglanti2
            // 
            this.lblBaglanti2.Location = new System.Drawing.Point(10, 56);
            this.lblBaglanti2.Name = "lblBaglanti2";
            this.lblBaglanti2.Size = new System.Drawing.Size(70, 13);
            this.lblBaglanti2.TabIndex = 2;
            this.lblBaglanti2.Text = "Bağlantı:";
            // 
            // lblCOMPort
            // 
            this.lblCOMPort.Location = new System.Drawing.Point(84, 56);
            this.lblCOMPort.Name = "lblCOMPort";
            this.lblCOMPort.Size = new System.Drawing.Size(110, 13);
            this.lblCOMPort.TabIndex = 3;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(210, 16);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "Temizle";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // groupBoxConfigurationMini
            // 
            this.groupBoxConfigurationMini.Controls.Add(this.lblDurum);
            this.groupBoxConfigurationMini.Controls.Add(this.label13);
            this.groupBoxConfigurationMini.Controls.Add(this.lblBaglanti);
            this.groupBoxConfigurationMini.Controls.Add(this.label16);
            this.groupBoxConfigurationMini.Controls.Add(this.btnRead);
            this.groupBoxConfigurationMini.Controls.Add(this.btnMiniClear);
            this.groupBoxConfigurationMini.Location = new System.Drawing.Point(8, 350);
            this.groupBoxConfigurationMini.Name = "groupBoxConfigurationMini";
            this.groupBoxConfigurationMini.Size = new System.Drawing.Size(300, 92);
            this.groupBoxConfigurationMini.TabIndex = 5;
            this.groupBoxConfigurationMini.TabStop = false;
            this.groupBoxConfigurationMini.Text = "Mini Okuyucu";
            this.groupBoxConfigurationMini.Visible = false;
            // 
            // lblDurum
            // 
            this.lblDurum.Location = new System.Drawing.Point(10, 24);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Size = new System.Drawing.Size(70, 13);
            this.lblDurum.TabIndex = 0;
            this.lblDurum.Text = "Durum:";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(136, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 1;
            // 
            // lblBaglanti
            // 
            this.lblBaglanti.Location = new System.Drawing.Point(10, 56);
            this.lblBaglanti.Name = "lblBaglanti";
            this.lblBaglanti.Size = new System.Drawing.Size(70, 13);
            this.lblBaglanti.TabIndex = 2;
            this.lblBaglanti.Text = "Bağlantı:";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(84, 56);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "USB";
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(210, 16);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(80, 26);
            this.btnRead.TabIndex = 4;
            this.btnRead.Text = "Oku";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnMiniClear
            // 
            this.btnMiniClear.Location = new System.Drawing.Point(210, 52);
            this.btnMiniClear.Name = "btnMiniClear";
            this.btnMiniClear.Size = new System.Drawing.Size(80, 26);
            this.btnMiniClear.TabIndex = 5;
            this.btnMiniClear.Text = "Temizle";
            this.btnMiniClear.UseVisualStyleBackColor = true;
            this.btnMiniClear.Click += new System.EventHandler(this.btnMiniClear_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(316, 356);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(100, 26);
            this.btnSettings.TabIndex = 8;
            this.btnSettings.Text = "Ayarlar";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(316, 390);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 26);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "Yazdır";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toggleSwitch1);
            this.panel2.Controls.Add(this.lblDogrudanAktarim);
            this.panel2.Location = new System.Drawing.Point(428, 350);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(256, 40);
            this.panel2.TabIndex = 10;
            // 
            // toggleSwitch1
            // 
            this.toggleSwitch1.Location = new System.Drawing.Point(0, 8);
            this.toggleSwitch1.Name = "toggleSwitch1";
            this.toggleSwitch1.Size = new System.Drawing.Size(50, 22);
            this.toggleSwitch1.TabIndex = 0;
            this.toggleSwitch1.CheckedChanged += new System.EventHandler(this.toggleSwitch1_CheckedChanged);
            // 
            // lblDogrudanAktarim
            // 
            this.lblDogrudanAktarim.Location = new System.Drawing.Point(56, 13);
            this.lblDogrudanAktarim.Name = "lblDogrudanAktarim";
            this.lblDogrudanAktarim.Size = new System.Drawing.Size(196, 13);
            this.lblDogrudanAktarim.TabIndex = 1;
            this.lblDogrudanAktarim.Text = "Doğrudan Aktarım";
            // 
            // lblYazilim
            // 
            this.lblYazilim.Location = new System.Drawing.Point(428, 400);
            this.lblYazilim.Name = "lblYazilim";
            this.lblYazilim.Size = new System.Drawing.Size(256, 13);
            this.lblYazilim.TabIndex = 11;
            this.lblYazilim.Text = "Yazılım:";
            this.lblYazilim.Visible = false;
            // 
            // btnEnjazLogin
            // 
            this.btnEnjazLogin.Location = new System.Drawing.Point(32, 450);
            this.btnEnjazLogin.Name = "btnEnjazLogin";
            this.btnEnjazLogin.Size = new System.Drawing.Size(150, 30);
            this.btnEnjazLogin.TabIndex = 12;
            this.btnEnjazLogin.Text = "Enjaz Giriş";
            this.btnEnjazLogin.UseVisualStyleBackColor = true;
            this.btnEnjazLogin.Visible = false;
            this.btnEnjazLogin.Click += new System.EventHandler(this.btnEnjazLogin_Click);
            // 
            // btnDiyanet
            // 
            this.btnDiyanet.Location = new System.Drawing.Point(32, 486);
            this.btnDiyanet.Name = "btnDiyanet";
            this.btnDiyanet.Size = new System.Drawing.Size(150, 30);
            this.btnDiyanet.TabIndex = 13;
            this.btnDiyanet.Text = "Diyanet'e Gönder";
            this.btnDiyanet.UseVisualStyleBackColor = true;
            this.btnDiyanet.Visible = false;
            this.btnDiyanet.Click += new System.EventHandler(this.btnDiyanet_Click);
            // 
            // btnKBS
            // 
            this.btnKBS.Location = new System.Drawing.Point(190, 450);
            this.btnKBS.Name = "btnKBS";
            this.btnKBS.Size = new System.Drawing.Size(150, 30);
            this.btnKBS.TabIndex = 14;
            this.btnKBS.Text = "KBS'ye Gönder";
            this.btnKBS.UseVisualStyleBackColor = true;
            this.btnKBS.Visible = false;
            this.btnKBS.Click += new System.EventHandler(this.btnKBS_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pbLogoQuavebex);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lnCalrefen);
            this.panel1.Location = new System.Drawing.Point(500, 446);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(184, 100);
            this.panel1.TabIndex = 15;
            // 
            // pbLogoQuavebex
            // 
            this.pbLogoQuavebex.Location = new System.Drawing.Point(12, 0);
            this.pbLogoQuavebex.Name = "pbLogoQuavebex";
            this.pbLogoQuavebex.Size = new System.Drawing.Size(160, 60);
            this.pbLogoQuavebex.TabIndex = 0;
            this.pbLogoQuavebex.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Calrefen Pasaport";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lnCalrefen
            // 
            this.lnCalrefen.AutoSize = true;
            this.lnCalrefen.Location = new System.Drawing.Point(69, 82);
            this.lnCalrefen.Name = "lnCalrefen";
            this.lnCalrefen.Size = new System.Drawing.Size(46, 13);
            this.lnCalrefen.TabIndex = 2;
            this.lnCalrefen.TabStop = true;
            this.lnCalrefen.Text = "Calrefen";
            this.lnCalrefen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnCalrefen_LinkClicked);
            // 
            // lblnot
            // 
            this.lblnot.Location = new System.Drawing.Point(8, 528);
            this.lblnot.Name = "lblnot";
            this.lblnot.Size = new System.Drawing.Size(480, 30);
            this.lblnot.TabIndex = 16;
            this.lblnot.Text = "Not: Doğrudan aktarım açıkken okunan bilgiler odaktaki programa yazılır.";
            // 
            // tabPageCSV
            // 
            this.tabPageCSV.Controls.Add(this.label5);
            this.tabPageCSV.Controls.Add(this.txtSearch);
            this.tabPageCSV.Controls.Add(this.label9);
            this.tabPageCSV.Controls.Add(this.dtpFirst);
            this.tabPageCSV.Controls.Add(this.dtpSecond);
            this.tabPageCSV.Controls.Add(this.btnBul);
            this.tabPageCSV.Controls.Add(this.btncsvclear);
            this.tabPageCSV.Controls.Add(this.dgvCSV);
            this.tabPageCSV.Controls.Add(this.label10);
            this.tabPageCSV.Controls.Add(this.cmbListCount);
            this.tabPageCSV.Controls.Add(this.btnDelete);
            this.tabPageCSV.Location = new System.Drawing.Point(4, 22);
            this.tabPageCSV.Name = "tabPageCSV";
            this.tabPageCSV.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCSV.Size = new System.Drawing.Size(692, 574);
            this.tabPageCSV.TabIndex = 1;
            this.tabPageCSV.Text = "Liste";
            this.tabPageCSV.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Ara:";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(50, 9);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(150, 20);
            this.txtSearch.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(214, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Tarih:";
            // 
            // dtpFirst
            // 
            this.dtpFirst.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFirst.Location = new System.Drawing.Point(256, 9);
            this.dtpFirst.Name = "dtpFirst";
            this.dtpFirst.Size = new System.Drawing.Size(100, 20);
            this.dtpFirst.TabIndex = 3;
            // 
            // dtpSecond
            // 
            this.dtpSecond.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSecond.Location = new System.Drawing.Point(362, 9);
            this.dtpSecond.Name = "dtpSecond";
            this.dtpSecond.Size = new System.Drawing.Size(100, 20);
            this.dtpSecond.TabIndex = 4;
            // 
            // btnBul
            // 
            this.btnBul.Location = new System.Drawing.Point(470, 7);
            this.btnBul.Name = "btnBul";
            this.btnBul.Size = new System.Drawing.Size(75, 24);
            this.btnBul.TabIndex = 5;
            this.btnBul.Text = "Bul";
            this.btnBul.UseVisualStyleBackColor = true;
            this.btnBul.Click += new System.EventHandler(this.btnBul_Click);
            // 
            // btncsvclear
            // 
            this.btncsvclear.Location = new System.Drawing.Point(551, 7);
            this.btncsvclear.Name = "btncsvclear";
            this.btncsvclear.Size = new System.Drawing.Size(75, 24);
            this.btncsvclear.TabIndex = 6;
            this.btncsvclear.Text = "Temizle";
            this.btncsvclear.UseVisualStyleBackColor = true;
            this.btncsvclear.Visible = false;
            this.btncsvclear.Click += new System.EventHandler(this.btncsvclear_Click);
            // 
            // dgvCSV
            // 
            this.dgvCSV.AllowUserToAddRows = false;
            this.dgvCSV.AllowUserToDeleteRows = false;
            this.dgvCSV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCSV.Location = new System.Drawing.Point(8, 38);
            this.dgvCSV.MultiSelect = false;
            this.dgvCSV.Name = "dgvCSV";
            this.dgvCSV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCSV.Size = new System.Drawing.Size(676, 488);
            this.dgvCSV.TabIndex = 7;
            this.dgvCSV.SelectionChanged += new System.EventHandler(this.dgvCSV_SelectionChanged);
            this.dgvCSV.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCSV_CellEndEdit);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 541);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Kayıt Sayısı:";
            // 
            // cmbListCount
            // 
            this.cmbListCount.FormattingEnabled = true;
            this.cmbListCount.Items.AddRange(new object[] {
            "10",
            "25",
            "50",
            "100",
            "500"});
            this.cmbListCount.Location = new System.Drawing.Point(110, 538);
            this.cmbListCount.Name = "cmbListCount";
            this.cmbListCount.Size = new System.Drawing.Size(70, 21);
            this.cmbListCount.TabIndex = 9;
            this.cmbListCount.TextChanged += new System.EventHandler(this.cmbListCount_TextChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(596, 534);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(88, 26);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "Sil";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // tabDestek
            // 
            this.tabDestek.Controls.Add(this.grbCustomer);
            this.tabDestek.Controls.Add(this.btnTeamViewer);
            this.tabDestek.Location = new System.Drawing.Point(4, 22);
            this.tabDestek.Name = "tabDestek";
            this.tabDestek.Padding = new System.Windows.Forms.Padding(3);
            this.tabDestek.Size = new System.Drawing.Size(692, 574);
            this.tabDestek.TabIndex = 2;
            this.tabDestek.Text = "Destek";
            this.tabDestek.UseVisualStyleBackColor = true;
            // 
            // grbCustomer
            // 
            this.grbCustomer.Controls.Add(this.label2);
            this.grbCustomer.Controls.Add(this.txtFirmaUnvan);
            this.grbCustomer.Controls.Add(this.label3);
            this.grbCustomer.Controls.Add(this.txtYetkiliAdi);
            this.grbCustomer.Controls.Add(this.label4);
            this.grbCustomer.Controls.Add(this.txtCihazSeriNo);
            this.grbCustomer.Controls.Add(this.label8);
            this.grbCustomer.Controls.Add(this.txtMusteriTelefon);
            this.grbCustomer.Controls.Add(this.label7);
            this.grbCustomer.Controls.Add(this.txtMusteriEmail);
            this.grbCustomer.Controls.Add(this.label6);
            this.grbCustomer.Controls.Add(this.txtAciklama);
            this.grbCustomer.Controls.Add(this.btnDestek);
            this.grbCustomer.Location = new System.Drawing.Point(8, 6);
            this.grbCustomer.Name = "grbCustomer";
            this.grbCustomer.Size = new System.Drawing.Size(676, 420);
            this.grbCustomer.TabIndex = 0;
            this.grbCustomer.TabStop = false;
            this.grbCustomer.Text = "Müşteri Bilgileri";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Firma Ünvanı:";
            // 
            // txtFirmaUnvan
            // 
            this.txtFirmaUnvan.Location = new System.Drawing.Point(140, 26);
            this.txtFirmaUnvan.Name = "txtFirmaUnvan";
            this.txtFirmaUnvan.Size = new System.Drawing.Size(520, 20);
            this.txtFirmaUnvan.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Yetkili Adı:";
            // 
            // txtYetkiliAdi
            // 
            this.txtYetkiliAdi.Location = new System.Drawing.Point(140, 56);
            this.txtYetkiliAdi.Name = "txtYetkiliAdi";
            this.txtYetkiliAdi.Size = new System.Drawing.Size(520, 20);
            this.txtYetkiliAdi.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Cihaz Seri No:";
            // 
            // txtCihazSeriNo
            // 
            this.txtCihazSeriNo.Location = new System.Drawing.Point(140, 86);
            this.txtCihazSeriNo.Name = "txtCihazSeriNo";
            this.txtCihazSeriNo.Size = new System.Drawing.Size(520, 20);
            this.txtCihazSeriNo.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(16, 119);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Telefon:";
            // 
            // txtMusteriTelefon
            // 
            this.txtMusteriTelefon.Location = new System.Drawing.Point(140, 116);
            this.txtMusteriTelefon.Name = "txtMusteriTelefon";
            this.txtMusteriTelefon.Size = new System.Drawing.Size(520, 20);
            this.txtMusteriTelefon.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(16, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "E-posta:";
            // 
            // txtMusteriEmail
            // 
            this.txtMusteriEmail.Location = new System.Drawing.Point(140, 146);
            this.txtMusteriEmail.Name = "txtMusteriEmail";
            this.txtMusteriEmail.Size = new System.Drawing.Size(520, 20);
            this.txtMusteriEmail.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 179);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Açıklama:";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(140, 176);
            this.txtAciklama.Multiline = true;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAciklama.Size = new System.Drawing.Size(520, 180);
            this.txtAciklama.TabIndex = 11;
            // 
            // btnDestek
            // 
            this.btnDestek.Location = new System.Drawing.Point(500, 372);
            this.btnDestek.Name = "btnDestek";
            this.btnDestek.Size = new System.Drawing.Size(160, 30);
            this.btnDestek.TabIndex = 12;
            this.btnDestek.Text = "Destek Talebi Gönder";
            this.btnDestek.UseVisualStyleBackColor = true;
            this.btnDestek.Click += new System.EventHandler(this.btnDestek_Click);
            // 
            // btnTeamViewer
            // 
            this.btnTeamViewer.Location = new System.Drawing.Point(8, 436);
            this.btnTeamViewer.Name = "btnTeamViewer";
            this.btnTeamViewer.Size = new System.Drawing.Size(200, 30);
            this.btnTeamViewer.TabIndex = 1;
            this.btnTeamViewer.Text = "Uzaktan Destek (TeamViewer)";
            this.btnTeamViewer.UseVisualStyleBackColor = true;
            this.btnTeamViewer.Click += new System.EventHandler(this.btnTeamViewer_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = global::System.Drawing.SystemIcons.Application;
            this.notifyIcon1.Text = "Calrefen Pasaport";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 600);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calrefen Pasaport";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.tabPageMain.PerformLayout();
            this.groupBoxPicture.ResumeLayout(false);
            this.groupBoxPersonalData.ResumeLayout(false);
            this.groupBoxPersonalData.PerformLayout();
            this.groupBoxConfiguration.ResumeLayout(false);
            this.groupBoxConfiguration.PerformLayout();
            this.groupBoxConfigurationMini.ResumeLayout(false);
            this.groupBoxConfigurationMini.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPageCSV.ResumeLayout(false);
            this.tabPageCSV.PerformLayout();
            this.tabDestek.ResumeLayout(false);
            this.grbCustomer.ResumeLayout(false);
            this.grbCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoQuavebex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
