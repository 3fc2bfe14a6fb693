using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZenreTec
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Matches every character that is not a decimal digit, so replacing its matches leaves
        /// only digits.
        /// </summary>
        static Regex digitsOnly = new Regex(@"[^\d]");
        private delegate void DelegateRunProgressBar(string status);
    }
}
