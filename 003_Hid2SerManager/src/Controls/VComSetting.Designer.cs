namespace Hid2SerManager.Controls
{
    partial class VComSetting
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbActivated = new System.Windows.Forms.CheckBox();
            this.cbPort = new System.Windows.Forms.ComboBox();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnAdditionalSettings = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbActivated
            // 
            this.cbActivated.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbActivated.AutoSize = true;
            this.cbActivated.Location = new System.Drawing.Point(3, 4);
            this.cbActivated.Name = "cbActivated";
            this.cbActivated.Size = new System.Drawing.Size(15, 14);
            this.cbActivated.TabIndex = 1;
            this.cbActivated.UseVisualStyleBackColor = true;
            this.cbActivated.CheckedChanged += new System.EventHandler(this.cbActivated_CheckedChanged);
            this.cbActivated.Click += new System.EventHandler(this.Controls_Click);
            // 
            // cbPort
            // 
            this.cbPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPort.FormattingEnabled = true;
            this.cbPort.Items.AddRange(new object[] {
            ""});
            this.cbPort.Location = new System.Drawing.Point(191, 1);
            this.cbPort.Name = "cbPort";
            this.cbPort.Size = new System.Drawing.Size(63, 21);
            this.cbPort.TabIndex = 2;
            this.cbPort.Click += new System.EventHandler(this.Controls_Click);
            // 
            // btnAdditionalSettings
            // 
            this.btnAdditionalSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdditionalSettings.Location = new System.Drawing.Point(260, 1);
            this.btnAdditionalSettings.Name = "btnAdditionalSettings";
            this.btnAdditionalSettings.Size = new System.Drawing.Size(30, 21);
            this.btnAdditionalSettings.TabIndex = 3;
            this.btnAdditionalSettings.Text = ">>";
            this.btnAdditionalSettings.UseVisualStyleBackColor = true;
            this.btnAdditionalSettings.Click += new System.EventHandler(this.btnAdditionalSettings_Click);
            // 
            // VComSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAdditionalSettings);
            this.Controls.Add(this.cbPort);
            this.Controls.Add(this.cbActivated);
            this.Name = "VComSetting";
            this.Size = new System.Drawing.Size(290, 24);
            this.Click += new System.EventHandler(this.Controls_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbActivated;
        private System.Windows.Forms.ComboBox cbPort;
        private System.Windows.Forms.ToolTip ttToolTip;
        private System.Windows.Forms.Button btnAdditionalSettings;
    }
}
