namespace Hid2SerManager
{
    partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.ssService = new System.Windows.Forms.StatusStrip();
            this.tsslService = new System.Windows.Forms.ToolStripStatusLabel();
            this.timService = new System.Windows.Forms.Timer(this.components);
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.flpVComSettings = new System.Windows.Forms.FlowLayoutPanel();
            this.btnApply = new System.Windows.Forms.Button();
            this.gbAddSettings = new System.Windows.Forms.GroupBox();
            this.pnlAddSettingsX = new System.Windows.Forms.Panel();
            this.pnlAddSettings3 = new System.Windows.Forms.Panel();
            this.pnlAddSettings0 = new System.Windows.Forms.Panel();
            this.pnlAddSettings1 = new System.Windows.Forms.Panel();
            this.pnlAddSettings2 = new System.Windows.Forms.Panel();
            this.pnlAddSettings4 = new System.Windows.Forms.Panel();
            this.pnlAddSettings5 = new System.Windows.Forms.Panel();
            this.lblBgInput = new System.Windows.Forms.Label();
            this.cbBgInput = new System.Windows.Forms.ComboBox();
            this.gbVCOMPorts = new System.Windows.Forms.GroupBox();
            this.btnShowAdditionalSettings = new System.Windows.Forms.Button();
            this.ssService.SuspendLayout();
            this.gbAddSettings.SuspendLayout();
            this.pnlAddSettings5.SuspendLayout();
            this.gbVCOMPorts.SuspendLayout();
            this.SuspendLayout();
            // 
            // ssService
            // 
            this.ssService.BackColor = System.Drawing.Color.Transparent;
            this.ssService.BackgroundImage = global::Hid2SerManager.Properties.Resources.Farbverlauf_Blau;
            this.ssService.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ssService.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslService});
            this.ssService.Location = new System.Drawing.Point(0, 344);
            this.ssService.Name = "ssService";
            this.ssService.Size = new System.Drawing.Size(317, 22);
            this.ssService.SizingGrip = false;
            this.ssService.TabIndex = 1;
            this.ssService.Text = "statusStrip1";
            // 
            // tsslService
            // 
            this.tsslService.Name = "tsslService";
            this.tsslService.Size = new System.Drawing.Size(0, 17);
            // 
            // timService
            // 
            this.timService.Tick += new System.EventHandler(this.timService_Tick);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Location = new System.Drawing.Point(95, 316);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(69, 22);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(170, 316);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 22);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // flpVComSettings
            // 
            this.flpVComSettings.AutoScroll = true;
            this.flpVComSettings.BackColor = System.Drawing.Color.Transparent;
            this.flpVComSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpVComSettings.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpVComSettings.Location = new System.Drawing.Point(3, 16);
            this.flpVComSettings.Name = "flpVComSettings";
            this.flpVComSettings.Size = new System.Drawing.Size(305, 254);
            this.flpVComSettings.TabIndex = 5;
            this.flpVComSettings.WrapContents = false;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnApply.Location = new System.Drawing.Point(245, 316);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(69, 22);
            this.btnApply.TabIndex = 6;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // gbAddSettings
            // 
            this.gbAddSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbAddSettings.BackColor = System.Drawing.Color.Transparent;
            this.gbAddSettings.Controls.Add(this.pnlAddSettingsX);
            this.gbAddSettings.Controls.Add(this.pnlAddSettings3);
            this.gbAddSettings.Controls.Add(this.pnlAddSettings0);
            this.gbAddSettings.Controls.Add(this.pnlAddSettings1);
            this.gbAddSettings.Controls.Add(this.pnlAddSettings2);
            this.gbAddSettings.Controls.Add(this.pnlAddSettings4);
            this.gbAddSettings.Controls.Add(this.pnlAddSettings5);
            this.gbAddSettings.Location = new System.Drawing.Point(323, 12);
            this.gbAddSettings.Margin = new System.Windows.Forms.Padding(0);
            this.gbAddSettings.Name = "gbAddSettings";
            this.gbAddSettings.Size = new System.Drawing.Size(247, 273);
            this.gbAddSettings.TabIndex = 7;
            this.gbAddSettings.TabStop = false;
            this.gbAddSettings.Text = "Additional port settings";
            // 
            // pnlAddSettingsX
            // 
            this.pnlAddSettingsX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddSettingsX.Location = new System.Drawing.Point(3, 16);
            this.pnlAddSettingsX.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAddSettingsX.Name = "pnlAddSettingsX";
            this.pnlAddSettingsX.Size = new System.Drawing.Size(241, 254);
            this.pnlAddSettingsX.TabIndex = 4;
            this.pnlAddSettingsX.Visible = false;
            // 
            // pnlAddSettings3
            // 
            this.pnlAddSettings3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddSettings3.Location = new System.Drawing.Point(3, 16);
            this.pnlAddSettings3.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAddSettings3.Name = "pnlAddSettings3";
            this.pnlAddSettings3.Size = new System.Drawing.Size(241, 254);
            this.pnlAddSettings3.TabIndex = 4;
            this.pnlAddSettings3.Visible = false;
            // 
            // pnlAddSettings0
            // 
            this.pnlAddSettings0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddSettings0.Location = new System.Drawing.Point(3, 16);
            this.pnlAddSettings0.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAddSettings0.Name = "pnlAddSettings0";
            this.pnlAddSettings0.Size = new System.Drawing.Size(241, 254);
            this.pnlAddSettings0.TabIndex = 5;
            this.pnlAddSettings0.Visible = false;
            // 
            // pnlAddSettings1
            // 
            this.pnlAddSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddSettings1.Location = new System.Drawing.Point(3, 16);
            this.pnlAddSettings1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAddSettings1.Name = "pnlAddSettings1";
            this.pnlAddSettings1.Size = new System.Drawing.Size(241, 254);
            this.pnlAddSettings1.TabIndex = 4;
            this.pnlAddSettings1.Visible = false;
            // 
            // pnlAddSettings2
            // 
            this.pnlAddSettings2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddSettings2.Location = new System.Drawing.Point(3, 16);
            this.pnlAddSettings2.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAddSettings2.Name = "pnlAddSettings2";
            this.pnlAddSettings2.Size = new System.Drawing.Size(241, 254);
            this.pnlAddSettings2.TabIndex = 4;
            this.pnlAddSettings2.Visible = false;
            // 
            // pnlAddSettings4
            // 
            this.pnlAddSettings4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddSettings4.Location = new System.Drawing.Point(3, 16);
            this.pnlAddSettings4.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAddSettings4.Name = "pnlAddSettings4";
            this.pnlAddSettings4.Size = new System.Drawing.Size(241, 254);
            this.pnlAddSettings4.TabIndex = 3;
            this.pnlAddSettings4.Visible = false;
            // 
            // pnlAddSettings5
            // 
            this.pnlAddSettings5.Controls.Add(this.lblBgInput);
            this.pnlAddSettings5.Controls.Add(this.cbBgInput);
            this.pnlAddSettings5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddSettings5.Location = new System.Drawing.Point(3, 16);
            this.pnlAddSettings5.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAddSettings5.Name = "pnlAddSettings5";
            this.pnlAddSettings5.Size = new System.Drawing.Size(241, 254);
            this.pnlAddSettings5.TabIndex = 2;
            this.pnlAddSettings5.Visible = false;
            // 
            // lblBgInput
            // 
            this.lblBgInput.Location = new System.Drawing.Point(6, 155);
            this.lblBgInput.Name = "lblBgInput";
            this.lblBgInput.Size = new System.Drawing.Size(136, 43);
            this.lblBgInput.TabIndex = 1;
            this.lblBgInput.Text = "Input COM port for serial barcode gun";
            this.lblBgInput.Visible = false;
            // 
            // cbBgInput
            // 
            this.cbBgInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbBgInput.FormattingEnabled = true;
            this.cbBgInput.Location = new System.Drawing.Point(175, 155);
            this.cbBgInput.Name = "cbBgInput";
            this.cbBgInput.Size = new System.Drawing.Size(63, 21);
            this.cbBgInput.TabIndex = 0;
            this.cbBgInput.Visible = false;
            // 
            // gbVCOMPorts
            // 
            this.gbVCOMPorts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbVCOMPorts.BackColor = System.Drawing.Color.Transparent;
            this.gbVCOMPorts.Controls.Add(this.flpVComSettings);
            this.gbVCOMPorts.Location = new System.Drawing.Point(6, 12);
            this.gbVCOMPorts.Name = "gbVCOMPorts";
            this.gbVCOMPorts.Size = new System.Drawing.Size(311, 273);
            this.gbVCOMPorts.TabIndex = 8;
            this.gbVCOMPorts.TabStop = false;
            this.gbVCOMPorts.Text = "CALREFEN VCOM ports";
            // 
            // btnShowAdditionalSettings
            // 
            this.btnShowAdditionalSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShowAdditionalSettings.Location = new System.Drawing.Point(170, 288);
            this.btnShowAdditionalSettings.Name = "btnShowAdditionalSettings";
            this.btnShowAdditionalSettings.Size = new System.Drawing.Size(144, 22);
            this.btnShowAdditionalSettings.TabIndex = 9;
            this.btnShowAdditionalSettings.Text = "Advanced Settings >>";
            this.btnShowAdditionalSettings.UseVisualStyleBackColor = true;
            this.btnShowAdditionalSettings.Click += new System.EventHandler(this.btnShowAdditionalSettings_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Hid2SerManager.Properties.Resources.Farbverlauf_Blau;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(317, 366);
            this.Controls.Add(this.btnShowAdditionalSettings);
            this.Controls.Add(this.gbVCOMPorts);
            this.Controls.Add(this.gbAddSettings);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.ssService);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(8, 350);
            this.Name = "Main";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CALREFEN Hid2Ser Manager";
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.ssService.ResumeLayout(false);
            this.ssService.PerformLayout();
            this.gbAddSettings.ResumeLayout(false);
            this.pnlAddSettings5.ResumeLayout(false);
            this.gbVCOMPorts.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.StatusStrip ssService;
        private System.Windows.Forms.ToolStripStatusLabel tsslService;
        private System.Windows.Forms.Timer timService;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.FlowLayoutPanel flpVComSettings;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.GroupBox gbAddSettings;
        private System.Windows.Forms.Label lblBgInput;
        private System.Windows.Forms.ComboBox cbBgInput;
        private System.Windows.Forms.Panel pnlAddSettings5;
        private System.Windows.Forms.GroupBox gbVCOMPorts;
        private System.Windows.Forms.Panel pnlAddSettings1;
        private System.Windows.Forms.Panel pnlAddSettings2;
        private System.Windows.Forms.Panel pnlAddSettings3;
        private System.Windows.Forms.Panel pnlAddSettings4;
        private System.Windows.Forms.Panel pnlAddSettings0;
        private System.Windows.Forms.Button btnShowAdditionalSettings;
        private System.Windows.Forms.Panel pnlAddSettingsX;
    }
}
