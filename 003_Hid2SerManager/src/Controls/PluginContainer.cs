using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Hid2SerManager.Controls
{
    /// <summary>
    /// UserControl als Container für Pluginstrukturen.
    /// </summary>
    public partial class PluginContainer : UserControl
    {

        /// <summary>
        /// Konstruktor zur Erzeugung eines neuen PluginContainers.
        /// </summary>
        /// <param name="PluginType">Pluginstruktur.</param>
        /// <param name="PluginControl">EigeneKonfigurationspanel zur Konfiguration von Plugins.</param>
        /// <param name="PluginEnabled">Aktivierungsstatus des Containers.</param>
        public PluginContainer(PluginTypes PluginType, UserControl PluginControl, bool PluginEnabled)
        {
            InitializeComponent();

            pluginType = PluginType;
            pluginControl = PluginControl;
            cbPluginEnabled.Text = pluginType.ToString();
            // Must follow the pluginControl assignment: a change here fires CheckedChanged, whose
            // handler enables or disables pluginControl.
            cbPluginEnabled.Checked = PluginEnabled;

            // The plugin panel is shifted 25 down and 10 right so it sits below the checkbox; the
            // container grows to fit through AutoSize.
            Controls.Add(PluginControl);
            //Position anpassen
            PluginControl.Top += 25;
            pluginControl.Left += 10;
        }

        private UserControl pluginControl;
        /// <summary>
        /// Konfigurationspanel für ein Plugin.
        /// </summary>
        public UserControl PluginControl
        {
            get{ return pluginControl; }
        }
        private PluginTypes pluginType;
        /// <summary>
        /// Anzeigename der Pluginstruktur.
        /// </summary>
        public string PluginCaption
        {
            get { return cbPluginEnabled.Text; }
        }
        /// <summary>
        /// Aktivierungsstatus des PluginContainers.
        /// </summary>
        public bool PluginEnabled
        {
            get { return cbPluginEnabled.Checked; }
            set 
            { 
                cbPluginEnabled.Checked = value;
                pluginControl.Enabled = value;
            }
        }

        /// <summary>
        /// Konstruktor zur Erstellung eines PluginContainer-UserControls.
        /// </summary>
        public PluginContainer()
        {
            InitializeComponent();
        }

        private void cbPluginEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked again with the same value raises no further CheckedChanged, so this
            // does not recurse.
            PluginEnabled = cbPluginEnabled.Checked;
        }

        private void PluginContainer_Load(object sender, EventArgs e)
        {
            // Covers the case where the constructor passed false and therefore no CheckedChanged
            // fired.
            pluginControl.Enabled = PluginEnabled;
        }

        
    }
}
