// Stand-in for System.Management (WMI), which Mono does not implement. Only the members the program calls:
// it answers the one query the program makes, "SELECT NetConnectionStatus FROM Win32_NetworkAdapter", from the
// machine's real network interfaces (System.Net.NetworkInformation): one object per interface, status 2
// (connected) when the interface is up, 7 (media disconnected) otherwise. The loopback counts as connected, as
// everything the program reaches on this machine lives there. The query text is not parsed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> list = new List<ManagementObject>();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                ManagementObject o = new ManagementObject();
                o.properties["NetConnectionStatus"] = (ushort)(ni.OperationalStatus == OperationalStatus.Up
                    || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback ? 2 : 7);
                list.Add(o);
            }
            return new ManagementObjectCollection(list);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> list)
        {
            objects = list;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        internal Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { object v; return properties.TryGetValue(propertyName, out v) ? v : null; }
        }
    }
}
