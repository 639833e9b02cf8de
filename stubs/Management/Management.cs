// Stand-in for WMI (System.Management). Skeleton.
using System;
using System.Collections;
namespace System.Management
{
    public class ManagementObject
    {
        public object this[string name] { get { return null; } }
    }
    public class ManagementObjectCollection : IEnumerable
    {
        public IEnumerator GetEnumerator() { return new ManagementObject[0].GetEnumerator(); }
    }
    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string query) { }
        public ManagementObjectCollection Get() { return new ManagementObjectCollection(); }
    }
}
