// Stands in for WMI as reached through System.Management (ManagementObjectSearcher,
// ManagementObjectCollection, ManagementObject). There is no WMI here. The one query this
// program makes, "Select * from Win32_OperatingSystem", is answered with a single object
// whose "SerialNumber" is this machine's own id: /etc/machine-id (the id systemd keeps), or
// /var/lib/dbus/machine-id when that is missing or empty. The id is handed back as read; it
// does not take part in anything else. With neither file the query finds no object.
// Any other query, or any other property, throws NotSupportedException.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private static readonly Regex OperatingSystemQuery =
            new Regex(@"^\s*select\s+\*\s+from\s+win32_operatingsystem\s*$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        private static readonly string[] MachineIdFiles = { "/etc/machine-id", "/var/lib/dbus/machine-id" };

        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            if (queryString == null || !OperatingSystemQuery.IsMatch(queryString))
                throw new NotSupportedException("WMI stand-in: only \"Select * from Win32_OperatingSystem\" is answered, not \"" + queryString + "\".");
            var found = new List<ManagementObject>();
            string id = MachineId();
            if (id != null)
                found.Add(new ManagementObject("SerialNumber", id));
            return new ManagementObjectCollection(found);
        }

        private static string MachineId()
        {
            foreach (string file in MachineIdFiles)
            {
                try
                {
                    string id = File.ReadAllText(file).Trim();
                    if (id.Length > 0)
                        return id;
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
            return null;
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly string name;
        private readonly object value;

        internal ManagementObject(string name, object value)
        {
            this.name = name;
            this.value = value;
        }

        public object this[string propertyName]
        {
            get
            {
                if (!string.Equals(propertyName, name, StringComparison.OrdinalIgnoreCase))
                    throw new NotSupportedException("WMI stand-in: property \"" + propertyName + "\" is not available.");
                return value;
            }
        }
    }
}
