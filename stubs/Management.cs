// Replaces System.Management (WMI), which has no implementation outside Windows: Mono's
// ManagementObjectSearcher.Get() throws NotImplementedException. Only the members the program
// calls are here. The one query it makes, "Select Name, Status from Win32_PnPEntity", is
// answered from this machine's serial ports (SerialPort.GetPortNames()): one entity per port
// that exists, named like a Windows Plug and Play serial device, e.g.
// "Serial Port (/dev/ttyUSB90)", so a name contains the port name the program has open.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string m_QueryString;

        public ManagementObjectSearcher(string queryString)
        {
            m_QueryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            if (m_QueryString.IndexOf("from Win32_PnPEntity", StringComparison.OrdinalIgnoreCase) < 0)
                throw new NotSupportedException("Only Win32_PnPEntity is answered here: " + m_QueryString);
            List<ManagementObject> entities = new List<ManagementObject>();
            // A port whose device node is gone (e.g. a dangling link) does not exist.
            foreach (string port in SerialPort.GetPortNames().Where(File.Exists).OrderBy(p => p, StringComparer.Ordinal))
            {
                Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                properties["Name"] = "Serial Port (" + port + ")";
                properties["Status"] = "OK";
                entities.Add(new ManagementObject(properties));
            }
            return new ManagementObjectCollection(entities);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> m_Objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            m_Objects = objects;
        }

        public int Count
        {
            get { return m_Objects.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return m_Objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> m_Properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            m_Properties = properties;
        }

        public object GetPropertyValue(string propertyName)
        {
            object value;
            if (!m_Properties.TryGetValue(propertyName, out value))
                throw new ArgumentException("Not found: " + propertyName, "propertyName");
            return value;
        }
    }
}
