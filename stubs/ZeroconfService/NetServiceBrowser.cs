// Stands in for the ZeroconfService Bonjour wrapper (over Makaretu.Dns.Multicast); multicast stays on the loopback interface, where the keypad stand-ins answer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Makaretu.Dns;

namespace ZeroconfService
{
    /// <summary>
    /// Browses for services of one type (DNS-SD over multicast DNS, RFC 6762/6763) and reports
    /// each instance that appears (DidFindService) or leaves (DidRemoveService). The mDNS work is
    /// done by Makaretu.Dns.Multicast on the loopback interface.
    /// </summary>
    public class NetServiceBrowser
    {
        public delegate void ServiceFound(NetServiceBrowser browser, NetService service, bool moreComing);
        public delegate void ServiceRemoved(NetServiceBrowser browser, NetService service, bool moreComing);

        public event ServiceFound DidFindService;
        public event ServiceRemoved DidRemoveService;

        private readonly object m_Lock = new object();
        private readonly Dictionary<DomainName, NetService> m_Found = new Dictionary<DomainName, NetService>();
        private MulticastService m_Mdns;
        private Timer m_QueryTimer;
        private int m_QueryIntervalMs;
        private DomainName m_ServiceName;
        private string m_Type;
        private string m_Domain;

        /// <summary>
        /// The object (a Control) whose thread receives the events. When null, the events are
        /// raised on the mDNS receiving thread.
        /// </summary>
        public ISynchronizeInvoke InvokeableObject { get; set; }

        /// <summary>
        /// Starts browsing for services of <paramref name="type"/> (e.g. "_dcs._tcp") in
        /// <paramref name="domain"/> ("" means "local.").
        /// </summary>
        public void SearchForService(string type, string domain)
        {
            Stop();
            lock (m_Lock)
            {
                m_Type = type.TrimEnd('.');
                m_Domain = Mdns.Domain(domain);
                m_ServiceName = new DomainName(m_Type + "." + m_Domain);
                m_Mdns = Mdns.Create();
                m_Mdns.AnswerReceived += OnAnswerReceived;
                m_Mdns.Start();
                // Continuous querying (RFC 6762 5.2): the interval starts at 1 s and doubles up to 60 min.
                m_QueryIntervalMs = 1000;
                m_QueryTimer = new Timer(OnQueryTimer, null, 0, Timeout.Infinite);
            }
        }

        /// <summary>Stops browsing. Services found so far are forgotten.</summary>
        public void Stop()
        {
            lock (m_Lock)
            {
                if (m_QueryTimer != null)
                {
                    m_QueryTimer.Dispose();
                    m_QueryTimer = null;
                }
                if (m_Mdns != null)
                {
                    m_Mdns.AnswerReceived -= OnAnswerReceived;
                    m_Mdns.Stop();
                    m_Mdns.Dispose();
                    m_Mdns = null;
                }
                m_Found.Clear();
            }
        }

        private void OnQueryTimer(object state)
        {
            lock (m_Lock)
            {
                if (m_Mdns == null || m_QueryTimer == null)
                    return;
                m_Mdns.SendQuery(m_ServiceName, DnsClass.IN, DnsType.PTR);
                m_QueryTimer.Change(m_QueryIntervalMs, Timeout.Infinite);
                m_QueryIntervalMs = Math.Min(m_QueryIntervalMs * 2, 3600 * 1000);
            }
        }

        private void OnAnswerReceived(object sender, MessageEventArgs e)
        {
            List<NetService> found = new List<NetService>();
            List<NetService> removed = new List<NetService>();
            lock (m_Lock)
            {
                if (m_Mdns == null)
                    return;
                IEnumerable<PTRRecord> pointers = e.Message.Answers.Concat(e.Message.AdditionalRecords)
                    .OfType<PTRRecord>().Where(ptr => ptr.Name == m_ServiceName);
                foreach (PTRRecord ptr in pointers)
                {
                    NetService service;
                    bool known = m_Found.TryGetValue(ptr.DomainName, out service);
                    if (ptr.TTL == TimeSpan.Zero)
                    {
                        // A goodbye packet (TTL 0) says the instance has left.
                        if (known)
                        {
                            m_Found.Remove(ptr.DomainName);
                            removed.Add(service);
                        }
                    }
                    else if (!known)
                    {
                        service = new NetService(m_Domain + ".", m_Type + ".", ptr.DomainName.Labels[0]);
                        service.Browser = this;
                        m_Found.Add(ptr.DomainName, service);
                        found.Add(service);
                    }
                }
            }
            for (int i = 0; i < found.Count; i++)
                Raise(DidFindService, found[i], i < found.Count - 1);
            for (int i = 0; i < removed.Count; i++)
                Raise(DidRemoveService, removed[i], i < removed.Count - 1);
        }

        private void Raise(Delegate handler, NetService service, bool moreComing)
        {
            if (handler == null)
                return;
            object[] args = new object[] { this, service, moreComing };
            ISynchronizeInvoke target = InvokeableObject;
            if (target != null && target.InvokeRequired)
                target.BeginInvoke(handler, args);
            else
                handler.DynamicInvoke(args);
        }
    }
}
