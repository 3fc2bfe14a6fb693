// Winform.ini, Ulkeler.ini and Uyruklar.ini read and written through Gajatko.IniFiles. Each call
// reads the file anew, so a value the settings dialog saved is seen at once.
using Gajatko.IniFiles;

namespace ZenreTec
{
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Sets the key (adding the section or key when missing) and writes the file at once.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            Gajatko.IniFiles.IniFile ini = Load();
            ini[Section][Key] = Value;
            ini.Save(path);
        }

        /// <summary>
        /// The key's value; "" when the file, the section or the key is missing.
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            return Load()[Section][Key] ?? "";
        }

        /// <summary>
        /// "1" and "true" (any case) are true, everything else false.
        /// </summary>
        public bool StringToBool(string value)
        {
            return value == "1" || string.Equals(value, "true", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The whole file. ';' and '#' belong to the values (connection strings hold ';').
        /// </summary>
        internal Gajatko.IniFiles.IniFile Load()
        {
            IniFileSettings.AllowInlineComments = false;
            return Gajatko.IniFiles.IniFile.FromFile(path);
        }
    }
}
