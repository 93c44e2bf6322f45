// Stand-in for the framework's System.Management (WMI), which Mono does not implement.
// Only the members the program calls: ManagementClass(name).GetInstances(), the collection's
// enumeration, ManagementObject[name] and Properties[name].Value. The two WMI classes the code asks
// for are read from this machine: Win32_NetworkAdapterConfiguration from /sys/class/net and
// Win32_Processor from /proc/cpuinfo.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var list = new List<ManagementObject>();
            if (string.Equals(className, "Win32_NetworkAdapterConfiguration", StringComparison.OrdinalIgnoreCase))
            {
                foreach (string dir in SafeDirs("/sys/class/net").OrderBy(d => d))
                {
                    string name = Path.GetFileName(dir);
                    string mac = ReadFirstLine(Path.Combine(dir, "address"));
                    bool loopback = name == "lo" || mac == null || mac == "00:00:00:00:00:00";
                    string state = ReadFirstLine(Path.Combine(dir, "operstate"));
                    var o = new ManagementObject();
                    o.Set("Description", name);
                    o.Set("MACAddress", loopback ? null : mac.ToUpperInvariant());
                    o.Set("IPEnabled", !loopback && state != "down");
                    list.Add(o);
                }
            }
            else if (string.Equals(className, "Win32_Processor", StringComparison.OrdinalIgnoreCase))
            {
                string[] lines = File.Exists("/proc/cpuinfo") ? File.ReadAllLines("/proc/cpuinfo") : new string[0];
                var o = new ManagementObject();
                string family = Field(lines, "cpu family"), model = Field(lines, "model"), stepping = Field(lines, "stepping");
                // Windows gives the CPUID signature as 16 hex digits; built here from the same fields.
                int f = ParseInt(family), m = ParseInt(model), s = ParseInt(stepping);
                int signature = ((f > 15 ? f - 15 : 0) << 20) | ((m >> 4) << 16) | ((f > 15 ? 15 : f) << 8) | ((m & 15) << 4) | (s & 15);
                o.Set("ProcessorId", "BFEBFBFF" + signature.ToString("X8"));
                o.Set("Name", Field(lines, "model name"));
                list.Add(o);
            }
            // Any class other than the two above gives an empty collection, where WMI throws for
            // an invalid class.
            return new ManagementObjectCollection(list);
        }

        private static IEnumerable<string> SafeDirs(string path)
        {
            try { return Directory.GetFileSystemEntries(path); }
            catch (IOException) { return new string[0]; }
            catch (UnauthorizedAccessException) { return new string[0]; }
        }

        private static string ReadFirstLine(string path)
        {
            try { return File.ReadAllLines(path).FirstOrDefault(); }
            catch (Exception) { return null; }
        }

        private static string Field(string[] lines, string key)
        {
            foreach (string line in lines)
            {
                int colon = line.IndexOf(':');
                if (colon > 0 && line.Substring(0, colon).Trim() == key)
                    return line.Substring(colon + 1).Trim();
            }
            return "";
        }

        private static int ParseInt(string s)
        {
            int v;
            return int.TryParse(s, out v) ? v : 0;
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public int Count { get { return items.Count; } }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal void Set(string name, object value)
        {
            values[name] = value;
        }

        /// <summary>
        /// An unknown property gives null here, where System.Management throws a
        /// ManagementException.
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                object v;
                values.TryGetValue(propertyName, out v);
                return v;
            }
        }

        public PropertyDataCollection Properties { get { return new PropertyDataCollection(values); } }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, object> values;

        internal PropertyDataCollection(Dictionary<string, object> values)
        {
            this.values = values;
        }

        /// <summary>
        /// An unknown name gives a PropertyData whose Value is null, where System.Management
        /// throws.
        /// </summary>
        public PropertyData this[string propertyName]
        {
            get
            {
                object v;
                values.TryGetValue(propertyName, out v);
                return new PropertyData(propertyName, v);
            }
        }
    }

    public class PropertyData
    {
        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public object Value { get; private set; }
    }
}
