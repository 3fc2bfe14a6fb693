/*
 * Drives the Hid2Ser settings form from start to finish against a throwaway windir. The
 * constructor puts a copy of hid2ser.ini in that folder, points the windir and HID2SER_SERVICES
 * environment variables at it, and opens Main while pumping messages. Tests reach private fields
 * and nested controls by reflection, change them as a user would and click buttons. They then read
 * back the saved ini, the Hid2Ser.status file and the texts of the message boxes shown. A WinForms
 * timer closes each modal box, calls onBox first and records the box's text. Reopen rewrites the
 * ini and builds a new form when a test needs other start data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Gajatko.IniFiles;
using Hid2SerManager;
using Hid2SerManager.Controls;
using Xunit;

namespace Hid2SerManager.Tests
{
    /// <summary>Main as the program starts it, on a temp copy of stubs/Hid2Ser (hid2ser.ini; no status file: the service runs).</summary>
    public class MainTests : IDisposable
    {
        /// <summary>
        /// A new GUID in "N" form (32 hex digits, no dashes) gives each test instance its own
        /// folder, so no two tests share an ini or status file; Dispose deletes the folder
        /// recursively.
        /// </summary>
        readonly string windir = Path.Combine(Path.GetTempPath(), "h2s-" + Guid.NewGuid().ToString("N"));
        Main form;
        /// <summary>
        /// Texts of the boxes closed so far, in order; tests compare the whole list, so an
        /// unexpected extra box fails them.
        /// </summary>
        readonly List<string> boxes = new List<string>();
        /// <summary>
        /// A WinForms timer ticks only while messages are pumped: inside MessageBox.Show's modal
        /// loop or inside Pump.
        /// </summary>
        readonly Timer boxCloser = new Timer { Interval = 50 };
        /// <summary>
        /// Runs while a box is still open, before its text is recorded; the Apply test uses it to
        /// sample the service status in the middle of saving.
        /// </summary>
        Action onBox = () => { };

        public MainTests()
        {
            Directory.CreateDirectory(windir);
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(MainTests).Assembly.Location), "hid2ser.ini"), Path.Combine(windir, "hid2ser.ini"));
            // Both variables are set before new Main() below, so the form is built against the
            // temp folder and this service list.
            Environment.SetEnvironmentVariable("windir", windir);
            Environment.SetEnvironmentVariable("HID2SER_SERVICES", "Other,Hid2Ser");
            // MessageBox.Show is modal: this timer closes each box it opens and keeps its text.
            boxCloser.Tick += (s, e) =>
            {
                // The message box form type is matched by name because it is not public; ToArray
                // copies the list first, since Close changes Application.OpenForms during the
                // loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    onBox();
                    // msgbox_text is a private field of the runtime's message box form; if it is
                    // absent, GetField returns null and the tick throws.
                    boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            // Started before the form exists, so a box shown while Main is built or loaded is also
            // closed.
            boxCloser.Start();
            form = new Main();
            form.Show();
            // 300 ms of pumping lets Load and any startup timers finish before a test looks at the
            // form.
            Pump(300);
        }

        public void Dispose()
        {
            boxCloser.Dispose();
            form.Dispose();
            Directory.Delete(windir, true);
        }

        static void Pump(int ms)
        {
            // Calls DoEvents every 10 ms until the deadline, so timers such as boxCloser fire on
            // this thread.
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; System.Threading.Thread.Sleep(10))
                Application.DoEvents();
        }

        /// <summary>
        /// Throws NullReferenceException if Main has no instance field of that name.
        /// </summary>
        T Field<T>(string name) { return (T)typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }
        /// <summary>
        /// Single throws unless exactly one row has that Device number.
        /// </summary>
        VComSetting Row(int device) { return Field<VComSetting[]>("vcomSettings").Single(r => (int)r.Device == device); }
        /// <summary>
        /// Find searches nested controls too; [0] throws when nothing matches.
        /// </summary>
        static T Child<T>(Control parent, string name) where T : Control { return (T)parent.Controls.Find(name, true)[0]; }
        /// <summary>
        /// Set on every read because the setting is static: with inline comments off, a value such
        /// as "a=1;out_port=COM11;b=2" keeps everything after its first ';'.
        /// </summary>
        IniFile Ini() { IniFileSettings.AllowInlineComments = false; return IniFile.FromFile(Path.Combine(windir, "hid2ser.ini")); }
        string StatusFile { get { return Path.Combine(windir, "Hid2Ser.status"); } }
        /// <summary>
        /// Trim drops a trailing newline, so the result compares equal to plain words such as
        /// "Running".
        /// </summary>
        string Status() { return File.ReadAllText(StatusFile).Trim(); }
        void Click(string button) { Field<Button>(button).PerformClick(); }

        /// <summary>Edits hid2ser.ini and opens Main on it again.</summary>
        void Reopen(Action<IniFile> edit)
        {
            IniFile ini = Ini();
            edit(ini);
            ini.Save(Path.Combine(windir, "hid2ser.ini"));
            // The old form is disposed before the new one opens, so only one Main is on screen.
            form.Dispose();
            form = new Main();
            form.Show();
            Pump(300);
        }

        [Fact]
        public void Start_ListsDevicesSortedById_AndShowsServiceStatus()
        {
            var rows = Field<FlowLayoutPanel>("flpVComSettings").Controls.Cast<VComSetting>().ToArray();
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6 }, rows.Select(r => (int)r.Device));
            Assert.Equal(new[] { "Swipe Reader", "Penta CKI", "Penta BGR", "GRSK", "Barcode Gun (VCOM)", "Barcode Gun (serial)", "Dative Swipe Reader" }, rows.Select(r => r.Caption));
            Assert.Equal(new[] { "COM8", "COM25", "COM26", "", "COM28", "COM29", "" }, rows.Select(r => r.ComPort));
            // Devices 3 and 6 start unticked and with no port; every other device has one.
            Assert.Equal(new[] { true, true, true, false, true, true, false }, rows.Select(r => r.Activated));
            Assert.Equal("Hid2Ser is running", Field<ToolStripStatusLabel>("tsslService").Text);
        }

        [Fact]
        public void TickingADevice_GivesItsDefaultPort()
        {
            // Setting Checked raises the row's checkbox events as a click would, and device 3 gets
            // COM27.
            Child<CheckBox>(Row(3), "cbActivated").Checked = true;
            Assert.Equal("COM27", Row(3).ComPort);
            Assert.True(Child<ComboBox>(Row(3), "cbPort").Enabled);
            Child<CheckBox>(Row(1), "cbActivated").Checked = false;
            Assert.False(Row(1).Activated);
            Assert.False(Child<ComboBox>(Row(1), "cbPort").Enabled);
        }

        [Fact]
        public void AdvancedPane_ShowsTheDevicePanelWithTheSplitter()
        {
            // The serial barcode gun opens the pane at start; ">>" toggles it.
            Click("btnShowAdditionalSettings");
            // The first click closes the pane that was open at start, so the form narrows to the
            // group box width plus 20.
            Assert.Equal("Advanced Settings >>", Field<Button>("btnShowAdditionalSettings").Text);
            Assert.Equal(Field<GroupBox>("gbVCOMPorts").Width + 20, form.Width);
            Child<Button>(Row(0), "btnAdditionalSettings").PerformClick();
            Assert.Equal("<< Standard Settings", Field<Button>("btnShowAdditionalSettings").Text);
            Assert.True(Field<Panel>("pnlAddSettings0").Visible);
            Assert.Equal("Additional port settings - Swipe Reader", Field<GroupBox>("gbAddSettings").Text);
            // The swipe reader's pane holds a splitter plugin; its file, arguments and port list
            // come from the copied ini.
            var splitter = (ConfigSplitter.SplitterConfigControl)Child<PluginContainer>(Field<Panel>("pnlAddSettings0"), "pcPlugin").PluginControl;
            Assert.Equal(new[] { "DataStreamSplitter.dll", "copy", "COM8,COM18" }, new[] { splitter.PluginFile, splitter.PluginArgs, splitter.ConfiguredPorts });
        }

        [Fact]
        public void Apply_StopsTheService_WritesTheIni_StartsIt_AndCancelCloses()
        {
            string statusWhileSaving = null;
            onBox = () => statusWhileSaving = Status();
            // Ticking device 3 makes the settings differ from the file, so Apply has something to
            // save.
            Child<CheckBox>(Row(3), "cbActivated").Checked = true;
            Click("btnApply");
            Assert.Equal(new[] { "To make sure the VCOM settings are applied properly, please reboot your PC!" }, boxes);
            // Sampled by onBox while the reboot box is open, which shows the service is stopped at
            // that point and running again afterwards.
            Assert.Equal("Stopped", statusWhileSaving);
            Assert.Equal("Running", Status());
            Assert.Equal("COM27", Ini()["hid2ser"]["3"]);
            Click("btnCancel");
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Theory]
        [InlineData(3, "CMX7", "COM1", "Invalid COM port name: CMX7")]
        [InlineData(3, "COM 7", "COM1", "Invalid COM port name: COM 7")]
        [InlineData(1, "COM26", "COM1", "COM26 cannot be selected multiple times!")]
        [InlineData(1, "COM25", "", "Please select input com port for serial barcode gun")]
        public void Apply_RefusesInvalidSettings(int device, string port, string barcodeGunInput, string message)
        {
            string before = File.ReadAllText(Path.Combine(windir, "hid2ser.ini"));
            // Setting the row properties directly skips the checkbox events, so exactly the given
            // port is validated.
            Row(device).Activated = true;
            Row(device).ComPort = port;
            Field<ComboBox>("cbBgInput").Text = barcodeGunInput;
            Click("btnApply");
            Assert.Equal(new[] { message }, boxes);
            Assert.Equal(before, File.ReadAllText(Path.Combine(windir, "hid2ser.ini")));
            // Every refused case leaves the ini byte for byte unchanged and never creates the
            // status file.
            Assert.False(File.Exists(StatusFile)); // the service was neither stopped nor started
        }

        [Fact]
        public void Ok_WithADuplicatePort_ShowsTheError_AndKeepsTheFormOpen()
        {
            // Row 2 already uses COM26 at start, so this makes a duplicate.
            Row(1).ComPort = "COM26";
            Click("btnOk");
            Assert.Equal(new[] { "COM26 cannot be selected multiple times!" }, boxes);
            Assert.True(!form.IsDisposed && form.Visible);
        }

        [Fact]
        public void Apply_DeactivatedDevice_LosesItsPortKey_AndTheSerialGunItsCreateAlways()
        {
            Row(4).Activated = false;
            Row(5).Activated = false;
            Click("btnApply");
            IniFile ini = Ini();
            // Only devices 0 to 2 keep a key: 3 and 6 start unticked, and this test unticks 4 and
            // 5.
            Assert.Equal(new[] { "0", "1", "2" }, ini["hid2ser"].GetKeys());
            Assert.Null(ini["5"]["create_always"]);
            Assert.Equal("COM1", ini["5"]["serial"]);
        }

        [Fact]
        public void Apply_Concentrator_OutPortTakesDevice1sPort()
        {
            Row(1).ComPort = "COM11";
            Click("btnApply");
            // Only the out_port pair inside section 2's plugin_args is rewritten; the pairs before
            // and after it stay in place.
            Assert.Equal("a=1;out_port=COM11;b=2", Ini()["2"]["plugin_args"]);
        }

        [Fact]
        public void Apply_ConcentratorWithoutPluginArgs_Saves()
        {
            // Without plugin_args there is no out_port to rewrite, yet Apply still saves and
            // restarts the service.
            Reopen(ini => ini["2"].DeleteKey("plugin_args"));
            Row(1).ComPort = "COM11";
            Click("btnApply");
            Assert.Equal("COM11", Ini()["hid2ser"]["1"]);
            Assert.Equal("Running", Status());
        }

        [Theory]
        [InlineData(true, "COM8,COM18,COM19", "COM8,COM18,COM19", "DataStreamSplitter.dll", "copy")]
        [InlineData(true, "COM8", "", "DataStreamSplitter.dll", "copy")]
        [InlineData(false, "COM8,COM18", "COM8", "", "")]
        public void Apply_Splitter_WritesItsKeys(bool pluginEnabled, string ports, string hid2serKey, string plugin, string pluginArgs)
        {
            var container = Child<PluginContainer>(Field<Panel>("pnlAddSettings0"), "pcPlugin");
            container.PluginEnabled = pluginEnabled;
            Child<TextBox>(container, "txtPorts").Text = ports;
            Click("btnApply");
            IniFile ini = Ini();
            Assert.Equal(new[] { hid2serKey, plugin, pluginArgs }, new[] { ini["hid2ser"]["0"], ini["0"]["plugin"], ini["0"]["plugin_args"] });
        }

        [Fact]
        public void Apply_TwoSplittersAbove5_EachKeepsItsOwnPlugin()
        {
            Reopen(ini =>
            {
                foreach (string id in new[] { "7", "8" })
                {
                    // Device 7 gets "COM47,COM57" and device 8 gets "COM48,COM58", each with its
                    // own plugin file, so a mix-up between them shows in section 8.
                    ini["hid2ser"][id] = "COM4" + id + ",COM5" + id;
                    ini[id]["plugin_type"] = "DataStreamSplitter";
                    ini[id]["plugin"] = id + ".dll";
                }
            });
            Click("btnApply");
            IniFile saved = Ini();
            Assert.Equal(new[] { "COM48,COM58", "8.dll" }, new[] { saved["hid2ser"]["8"], saved["8"]["plugin"] });
        }
    }
}
