/*
 * A settings dialog that edits the hid2ser.ini file in the Windows directory and restarts the
 * Windows service named "Hid2Ser" so the changes take effect. The constructor loads the file and
 * builds a table of side panels indexed by device ID. Load then calls InitializeSettings, which
 * creates one VComSetting control per numeric section, sorted by ID, and wires its events to the
 * panel-switching handlers. Shown looks up the service and only then starts the status timer, so
 * every handler that touches scHid2Ser depends on that lookup having succeeded. Apply validates
 * the controls, stops the service, rewrites and saves the file through ApplySettings, and starts
 * the service again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using Hid2SerManager.Controls;
using Hid2SerManager.Utils;
using Gajatko.IniFiles;
using ConfigSplitter;

namespace Hid2SerManager
{
    public partial class Main : Form
    {
        /// <summary>
        /// Sizes the panel table and bounds the accepted section IDs, so only sections named 0 to
        /// 31 become entries.
        /// </summary>
        const int maxVCOMs = 32;

        /// <summary>
        /// Set only by CheckServiceExistance, which runs from Main_Shown; it is null before that.
        /// </summary>
        ServiceController scHid2Ser;
        /// <summary>
        /// Loaded once in the constructor, changed in memory by ApplySettings and saved back to the
        /// same path.
        /// </summary>
        IniFile iniFile;
        /// <summary>
        /// Built by InitializeSettings and sorted by device ID, in the same order as the controls
        /// in flpVComSettings.
        /// </summary>
        VComSetting[] vcomSettings;
        /// <summary>
        /// Indexed by device ID; the VComSetting for an ID holds a reference to the panel in its
        /// slot.
        /// </summary>
        Panel[] additionalSettingsPanels;

        public Main()
        {
            InitializeComponent();
            // Set before FromFile so that it applies when the file is parsed; plugin_args values
            // are ';'-separated lists.
            IniFileSettings.AllowInlineComments = false;
            // The path is the windir environment variable plus the file name, the same path that
            // ApplySettings saves to.
            iniFile = IniFile.FromFile(System.Environment.GetEnvironmentVariable("windir") + @"\hid2ser.ini");

            // Every slot starts out pointing at the shared pnlAddSettingsX, so no slot is ever
            // null. Only IDs 0 to 5 get a panel of their own here; IDs 6 to 31 share this one,
            // except a splitter device, which InitializeSettings gives a panel of its own.
            additionalSettingsPanels = new Panel[maxVCOMs];
            for (int i = 0; i < additionalSettingsPanels.Length; ++i)
                additionalSettingsPanels[i] = pnlAddSettingsX;
            additionalSettingsPanels[0] = pnlAddSettings0;
            additionalSettingsPanels[1] = pnlAddSettings1;
            additionalSettingsPanels[2] = pnlAddSettings2;
            additionalSettingsPanels[3] = pnlAddSettings3;
            additionalSettingsPanels[4] = pnlAddSettings4;
            additionalSettingsPanels[5] = pnlAddSettings5;
        }

        /// <summary>
        /// Walks every installed service, compares the exact, case-sensitive name "Hid2Ser", and
        /// keeps the first match in scHid2Ser. It returns false and leaves the field null if none
        /// matches.
        /// </summary>
        private bool CheckServiceExistance()
        {
            ServiceController[] services = ServiceController.GetServices();

            foreach (ServiceController serviceController in services)
            {
                if (serviceController.ServiceName == "Hid2Ser")
                {
                    scHid2Ser = serviceController;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Running goes to Stop, Stopped to Start and Paused to Continue; any pending state falls
        /// through with no action.
        /// </summary>
        private void btnService_Click(object sender, EventArgs e)
        {
            switch (scHid2Ser.Status)
            {
                case ServiceControllerStatus.Running:
                    scHid2Ser.Stop();
                    break;
                case ServiceControllerStatus.Stopped:
                    scHid2Ser.Start();
                    break;
                case ServiceControllerStatus.Paused:
                    scHid2Ser.Continue();
                    break;
            }
        }

        private void timService_Tick(object sender, EventArgs e)
        {
            // ServiceController caches Status, so without Refresh the label would keep showing the
            // status from the first read.
            scHid2Ser.Refresh();

            this.UIThread(delegate()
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
                    // Every pending state except StopPending is shown with the same "Starting"
                    // text.
                    case ServiceControllerStatus.ContinuePending:
                    case ServiceControllerStatus.PausePending:
                        tsslService.Text = "Starting Hid2Ser";
                        break;
                }
            }

            );
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Invalid input returns early so the dialog stays open; btnApply_Click repeats the
            // validation before it saves.
            if (!ValidateSettings())
                return;

            btnApply_Click(sender, e);

            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs only when validation passes. The service is stopped before the file is rewritten
        /// and started afterwards. Status is the cached value from the last timer Refresh.
        /// WaitForStatus throws a TimeoutException if the service has not stopped within 30
        /// seconds, and then nothing is saved.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (ValidateSettings())
            {
                if (scHid2Ser.Status != ServiceControllerStatus.Stopped)
                {
                    scHid2Ser.Stop();
                    scHid2Ser.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                }

                ApplySettings();

                scHid2Ser.Start();
            }
        }

        /// <summary>
        /// Checks only activated entries and stops at the first error, which it reports in a
        /// message box. "com7" passes because the prefix test is case-insensitive. "COMX" and "COM"
        /// fail, because the text after the first three characters must parse as an integer and ""
        /// does not. A name containing a space also fails.
        /// </summary>
        private bool ValidateSettings()
        {
            tsslService.Text = "Validating VCOM Settings...";

            for (int i = 0; i < vcomSettings.Length; ++i)
                if (vcomSettings[i].Activated)
                {
                    int comPortNumber;
                    if ((!(vcomSettings[i].ComPort.ToUpper().StartsWith("COM")) ||
                        !int.TryParse(vcomSettings[i].ComPort.Substring(3, vcomSettings[i].ComPort.Length - 3), out comPortNumber)) ||
                        vcomSettings[i].ComPort.Contains(" "))
                    {
                        MessageBox.Show("Invalid COM port name: " + vcomSettings[i].ComPort, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    // Compares exact strings against every other entry, inactive ones included, so
                    // an inactive entry holding the same name still blocks. Empty names are
                    // exempt.
                    for (int j = 0; j < vcomSettings.Length; ++j)
                        if (i != j && vcomSettings[i].ComPort == vcomSettings[j].ComPort && vcomSettings[i].ComPort != "")
                        {
                            MessageBox.Show(vcomSettings[i].ComPort + " cannot be selected multiple times!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                }

            // The combo box is visible only when a BC_Gun_Ser section was loaded, so the input
            // port is required only in that case.
            if (cbBgInput.Visible == true && cbBgInput.Text == "")
            {
                MessageBox.Show("Please select input com port for serial barcode gun", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes every entry's state into the in-memory file, drops dangling device keys, saves
        /// the file and asks for a reboot.
        /// </summary>
        private void ApplySettings()
        {
            tsslService.Text = "Saving VCOM Settings...";

            // Clears create_always from the BC_Gun_Ser section only if that section exists. The
            // key is written again further down while that device is active, so a deactivated
            // device is left without it.
            foreach (string sectionName in iniFile.GetSectionNames())
                if (sectionName == ((int)(CalrefenDevices.BC_Gun_Ser)).ToString())
                {
                    iniFile[((int)(CalrefenDevices.BC_Gun_Ser)).ToString()].DeleteKey("create_always");
                    break;
                }

            foreach (VComSetting vcomSetting in vcomSettings)
            {
                // Removing the key first means an inactive device ends up with no mapping under
                // [hid2ser], while an active one gets its port written back.
                iniFile["hid2ser"].DeleteKey(((int)vcomSetting.Device).ToString());
                
                if (vcomSetting.Activated)
                {
                    iniFile["hid2ser"][((int)vcomSetting.Device).ToString()] = vcomSetting.ComPort;
                    if (vcomSetting.Device == CalrefenDevices.BC_Gun_Ser)
                    {
                        // The serial key takes the input port chosen in the combo box, which
                        // validation has already required to be non-empty.
                        iniFile[((int)vcomSetting.Device).ToString()]["serial"] = cbBgInput.Text;
                        iniFile[((int)vcomSetting.Device).ToString()]["create_always"] = "true";
                    }
                    string pluginFilePath = "";
                    string pluginArgs = "";

                    switch (vcomSetting.PluginType)
                    {
                        // Replaces each out_port element of the ';'-separated plugin_args with the
                        // port now mapped for the Penta_CKI device and keeps the other elements in
                        // order. Example: "a=1;out_port=COM3;b=2" with that port set to COM9
                        // becomes "a=1;out_port=COM9;b=2". The port is read from the in-memory
                        // file, so it reflects this loop's write only if that device was handled
                        // earlier; a missing value gives "out_port=".
                        case PluginTypes.DataStreamConcentrator:
                            pluginArgs = iniFile[((int)vcomSetting.Device).ToString()]["plugin_args"] ?? "";
                            string comPort = iniFile["hid2ser"][((int)CalrefenDevices.Penta_CKI).ToString()];
                            string[] pluginSettings = pluginArgs.Split(';');
                            
                            pluginArgs = "";

                            // Rejoins the elements with ';' between them but not after the last
                            // one, so the element count is unchanged and an empty plugin_args
                            // stays empty.
                            for (int i = 0; i < pluginSettings.Length; ++i)
                            {
                                if (pluginSettings[i].StartsWith("out_port"))
                                    pluginSettings[i] = "out_port=" + comPort;

                                pluginArgs += pluginSettings[i];

                                if (i != pluginSettings.Length - 1)
                                    pluginArgs += ";";
                            }

                            iniFile[((int)vcomSetting.Device).ToString()]["plugin_args"] = pluginArgs;

                            break;
                        // Expects the entry's panel to hold the "pcPlugin" container and its
                        // "sccDataStream" control added by InitializeSettings; Find(...)[0] throws
                        // if either is missing. When the plugin is disabled, plugin and
                        // plugin_args are written as empty strings and the single port mapping
                        // stays.
                        case PluginTypes.DataStreamSplitter:
                            pluginFilePath = "";

                            string configuredPorts = "";

                            iniFile[((int)vcomSetting.Device).ToString()].DeleteKey("plugin");
                            iniFile[((int)vcomSetting.Device).ToString()].DeleteKey("plugin_args");
                            
                            PluginContainer pc = (PluginContainer)vcomSetting.AdditionalSettingsPanel.Controls.Find("pcPlugin", false)[0];
                            if (pc.PluginEnabled)
                            {
                                iniFile["hid2ser"].DeleteKey(((int)vcomSetting.Device).ToString());

                                SplitterConfigControl sccDataStream = (SplitterConfigControl)pc.Controls.Find("sccDataStream", false)[0];
                                pluginFilePath = sccDataStream.PluginFile;
                                pluginArgs = sccDataStream.PluginArgs;

                                // The splitter's port list replaces the mapping only if it
                                // contains a comma, for example "COM5,COM6". A single port such as
                                // "COM5" leaves the mapping as an empty string.
                                if (sccDataStream.ConfiguredPorts.IndexOf(',') > -1)
                                    configuredPorts += sccDataStream.ConfiguredPorts;

                                iniFile["hid2ser"][((int)vcomSetting.Device).ToString()] = configuredPorts;
                            }
                            iniFile[((int)vcomSetting.Device).ToString()]["plugin"] = pluginFilePath;
                            iniFile[((int)vcomSetting.Device).ToString()]["plugin_args"] = pluginArgs;

                            break;
                    }
                }

            }

            // Deletes every numeric key under [hid2ser] that has no section of the same name.
            // Non-numeric keys are left alone.
            foreach (string iniKey in iniFile["hid2ser"].GetKeys())
            {
                int Dev_ID = -1;
                if (int.TryParse(iniKey, out Dev_ID))
                {
                    bool sectionExists = false;
                    foreach (string sectionName in iniFile.GetSectionNames())
                        if (sectionName == iniKey)
                        {
                            sectionExists = true;
                            break;
                        }
                    
                    if (!sectionExists)
                        iniFile["hid2ser"].DeleteKey(iniKey);
                }
            }

            iniFile.Save(Environment.GetEnvironmentVariable("windir") + @"\hid2ser.ini");

            MessageBox.Show("To make sure the VCOM settings are applied properly, please reboot your PC!", "Saving succeeded", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Runs after Load, so the controls already exist. If the service is missing the form
        /// closes before the timer starts, so timService_Tick never sees a null controller.
        /// </summary>
        private void Main_Shown(object sender, EventArgs e)
        {
            if (!CheckServiceExistance())
            {
                MessageBox.Show("Service Hid2Ser does not exist on this machine!", "Aborting Start", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            timService.Start();
        }

        /// <summary>
        /// Only sections named by an integer up to maxVCOMs - 1 become entries. Their port comes
        /// from the [hid2ser] key of the same name, which may hold a comma list.
        /// </summary>
        private void InitializeSettings()
        {
            List<VComSetting> vcomSettings = new List<VComSetting>();

            string[] iniSections = iniFile.GetSectionNames();

            int sectionID = -1;
            foreach (string iniSection in iniSections)
            {
                if (Int32.TryParse(iniSection, out sectionID))
                    if (sectionID <= maxVCOMs - 1)
                    {
                        // A missing key gives null, which is turned into "". The full string goes
                        // to the splitter control, while only the part before the first comma is
                        // shown. Example: "COM5,COM6" shows "COM5" and the entry counts as
                        // activated.
                        string comPort = iniFile["hid2ser"][iniSection];
                        string comPortFiltered = comPort;
                        if (String.IsNullOrEmpty(comPort))
                            comPort = "";
                        if (String.IsNullOrEmpty(comPortFiltered))
                            comPortFiltered = "";

                        if (comPortFiltered.IndexOf(',') > 0)
                            comPortFiltered = comPortFiltered.Substring(0, comPortFiltered.IndexOf(','));

                        bool activated = !String.IsNullOrEmpty(comPortFiltered);

                        string caption = iniFile[iniSection]["caption"];
                        string pluginFile = iniFile[iniSection]["plugin"];
                        string pluginArgs = iniFile[iniSection]["plugin_args"];

                        // Must match a PluginTypes member name; Enum.IsDefined with a string is
                        // case-sensitive, and anything else leaves None.
                        string pluginType = iniFile[iniSection]["plugin_type"];
                        PluginTypes currentPluginType = PluginTypes.None;

                        if (pluginType != null)
                            if (Enum.IsDefined(typeof(PluginTypes), pluginType))
                                currentPluginType = (PluginTypes)Enum.Parse(typeof(PluginTypes), pluginType);


                        switch (currentPluginType)
                        {
                            // A splitter device gets a hidden panel of its own if its slot still
                            // points at the shared one. The names "sccDataStream" and "pcPlugin"
                            // must match the Find calls in ApplySettings.
                            case PluginTypes.DataStreamSplitter:
                                {
                                    SplitterConfigControl scc = new SplitterConfigControl();
                                    scc.BackColor = System.Drawing.Color.Transparent;
                                    scc.Initialize(comPort, pluginFile, pluginArgs);
                                    scc.Name = "sccDataStream";

                                    PluginContainer plugin = new PluginContainer(currentPluginType, scc, pluginFile != "");
                                    plugin.Name = "pcPlugin";

                                    if (additionalSettingsPanels[sectionID] == pnlAddSettingsX)
                                    {
                                        additionalSettingsPanels[sectionID] = new Panel() { Dock = DockStyle.Fill, Visible = false };
                                        gbAddSettings.Controls.Add(additionalSettingsPanels[sectionID]);
                                    }
                                    additionalSettingsPanels[sectionID].Controls.Add(plugin);

                                    break;
                                }
                            default:
                                break;
                        }

                        // Without a caption the enum member name is used; an ID with no named
                        // member shows as its number.
                        if (caption == null)
                            caption = ((CalrefenDevices)Enum.ToObject(typeof(CalrefenDevices), sectionID)).ToString();

                        vcomSettings.Add(new VComSetting((CalrefenDevices)Enum.ToObject(typeof(CalrefenDevices), sectionID), activated, comPortFiltered, caption, additionalSettingsPanels[sectionID], currentPluginType));

                        vcomSettings[vcomSettings.Count - 1].ControlSelected += new EventHandler(Main_ControlSelected);
                        vcomSettings[vcomSettings.Count - 1].AdditionalSettingsButtonClicked += new EventHandler(Main_AdditionalSettingsButtonClicked);
                        // For the barcode gun the input combo box is shown and filled with COM1 to
                        // COM99, the serial key is preselected, and the entry is selected at once
                        // with the advanced panel opened.
                        if (vcomSettings[vcomSettings.Count - 1].Device == CalrefenDevices.BC_Gun_Ser)
                        {
                            cbBgInput.Visible = true;
                            lblBgInput.Visible = true;
                            for (int i = 1; i < 100; i++)
                                cbBgInput.Items.Add("COM" + i.ToString());
                            cbBgInput.Text = iniFile[iniSection]["serial"];
                            Main_AdditionalSettingsButtonClicked(vcomSettings[vcomSettings.Count - 1], new EventArgs());
                        }
                    }
            }

            this.vcomSettings = vcomSettings.ToArray();

            // Sorting by device ID makes the list order independent of the order of the sections
            // in the file.
            Array.Sort(this.vcomSettings, delegate(VComSetting vcomset1, VComSetting vcomset2)
            { return ((int)vcomset1.Device).CompareTo((int)vcomset2.Device); });

            foreach (VComSetting vcomSetting in this.vcomSettings)
                flpVComSettings.Controls.Add(vcomSetting);

        }

        /// <summary>
        /// PerformClick toggles the width, so the "&gt;&gt;" check keeps it from collapsing a form
        /// that Main_ControlSelected has just expanded.
        /// </summary>
        void Main_AdditionalSettingsButtonClicked(object sender, EventArgs e)
        {
            Main_ControlSelected(sender, e);
            if (btnShowAdditionalSettings.Text.Contains(">>"))
                btnShowAdditionalSettings.PerformClick();
        }

        /// <summary>
        /// Hides every slot, so the shared panel is hidden once for each slot that holds it. The
        /// entry's own panel is shown, and the form widened, only if the entry is activated;
        /// otherwise the group box gets its plain title.
        /// </summary>
        void Main_ControlSelected(object sender, EventArgs e)
        {
            VComSetting vcomSetting = (VComSetting)sender;
            gbAddSettings.SuspendLayout();

            foreach (Panel pnlAddSettings in additionalSettingsPanels)
                if (pnlAddSettings != null)
                    pnlAddSettings.Visible = false;

            if (vcomSetting.AdditionalSettingsPanel != null && vcomSetting.Activated)
            {
                vcomSetting.AdditionalSettingsPanel.Visible = true;
                gbAddSettings.Text = "Additional port settings - " + vcomSetting.Caption;
                if (btnShowAdditionalSettings.Text.Contains(">>"))
                    btnShowAdditionalSettings.PerformClick();
            }
            else
                gbAddSettings.Text = "Additional port settings";
            gbAddSettings.ResumeLayout();
        }

        /// <summary>
        /// Puts the executable's file version in the title. Slots are never null, so the loop
        /// always shows slot 0 before InitializeSettings builds the entries.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            this.Text = "CALREFEN Hid2Ser Manager " + FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion + " © 2011 - 2013";

            foreach (Panel pnlAddSettings in additionalSettingsPanels)
                if (pnlAddSettings != null)
                {
                    pnlAddSettings.Visible = true;
                    break;
                }

            InitializeSettings();
        }

        /// <summary>
        /// The "&gt;&gt;" in the button text marks the collapsed state. Expanded: 311 + 20 + 247 =
        /// 578 pixels wide; collapsed: 311 + 20 = 331.
        /// </summary>
        private void btnShowAdditionalSettings_Click(object sender, EventArgs e)
        {
            if (btnShowAdditionalSettings.Text.Contains(">>"))
            {
                btnShowAdditionalSettings.Text = "<< Standard Settings";
                Width = gbVCOMPorts.Width + 20 + gbAddSettings.Width;
            }
            else
            {
                btnShowAdditionalSettings.Text = "Advanced Settings >>";
                Width = gbVCOMPorts.Width + 20;
            }
        }
    }
}
