using System;
using System.Reflection;
using System.Windows.Forms;
using ZenreTec.Caches;

namespace ZenreTec
{
    public partial class frmOptions : Form
    {
        private IniFile SecIni = new IniFile(Application.StartupPath + @"\Resources\Winform.ini");
        private Gajatko.IniFiles.IniFile ini;

        public frmOptions()
        {
            InitializeComponent();
        }

        #region Settings

        /// <summary>
        /// Loads every string property of Settings from Winform.ini: Section_Key is [Section] Key,
        /// Settings_X is [Ayarlar] X (Settings_SendToScreen is [Ayarlar] DogrudanAktarim), a name
        /// without '_' is both section and key. A missing key gives "".
        /// </summary>
        public void getSettings()
        {
            Gajatko.IniFiles.IniFile ayarlar = SecIni.Load();
            foreach (PropertyInfo p in typeof(Settings).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                if (p.PropertyType != typeof(string))
                    continue;
                string ad = p.Name == "Settings_SendToScreen" ? "Ayarlar_DogrudanAktarim" : p.Name.StartsWith("Settings_") ? "Ayarlar" + p.Name.Substring(8) : p.Name;
                int i = ad.IndexOf('_');
                p.SetValue(null, (i < 0 ? ayarlar[ad][ad] : ayarlar[ad.Substring(0, i)][ad.Substring(i + 1)]) ?? "");
            }
        }

        #endregion

        #region Dialog

        /// <summary>
        /// One row a key of Winform.ini, in the file's order.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            ini = SecIni.Load();
            foreach (string section in ini.GetSectionNames())
                foreach (string key in ini[section].GetKeys())
                    dgvSettings.Rows.Add(section, key, ini[section][key]);
        }

        /// <summary>
        /// Writes the edited values back to Winform.ini (comments and order kept) and loads them.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvSettings.EndEdit();
            foreach (DataGridViewRow row in dgvSettings.Rows)
                ini[(string)row.Cells[0].Value][(string)row.Cells[1].Value] = Convert.ToString(row.Cells[2].Value);
            ini.Save(SecIni.path);
            getSettings();
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
