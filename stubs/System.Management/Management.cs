// Stands in for WMI (System.Management): Mono's ManagementObjectSearcher throws
// NotImplementedException. Only what form/Settinggsm uses. A query "SELECT * FROM <class>" lists
// the objects written in the file <class>.txt in the working folder, one object a line as
// "Property=Value" pairs separated by tabs; no file, no objects. The modem stand-in
// (stubs/modem) writes Win32_POTSModem.txt.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string className;

        public ManagementObjectSearcher(string queryString)
        {
            int from = queryString.IndexOf(" FROM ", StringComparison.OrdinalIgnoreCase);
            className = queryString.Substring(from + 6).Trim().Split(' ')[0];
        }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection objects = new ManagementObjectCollection();
            string file = className + ".txt";
            if (File.Exists(file))
                foreach (string line in File.ReadAllLines(file))
                    if (line.Trim().Length > 0)
                        objects.Add(new ManagementObject(line));
            return objects;
        }

        public void Dispose() { }
    }

    /// <summary>The objects a query found; nothing to release here.</summary>
    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public void Dispose() { }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementObject(string line)
        {
            foreach (string pair in line.Split('\t'))
            {
                int equals = pair.IndexOf('=');
                if (equals > 0)
                    properties[pair.Substring(0, equals)] = pair.Substring(equals + 1);
            }
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }
}
