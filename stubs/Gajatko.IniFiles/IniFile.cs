// Stand-in for Gajatko.IniFiles, the outside INI library that no registry serves: only the
// members that 001 and 003 call. Save writes the file back with its sections, keys and
// comments in their order.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Gajatko.IniFiles
{
    public static class IniFileSettings
    {
        /// <summary>When true, a ';' or '#' after a value starts a comment that is cut off.</summary>
        public static bool AllowInlineComments { get; set; } = true;
    }

    public class IniFile
    {
        readonly List<string> header = new List<string>();
        readonly List<IniFileSection> sections = new List<IniFileSection>();

        public static IniFile FromFile(string path)
        {
            var ini = new IniFile();
            var lines = File.Exists(path) ? File.ReadAllLines(path, Encoding.Default) : new string[0];
            IniFileSection current = null;
            foreach (string raw in lines)
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = ini[line.Substring(1, line.Length - 2).Trim()];
                    continue;
                }
                if (current == null) { ini.header.Add(raw); continue; }
                int eq = line.IndexOf('=');
                if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#") || eq < 0)
                {
                    current.lines.Add(new IniLine { Text = raw });
                    continue;
                }
                string value = line.Substring(eq + 1);
                if (IniFileSettings.AllowInlineComments)
                {
                    int c = value.IndexOfAny(new[] { ';', '#' });
                    if (c >= 0) value = value.Substring(0, c);
                }
                current.lines.Add(new IniLine { Key = line.Substring(0, eq).Trim(), Value = value.Trim() });
            }
            return ini;
        }

        /// <summary>The section of that name; a missing one is added at the end.</summary>
        public IniFileSection this[string sectionName]
        {
            get
            {
                var section = sections.FirstOrDefault(s => string.Equals(s.Name, sectionName, StringComparison.OrdinalIgnoreCase));
                if (section == null)
                    sections.Add(section = new IniFileSection(sectionName));
                return section;
            }
        }

        public string[] GetSectionNames()
        {
            return sections.Select(s => s.Name).ToArray();
        }

        public void Save(string path)
        {
            var sb = new StringBuilder();
            foreach (string line in header)
                sb.AppendLine(line);
            foreach (var section in sections)
            {
                sb.AppendLine("[" + section.Name + "]");
                foreach (var line in section.lines)
                    sb.AppendLine(line.Key == null ? line.Text : line.Key + "=" + line.Value);
            }
            // Written back in the encoding it is read in, without a byte order mark.
            File.WriteAllText(path, sb.ToString(), Encoding.Default.CodePage == 65001 ? new UTF8Encoding(false) : Encoding.Default);
        }
    }

    public class IniFileSection
    {
        internal readonly List<IniLine> lines = new List<IniLine>();

        internal IniFileSection(string name) { Name = name; }

        public string Name { get; }

        /// <summary>The key's value, or null when the section has no such key.</summary>
        public string this[string key]
        {
            get { return Find(key)?.Value; }
            set
            {
                var line = Find(key);
                if (line != null) { line.Value = value; return; }
                // A new key goes after the section's last key, before trailing blank lines.
                int at = lines.FindLastIndex(l => l.Key != null) + 1;
                lines.Insert(at, new IniLine { Key = key, Value = value });
            }
        }

        public void DeleteKey(string key)
        {
            lines.RemoveAll(l => l.Key != null && string.Equals(l.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public string[] GetKeys()
        {
            return lines.Where(l => l.Key != null).Select(l => l.Key).ToArray();
        }

        IniLine Find(string key)
        {
            return lines.FirstOrDefault(l => l.Key != null && string.Equals(l.Key, key, StringComparison.OrdinalIgnoreCase));
        }
    }

    class IniLine
    {
        public string Key;
        public string Value;
        public string Text;
    }
}
