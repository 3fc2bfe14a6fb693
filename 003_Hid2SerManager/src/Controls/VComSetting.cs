using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace Hid2SerManager.Controls
{
    /// <summary>
    /// UserControl für Auswahl und Konfiguration eines Serial-Ports.
    /// Wird zur Verwendung für die virtuelle Geräte benutzt
    /// (V-COM).
    /// </summary>
    public partial class VComSetting : UserControl
    {
        private CalrefenDevices device;

        /// <summary>
        /// Anzeigename des Controls (Anzeigename des Deskogerätes).
        /// </summary>
        public string Caption
        {
            // Set only by the full constructor; null after the parameterless one.
            get { return caption; }
        }      
       
        private bool additionalSettingsAvailable = true;

        #region Event "ControlSelected"

        /// <summary>
        /// Löst aus, wenn auf das Control (einen beliebigen Punkt) geklickt wird.
        /// </summary>
        public event EventHandler ControlSelected;

        #endregion

        #region Event "AdditionalSettingsButtonClicked"

        /// <summary>
        /// Löst aus,wenn auf den ">>"-Button (Erweiterte Einstellungen) geklickt wird.
        /// </summary>
        public event EventHandler AdditionalSettingsButtonClicked;

        #endregion

        private string caption;

        public VComSetting()
        {
            InitializeComponent();
            InitComPorts();
        }

        /// <summary>
        /// Konstruktor zum Erstellen eines neuen Controls.
        /// </summary>
        /// <param name="CalrefenDevice">Deskogerätetyp.</param>
        /// <param name="Active">Aktivierungsstatus des Controls.</param>
        /// <param name="ComPortName">Zu verwendender Serial-Port.</param>
        /// <param name="Caption">Anzeigename des Controls.</param>
        /// <param name="AdditionalSettingsPanel">Referenz auf das zur Konfiguration zugehörige Panel.</param>
        /// <param name="PluginType">Pluginstruktur.</param>
        public VComSetting(CalrefenDevices CalrefenDevice,
            bool Active,string ComPortName,string Caption,
            Panel AdditionalSettingsPanel,PluginTypes PluginType)
        {
            // Must come before the Device assignment below, because the Device setter copies
            // caption into the checkbox text.
            caption = Caption;
            InitializeComponent();
            
            // The designer already put an empty entry in the list, so it ends up with 100 items:
            // the empty one plus COM1 to COM99.
            InitComPorts();
            Device = CalrefenDevice;
            // The activation handler runs while the port is still empty and the panel still null,
            // so an active device first gets its default port and no panel is touched.
            Activated = Active;
            // Overrides whatever default the activation chose; an empty name leaves the port
            // empty.
            ComPort = ComPortName;
            additionalSettingsPanel = AdditionalSettingsPanel;
            pluginType = PluginType;
            
            // Extra settings count as available only for a non-null panel with at least one child
            // control.
            if (additionalSettingsPanel != null)
            {
                if (additionalSettingsPanel.Controls.Count == 0)
                {
                    additionalSettingsAvailable = false;
                }
            }
            else
            {
                additionalSettingsAvailable = false;
            }

            // Recomputed here because the activation above ran while additionalSettingsAvailable
            // was still true.
            btnAdditionalSettings.Visible = cbActivated.Checked && additionalSettingsAvailable;
        }

        /// <summary>
        /// Gibt die Pluginstruktur zurück.
        /// </summary>
        public PluginTypes PluginType
        {
            get { return pluginType; }
        }

        private Panel additionalSettingsPanel;

        /// <summary>
        /// Panel zur Konfiguration des Gerätes (z.B. mit Kartenleserspezifischen Einstellungen).
        /// </summary>
        public Panel AdditionalSettingsPanel
        {
            get { return additionalSettingsPanel; }
        }

        /// <summary>
        /// Deskogerätetyp.
        /// </summary>
        public CalrefenDevices Device
        {
            get { return device; }
            set 
            {
                device = value;
                cbActivated.Text = caption;              
            }
        }

       
        //Pluginstruktur.
        private PluginTypes pluginType;

        /// <summary>
        /// Aktivierungsstatus des Controls.
        /// </summary>
        public bool Activated
        {
            get { return cbActivated.Checked; }
            // The handler is called directly because CheckedChanged fires only on a change, and
            // port enablement and button visibility must be refreshed even when the value stays
            // the same.
            set { cbActivated.Checked = value; cbActivated_CheckedChanged(this,new EventArgs()); }
        }

        /// <summary>
        /// Zu verwendender Seriell-Port.
        /// </summary>
        public string ComPort
        {
            // The combo box accepts typed text, so this can be any string, not only a listed port,
            // and it keeps its text while the control is deactivated.
            get { return cbPort.Text; }
            set { cbPort.Text = value; }
        }

        /// <summary>
        /// Wählt den Defaultport basierend auf dem Gerätetyp aus der enum-Datenstruktur CalrefenDevice aus.
        /// </summary>
        private void SelectDefaultPort()
        {
            // Device types without a case leave the port unchanged.
            switch (device)
            {
                case CalrefenDevices.Swipe_Reader:
                    {
                        ComPort = "COM8";
                        break;
                    }
                case CalrefenDevices.Penta_CKI:
                    {
                        ComPort = "COM25";
                        break;
                    }
                case CalrefenDevices.Penta_BGR:
                    {
                        ComPort = "COM26";
                        break;
                    }
                case CalrefenDevices.GRSK:
                    {
                        ComPort = "COM27";
                        break;
                    }
                case CalrefenDevices.BC_Gun_VCom:
                    {
                        ComPort = "COM28";
                        break;
                    }
                case CalrefenDevices.BC_Gun_Ser:
                    {
                        ComPort = "COM29";
                        break;
                    }
                case CalrefenDevices.Dative_Swipe_Reader:
                    {
                        ComPort = "COM30";
                        break;
                    }
            }

        }

        /// <summary>
        /// Fügt alle für das GUI möglichen Ports zum ComboBox-Element hinzu.(COM1-COM99).
        /// </summary>
        private void InitComPorts()
        {   
            for (int i = 1; i < 100; i++)
            {                
                cbPort.Items.Add(string.Concat("COM",i.ToString()));
            }
        }

        /// <summary>
        /// Gruppenmethode der Controls. Feuert, falls dem ControlSelected-Event ein Handler zugewiesen ist.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Controls_Click(object sender, EventArgs e)
        {
            // Wired to the checkbox, the combo box and the control itself, but not to the ">>"
            // button, which raises only AdditionalSettingsButtonClicked.
            if (ControlSelected != null)
            {
                ControlSelected(this, new EventArgs());
            }
        }

        /// <summary>
        /// Macht den COM-Port bei gewünschter Aktivierung aktiv und wählt einen Port vor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbActivated_CheckedChanged(object sender, EventArgs e)
        {            
            cbPort.Enabled = cbActivated.Checked;
            btnAdditionalSettings.Visible = cbActivated.Checked && additionalSettingsAvailable;
            
            // Unchecking hides the panel; checking again does not show it.
            if (!cbActivated.Checked && additionalSettingsPanel != null)
                additionalSettingsPanel.Visible = false;

            // Only an empty port gets the default, so a port chosen earlier survives switching off
            // and on again.
            if (cbPort.Enabled && cbPort.Text == "")
            {
                SelectDefaultPort();                
            }
           
        }

        /// <summary>
        /// Löst aus,falls dem AdditionalSettingsButtonClicked-Event ein Handler zugewiesen ist.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdditionalSettings_Click(object sender, System.EventArgs e)
        {
            if (AdditionalSettingsButtonClicked != null)
            {
                AdditionalSettingsButtonClicked(this, new EventArgs());
            }
        }

        /// <summary>
        /// Indikator,ob zusätzliche Einstellungsmöglichkeiten vorhanden sind.
        /// </summary>
        public bool HasAdditionalOptions
        {
            get { return additionalSettingsAvailable; }
        }
    }
}
