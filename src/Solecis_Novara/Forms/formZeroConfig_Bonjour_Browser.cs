/*
 * Browses the network for zero configuration services of the typed service type and domain, keeps
 * the found services in step with the list box by index, and resolves the selected entry to fill
 * the details view. Found and removed events add and drop entries by name. m_ResolvingService
 * tracks the one pending resolve, so any earlier resolve is detached and stopped before a new one
 * starts, and only the latest result is shown. StartBrowsing first calls StopBrowsing, which
 * clears both lists, so each run starts empty. Load starts browsing and FormClosing stops it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ZeroconfService;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Bonjour (zero configuration) service browser. It lists the services of the given type that
    /// NetServiceBrowser finds, drops those that leave, and resolves the selected one to show its
    /// host name, addresses and TXT record. Browsing starts when the window opens, with the
    /// CP3000 service type, and stops when it closes.
    /// </summary>
    public partial class formZeroConfig_Bonjour_Browser : Form
    {
        /// <summary>
        /// Used by service_DidResolveService to post itself back to the window's thread with
        /// BeginInvoke.
        /// </summary>
        private delegate void DelegateServiceResolved(NetService service);

        // Seconds a resolve may take.
        private const int cResolveTimeout = 10;

        /// <summary>
        /// A single browser is reused across every start and stop; its handlers are attached once,
        /// in the constructor.
        /// </summary>
        private NetServiceBrowser m_NsBrowser = new NetServiceBrowser();
        /// <summary>
        /// Entry i here is item i of listBoxServices; every add and remove changes both lists at
        /// the same position, which the selection and removal lookups rely on.
        /// </summary>
        private List<NetService> m_Services = new List<NetService>();
        /// <summary>
        /// The service whose resolve is pending, or null when none is.
        /// </summary>
        private NetService m_ResolvingService;
        /// <summary>
        /// Set only after SearchForService succeeds, so Stop is called only on a running browse and
        /// the button toggles correctly.
        /// </summary>
        private bool m_Browsing = false;

        public formZeroConfig_Bonjour_Browser()
        {
            InitializeComponent();

            // Events arrive on this window's thread.
            m_NsBrowser.InvokeableObject = this;
            m_NsBrowser.DidFindService += new NetServiceBrowser.ServiceFound(nsBrowser_DidFindService);
            m_NsBrowser.DidRemoveService += new NetServiceBrowser.ServiceRemoved(nsBrowser_DidRemoveService);
        }

        private void StartBrowsing()
        {
            // Stopping first keeps results from a previous type or domain from mixing into the new
            // run.
            StopBrowsing();

            string serviceType = textBoxServiceType.Text.Trim();
            // With an empty type the browser stays stopped, and the lists stay cleared.
            if (serviceType.Length == 0)
            {
                MessageBox.Show("Please enter a service type, for example _dcs._tcp.", "Service Type", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                m_NsBrowser.SearchForService(serviceType, textBoxDomain.Text.Trim());
                m_Browsing = true;
                buttonStartStop.Text = "Stop";
                labelStatus.Text = "Browsing for " + serviceType + " ...";
            }
            catch (Exception ex)
            {
                // A failed start leaves the form in the stopped state and shows the reason.
                m_Browsing = false;
                buttonStartStop.Text = "Start";
                labelStatus.Text = "Unable to browse: " + ex.Message;
            }
        }

        private void StopBrowsing()
        {
            StopResolving();
            if (m_Browsing)
            {
                m_NsBrowser.Stop();
                m_Browsing = false;
            }
            // The lists are cleared even when no browse was running.
            m_Services.Clear();
            listBoxServices.Items.Clear();
            listViewDetails.Items.Clear();
            buttonStartStop.Text = "Start";
            labelStatus.Text = "Stopped";
        }

        private void StopResolving()
        {
            if (m_ResolvingService != null)
            {
                // The handler is detached before stopping, so this form no longer receives a
                // result from the abandoned resolve.
                m_ResolvingService.DidResolveService -= new NetService.ServiceResolved(service_DidResolveService);
                m_ResolvingService.Stop();
                m_ResolvingService = null;
            }
        }

        private void nsBrowser_DidFindService(NetServiceBrowser browser, NetService service, bool moreComing)
        {
            if (this.IsDisposed)
                return;

            // Services are matched by Name only: a second report with a name already listed is
            // dropped, and the first NetService object is kept.
            foreach (NetService known in m_Services)
            {
                if (known.Name == service.Name)
                    return;
            }

            m_Services.Add(service);
            listBoxServices.Items.Add(service.Name);
            labelStatus.Text = m_Services.Count.ToString() + " service(s) found";
        }

        private void nsBrowser_DidRemoveService(NetServiceBrowser browser, NetService service, bool moreComing)
        {
            if (this.IsDisposed)
                return;

            // With no matching name, both lists stay unchanged and only the count is refreshed.
            for (int i = 0; i < m_Services.Count; i++)
            {
                if (m_Services[i].Name == service.Name)
                {
                    // A pending resolve for the leaving service is cancelled before its index
                    // disappears.
                    if (m_ResolvingService == m_Services[i])
                        StopResolving();
                    // The selected index is compared before removal, while i still refers to this
                    // entry.
                    if (listBoxServices.SelectedIndex == i)
                        listViewDetails.Items.Clear();
                    m_Services.RemoveAt(i);
                    listBoxServices.Items.RemoveAt(i);
                    break;
                }
            }
            labelStatus.Text = m_Services.Count.ToString() + " service(s) found";
        }

        private void listBoxServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = listBoxServices.SelectedIndex;
            StopResolving();
            listViewDetails.Items.Clear();
            // A cleared or out-of-range selection leaves the details view empty.
            if (index < 0 || index >= m_Services.Count)
                return;

            NetService service = m_Services[index];
            AddDetail("Name", service.Name);
            AddDetail("Status", "Resolving...");

            try
            {
                // The field is set before subscribing and resolving, so a result that arrives at
                // once already matches it.
                m_ResolvingService = service;
                service.DidResolveService += new NetService.ServiceResolved(service_DidResolveService);
                service.ResolveWithTimeout(cResolveTimeout);
            }
            catch (Exception ex)
            {
                // On failure the subscription is undone and the reason replaces the "Resolving..."
                // row.
                StopResolving();
                listViewDetails.Items.Clear();
                AddDetail("Name", service.Name);
                AddDetail("Status", "Unable to resolve: " + ex.Message);
            }
        }

        private void service_DidResolveService(NetService service)
        {
            // A result can still arrive after the window has closed.
            if (this.IsDisposed || this.Disposing)
                return;

            if (this.InvokeRequired)
            {
                // The posted call runs these same checks again, on the window's thread.
                this.BeginInvoke(new DelegateServiceResolved(service_DidResolveService), new object[] { service });
                return;
            }

            // Only the service still selected is shown.
            if (service != m_ResolvingService)
                return;
            // Detaching here means each selection shows at most one result.
            StopResolving();

            listViewDetails.Items.Clear();
            AddDetail("Name", service.Name);
            AddDetail("Host name", service.HostName);
            if (service.Addresses != null)
            {
                // Each address is shown in its own row, in the order the service lists them.
                foreach (object address in service.Addresses)
                {
                    AddDetail("Address", address.ToString());
                }
            }

            if (service.TXTRecordData != null && service.TXTRecordData.Length > 0)
            {
                // TXT values that are byte arrays are decoded as UTF-8; any other value shows as
                // an empty string.
                IDictionary txtRecord = NetService.DictionaryFromTXTRecordData(service.TXTRecordData);
                if (txtRecord != null)
                {
                    foreach (DictionaryEntry entry in txtRecord)
                    {
                        byte[] value = entry.Value as byte[];
                        string valueStr = (value != null) ? System.Text.Encoding.UTF8.GetString(value) : string.Empty;
                        AddDetail("TXT " + entry.Key.ToString(), valueStr);
                    }
                }
            }
        }

        private void AddDetail(string property, string value)
        {
            ListViewItem item = new ListViewItem(property);
            // Null values, such as a missing host name, appear as empty cells.
            item.SubItems.Add(value != null ? value : string.Empty);
            listViewDetails.Items.Add(item);
        }

        private void buttonStartStop_Click(object sender, EventArgs e)
        {
            // The toggle follows m_Browsing, so after a failed start the next click tries to start
            // again.
            if (m_Browsing)
                StopBrowsing();
            else
                StartBrowsing();
        }

        private void formZeroConfig_Bonjour_Browser_Load(object sender, EventArgs e)
        {
            StartBrowsing();
        }

        private void formZeroConfig_Bonjour_Browser_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopBrowsing();
        }
    }
}
