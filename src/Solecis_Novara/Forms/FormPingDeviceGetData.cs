/*
 * Runs a modal dialog in which the user names a layout device, pings it by hostname or IP address,
 * connects to it, and views its properties before adding or saving it to the project layout. A
 * retrieval starts from the retrieve button, or from the Activated event in the read-only mode.
 * RetrieveData builds a list of addresses to try, issues a ping and starts a timer. The timer
 * handler then finishes the work: it connects, fills m_DeviceProps and prints a report. The two
 * halves share state through the m_ flags: m_AllowNextPing releases RetrieveData's wait loop,
 * while m_RetrieveDataSuccess and m_MacAddressConflict steer focus, buttons and the save
 * confirmation. Results are exposed through DeviceProps, DeviceLayoutName and RetrieveDataSuccess.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;

using Solecis_Novara.Logic;
using Solecis_Novara.Properties;

namespace Solecis_Novara.Forms
{
	public partial class FormPingDeviceGetData : Form
    {
        #region Constructors

        /// <summary>
        /// The mode comes from the two flags, and readOnlyFields takes precedence: read-only gives
        /// a retrieve-only dialog whose Save button starts disabled, otherwise addNewItem picks Add
        /// or Modify. When adding, existingDeviceProps is ignored and an empty properties object
        /// becomes the baseline, so it supplies no fallback addresses and no MAC address to compare
        /// against.
        /// </summary>
        public FormPingDeviceGetData(bool addNewItem, bool readOnlyFields, NovaraCp3000VarsStruct.StructCp3000DeviceProperties existingDeviceProps)
        {
            InitializeComponent();
            m_AddNewItem = addNewItem;
            if (m_AddNewItem)
            {
                m_ExistingDeviceProps = new NovaraCp3000VarsStruct.StructCp3000DeviceProperties();
            }
            else
            {
                m_ExistingDeviceProps = existingDeviceProps;
            }

            // Save is enabled by default and is disabled again below only in the read-only mode,
            // where it stays off until a retrieval succeeds.
            buttonSaveLayoutDevice.Enabled = true;

            if (readOnlyFields)
            {
                this.Text = "Retrieve Device Information";
                buttonSaveLayoutDevice.Text = "Save";
                buttonSaveLayoutDevice.Enabled = false;
            }
            else if (m_AddNewItem)
            {
                this.Text = "Setup Layout Device Information";
                buttonSaveLayoutDevice.Text = "Add";
            }
            else
            {
                this.Text = "Modify Layout Device Information";
                buttonSaveLayoutDevice.Text = "Save";
            }

            // Stored before SetReadOnlyFields, which reads it to lock the layout name box.
            m_ReadOnlyFieldsAutoRetrieve = readOnlyFields;
            SetReadOnlyFields();
        }

        #endregion

        #region Variables

        /// <summary>
        /// Issues the ping; the timer handler reads its PingComplete, PingSuccess, ReplyIpAddress
        /// and ReplyData.
        /// </summary>
        Pinger m_Pinger = new Pinger();
        MiscFunctions m_MiscFunc = new MiscFunctions();
        /// <summary>
        /// Project layout form, used only for the duplicate name check when adding; it is set
        /// through FrmProjectLayout.
        /// </summary>
        formNovaraCP3000TreeViews m_FrmProjectLayout;

        /// <summary>
        /// Baseline device data from the layout: it supplies the fallback ping targets and the MAC
        /// address that retrieved data is compared against.
        /// </summary>
        NovaraCp3000VarsStruct.StructCp3000DeviceProperties m_ExistingDeviceProps;
        /// <summary>
        /// Result handed back through DeviceProps; validation fills it field by field, and a
        /// successful retrieval reassigns it from the connection's data.
        /// </summary>
        NovaraCp3000VarsStruct.StructCp3000DeviceProperties m_DeviceProps = new NovaraCp3000VarsStruct.StructCp3000DeviceProperties();

        /// <summary>
        /// Used by the timer handler to read the device's properties; its socket is closed after
        /// each completed ping and when the form closes.
        /// </summary>
        DeviceConnection m_DeviceConnection = new DeviceConnection();

        string m_DeviceLayoutName = string.Empty;
        string m_DeviceLayoutIPaddress = String.Empty;
        string m_DeviceLayoutPingValue = String.Empty;

        /// <summary>
        /// Ordered candidates tried by RetrieveData; the list is rebuilt on each retrieval.
        /// </summary>
        List<string> m_PingFieldList = new List<string>();

        bool m_AddNewItem;
        bool m_ReadOnlyFieldsAutoRetrieve;
        bool m_RetrieveDataSuccess;
        /// <summary>
        /// Set when the retrieved MAC differs from the layout's; it blocks the auto-retrieve on
        /// Activated and makes Save ask for confirmation.
        /// </summary>
        bool m_MacAddressConflict;
        /// <summary>
        /// Cleared at the start of RetrieveData and set at the end of the timer handler;
        /// RetrieveData's wait loop spins until it is true.
        /// </summary>
        bool m_AllowNextPing;
        /// <summary>
        /// Selects script-file retrieval for the connection; in that mode a successful connection
        /// leaves m_RetrieveDataSuccess false and prints no property report.
        /// </summary>
        bool m_RetrieveScriptFile;
        #endregion

        #region Public Access

        /// <summary>
        /// Must be assigned before the layout name is checked in Add mode, because that check
        /// dereferences it.
        /// </summary>
        public formNovaraCP3000TreeViews FrmProjectLayout
        {
            set { m_FrmProjectLayout = value; }
        }

        public bool RetrieveDataSuccess
        {
            get { return m_RetrieveDataSuccess; }
        }

        /// <summary>
        /// The setter also pre-fills the text box. The getter returns the field, which changes only
        /// when LayoutNameIsValid accepts the box's text, not on each keystroke.
        /// </summary>
        public string DeviceLayoutName
        {
            get { return m_DeviceLayoutName; }
            set
            {
                m_DeviceLayoutName = value;
                textBoxTreeNodeLayoutName.Text = value;
            }
        }

        /// <summary>
        /// The setter pre-fills the ping box. PingValueValid updates the field, and a retrieval
        /// that reports a hostname replaces it with that hostname.
        /// </summary>
        public string DeviceLayoutPingValue
        {
            get { return m_DeviceLayoutPingValue; }
            set
            {
                m_DeviceLayoutPingValue = value;
                textBoxPingValue.Text = value;
            }
        }

        public NovaraCp3000VarsStruct.StructCp3000DeviceProperties DeviceProps
        {
            get { return m_DeviceProps; }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Sets both the application-wide wait cursor and this form's cursor. SetCursorToDefault
        /// undoes both, and it runs from the timer handler and on closing.
        /// </summary>
        public void SetCursorToWait()
        {
            Application.UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;
        }

        public void SetCursorToDefault()
        {
            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        void SetReadOnlyFields()
        {
            textBoxTreeNodeLayoutName.ReadOnly = m_ReadOnlyFieldsAutoRetrieve;
        }

        /// <summary>
        /// A retrieval disables both buttons; the timer handler re-enables them when a ping
        /// completes.
        /// </summary>
        void SetFunctionButtons(bool enabled)
        {
            buttonSaveLayoutDevice.Enabled = enabled;
            buttonRetrieveDataFromDevice.Enabled = enabled;
        }

        /// <summary>
        /// Builds the addresses to try, in order. Example: editing a device with box text 'cp1.'
        /// and the checkbox on gives 'cp1', then the stored hostname, default IP and keypad name,
        /// each added only if non-empty. Duplicates are kept, so a stored hostname equal to the box
        /// value is tried twice. When adding, only the box value is used.
        /// </summary>
        void SetupPingFieldList()
        {
            m_PingFieldList.Clear();

            // always add textboxPingValue first
            m_PingFieldList.Add(GetPingValueStrippedEndDot());

            if (!m_AddNewItem && checkBoxPingAllFieldsToConnect.Checked)
            {
                if (m_ExistingDeviceProps.MdnsHostname != null && m_ExistingDeviceProps.MdnsHostname.Length > 0)
                {
                    m_PingFieldList.Add(m_ExistingDeviceProps.MdnsHostname);
                }
                if (m_ExistingDeviceProps.IpCfgDefaultIpAddress != null && m_ExistingDeviceProps.IpCfgDefaultIpAddress.Length > 0)
                {
                    m_PingFieldList.Add(m_ExistingDeviceProps.IpCfgDefaultIpAddress);
                }
                if (m_ExistingDeviceProps.KeypadName != null && m_ExistingDeviceProps.KeypadName.Length > 0)
                {
                    m_PingFieldList.Add(m_ExistingDeviceProps.KeypadName);
                }
            }
        }

        /// <summary>
        /// Starts a retrieval and, when editing, waits on the UI thread for the result.
        /// Application.DoEvents keeps messages flowing, which is how the timer's Tick handler runs
        /// during the wait. Any exception in the body is caught and reported with a generic message
        /// box.
        /// </summary>
        void RetrieveData(bool retrieveScriptFile)
        {
            try
            {
                string pingValue = string.Empty;

                m_RetrieveScriptFile = retrieveScriptFile;
                // Reset for each retrieval so results from an earlier attempt do not affect focus,
                // buttons or conflict handling.
                m_AllowNextPing = false;
                m_MacAddressConflict = false;
                m_RetrieveDataSuccess = false;

                SetFunctionButtons(false);

                if (textBoxPingValue.Text.Length > 0)
                {
                    SetCursorToWait();
                    SetupPingFieldList();

                    for (int i = 0; i < m_PingFieldList.Count; i++)
                    {
                        pingValue = m_PingFieldList[i];

                        // Empty candidates are skipped; the first entry is empty only when the box
                        // text was a single dot.
                        if (pingValue.Length > 0)
                        {
                            labelGetDataStatus.ForeColor = System.Drawing.Color.Black;
                            labelGetDataStatus.Text = "Using '" + pingValue + "' to retrieve data in progress...";
                            labelGetDataStatus.Visible = true;
                            richTextBoxReplyData.Text = "Waiting for reply...";
                            // Lets the status label and the waiting text paint before the ping
                            // call runs.
                            Application.DoEvents();
                            m_Pinger.PingSync(pingValue);
                            // The timer polls m_Pinger.PingComplete and does the connection and
                            // reporting work in its Tick handler.
                            timerWaitForPingResult.Start();

                            // Adding a new device uses only the first candidate and returns at
                            // once, leaving the timer to finish the work without blocking.
                            if (m_AddNewItem)
                            {
                                break;
                            }
                            else
                            {
                                // do other pinging if not successfull
                                do
                                {
                                    // Sleep plus DoEvents lets the Tick handler run while this
                                    // loop waits for m_AllowNextPing, which that handler sets in
                                    // its finally block.
                                    System.Threading.Thread.Sleep(100);
                                    Application.DoEvents();
                                }
                                while (!m_AllowNextPing);

                                // Stops at the first candidate that answered; otherwise the next
                                // entry from SetupPingFieldList is tried.
                                if (m_Pinger.PingSuccess)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Must have Hostname or IP address...", "Missing Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Clearing this also stops later Activated events from retrieving again, and from
                // then on LayoutNameIsValid checks the name.
                m_ReadOnlyFieldsAutoRetrieve = false;                                // by-pass for turning on buttonSaveLayoutDevice
            }
            catch
            {
                string errorMessage = "Error in retrieving data from device in Novara CP3000";
                MessageBox.Show(errorMessage, "Retrieve Device Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns the ping box text minus one trailing dot, so 'cp1.local.' becomes 'cp1.local'
        /// and 'cp1..' becomes 'cp1.'; empty text gives an empty string.
        /// </summary>
        string GetPingValueStrippedEndDot()
        {
            string workingValue = string.Empty;

            if (textBoxPingValue.Text.Length > 0)
            {
                workingValue = textBoxPingValue.Text;

                //need to get rid of "." at end of string
                if (workingValue.Substring(workingValue.Length - 1) == ".")
                {
                    workingValue = workingValue.Substring(0, workingValue.Length - 1);
                }
            }
            return workingValue;
        }

        #endregion

        #region Events

        /// <summary>
        /// Validates the layout name and then the ping value; nothing is retrieved if either check
        /// fails.
        /// </summary>
        void buttonPingRetriveDataFromDevice_Click(object sender, EventArgs e)
        {
            if (!PingValueValid()) return;

            RetrieveData(false);
        }

        /// <summary>
        /// Empty text is accepted. A non-empty value must pass IsIpAddressValid, otherwise
        /// validation is cancelled and focus stays in the box. A valid value becomes both the
        /// layout IP field and the new default IP in m_DeviceProps.
        /// </summary>
        void textBoxLayoutIpAddress_Validating(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            if (textBox.Text.Length > 0)
            {
                //Validate IP address
                if (!m_MiscFunc.IsIpAddressValid(textBox.Text))
                {
                    e.Cancel = true;      // required for validating
                    textBox.Focus();
                    return;
                }
                else
                {
                    m_DeviceLayoutIPaddress = textBox.Text;
                    m_DeviceProps.IpCfgDefaultIpAddress = m_DeviceLayoutIPaddress;     // set the new ip address the user entered
                }
            }
        }

        /// <summary>
        /// The null check keeps this callable from both the timer handler and FormClosing.
        /// </summary>
        void CloseSocketConnection()
        {
            if (m_DeviceConnection != null)
            {
                m_DeviceConnection.CloseSocket();
            }
        }

        /// <summary>
        /// Restores both cursors set by SetCursorToWait and closes the device socket whenever the
        /// dialog closes, including during a retrieval.
        /// </summary>
        void FormPingDeviceGetData_FormClosing(object sender, FormClosingEventArgs e)
        {
            SetCursorToDefault();
            CloseSocketConnection();
        }

        /// <summary>
        /// Polls the pinger and does nothing until PingComplete is true; the timer is stopped first
        /// so the rest runs once per ping. On success it records the reply address and a MAC looked
        /// up from it, then connects on port 21. Unless a script file was requested, it then
        /// reassigns m_DeviceProps from the connection and prints a report. On failure it shows the
        /// pinger's reply lines. The finally block restores the UI and sets m_AllowNextPing
        /// whenever a ping completes.
        /// </summary>
        void timerWaitForPingResult_Tick(object sender, EventArgs e)
        {
            if (m_Pinger.PingComplete)
            {
                timerWaitForPingResult.Stop();
                List<string> replyDataList = new List<string>();

                try
                {
                    if (m_Pinger.PingSuccess)
                    {
                        replyDataList.Add("Ping Success");
                        replyDataList.Add("IPAddress:" + m_Pinger.ReplyIpAddress);
                        replyDataList.Add("Attempting connection & get data...");
                        m_DeviceProps.IpCfgDefaultIpAddress = m_Pinger.ReplyIpAddress;
                        m_DeviceProps.MacAddress = m_MiscFunc.GetMacAddressFromIpAddress(IPAddress.Parse(m_DeviceProps.IpCfgDefaultIpAddress));
                        m_DeviceLayoutIPaddress = m_Pinger.ReplyIpAddress;
                    }
                    else
                    {
                        labelGetDataStatus.Text = "Data retrieval un-successful.";
                        labelGetDataStatus.ForeColor = Color.Red;
                        // Shows the pinger's ReplyData lines for the failed attempt.
                        replyDataList = m_Pinger.ReplyData;
                    }
                    // Shows the ping outcome before the connection attempt below; the finally
                    // block writes the list again only if it still has lines.
                    richTextBoxReplyData.Lines = replyDataList.ToArray();

                    if (m_Pinger.PingSuccess)
                    {
                        // The blank line separates the ping lines from the failure message added
                        // below if the connection fails.
                        replyDataList.Add("");

                        // connect to device & get needed properties from device
                        if (m_DeviceConnection.ConnectGetData(m_DeviceProps.IpCfgDefaultIpAddress, 21, m_RetrieveScriptFile))
                        {
                            // Cleared so the report replaces the ping lines. With
                            // m_RetrieveScriptFile set the list stays empty, and because the
                            // finally block skips empty lists, the ping lines stay on screen.
                            replyDataList.Clear();

                            string macAddrConflictCompVal = string.Empty;

                            if (!m_RetrieveScriptFile)
                            {
                                // used for mac address comparison
                                if (m_ExistingDeviceProps.MacAddress != null && m_ExistingDeviceProps.MacAddress.Length>0)
                                {
                                    // Taken from the layout baseline before m_DeviceProps is
                                    // reassigned, so the comparison below uses the stored MAC; an
                                    // empty stored MAC turns the check off.
                                    macAddrConflictCompVal = m_ExistingDeviceProps.MacAddress;
                                }

                                m_RetrieveDataSuccess = true;
                                // Reassigned from the connection, so the IP and MAC set above, and
                                // the LayoutName set by LayoutNameIsValid, are now whatever the
                                // connection's object holds. buttonSaveLayoutDevice_Click runs
                                // LayoutNameIsValid again, which writes LayoutName once more
                                // unless it returns early.
                                m_DeviceProps = m_DeviceConnection.DeviceProps;
                                m_DeviceProps.DateTimeDataRetrievedFromDevice = System.DateTime.Now.ToString();
                                if (m_DeviceProps.MdnsHostname != null && m_DeviceProps.MdnsHostname.Length > 0)
                                {
                                    m_DeviceProps.MdnsHostname = m_MiscFunc.StripDotLocalFromHostnameIfNeeded(m_DeviceProps.MdnsHostname, false);
                                    // The processed hostname becomes the ping value read through
                                    // DeviceLayoutPingValue; the text box itself is not updated.
                                    m_DeviceLayoutPingValue = m_DeviceProps.MdnsHostname;
                                }
                                m_DeviceLayoutIPaddress = m_DeviceProps.IpCfgDefaultIpAddress;

                                // Falls back to the MAC looked up from the IP address when the
                                // device reported none.
                                if (m_DeviceProps.MacAddress.Length == 0)
                                {
                                    m_DeviceProps.MacAddress = m_MiscFunc.GetMacAddressFromIpAddress(IPAddress.Parse(m_DeviceProps.IpCfgDefaultIpAddress));
                                }

                                // Example: a stored 'AA' and a retrieved 'BB' raise a conflict; if
                                // either value is empty, no conflict is raised.
                                if (macAddrConflictCompVal.Length>0 &&
                                    m_DeviceProps.MacAddress.Length > 0 &&
                                    macAddrConflictCompVal != m_DeviceProps.MacAddress)
                                {
                                    // allows user to get data of another device to override device stored in layout
                                    m_MacAddressConflict = true;
                                }

                                m_DeviceProps.DataReceivedFromPing = true;

                                // Each line pads the label to 15 characters and the value to 30,
                                // both left-aligned, so the values line up in one column in the
                                // Courier New box. For example, 'Owner :' gets eight spaces of
                                // padding, then the separating space, then the value.
                                string tmpLine = string.Format("{0, -15} {1, -30}", "Firmware Ver# :", m_DeviceProps.SoftwareVersion);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "Hostname :", m_DeviceProps.MdnsHostname);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "Keypad Name :", m_DeviceProps.KeypadName);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "DNS Domain :", m_DeviceProps.DnsDomainSuffix);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "Keypad Model :", m_DeviceProps.Model);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "Owner :", m_DeviceProps.Owner);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "Location :", m_DeviceProps.Location);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "Peer Group :", m_DeviceProps.RmsProxyPeerGroup);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "IP Address :", m_DeviceProps.IpCfgDefaultIpAddress);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "Netmask :", m_DeviceProps.IpCfgDefaultNetmask);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "Gateway :", m_DeviceProps.IpCfgDefaultGateway);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "DNS IP1 :", m_DeviceProps.DnsPrimaryIpAddress);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "DNS IP2 :", m_DeviceProps.DnsSecondaryIpAddress);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "DNS IP3 :", m_DeviceProps.DnsTetiary);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "Serial Number :", m_DeviceProps.SerialNumber);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "MAC Address :", m_DeviceProps.MacAddress);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "RMS Server IP :", m_DeviceProps.PreferedRmsServerIpAddress);
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "Enable DHCP :", m_DeviceProps.EnableDhcp.ToString());
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "Enable MDNS :", m_DeviceProps.EnableMdns.ToString());
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "Enable RMS :", m_DeviceProps.EnableRms.ToString());
                                replyDataList.Add(tmpLine);

                                tmpLine = string.Format("{0, -15} {1, -30}", "Enable DCS :", m_DeviceProps.EnableDcs.ToString());
                                replyDataList.Add(tmpLine);

                                labelGetDataStatus.Text = "Data retrieved successfully.";
                                labelGetDataStatus.ForeColor = Color.Green;

                                // This is true here only if the Tick runs before RetrieveData
                                // resets the flag, as happens during the edit-mode wait loop.
                                if (m_ReadOnlyFieldsAutoRetrieve)
                                {
                                    buttonSaveLayoutDevice.Enabled = true;
                                }
                            }
                        }
                        else
                        {
                            // Records that the properties did not come from the device when the
                            // connection fails after a good ping.
                            m_DeviceProps.DataReceivedFromPing = false;
                            replyDataList.Add("Connection & get data failed...");
                            labelGetDataStatus.Text = "Data retrieval un-successful.";
                            labelGetDataStatus.ForeColor = Color.Red;

                            if (m_ReadOnlyFieldsAutoRetrieve)
                            {
                                buttonSaveLayoutDevice.Enabled = false;
                            }
                        }
                    }
                }
                finally
                {
                    // Skipped for an empty list, which keeps the lines the box already shows, as
                    // in script-file mode.
                    if (replyDataList.Count > 0)
                    {
                        richTextBoxReplyData.Lines = replyDataList.ToArray();
                    }

                    // The socket is closed after every completed ping, whether it succeeded or
                    // failed.
                    CloseSocketConnection();
                    SetCursorToDefault();

                    if (!m_RetrieveDataSuccess)
                    {
                        buttonCancel.Focus();
                    }
                    else
                    {
                        buttonSaveLayoutDevice.Focus();
                    }

                    // Releases RetrieveData's wait loop. It is set before the conflict message
                    // box, so the loop can continue once this handler returns.
                    m_AllowNextPing = true;

                    // Warns at once; the user can still save, but buttonSaveLayoutDevice_Click
                    // asks again before accepting.
                    if (m_MacAddressConflict)
                    {
                        MessageBox.Show("Layout device's MAC address does not match\r\nretrieved data device's MAC address.", 
                                        "MAC Address Conflict", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        buttonCancel.Focus();
                    }

                    // Re-enables both buttons, then disables Save again in the read-only mode when
                    // nothing was retrieved, so that mode can save only data that came from the
                    // device.
                    SetFunctionButtons(true);
                    if (m_ReadOnlyFieldsAutoRetrieve && !m_RetrieveDataSuccess)
                    {
                        buttonSaveLayoutDevice.Enabled = false;
                    }
                    // Repaints and raises the form after the message boxes and the DoEvents-driven
                    // updates.
                    this.Invalidate();
                    this.BringToFront();
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Returns true at once in the read-only mode. Otherwise an empty name, or, when adding, a
        /// name the project layout reports as a duplicate, shows a message and returns false with
        /// focus on the box. A good name is stored in the field and in m_DeviceProps, and copied
        /// into an empty ping box; for example, the name 'Lobby' with no address makes the ping
        /// value 'Lobby'.
        /// </summary>
        bool LayoutNameIsValid()
        {
            bool allRequiredFieldsEntered = false;

            if (m_ReadOnlyFieldsAutoRetrieve) return true; // not needed in this view

            // tree node layout name box
            TextBox textBox = textBoxTreeNodeLayoutName;
            if (textBox.Text.Length > 0)
            {
                // Only new items are checked, so renaming an existing device to a name already in
                // the layout is not rejected here.
                if (m_AddNewItem && m_FrmProjectLayout.VerifyDuplicateLayoutDeviceName(textBox.Text))
                {
                    MessageBox.Show("'" + textBox.Text + "' already exists in project configuration\r\nlayout, please enter a unique layout device name.",
                                    "Duplicate Layout Device Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox.Focus();
                }
                else
                {
                    m_DeviceLayoutName = textBox.Text;
                    m_DeviceProps.LayoutName = textBox.Text;
                    if (textBoxPingValue.Text.Length == 0)
                    {
                        textBoxPingValue.Text = textBox.Text;       //fill in ping value textbox to make convenient
                    }
                    allRequiredFieldsEntered = true;
                }
            }
            else
            {
                MessageBox.Show("Please enter layout device name.", "Missing Layout Device Name", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox.Focus();
            }

            return allRequiredFieldsEntered;
        }

        /// <summary>
        /// Requires a valid layout name first, and empty ping text returns false without a message.
        /// Otherwise the text goes through StripDotLocalFromHostnameIfNeeded and is written back to
        /// the box. It is then accepted as an IP address, which also sets LayoutIPAddress, or else
        /// as a hostname; if both checks fail, a message is shown and the method returns false.
        /// </summary>
        bool PingValueValid()
        {
            bool allRequiredFieldsEntered = false;

            //first test in other fields
            if (!LayoutNameIsValid()) return allRequiredFieldsEntered;

            TextBox textBox = textBoxPingValue;
            if (textBox.Text.Length > 0)
            {
                bool foundGoodValue = false;
                textBox.Text = m_MiscFunc.StripDotLocalFromHostnameIfNeeded(textBox.Text, false);

                if (m_MiscFunc.IsIpAddressValid(textBox.Text))
                {
                    m_DeviceLayoutPingValue = textBox.Text;
                    m_DeviceProps.LayoutIPAddress = m_DeviceLayoutPingValue;
                    foundGoodValue = true;
                }

                if (!foundGoodValue)
                {
                    // Hostnames are not written to LayoutIPAddress; only values accepted as IP
                    // addresses are.
                    if (m_MiscFunc.IsHostNameValid(textBox.Text, "", false, false))
                    {
                        m_DeviceLayoutPingValue = textBox.Text;
                        foundGoodValue = true;
                    }
                }

                if (!foundGoodValue)
                {
                    MessageBox.Show("Hostname/IP address field not correct format.", "Invalid IP Address", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    textBox.Focus();
                }

                allRequiredFieldsEntered = foundGoodValue;
            }

            return allRequiredFieldsEntered;
        }

        /// <summary>
        /// Never sets Cancel, so focus can always leave the box; the format check happens in
        /// PingValueValid when a retrieval is requested.
        /// </summary>
        void textBoxPingValue_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// The read-only mode retrieves automatically when the form becomes active. RetrieveData
        /// clears m_ReadOnlyFieldsAutoRetrieve, so later activations do not retrieve again. This
        /// path skips PingValueValid, so the box text is pinged as entered, apart from one trailing
        /// dot.
        /// </summary>
        void FormPingDeviceGetData_Activated(object sender, EventArgs e)
        {
            if (this.Visible && m_ReadOnlyFieldsAutoRetrieve && !m_MacAddressConflict)   // don't auto retrieve if mac address conflict
            {
                if (textBoxPingValue.Text.Length > 0)
                {
                    RetrieveData(false);
                }
                else
                {
                    textBoxPingValue.Focus();
                }
            }
        }

        /// <summary>
        /// Loads the saved choice; if it differs from the designer's checked default,
        /// CheckedChanged fires and writes the same value back.
        /// </summary>
        void FormPingDeviceGetData_Load(object sender, EventArgs e)
        {
            checkBoxPingAllFieldsToConnect.Checked = Settings.Default.PingAllFieldsToConnect;
        }

        /// <summary>
        /// Each toggle is written to the user settings, which Load reads the next time the dialog
        /// opens.
        /// </summary>
        void checkBoxPingAllFieldsToConnect_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.PingAllFieldsToConnect = checkBoxPingAllFieldsToConnect.Checked;
        }

        /// <summary>
        /// Revalidates the name, then sets DialogResult to OK, which closes the modal dialog. The
        /// exception is a pending MAC conflict that the user declines; No is the default button, so
        /// pressing Enter keeps the layout data.
        /// </summary>
        void buttonSaveLayoutDevice_Click(object sender, EventArgs e)
        {
            if (!LayoutNameIsValid()) return;

            if (m_MacAddressConflict)
            {
                if (MessageBox.Show("Layout device's MAC address does not match retrieved data\r\ndevice's MAC address, are you sure you want to save retrieved\r\ndata and override existing data ?", "MAC Address Conflict", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    buttonCancel.Focus();
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Unlike the data button, this skips PingValueValid and retrieves with the script-file
        /// flag set.
        /// </summary>
        void buttonRetrieveScriptFileFromDevice_Click(object sender, EventArgs e)
        {
            RetrieveData(true);
        }
        #endregion
    }
}
