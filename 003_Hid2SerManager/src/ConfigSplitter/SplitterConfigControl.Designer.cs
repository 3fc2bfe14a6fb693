namespace ConfigSplitter
{
    partial class SplitterConfigControl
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
            this.lblPluginFile = new System.Windows.Forms.Label();
            this.txtPluginFile = new System.Windows.Forms.TextBox();
            this.lblPluginArgs = new System.Windows.Forms.Label();
            this.txtPluginArgs = new System.Windows.Forms.TextBox();
            this.lblPorts = new System.Windows.Forms.Label();
            this.txtPorts = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblPluginFile
            // 
            this.lblPluginFile.AutoSize = true;
            this.lblPluginFile.Location = new System.Drawing.Point(0, 3);
            this.lblPluginFile.Name = "lblPluginFile";
            this.lblPluginFile.Size = new System.Drawing.Size(57, 13);
            this.lblPluginFile.TabIndex = 0;
            this.lblPluginFile.Text = "Plugin file";
            // 
            // txtPluginFile
            // 
            this.txtPluginFile.Location = new System.Drawing.Point(3, 19);
            this.txtPluginFile.Name = "txtPluginFile";
            this.txtPluginFile.Size = new System.Drawing.Size(200, 20);
            this.txtPluginFile.TabIndex = 1;
            // 
            // lblPluginArgs
            // 
            this.lblPluginArgs.AutoSize = true;
            this.lblPluginArgs.Location = new System.Drawing.Point(0, 45);
            this.lblPluginArgs.Name = "lblPluginArgs";
            this.lblPluginArgs.Size = new System.Drawing.Size(99, 13);
            this.lblPluginArgs.TabIndex = 2;
            this.lblPluginArgs.Text = "Plugin arguments";
            // 
            // txtPluginArgs
            // 
            this.txtPluginArgs.Location = new System.Drawing.Point(3, 61);
            this.txtPluginArgs.Name = "txtPluginArgs";
            this.txtPluginArgs.Size = new System.Drawing.Size(200, 20);
            this.txtPluginArgs.TabIndex = 3;
            // 
            // lblPorts
            // 
            this.lblPorts.AutoSize = true;
            this.lblPorts.Location = new System.Drawing.Point(0, 87);
            this.lblPorts.Name = "lblPorts";
            this.lblPorts.Size = new System.Drawing.Size(150, 13);
            this.lblPorts.TabIndex = 4;
            this.lblPorts.Text = "Ports (comma separated)";
            // 
            // txtPorts
            // 
            this.txtPorts.Location = new System.Drawing.Point(3, 103);
            this.txtPorts.Name = "txtPorts";
            this.txtPorts.Size = new System.Drawing.Size(200, 20);
            this.txtPorts.TabIndex = 5;
            // 
            // SplitterConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtPorts);
            this.Controls.Add(this.lblPorts);
            this.Controls.Add(this.txtPluginArgs);
            this.Controls.Add(this.lblPluginArgs);
            this.Controls.Add(this.txtPluginFile);
            this.Controls.Add(this.lblPluginFile);
            this.Name = "SplitterConfigControl";
            this.Size = new System.Drawing.Size(206, 126);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPluginFile;
        private System.Windows.Forms.TextBox txtPluginFile;
        private System.Windows.Forms.Label lblPluginArgs;
        private System.Windows.Forms.TextBox txtPluginArgs;
        private System.Windows.Forms.Label lblPorts;
        private System.Windows.Forms.TextBox txtPorts;
    }
}
