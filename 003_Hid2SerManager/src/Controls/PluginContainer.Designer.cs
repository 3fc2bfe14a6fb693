namespace Hid2SerManager.Controls
{
    partial class PluginContainer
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
            this.cbPluginEnabled = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cbPluginEnabled
            // 
            this.cbPluginEnabled.AutoSize = true;
            this.cbPluginEnabled.Location = new System.Drawing.Point(3, 3);
            this.cbPluginEnabled.Name = "cbPluginEnabled";
            this.cbPluginEnabled.Size = new System.Drawing.Size(15, 14);
            this.cbPluginEnabled.TabIndex = 0;
            this.cbPluginEnabled.UseVisualStyleBackColor = true;
            this.cbPluginEnabled.CheckedChanged += new System.EventHandler(this.cbPluginEnabled_CheckedChanged);
            // 
            // PluginContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.cbPluginEnabled);
            this.Name = "PluginContainer";
            this.Size = new System.Drawing.Size(48, 23);
            this.Load += new System.EventHandler(this.PluginContainer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbPluginEnabled;
    }
}
