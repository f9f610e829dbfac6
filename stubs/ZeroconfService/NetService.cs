// Stands in for the ZeroconfService Bonjour wrapper (over Makaretu.Dns.Multicast); multicast stays on the loopback interface, where the keypad stand-ins answer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Threading;
using Makaretu.Dns;
using Solecis_Novara.Logic;

namespace ZeroconfService
{
    /// <summary>
    /// One DNS-SD service instance (a CP3000 keypad). Resolving asks over multicast DNS for the
    /// instance's SRV, TXT and address records (Makaretu.Dns.Multicast, loopback interface only).
    /// The instance also carries the keypad's data that the program collects for it.
    /// </summary>
    public class NetService
    {
        public delegate void ServiceResolved(NetService service);

        /// <summary>Raised once when HostName, Addresses and TXTRecordData have been filled.</summary>
        public event ServiceResolved DidResolveService;

        private readonly string m_Domain;
        private readonly string m_Type;
        private readonly string m_Name;
        private readonly object m_Lock = new object();
        private MulticastService m_Mdns;
        private Timer m_Timeout;
        private DomainName m_InstanceName;
        private SRVRecord m_Srv;
        private byte[] m_Txt;
        private List<System.Net.IPAddress> m_HostAddresses = new List<System.Net.IPAddress>();

        public NetService(string domain, string type, string name)
        {
            m_Domain = domain;
            m_Type = type;
            m_Name = name;
        }

        /// <summary>The browser that found this instance (null for one made by the program).</summary>
        internal NetServiceBrowser Browser { get; set; }

        public string Name { get { return m_Name; } }

        /// <summary>The target host of the SRV record, e.g. "keypad.local.".</summary>
        public string HostName { get; private set; }

        /// <summary>The IPEndPoints (host address and service port) found by the resolve.</summary>
        public IList Addresses { get; private set; }

        /// <summary>The TXT record in wire format (length-prefixed strings).</summary>
        public byte[] TXTRecordData { get; private set; }

        /// <summary>
        /// Allows DidResolveService to be raised on the mDNS thread. It is raised on the thread of
        /// the finding browser's InvokeableObject whenever there is one, and on the mDNS thread
        /// otherwise.
        /// </summary>
        public bool AllowMultithreadedCallbacks { get; set; }

        // Keypad data kept with the instance. The text fields start empty: the program reads
        // their Length without a null check.
        public string IPAddress { get; set; } = string.Empty;
        public string IPAddressPort { get; set; } = string.Empty;
        public string IPGateway { get; set; } = string.Empty;
        public string IPNetMask { get; set; } = string.Empty;
        public string MacAddress { get; set; } = string.Empty;
        public string Model { get; set; } = string.Empty;
        public string Location { get; set; } = string.Empty;
        public string Owner { get; set; } = string.Empty;
        public string PeerGroup { get; set; } = string.Empty;
        public string FirmwareVersion { get; set; } = string.Empty;
        public string TimeZone { get; set; } = string.Empty;
        public string DateTimeDataRetrievedFromDevice { get; set; } = string.Empty;
        public string ScriptFilename { get; set; } = string.Empty;
        public string WebAdminName { get; set; } = string.Empty;
        public string WebAdminPassword { get; set; } = string.Empty;
        public string WebUserName { get; set; } = string.Empty;
        public string WebUserPassword { get; set; } = string.Empty;
        public bool FoundOnNetwork { get; set; }
        public bool PingedSuccess { get; set; }
        public bool ProgrammedAttempted { get; set; }
        public bool ProgrammedSuccess { get; set; }
        public bool Resolved { get; set; }
        public bool TriedResolve { get; set; }
        public bool TaggedForProgramming { get; set; }
        public NovaraCp3000DataOverIpStruct.StructDeviceConfigSettings DeviceConfigSettings { get; set; }
        public CommonVars.DcsSystemDevices DeviceModelType { get; set; }
        public string DeviceLayoutHostname { get; set; } = string.Empty;
        public string DeviceLayoutIPAddress { get; set; } = string.Empty;
        public string DeviceLayoutName { get; set; } = string.Empty;

        /// <summary>
        /// Splits TXT record data into key/value pairs: keys are strings, values byte[] (empty for
        /// "key" and "key="). The first occurrence of a key wins (RFC 6763 6.4).
        /// </summary>
        public static IDictionary DictionaryFromTXTRecordData(byte[] txtRecords)
        {
            Hashtable dictionary = new Hashtable(StringComparer.OrdinalIgnoreCase);
            int pos = 0;
            while (pos < txtRecords.Length)
            {
                int length = txtRecords[pos++];
                length = Math.Min(length, txtRecords.Length - pos);
                int equals = Array.IndexOf(txtRecords, (byte)'=', pos, length);
                int keyLength = equals < 0 ? length : equals - pos;
                string key = System.Text.Encoding.UTF8.GetString(txtRecords, pos, keyLength);
                byte[] value = new byte[equals < 0 ? 0 : length - keyLength - 1];
                if (value.Length > 0)
                    Array.Copy(txtRecords, equals + 1, value, 0, value.Length);
                if (key.Length > 0 && !dictionary.ContainsKey(key))
                    dictionary.Add(key, value);
                pos += length;
            }
            return dictionary;
        }

        /// <summary>
        /// Starts resolving the instance; gives up after <paramref name="seconds"/> seconds.
        /// </summary>
        public void ResolveWithTimeout(int seconds)
        {
            Stop();
            lock (m_Lock)
            {
                string[] labels = new[] { m_Name }
                    .Concat(m_Type.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
                    .Concat(Mdns.Domain(m_Domain).Split('.')).ToArray();
                m_InstanceName = new DomainName(labels);
                m_Srv = null;
                m_Txt = null;
                m_HostAddresses.Clear();
                m_Mdns = Mdns.Create();
                m_Mdns.AnswerReceived += OnAnswerReceived;
                m_Mdns.Start();
                m_Timeout = new Timer(state => Stop(), null, seconds * 1000, Timeout.Infinite);
                Message query = new Message();
                query.Questions.Add(new Question { Name = m_InstanceName, Class = DnsClass.IN, Type = DnsType.SRV });
                query.Questions.Add(new Question { Name = m_InstanceName, Class = DnsClass.IN, Type = DnsType.TXT });
                m_Mdns.SendQuery(query);
            }
        }

        /// <summary>Stops a resolve in progress (nothing happens when none is).</summary>
        public void Stop()
        {
            lock (m_Lock)
            {
                if (m_Timeout != null)
                {
                    m_Timeout.Dispose();
                    m_Timeout = null;
                }
                if (m_Mdns != null)
                {
                    m_Mdns.AnswerReceived -= OnAnswerReceived;
                    m_Mdns.Stop();
                    m_Mdns.Dispose();
                    m_Mdns = null;
                }
            }
        }

        private void OnAnswerReceived(object sender, MessageEventArgs e)
        {
            lock (m_Lock)
            {
                if (m_Mdns == null)
                    return;
                List<ResourceRecord> records = e.Message.Answers.Concat(e.Message.AdditionalRecords).ToList();
                SRVRecord srv = records.OfType<SRVRecord>().FirstOrDefault(r => r.Name == m_InstanceName);
                bool askAddress = false;
                if (srv != null)
                {
                    askAddress = m_Srv == null || m_Srv.Target != srv.Target;
                    m_Srv = srv;
                }
                TXTRecord txt = records.OfType<TXTRecord>().FirstOrDefault(r => r.Name == m_InstanceName);
                if (txt != null)
                    m_Txt = txt.GetData();
                if (m_Srv != null)
                {
                    foreach (ARecord a in records.OfType<ARecord>().Where(r => r.Name == m_Srv.Target))
                    {
                        if (!m_HostAddresses.Contains(a.Address))
                            m_HostAddresses.Add(a.Address);
                    }
                    if (askAddress && m_HostAddresses.Count == 0)
                        m_Mdns.SendQuery(m_Srv.Target, DnsClass.IN, DnsType.A);
                }
                if (m_Srv == null || m_Txt == null || m_HostAddresses.Count == 0)
                    return;

                HostName = m_Srv.Target.ToString() + ".";
                Addresses = m_HostAddresses.Select(address => new IPEndPoint(address, m_Srv.Port)).ToList();
                TXTRecordData = m_Txt;
            }
            Stop();

            ServiceResolved handler = DidResolveService;
            if (handler == null)
                return;
            ISynchronizeInvoke target = Browser != null ? Browser.InvokeableObject : null;
            if (target != null && target.InvokeRequired)
                target.BeginInvoke(handler, new object[] { this });
            else
                handler(this);
        }
    }
}
