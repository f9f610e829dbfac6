/*
 * Lets the user edit one keypad's settings in a reusable dialog by moving data between three
 * shared fields and the controls. Each time the dialog becomes visible, SetDeviceInfo fills every
 * page from m_DeviceProps, with m_LoadingControls holding back the use-global handlers meanwhile.
 * It then calls one Show method per page with either the keypad's own values or the global ones.
 * The use-global check boxes call the same Show methods when the user changes them, and the enable
 * check boxes grey out the groups that depend on them. On OK, IsFormValid checks only the pages
 * that hold the keypad's own values and stops at the first bad field; only after that does
 * SaveGuiData write the pages back into m_DeviceProps and m_DeviceTag, before DialogResult closes
 * the dialog.
 */
using System;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Edits one keypad's own settings in the project layout; formNovaraCp3000ConfigureGlobalDeviceSettings
    /// edits the global ones. The Device page shows what is known of the keypad and takes the
    /// pending changes (new keypad name, host name, IP address, owner, location) that are sent at
    /// the next programming. Each of the Network, DNS, Connections, NTP and Web pages either
    /// follows the global settings or holds the keypad's own values. The tree window reuses one
    /// instance: it sets DeviceProps, DeviceGlobalProps and DeviceTag, shows the dialog, and on OK
    /// reads DeviceProps and DeviceTag back.
    /// </summary>
    public partial class formNovaraCp3000ConfigureDeviceSettings : Form
    {
        /// <summary>
        /// Validation helpers used by IsFormValid; IP addresses reach them through IPAddressValid,
        /// and every other check calls them directly.
        /// </summary>
        IMiscFunctions m_MiscFunc = new MiscFunctions();

        UserControlNovaraCp3000 m_UcCp3000;

        /// <summary>
        /// The keypad settings being edited. SetDeviceInfo reads them on each show, and the
        /// use-global handlers redraw from them. SaveGuiData writes the controls back only after
        /// IsFormValid passes, so these values change only on a successful OK.
        /// </summary>
        NovaraCp3000VarsStruct.StructCp3000DeviceProperties m_DeviceProps;

        /// <summary>
        /// Global settings. This form only reads them, to show pages that follow the globals and to
        /// copy their values in SaveGuiData.
        /// </summary>
        NovaraCp3000VarsStruct.StructCp3000DeviceProperties m_DeviceGlobalProps;

        /// <summary>
        /// May be null, in which case SaveGuiData leaves the web login untouched.
        /// </summary>
        ZeroconfService.NetService m_DeviceTag;

        // Set while SetDeviceInfo fills the controls, so the "use global" handlers do not copy
        // half-loaded values.
        bool m_LoadingControls = false;

        public formNovaraCp3000ConfigureDeviceSettings(ref UserControlNovaraCp3000 ucCP3000)
        {
            InitializeComponent();
            m_UcCp3000 = ucCP3000;
        }

        public NovaraCp3000VarsStruct.StructCp3000DeviceProperties DeviceProps
        {
            get { return m_DeviceProps; }
            set { m_DeviceProps = value; }
        }

        public NovaraCp3000VarsStruct.StructCp3000DeviceProperties DeviceGlobalProps
        {
            get { return m_DeviceGlobalProps; }
            set { m_DeviceGlobalProps = value; }
        }

        public ZeroconfService.NetService DeviceTag
        {
            get { return m_DeviceTag; }
            set { m_DeviceTag = value; }
        }

        /// <summary>
        /// Maps null to an empty string so that unset properties show as blank fields; any other
        /// string passes through unchanged.
        /// </summary>
        private static string TextOf(string value)
        {
            return (value != null) ? value : string.Empty;
        }

        /// <summary>
        /// Fills every page from DeviceProps. Pages that follow the global settings then show the
        /// global values, read-only.
        /// </summary>
        private void SetDeviceInfo()
        {
            // Assigning Checked on the use-global boxes below raises their CheckedChanged handlers
            // whenever a value changes. The flag makes those handlers return at once, and the five
            // Show calls after the finally block draw each page instead, once all values are in
            // place.
            m_LoadingControls = true;
            try
            {
                // Example: a LayoutName of "Hall A" gives the caption "Device Settings - Hall A",
                // and a null name gives "Device Settings - ".
                this.Text = "Device Settings - " + TextOf(m_DeviceProps.LayoutName);

                // Device
                labelModelValue.Text = TextOf(m_DeviceProps.Model);
                labelSerialNumberValue.Text = TextOf(m_DeviceProps.SerialNumber);
                labelMacAddressValue.Text = TextOf(m_DeviceProps.MacAddress);
                labelFirmwareValue.Text = TextOf(m_DeviceProps.SoftwareVersion);
                labelLayoutLocationValue.Text = TextOf(m_DeviceProps.LocationDcsLayout);
                labelDataRetrievedValue.Text = TextOf(m_DeviceProps.DateTimeDataRetrievedFromDevice);

                // Each pair shows what the keypad has now next to the change waiting to be
                // programmed; SaveGuiData reads back only the New boxes.
                textBoxKeypadNameCurrent.Text = TextOf(m_DeviceProps.KeypadName);
                textBoxKeypadNameNew.Text = TextOf(m_DeviceProps.KeyPadNameChange);
                textBoxHostnameCurrent.Text = TextOf(m_DeviceProps.MdnsHostname);
                textBoxHostnameNew.Text = TextOf(m_DeviceProps.MdnsHostNameChange);
                textBoxIPAddressCurrent.Text = TextOf(m_DeviceProps.IpCfgDefaultIpAddress);
                textBoxIPAddressNew.Text = TextOf(m_DeviceProps.IpCfgNewIpAddress);
                textBoxOwnerCurrent.Text = TextOf(m_DeviceProps.Owner);
                textBoxOwnerNew.Text = TextOf(m_DeviceProps.OwnerChange);
                textBoxLocationCurrent.Text = TextOf(m_DeviceProps.Location);
                textBoxLocationNew.Text = TextOf(m_DeviceProps.LocationChange);

                checkBoxUseGlobalNetwork.Checked = m_DeviceProps.UseGlobalSettingsNetwork;
                checkBoxUseGlobalDns.Checked = m_DeviceProps.UseGlobalSettingsDns;
                checkBoxUseGlobalConnections.Checked = m_DeviceProps.UseGlobalSettingsConnections;
                checkBoxUseGlobalNtp.Checked = m_DeviceProps.UseGlobalSettingsNtp;
                checkBoxUseGlobalWeb.Checked = m_DeviceProps.UseGlobalSettingsWeb;
            }
            finally
            {
                m_LoadingControls = false;
            }

            // Each page gets the global values or the keypad's own according to its stored flag,
            // and the same flag makes that page read-only.
            ShowNetwork(m_DeviceProps.UseGlobalSettingsNetwork ? m_DeviceGlobalProps : m_DeviceProps, m_DeviceProps.UseGlobalSettingsNetwork);
            ShowDns(m_DeviceProps.UseGlobalSettingsDns ? m_DeviceGlobalProps : m_DeviceProps, m_DeviceProps.UseGlobalSettingsDns);
            ShowConnections(m_DeviceProps.UseGlobalSettingsConnections ? m_DeviceGlobalProps : m_DeviceProps, m_DeviceProps.UseGlobalSettingsConnections);
            ShowNtp(m_DeviceProps.UseGlobalSettingsNtp ? m_DeviceGlobalProps : m_DeviceProps, m_DeviceProps.UseGlobalSettingsNtp);
            ShowWeb(m_DeviceProps.UseGlobalSettingsWeb ? m_DeviceGlobalProps : m_DeviceProps, m_DeviceProps.UseGlobalSettingsWeb);

            // Opens on the Device page every time, whichever tab was selected when the dialog last
            // closed.
            tabControlDevice.SelectedTab = tabPageDevice;
        }

        /// <summary>
        /// Shared by SetDeviceInfo and the Network use-global handler. It draws the page from props
        /// and locks the whole panel while the page follows the globals.
        /// </summary>
        private void ShowNetwork(NovaraCp3000VarsStruct.StructCp3000DeviceProperties props, bool useGlobal)
        {
            checkBoxDhcpEnable.Checked = props.EnableDhcp;
            checkBoxZeroConfigEnable.Checked = props.EnableZeroConfig;
            textBoxNetworkIPGateway.Text = TextOf(props.IpCfgDefaultGateway);
            textBoxNetworkIPNetMask.Text = TextOf(props.IpCfgDefaultNetmask);
            panelNetwork.Enabled = !useGlobal;
            // Setting Checked above raises checkBoxDhcpEnable_CheckedChanged only if the value
            // changed, so the IP group is also set here to match the box in every case. With DHCP
            // on, the gateway and net mask are greyed out.
            groupBoxIP.Enabled = !checkBoxDhcpEnable.Checked;
        }

        private void ShowDns(NovaraCp3000VarsStruct.StructCp3000DeviceProperties props, bool useGlobal)
        {
            checkBoxDnsEnableMdns.Checked = props.EnableMdns;
            textBoxDnsDomainSuffix.Text = TextOf(props.DnsDomainSuffix);
            textBoxDnsPrimary.Text = TextOf(props.DnsPrimaryIpAddress);
            textBoxDnsSecondary.Text = TextOf(props.DnsSecondaryIpAddress);
            textBoxDnsTertiary.Text = TextOf(props.DnsTetiary);
            panelDns.Enabled = !useGlobal;
        }

        private void ShowConnections(NovaraCp3000VarsStruct.StructCp3000DeviceProperties props, bool useGlobal)
        {
            checkBoxRmsEnable.Checked = props.EnableRms;
            textBoxConnectionsRMSServerIPAddress.Text = TextOf(props.PreferedRmsServerIpAddress);
            textBoxConnectionsRmsProxy.Text = TextOf(props.RmsProxyPeerGroup);
            panelConnections.Enabled = !useGlobal;
            // Set directly for the same reason as in ShowNetwork, because an unchanged Checked
            // value raises no event; the RMS fields can be edited only while RMS is on.
            groupBoxRMS.Enabled = checkBoxRmsEnable.Checked;
        }

        private void ShowNtp(NovaraCp3000VarsStruct.StructCp3000DeviceProperties props, bool useGlobal)
        {
            checkBoxEnableNtp.Checked = props.EnableNtp;
            textBoxNtpServer1.Text = TextOf(props.NtpTimerServer1);
            textBoxNtpServer2.Text = TextOf(props.NtpTimerServer2);
            textBoxNtpServer3.Text = TextOf(props.NtpTimerServer3);
            // Only the zone's display name is shown. The zone itself and the daylight-saving and
            // offset values have no editable control on this page.
            labelNtpTimeZoneValue.Text = TextOf(props.NtpTimeZoneLocation.DisplayName);
            panelNtp.Enabled = !useGlobal;
            // Set directly for the same unchanged-value reason as in ShowNetwork.
            groupBoxNTP.Enabled = checkBoxEnableNtp.Checked;
        }

        /// <summary>
        /// Shows only the port and the administrator login; the user login and the logo fields have
        /// no control here.
        /// </summary>
        private void ShowWeb(NovaraCp3000VarsStruct.StructCp3000DeviceProperties props, bool useGlobal)
        {
            checkBoxWebHttpEnable.Checked = props.EnableHttpWebServer;
            textBoxWebHttpPort.Text = TextOf(props.HttpPort);
            textBoxWebAdminName.Text = TextOf(props.WebAdminName);
            textBoxWebAdminPassword.Text = TextOf(props.WebsAdminPassword);
            panelWeb.Enabled = !useGlobal;
            groupBoxWebServer.Enabled = checkBoxWebHttpEnable.Checked;
        }

        /// <summary>
        /// Copies the pages back into m_DeviceProps. A page that follows the global settings takes
        /// every global value of its group, the same fields the tree window copies when the global
        /// settings change.
        /// </summary>
        private void SaveGuiData()
        {
            // The five pending changes are stored trimmed, and an empty box stores an empty
            // string; IsFormValid checks each one only when it is not empty.
            m_DeviceProps.KeyPadNameChange = textBoxKeypadNameNew.Text.Trim();
            m_DeviceProps.MdnsHostNameChange = textBoxHostnameNew.Text.Trim();
            m_DeviceProps.IpCfgNewIpAddress = textBoxIPAddressNew.Text.Trim();
            m_DeviceProps.OwnerChange = textBoxOwnerNew.Text.Trim();
            m_DeviceProps.LocationChange = textBoxLocationNew.Text.Trim();

            // Every page follows one pattern: store the flag, then take either the global values
            // or the control contents. Copying from m_DeviceGlobalProps rather than from the
            // read-only controls also brings across fields that have no control, such as the NTP
            // daylight values and the web logo.
            m_DeviceProps.UseGlobalSettingsNetwork = checkBoxUseGlobalNetwork.Checked;
            if (m_DeviceProps.UseGlobalSettingsNetwork)
            {
                m_DeviceProps.EnableDhcp = m_DeviceGlobalProps.EnableDhcp;
                m_DeviceProps.EnableZeroConfig = m_DeviceGlobalProps.EnableZeroConfig;
                m_DeviceProps.IpCfgDefaultGateway = m_DeviceGlobalProps.IpCfgDefaultGateway;
                m_DeviceProps.IpCfgDefaultNetmask = m_DeviceGlobalProps.IpCfgDefaultNetmask;
            }
            else
            {
                // The gateway and net mask are saved as typed even while DHCP is on, a case in
                // which IsFormValid does not check them.
                m_DeviceProps.EnableDhcp = checkBoxDhcpEnable.Checked;
                m_DeviceProps.EnableZeroConfig = checkBoxZeroConfigEnable.Checked;
                m_DeviceProps.IpCfgDefaultGateway = textBoxNetworkIPGateway.Text.Trim();
                m_DeviceProps.IpCfgDefaultNetmask = textBoxNetworkIPNetMask.Text.Trim();
            }

            m_DeviceProps.UseGlobalSettingsDns = checkBoxUseGlobalDns.Checked;
            if (m_DeviceProps.UseGlobalSettingsDns)
            {
                m_DeviceProps.EnableMdns = m_DeviceGlobalProps.EnableMdns;
                m_DeviceProps.DnsDomainSuffix = m_DeviceGlobalProps.DnsDomainSuffix;
                m_DeviceProps.DnsPrimaryIpAddress = m_DeviceGlobalProps.DnsPrimaryIpAddress;
                m_DeviceProps.DnsSecondaryIpAddress = m_DeviceGlobalProps.DnsSecondaryIpAddress;
                m_DeviceProps.DnsTetiary = m_DeviceGlobalProps.DnsTetiary;
            }
            else
            {
                m_DeviceProps.EnableMdns = checkBoxDnsEnableMdns.Checked;
                m_DeviceProps.DnsDomainSuffix = textBoxDnsDomainSuffix.Text.Trim();
                m_DeviceProps.DnsPrimaryIpAddress = textBoxDnsPrimary.Text.Trim();
                m_DeviceProps.DnsSecondaryIpAddress = textBoxDnsSecondary.Text.Trim();
                m_DeviceProps.DnsTetiary = textBoxDnsTertiary.Text.Trim();
            }

            m_DeviceProps.UseGlobalSettingsConnections = checkBoxUseGlobalConnections.Checked;
            if (m_DeviceProps.UseGlobalSettingsConnections)
            {
                m_DeviceProps.EnableRms = m_DeviceGlobalProps.EnableRms;
                m_DeviceProps.PreferedRmsServerIpAddress = m_DeviceGlobalProps.PreferedRmsServerIpAddress;
                m_DeviceProps.RmsProxyPeerGroup = m_DeviceGlobalProps.RmsProxyPeerGroup;
            }
            else
            {
                m_DeviceProps.EnableRms = checkBoxRmsEnable.Checked;
                m_DeviceProps.PreferedRmsServerIpAddress = textBoxConnectionsRMSServerIPAddress.Text.Trim();
                m_DeviceProps.RmsProxyPeerGroup = textBoxConnectionsRmsProxy.Text.Trim();
            }

            m_DeviceProps.UseGlobalSettingsNtp = checkBoxUseGlobalNtp.Checked;
            if (m_DeviceProps.UseGlobalSettingsNtp)
            {
                m_DeviceProps.EnableNtp = m_DeviceGlobalProps.EnableNtp;
                m_DeviceProps.NtpTimerServer1 = m_DeviceGlobalProps.NtpTimerServer1;
                m_DeviceProps.NtpTimerServer2 = m_DeviceGlobalProps.NtpTimerServer2;
                m_DeviceProps.NtpTimerServer3 = m_DeviceGlobalProps.NtpTimerServer3;
                // The server index fields follow the globals here. In the else branch they are set
                // to -1 whenever the server names come from the text boxes.
                m_DeviceProps.NtpTimerServer1Idx = m_DeviceGlobalProps.NtpTimerServer1Idx;
                m_DeviceProps.NtpTimerServer2Idx = m_DeviceGlobalProps.NtpTimerServer2Idx;
                m_DeviceProps.NtpTimerServer3Idx = m_DeviceGlobalProps.NtpTimerServer3Idx;
                m_DeviceProps.NtpUpdateFrequency = m_DeviceGlobalProps.NtpUpdateFrequency;
                m_DeviceProps.NtpTimeZoneLocation = m_DeviceGlobalProps.NtpTimeZoneLocation;
                m_DeviceProps.NtpEnableDaylightSavings = m_DeviceGlobalProps.NtpEnableDaylightSavings;
                m_DeviceProps.NtpOffsetHours = m_DeviceGlobalProps.NtpOffsetHours;
                m_DeviceProps.NtpOffsetMinutes = m_DeviceGlobalProps.NtpOffsetMinutes;
                m_DeviceProps.NtpDaylightStartWeekOfMonth = m_DeviceGlobalProps.NtpDaylightStartWeekOfMonth;
                m_DeviceProps.NtpDaylightStartDay = m_DeviceGlobalProps.NtpDaylightStartDay;
                m_DeviceProps.NtpDaylightStartMonth = m_DeviceGlobalProps.NtpDaylightStartMonth;
                m_DeviceProps.NtpDaylightStartHourToAdjustClock = m_DeviceGlobalProps.NtpDaylightStartHourToAdjustClock;
                m_DeviceProps.NtpDaylightStartMinutesToAdjustClock = m_DeviceGlobalProps.NtpDaylightStartMinutesToAdjustClock;
                m_DeviceProps.NtpDaylightEndWeekOfMonth = m_DeviceGlobalProps.NtpDaylightEndWeekOfMonth;
                m_DeviceProps.NtpDaylightEndDay = m_DeviceGlobalProps.NtpDaylightEndDay;
                m_DeviceProps.NtpDaylightEndMonth = m_DeviceGlobalProps.NtpDaylightEndMonth;
                m_DeviceProps.NtpDaylightEndHourToAdjustClock = m_DeviceGlobalProps.NtpDaylightEndHourToAdjustClock;
                m_DeviceProps.NtpDaylightEndMinutesToAdjustClock = m_DeviceGlobalProps.NtpDaylightEndMinutesToAdjustClock;
            }
            else
            {
                // Only the servers are kept per keypad here; the time zone and daylight saving
                // values stay as the keypad last had them.
                m_DeviceProps.EnableNtp = checkBoxEnableNtp.Checked;
                m_DeviceProps.NtpTimerServer1 = textBoxNtpServer1.Text.Trim();
                m_DeviceProps.NtpTimerServer2 = textBoxNtpServer2.Text.Trim();
                m_DeviceProps.NtpTimerServer3 = textBoxNtpServer3.Text.Trim();
                // -1 is written for all three servers, whether or not their boxes are filled.
                m_DeviceProps.NtpTimerServer1Idx = -1;
                m_DeviceProps.NtpTimerServer2Idx = -1;
                m_DeviceProps.NtpTimerServer3Idx = -1;
            }

            m_DeviceProps.UseGlobalSettingsWeb = checkBoxUseGlobalWeb.Checked;
            if (m_DeviceProps.UseGlobalSettingsWeb)
            {
                m_DeviceProps.EnableHttpWebServer = m_DeviceGlobalProps.EnableHttpWebServer;
                m_DeviceProps.WebUserName = m_DeviceGlobalProps.WebUserName;
                m_DeviceProps.WebsUserPassword = m_DeviceGlobalProps.WebsUserPassword;
                m_DeviceProps.WebAdminName = m_DeviceGlobalProps.WebAdminName;
                m_DeviceProps.WebsAdminPassword = m_DeviceGlobalProps.WebsAdminPassword;
                m_DeviceProps.HttpPort = m_DeviceGlobalProps.HttpPort;
                // The logo fields are copied only in this branch. When the page holds the keypad's
                // own values, they keep whatever the keypad last had.
                m_DeviceProps.WebLogoDownloadToDevice = m_DeviceGlobalProps.WebLogoDownloadToDevice;
                m_DeviceProps.WebUseCallabexDefaultLogo = m_DeviceGlobalProps.WebUseCallabexDefaultLogo;
                m_DeviceProps.WebLogoBytes = m_DeviceGlobalProps.WebLogoBytes;
                m_DeviceProps.WebLogoFilename = m_DeviceGlobalProps.WebLogoFilename;
            }
            else
            {
                m_DeviceProps.EnableHttpWebServer = checkBoxWebHttpEnable.Checked;
                m_DeviceProps.HttpPort = textBoxWebHttpPort.Text.Trim();
                m_DeviceProps.WebAdminName = textBoxWebAdminName.Text.Trim();
                m_DeviceProps.WebsAdminPassword = textBoxWebAdminPassword.Text.Trim();
                m_DeviceProps.WebUserName = "";  // user name no longer available
                m_DeviceProps.WebsUserPassword = ""; // user password no longer available
            }

            // The tag carries the web login the device is programmed with.
            if (m_DeviceTag != null)
            {
                // Done after the Web block so the tag gets whichever login was just chosen, global
                // or typed. That includes the empty user name and password set by the own-values
                // branch.
                m_DeviceTag.WebAdminName = m_DeviceProps.WebAdminName;
                m_DeviceTag.WebAdminPassword = m_DeviceProps.WebsAdminPassword;
                m_DeviceTag.WebUserName = m_DeviceProps.WebUserName;
                m_DeviceTag.WebUserPassword = m_DeviceProps.WebsUserPassword;
            }
        }

        /// <summary>
        /// Checks the filled-in fields with the rules of the global device settings. The page with
        /// the first bad field is shown and the field gets focus. Pages that follow the global
        /// settings are not checked.
        /// </summary>
        private bool IsFormValid()
        {
            // Checks run in page order (Device, Network, DNS, Connections, NTP, Web) and return at
            // the first failure, so each OK press reports one field. Empty optional fields are
            // skipped. For example, an empty new IP address passes, while any non-empty one must
            // satisfy IPAddressValid.
            if (textBoxIPAddressNew.Text.Trim().Length > 0 && !IPAddressValid(textBoxIPAddressNew.Text.Trim()))
                return FocusInvalid(textBoxIPAddressNew);

            if (textBoxKeypadNameNew.Text.Trim().Length > 0 && !m_MiscFunc.IsHostNameValid(textBoxKeypadNameNew.Text.Trim(), "Keypad Name", false, true))
                return FocusInvalid(textBoxKeypadNameNew);

            if (textBoxHostnameNew.Text.Trim().Length > 0 && !m_MiscFunc.IsHostNameValid(textBoxHostnameNew.Text.Trim(), "Host Name", false, true))
                return FocusInvalid(textBoxHostnameNew);

            // The gateway and net mask are checked only when this keypad uses its own network
            // values and DHCP is off, which is the same condition under which they can be edited.
            if (!checkBoxUseGlobalNetwork.Checked && !checkBoxDhcpEnable.Checked)
            {
                if (textBoxNetworkIPGateway.Text.Trim().Length > 0 && !IPAddressValid(textBoxNetworkIPGateway.Text.Trim()))
                    return FocusInvalid(textBoxNetworkIPGateway);
                if (textBoxNetworkIPNetMask.Text.Trim().Length > 0 && !IPAddressValid(textBoxNetworkIPNetMask.Text.Trim()))
                    return FocusInvalid(textBoxNetworkIPNetMask);
            }

            if (!checkBoxUseGlobalDns.Checked)
            {
                TextBox[] dnsBoxes = new TextBox[] { textBoxDnsPrimary, textBoxDnsSecondary, textBoxDnsTertiary };
                foreach (TextBox tb in dnsBoxes)
                {
                    if (tb.Text.Trim().Length > 0 && !IPAddressValid(tb.Text.Trim()))
                        return FocusInvalid(tb);
                }
                // Runs after the single-address checks, so by then each box is known to be empty
                // or valid. The page fails when the call returns false, and focus goes to the
                // primary box whichever box caused the failure.
                if (!m_MiscFunc.DuplicateIPAddressOrNTPServer(textBoxDnsPrimary.Text.Trim(), textBoxDnsSecondary.Text.Trim(), textBoxDnsTertiary.Text.Trim(), "DNS IP Addresses"))
                    return FocusInvalid(textBoxDnsPrimary);
                if (textBoxDnsDomainSuffix.Text.Trim().Length > 0 && !m_MiscFunc.IsDomainSuffixValid(textBoxDnsDomainSuffix.Text.Trim(), "Domain Suffix"))
                    return FocusInvalid(textBoxDnsDomainSuffix);
            }

            // The RMS fields are checked only when they can be edited: the keypad uses its own
            // connection values and RMS is switched on.
            if (!checkBoxUseGlobalConnections.Checked && checkBoxRmsEnable.Checked)
            {
                if (textBoxConnectionsRMSServerIPAddress.Text.Trim().Length > 0 && !m_MiscFunc.IsHostNameValid(textBoxConnectionsRMSServerIPAddress.Text.Trim(), "RMS Server IP", true, true))
                    return FocusInvalid(textBoxConnectionsRMSServerIPAddress);
                if (textBoxConnectionsRmsProxy.Text.Trim().Length > 0 && !m_MiscFunc.IsHostNameValid(textBoxConnectionsRmsProxy.Text.Trim(), "RMX Proxy Peer Group", false, true))
                    return FocusInvalid(textBoxConnectionsRmsProxy);
            }

            // With NTP off, no server is checked, yet SaveGuiData still stores the boxes as typed.
            if (!checkBoxUseGlobalNtp.Checked && checkBoxEnableNtp.Checked)
            {
                // As in the global settings, the primary server is required while NTP is on.
                if (textBoxNtpServer1.Text.Trim() == String.Empty)
                {
                    // Example: servers "", "pool", "" stop here with this warning, and focus goes
                    // to the primary box before any other NTP check runs.
                    MessageBox.Show("Primary NTP Server is required.", "Primary NTP Server", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return FocusInvalid(textBoxNtpServer1);
                }
                TextBox[] ntpBoxes = new TextBox[] { textBoxNtpServer1, textBoxNtpServer2, textBoxNtpServer3 };
                string[] ntpNames = new string[] { "Primary NTP Server", "Secondary NTP Server", "Tertiary NTP Server" };
                // ntpNames is indexed in step with ntpBoxes, so the two arrays must keep the same
                // order and length.
                for (int i = 0; i < ntpBoxes.Length; i++)
                {
                    if (ntpBoxes[i].Text.Trim().Length > 0 && !m_MiscFunc.IsHostNameOrIPValid(ntpBoxes[i].Text.Trim(), ntpNames[i]))
                        return FocusInvalid(ntpBoxes[i]);
                }
                if (!m_MiscFunc.DuplicateIPAddressOrNTPServer(textBoxNtpServer1.Text.Trim(), textBoxNtpServer2.Text.Trim(), textBoxNtpServer3.Text.Trim(), "NTP Servers"))
                    return FocusInvalid(textBoxNtpServer1);
            }

            if (!checkBoxUseGlobalWeb.Checked && checkBoxWebHttpEnable.Checked)
            {
                // The port is the only required field on the Web page; the administrator name and
                // password may stay empty.
                if (textBoxWebHttpPort.Text.Trim() == String.Empty)
                {
                    MessageBox.Show("HTTP Port is required.", "HTTP Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return FocusInvalid(textBoxWebHttpPort);
                }
                if (!m_MiscFunc.IsHttpPortValid(textBoxWebHttpPort.Text.Trim()))
                    return FocusInvalid(textBoxWebHttpPort);
                if (textBoxWebAdminName.Text.Trim().Length > 0 && !m_MiscFunc.IsAlphanumericWithNoSpace(textBoxWebAdminName.Text.Trim(), "Administrator Name", true))
                    return FocusInvalid(textBoxWebAdminName);
                if (textBoxWebAdminPassword.Text.Trim().Length > 0 && !m_MiscFunc.IsAlphanumericWithNoSpace(textBoxWebAdminPassword.Text.Trim(), "Administrator Password", true))
                    return FocusInvalid(textBoxWebAdminPassword);
            }

            return true;
        }

        /// <summary>
        /// Shows its own warning on failure, so callers only set focus. The other checks pass a
        /// field label to m_MiscFunc instead.
        /// </summary>
        bool IPAddressValid(string ipAddress)
        {
            if (!m_MiscFunc.IsIpAddressValid(ipAddress))
            {
                MessageBox.Show("Invalid IP address, please re-enter IP address.", "IP Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Walks up from the control to the TabPage that holds it and selects that page first,
        /// because a control on a hidden tab page cannot take focus.
        /// </summary>
        private bool FocusInvalid(Control control)
        {
            Control parent = control.Parent;
            while (parent != null && !(parent is TabPage))
                parent = parent.Parent;
            if (parent != null)
                tabControlDevice.SelectedTab = (TabPage)parent;
            control.Focus();
            // Always returns false, so each caller can return the result straight out of
            // IsFormValid.
            return false;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Invalid input leaves DialogResult unset, which keeps the dialog open with the bad
            // field focused.
            if (IsFormValid())
            {
                SaveGuiData();
                // Setting DialogResult closes a modal dialog, so SaveGuiData must run before it
                // for the caller to read the saved DeviceProps and DeviceTag.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// VisibleChanged also fires on hiding. The three properties must be set before the dialog
        /// is shown, since they are read only at that moment.
        /// </summary>
        private void formNovaraCp3000ConfigureDeviceSettings_VisibleChanged(object sender, EventArgs e)
        {
            // The instance is reused, so the controls are refilled every time it is shown.
            if (this.Visible)
                SetDeviceInfo();
        }

        /// <summary>
        /// Acts only on user changes once loading is done. Switching back to the keypad's own
        /// values redraws from m_DeviceProps as stored, so anything typed on the page before
        /// switching to global is replaced by the saved values.
        /// </summary>
        private void checkBoxUseGlobalNetwork_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_LoadingControls)
                ShowNetwork(checkBoxUseGlobalNetwork.Checked ? m_DeviceGlobalProps : m_DeviceProps, checkBoxUseGlobalNetwork.Checked);
        }

        /// <summary>
        /// Same as the Network handler, for the DNS page.
        /// </summary>
        private void checkBoxUseGlobalDns_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_LoadingControls)
                ShowDns(checkBoxUseGlobalDns.Checked ? m_DeviceGlobalProps : m_DeviceProps, checkBoxUseGlobalDns.Checked);
        }

        /// <summary>
        /// Same as the Network handler, for the Connections page.
        /// </summary>
        private void checkBoxUseGlobalConnections_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_LoadingControls)
                ShowConnections(checkBoxUseGlobalConnections.Checked ? m_DeviceGlobalProps : m_DeviceProps, checkBoxUseGlobalConnections.Checked);
        }

        /// <summary>
        /// Same as the Network handler, for the NTP page.
        /// </summary>
        private void checkBoxUseGlobalNtp_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_LoadingControls)
                ShowNtp(checkBoxUseGlobalNtp.Checked ? m_DeviceGlobalProps : m_DeviceProps, checkBoxUseGlobalNtp.Checked);
        }

        /// <summary>
        /// Same as the Network handler, for the Web page.
        /// </summary>
        private void checkBoxUseGlobalWeb_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_LoadingControls)
                ShowWeb(checkBoxUseGlobalWeb.Checked ? m_DeviceGlobalProps : m_DeviceProps, checkBoxUseGlobalWeb.Checked);
        }

        /// <summary>
        /// Keeps the static IP fields greyed out while DHCP supplies the address. It runs for user
        /// clicks and for ShowNetwork assignments that change the box.
        /// </summary>
        private void checkBoxDhcpEnable_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxIP.Enabled = !checkBoxDhcpEnable.Checked;
        }

        /// <summary>
        /// Mirrors the RMS switch onto its group, as ShowConnections does on load.
        /// </summary>
        private void checkBoxRmsEnable_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxRMS.Enabled = checkBoxRmsEnable.Checked;
        }

        /// <summary>
        /// Mirrors the NTP switch onto its group, as ShowNtp does on load.
        /// </summary>
        private void checkBoxEnableNtp_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxNTP.Enabled = checkBoxEnableNtp.Checked;
        }

        /// <summary>
        /// Mirrors the HTTP switch onto its group, as ShowWeb does on load.
        /// </summary>
        private void checkBoxWebHttpEnable_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxWebServer.Enabled = checkBoxWebHttpEnable.Checked;
        }
    }
}
