using System.Windows.Forms;

namespace ConfigSplitter
{
    /// <summary>
    /// Konfigurationspanel des DataStreamSplitter-Plugins: Plugindatei, Pluginargumente und die
    /// Ports, auf die der Datenstrom des Gerätes verteilt wird.
    /// </summary>
    public partial class SplitterConfigControl : UserControl
    {
        /// <summary>
        /// Konstruktor zur Erstellung eines SplitterConfigControl-UserControls.
        /// </summary>
        public SplitterConfigControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Übernimmt die Werte des Gerätes aus der hid2ser.ini.
        /// </summary>
        /// <param name="Ports">Portliste des Gerätes (kommagetrennt, Schlüssel in [hid2ser]).</param>
        /// <param name="PluginFile">Plugindatei.</param>
        /// <param name="PluginArgs">Pluginargumente.</param>
        public void Initialize(string Ports, string PluginFile, string PluginArgs)
        {
            txtPorts.Text = Ports;
            txtPluginFile.Text = PluginFile;
            txtPluginArgs.Text = PluginArgs;
        }

        /// <summary>
        /// Plugindatei.
        /// </summary>
        public string PluginFile
        {
            get { return txtPluginFile.Text; }
        }

        /// <summary>
        /// Pluginargumente.
        /// </summary>
        public string PluginArgs
        {
            get { return txtPluginArgs.Text; }
        }

        /// <summary>
        /// Konfigurierte Ports (kommagetrennt).
        /// </summary>
        public string ConfiguredPorts
        {
            get { return txtPorts.Text; }
        }
    }
}
