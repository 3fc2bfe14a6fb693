using Hid2SerManager.Controls;
using Gajatko.IniFiles;
using System.ServiceProcess;
using System.Windows.Forms;
using ConfigSplitter;
using Hid2SerManager.Utils;


namespace Hid2SerManager
{
    public partial class Main : Form
    {
    }
}
