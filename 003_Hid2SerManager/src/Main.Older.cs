using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Hid2SerManager.Controls;
using Gajatko.IniFiles;
using System.ServiceProcess;
using ConfigSplitter;
using Hid2SerManager.Utils;

namespace Hid2SerManager
{
    partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
        /// <summary>
        /// Indexed by the numeric section name; only slots 0 to 5 get a panel and the rest stay
        /// null. A section number outside 0 to 31 throws in InitializeSettings.
        /// </summary>
        private System.Windows.Forms.Panel[] additionalSettingsPanels = new Panel[32];
        private Panel pnlAddSettings0;
        private Button btnShowAdditionalSettings;
        private ServiceController scHid2Ser;
        //own member-variables:
        private IniFile iniFile;
        private VComSetting[] vcomSettings;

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
            this.ssService.BackgroundImage = Hid2SerManager.Properties.Resources.Farbverlauf_Blau;
            this.ssService.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ssService.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslService});
            this.ssService.Location = new System.Drawing.Point(0, 344);
            this.ssService.Name = "ssService";
            this.ssService.Size = new System.Drawing.Size(232, 22);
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
            this.btnOk.Location = new System.Drawing.Point(6, 316);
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
            this.btnCancel.Location = new System.Drawing.Point(81, 316);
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
            this.flpVComSettings.Size = new System.Drawing.Size(213, 254);
            this.flpVComSettings.TabIndex = 5;
            this.flpVComSettings.WrapContents = false;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnApply.Location = new System.Drawing.Point(156, 316);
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
            this.gbAddSettings.Controls.Add(this.pnlAddSettings3);
            this.gbAddSettings.Controls.Add(this.pnlAddSettings0);
            this.gbAddSettings.Controls.Add(this.pnlAddSettings1);
            this.gbAddSettings.Controls.Add(this.pnlAddSettings2);
            this.gbAddSettings.Controls.Add(this.pnlAddSettings4);
            this.gbAddSettings.Controls.Add(this.pnlAddSettings5);
            this.gbAddSettings.Location = new System.Drawing.Point(233, 12);
            this.gbAddSettings.Margin = new System.Windows.Forms.Padding(0);
            this.gbAddSettings.Name = "gbAddSettings";
            this.gbAddSettings.Size = new System.Drawing.Size(247, 273);
            this.gbAddSettings.TabIndex = 7;
            this.gbAddSettings.TabStop = false;
            this.gbAddSettings.Text = "Additional port settings";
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
            this.gbVCOMPorts.Size = new System.Drawing.Size(219, 273);
            this.gbVCOMPorts.TabIndex = 8;
            this.gbVCOMPorts.TabStop = false;
            this.gbVCOMPorts.Text = "CALREFEN VCOM ports";
            // 
            // btnShowAdditionalSettings
            // 
            this.btnShowAdditionalSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShowAdditionalSettings.Location = new System.Drawing.Point(81, 288);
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
            this.BackgroundImage = Hid2SerManager.Properties.Resources.Farbverlauf_Blau;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(232, 366);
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

        /// <summary>
        /// parameterless constructor
        /// </summary>
        public Main()
        {
            InitializeComponent();
            // Same path as the Save in ApplySettings; both must change together.
            iniFile = IniFile.FromFile(Environment.GetEnvironmentVariable("windir") + "\\hid2ser.ini");
            additionalSettingsPanels[0] = pnlAddSettings0;
            additionalSettingsPanels[1] = pnlAddSettings1;
            additionalSettingsPanels[2] = pnlAddSettings2;
            additionalSettingsPanels[3] = pnlAddSettings3;
            additionalSettingsPanels[4] = pnlAddSettings4;
            additionalSettingsPanels[5] = pnlAddSettings5;
        }

        /// <summary>
        /// checks if service Hid2Ser exists on this system
        /// </summary>
        /// <returns>Hid2Ser service exists or not</returns>
        private bool CheckServiceExistance()
        {
            // Sets scHid2Ser as a side effect; the service handlers and the timer depend on it.
            ServiceController[] scServices = ServiceController.GetServices();
            foreach (ServiceController sc in scServices)
            {
                if (sc.ServiceName == "Hid2Ser")
                {
                    //service found:
                    scHid2Ser = sc;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// START/STOP/RESUME the service:
        /// </summary>
        private void btnService_Click(object sender, EventArgs e)
        {
            // Pending states fall through, so a click while starting or stopping does nothing.
            switch (scHid2Ser.Status)
            {
                case ServiceControllerStatus.Stopped:
                    scHid2Ser.Start();
                    break;
                case ServiceControllerStatus.Paused:
                    scHid2Ser.Continue();
                    break;
                case ServiceControllerStatus.Running:
                    scHid2Ser.Stop();
                    break;
            }
        }

        /// <summary>
        /// update the service status:
        /// </summary>
        private void timService_Tick(object sender, EventArgs e)
        {
            // ServiceController caches Status; without Refresh the label would never change.
            scHid2Ser.Refresh();
            this.UIThread(() =>
            {
                switch (scHid2Ser.Status)
                {
                    case ServiceControllerStatus.Running:
                        tsslService.Text = "Hid2Ser is running";
                        break;
                    case ServiceControllerStatus.Stopped:
                        tsslService.Text = "Hid2Ser is stopped";
                        break;
                    case ServiceControllerStatus.Paused:
                        tsslService.Text = "Hid2Ser is paused";
                        break;
                    case ServiceControllerStatus.StopPending:
                        tsslService.Text = "Stopping Hid2Ser";
                        break;
                    case ServiceControllerStatus.StartPending:
                        tsslService.Text = "Starting Hid2Ser";
                        break;
                    // ContinuePending and PausePending keep the previous text.
                    default: break;
                }
            });
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // ValidateSettings shows its own message; returning keeps the form open.
            // btnApply_Click validates again.
            if (!ValidateSettings())
            {
                return;
            }
            btnApply_Click(sender, e);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (ValidateSettings())
            {
                // The ini is only rewritten while the service is stopped. WaitForStatus throws a
                // TimeoutException after 30 s, which skips ApplySettings and Start.
                if (scHid2Ser.Status != ServiceControllerStatus.Stopped)
                {
                    scHid2Ser.Stop();
                    scHid2Ser.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                }
                ApplySettings();
                scHid2Ser.Start();
            }
        }

        private bool ValidateSettings()
        {
            tsslService.Text = "Validating VCOM Settings...";

            for (int i = 0; i < vcomSettings.Length; i++)
            {
                if (vcomSettings[i].Activated)
                {
                    int port;
                    //check if com port name is valid:
                    if (!vcomSettings[i].ComPort.ToUpper().StartsWith("COM") || !int.TryParse(vcomSettings[i].ComPort.Substring(3, vcomSettings[i].ComPort.Length - 3), out port) || vcomSettings[i].ComPort.Contains(" "))
                    {
                        MessageBox.Show("Invalid COM port name: " + vcomSettings[i].ComPort, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    //check if com port is selected multiple times
                    for (int j = 0; j < vcomSettings.Length; j++)
                    {
                        // Every entry is compared, activated or not; empty names never count as
                        // duplicates.
                        if (i != j && vcomSettings[i].ComPort == vcomSettings[j].ComPort && vcomSettings[i].ComPort != "")
                        {
                            MessageBox.Show(vcomSettings[i].ComPort + " cannot be selected multiple times!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
            }

            //check serial input for serial bar code gun is not blank
            if (cbBgInput.Visible && cbBgInput.Text == "")
            {
                // The combo box is only visible when a BC_Gun_Ser section exists.
                MessageBox.Show("Please select input com port for serial barcode gun", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void ApplySettings()
        {
            tsslService.Text = "Saving VCOM Settings...";

            // Removed on every save and written back only while the barcode gun entry is active,
            // so deactivating it drops the key.
            this.iniFile[((int)CalrefenDevices.BC_Gun_Ser).ToString()].DeleteKey("create_always");

            foreach (VComSetting vcs in vcomSettings)
            {
                // Deleted first so a deactivated device loses its mapping.
                this.iniFile["hid2ser"].DeleteKey(((int)vcs.Device).ToString());
                if (vcs.Activated)
                {
                    this.iniFile["hid2ser"][((int)vcs.Device).ToString()] = vcs.ComPort;

                    if (vcs.Device == CalrefenDevices.BC_Gun_Ser)
                    {
                        this.iniFile[((int)vcs.Device).ToString()]["serial"] = this.cbBgInput.Text;
                        this.iniFile[((int)vcs.Device).ToString()]["create_always"] = "true";
                    }


                    switch (vcs.PluginType)
                    {
                        case PluginTypes.DataStreamSplitter:
                            // This is the vcs.ComPort value written just above.
                            string conf_port = this.iniFile["hid2ser"][((int)vcs.Device).ToString()];
                            string plugin_file = "";
                            string plugin_args = "";

                            this.iniFile[((int)vcs.Device).ToString()].DeleteKey("plugin");
                            this.iniFile[((int)vcs.Device).ToString()].DeleteKey("plugin_args");
                            // Relies on the names set in InitializeSettings ("pcPlugin",
                            // "sccDataStream"); Find(...)[0] throws when the panel holds no such
                            // control.
                            PluginContainer pc = (PluginContainer)vcs.AdditionalSettingsPanel.Controls.Find("pcPlugin", false)[0];
                            if (pc.PluginEnabled)
                            {
                                this.iniFile["hid2ser"].DeleteKey(((int)vcs.Device).ToString());

                                SplitterConfigControl scc = (SplitterConfigControl)pc.Controls.Find("sccDataStream", false)[0];
                                plugin_file = scc.PluginFile;
                                plugin_args = scc.PluginArgs;

                                // Only a list replaces the port: "COM5,COM6" is written as the
                                // whole value, while a single entry keeps vcs.ComPort.
                                if (scc.ConfiguredPorts.IndexOf(",") > -1)
                                {
                                    conf_port = scc.ConfiguredPorts;
                                }

                                this.iniFile["hid2ser"][((int)vcs.Device).ToString()] = conf_port;

                            }
                            // Written even when the plugin is off, as "", which InitializeSettings
                            // turns into false for PluginContainer.
                            this.iniFile[((int)vcs.Device).ToString()]["plugin"] = plugin_file;
                            this.iniFile[((int)vcs.Device).ToString()]["plugin_args"] = plugin_args;

                            break;
                        default: break;
                    }

                }
            }
            //note: comports with no mapping must already exist in the ini file when they have been selected from dropdown
            //      if user unchecks the device the comport mapping is removed from ini file too
            //      so we might find exess comport mapping entries that must be removed too
            foreach (string key in this.iniFile["hid2ser"].GetKeys())
            {
                // Numeric [hid2ser] keys with no section of the same name are removed, e.g. key 7
                // without a [7] section.
                int comport_entry = -1;
                if (int.TryParse(key, out comport_entry))
                {
                    bool included = false;
                    foreach (string section in this.iniFile.GetSectionNames())
                    {
                        if (section == key)
                        {
                            included = true;
                            break;
                        }
                    }
                    if (!included)
                    {
                        this.iniFile["hid2ser"].DeleteKey(key);
                    }
                }
            }

            
            this.iniFile.Save(Environment.GetEnvironmentVariable("windir") + "\\hid2ser.ini");
            MessageBox.Show("To make sure the VCOM settings are applied properly, please reboot your PC!", "Saving succeeded", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Main_Shown(object sender, EventArgs e)
        {
            // Returning before InitializeSettings leaves vcomSettings null and the timer stopped.
            if (!CheckServiceExistance())
            {
                MessageBox.Show("Service Hid2Ser does not exist on this machine!", "Aborting Start", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }
            else
            {
                timService.Start();
            }
            this.InitializeSettings();
        }

        private void InitializeSettings()
        {
            List<VComSetting> vcsList = new List<VComSetting>();
            string[] sections = this.iniFile.GetSectionNames();
            int i = -1;
            foreach (string section in sections)
            {
                // Only numeric section names are devices, so [hid2ser] itself is skipped. i is
                // both the enum value and the panel index.
                if (int.TryParse(section, out i))
                {
                    string ComPort = this.iniFile["hid2ser"][section];
                    // ComPort keeps the whole list for the splitter panel, ComPortNoConf only the
                    // first entry: "COM5,COM6" gives "COM5". A leading comma is left as is because
                    // IndexOf must be above 0.
                    string ComPortNoConf = ComPort;

                    if (string.IsNullOrEmpty(ComPort))
                    {
                        ComPort = "";
                    }
                    if (string.IsNullOrEmpty(ComPortNoConf))
                    {
                        ComPortNoConf = "";
                    }
                    if (ComPortNoConf.IndexOf(",") > 0)
                    {
                        ComPortNoConf = ComPortNoConf.Substring(0, ComPortNoConf.IndexOf(","));
                    }

                    // A missing key or an empty first entry leaves the device deactivated.
                    bool Activated = !string.IsNullOrEmpty(ComPortNoConf);

                    string Caption = this.iniFile[section]["caption"];
                    string plugin_file = this.iniFile[section]["plugin"];
                    string plugin_args = this.iniFile[section]["plugin_args"];
                    string plugin_type = this.iniFile[section]["plugin_type"];
                    PluginTypes PType = PluginTypes.None;
                    if (plugin_type != null)
                    {
                        // Enum.IsDefined with a string is case-sensitive and guards Enum.Parse,
                        // which throws on an unknown name; anything else stays None.
                        if (Enum.IsDefined(typeof(PluginTypes), plugin_type))
                        {
                            PType = (PluginTypes)Enum.Parse(typeof(PluginTypes), plugin_type);
                        }
                    }


                    switch (PType)
                    {
                        case PluginTypes.DataStreamSplitter:
                            SplitterConfigControl scc = new SplitterConfigControl();
                            scc.BackColor = Color.Transparent;
                            scc.Initialize(ComPort, plugin_file, plugin_args);
                            scc.Name = "sccDataStream";
                            // These names must match the Find calls in ApplySettings.
                            PluginContainer pc = new PluginContainer(PType, scc, (plugin_file != ""));
                            pc.Name = "pcPlugin";
                            this.additionalSettingsPanels[i].Controls.Add(pc);
                            break;
                        default: break;
                    }

                    if (Caption == null)
                    {
                        // A number the enum does not define prints as the number itself.
                        Caption = ((CalrefenDevices)Enum.ToObject(typeof(CalrefenDevices), i)).ToString();
                    }
                    vcsList.Add(new VComSetting((CalrefenDevices)Enum.ToObject(typeof(CalrefenDevices), i), Activated, ComPortNoConf, 
                        Caption, this.additionalSettingsPanels[i], PType));
                    vcsList[vcsList.Count - 1].ControlSelected += new EventHandler(Main_ControlSelected);
                    vcsList[vcsList.Count - 1].AdditionalSettingsButtonClicked += new EventHandler(Main_AdditionalSettingsButtonClicked);

                    if (vcsList[vcsList.Count - 1].Device == CalrefenDevices.BC_Gun_Ser)
                    {
                        cbBgInput.Visible = true;
                        lblBgInput.Visible = true;
                        // Offers COM1 to COM99.
                        for (int num = 1; num < 100; num++)
                        {
                            cbBgInput.Items.Add("COM" + num.ToString());
                        }
                        cbBgInput.Text = this.iniFile[section]["serial"];
                    }
                }
            }



            // Sections come in file order; sorting by device number fixes the order in the flow
            // panel.
            vcomSettings = vcsList.ToArray();
            //Sort by CalrefenDevices-enum-Value
            Array.Sort(vcomSettings, 
                delegate(VComSetting vcomset1, VComSetting vcomset2)
                {
                    return ((int)vcomset1.Device).CompareTo((int)vcomset2.Device);
                }
            );
            foreach (VComSetting vcs in vcomSettings)
            {
                this.flpVComSettings.Controls.Add(vcs);
            }
        }

        void Main_AdditionalSettingsButtonClicked(object sender, EventArgs e)
        {
            Main_ControlSelected(sender, e);
            // PerformClick toggles, so it is only sent while the area is collapsed.
            if (btnShowAdditionalSettings.Text.Contains(">>"))
            {
                btnShowAdditionalSettings.PerformClick();
            }
        }

        void Main_ControlSelected(object sender, EventArgs e)
        {
            // All panels share the same docked bounds, so all are hidden before one is shown. An
            // inactive device leaves every panel hidden and the title unchanged.
            this.gbAddSettings.SuspendLayout();
            VComSetting vcs = (VComSetting)sender;
            foreach (Panel p in additionalSettingsPanels)
            {
                if (p != null)
                {
                    p.Visible = false;
                }
            }

            if (vcs.AdditionalSettingsPanel != null && vcs.Activated)
            {
                vcs.AdditionalSettingsPanel.Visible = true;
                gbAddSettings.Text = "Additional port settings - " + vcs.Caption;
            }
            gbAddSettings.ResumeLayout();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            Text = "CALREFEN Hid2Ser Manager " + System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion + " © 2011";
            // Load runs before Shown, so this reveals pnlAddSettings0 before InitializeSettings
            // fills any panel.
            foreach (Panel p in this.additionalSettingsPanels)
            {
                if (p != null)
                {
                    p.Visible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// visualize the additional settings from the right hand side of the shown form instead of opening/closing a seperate window
        /// </summary>
        private void btnShowAdditionalSettings_Click(object sender, EventArgs e)
        {
            if (btnShowAdditionalSettings.Text.Contains(">>"))
            {
                btnShowAdditionalSettings.Text = "<< Standard Settings";
                // 500 reaches past the group box's right edge at 233 + 247 = 480. The collapsed
                // width is 219 + 20 = 239.
                this.Width = 500;
            }
            else
            {
                btnShowAdditionalSettings.Text = "Advanced Settings >>";
                this.Width = gbVCOMPorts.Width + 20;
            }
        }
        #endregion
    }
}
