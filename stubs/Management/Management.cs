// Stand-in for WMI (System.Management), which throws NotImplementedException under Mono; it is
// referenced instead of the real assembly when not building on Windows. It answers the two
// queries the programs make from this machine: Win32_SerialPort lists the serial devices under
// /sys/class/tty that have a device behind them, WIN32_Processor gives a ProcessorId built from
// /proc/cpuinfo the way CPUID leaf 1 lays it out (feature flags, then the signature).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            // A property name the object lacks gives null here, where System.Management throws a
            // ManagementException.
            get { return properties.TryGetValue(propertyName, out object value) ? value : null; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>, IDisposable
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects) { this.objects = objects; }

        public int Count { get { return objects.Count; } }
        public IEnumerator<ManagementObject> GetEnumerator() { return objects.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return objects.GetEnumerator(); }
        public void Dispose() { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        readonly string queryString;

        public ManagementObjectSearcher(string queryString) { this.queryString = queryString; }

        public ManagementObjectCollection Get()
        {
            // Only the query's last space-separated word is taken as the class, so a WHERE clause
            // or a list of selected properties is not applied, unlike WMI, which evaluates the
            // whole WQL query.
            string table = queryString.Split(' ').Last().Trim();
            if (table.Equals("Win32_SerialPort", StringComparison.OrdinalIgnoreCase))
                return new ManagementObjectCollection(SerialPorts());
            if (table.Equals("Win32_Processor", StringComparison.OrdinalIgnoreCase))
                return new ManagementObjectCollection(Processors());
            throw new ManagementException("Invalid class " + table);
        }

        static List<ManagementObject> SerialPorts()
        {
            var list = new List<ManagementObject>();
            if (!Directory.Exists("/sys/class/tty")) return list;
            foreach (string tty in Directory.GetDirectories("/sys/class/tty").OrderBy(d => d))
            {
                string device = Path.Combine(tty, "device");
                // ttyS ports are skipped, while Win32_SerialPort on Windows also lists a machine's
                // built-in COM ports.
                if (!Directory.Exists(device) || Path.GetFileName(tty).StartsWith("ttyS")) continue;
                string product = Path.Combine(device, "..", "product");
                string caption = File.Exists(product) ? File.ReadAllText(product).Trim() : "USB Serial";
                var port = new ManagementObject();
                port.properties["Name"] = caption + " (/dev/" + Path.GetFileName(tty) + ")";
                port.properties["DeviceID"] = "/dev/" + Path.GetFileName(tty);
                list.Add(port);
            }
            return list;
        }

        static readonly string[] edxFlags = { "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov", "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe" };

        static List<ManagementObject> Processors()
        {
            var fields = new Dictionary<string, string>();
            foreach (string line in File.ReadLines("/proc/cpuinfo"))
            {
                if (line.Trim() == "") break;
                int colon = line.IndexOf(':');
                if (colon > 0) fields[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            int family = Number(fields, "cpu family"), model = Number(fields, "model"), stepping = Number(fields, "stepping");
            uint eax = (uint)(stepping & 0xF | (model & 0xF) << 4 | Math.Min(family, 0xF) << 8 | (model >> 4) << 16 | Math.Max(family - 0xF, 0) << 20);
            uint edx = 0;
            var flags = new HashSet<string>((fields.TryGetValue("flags", out string f) ? f : "").Split(' '));
            for (int bit = 0; bit < edxFlags.Length; bit++)
                if (edxFlags[bit] != "" && flags.Contains(edxFlags[bit])) edx |= 1u << bit;
            var cpu = new ManagementObject();
            cpu.properties["ProcessorId"] = edx.ToString("X8") + eax.ToString("X8");
            cpu.properties["Name"] = fields.TryGetValue("model name", out string name) ? name : "";
            return new List<ManagementObject> { cpu };
        }

        static int Number(Dictionary<string, string> fields, string key)
        {
            return fields.TryGetValue(key, out string value) && int.TryParse(value, out int n) ? n : 0;
        }

        public void Dispose() { }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message) { }
    }
}
