/*
 * Moves the advanced keypad settings between a script-data value and the dialog's controls, in
 * both directions. Assigning StructCp3000ScriptData stores the value and fills every control
 * through SetGuiData. On OK, IsFormValid runs its checks in a fixed order and stops at the first
 * failure. Only when every check passes does SaveGuiData write the trimmed text and check states
 * back into m_ScriptData, and the dialog then closes with OK. The caller reads the property
 * afterwards to get the edited data.
 */
using System;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Edits the advanced keypad configuration kept in the project script data: keypad name, mode,
    /// transport and ports, RMS server and proxy, DNS, NTP and web server settings. The panel
    /// reuses one instance: setting StructCp3000ScriptData fills the controls, and OK copies the
    /// controls back into it. Cancel leaves the data as it was given.
    /// </summary>
    public partial class FormNovaraCp3000ConfigureAdvanced : Form
    {
        /// <summary>
        /// Validators used only by IsFormValid. The form shows its own message box only for the DNS
        /// address format check.
        /// </summary>
        private IMiscFunctions m_MiscFunctions = new MiscFunctions();
        /// <summary>
        /// The data being edited. SetGuiData reads it, and SaveGuiData overwrites its fields only
        /// after validation succeeds.
        /// </summary>
        private NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts m_ScriptData;

        public FormNovaraCp3000ConfigureAdvanced()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter refreshes the controls, so assigning the property again throws away any edits
        /// not yet saved from the controls.
        /// </summary>
        public NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts StructCp3000ScriptData
        {
            get { return m_ScriptData; }
            set
            {
                m_ScriptData = value;
                SetGuiData();
            }
        }

        /// <summary>
        /// Turns null into an empty string for display. For example, a null ConfigureDnsPrimary
        /// shows as a blank box, and saving the form then stores "" rather than null.
        /// </summary>
        private static string TextOf(string value)
        {
            return (value != null) ? value : string.Empty;
        }

        private void SetGuiData()
        {
            textBoxKeypadName.Text = TextOf(m_ScriptData.ConfigureKeypadName);
            comboBoxKeypadMode.Text = TextOf(m_ScriptData.ConfigureKeypadMode);
            textBoxKeypadTransport.Text = TextOf(m_ScriptData.ConfigureKeypadTransport);
            textBoxKeypadIpPortNo.Text = TextOf(m_ScriptData.ConfigureKeypadIpPortNo);
            textBoxKeypadSerialPortNo.Text = TextOf(m_ScriptData.ConfigureKeypadSerialPortNo);
            textBoxRmsServerIpAddress.Text = TextOf(m_ScriptData.ConfigurePreferedRmsServerIpAddress);
            textBoxRmsProxy.Text = TextOf(m_ScriptData.ConfigureRmsProxy);

            checkBoxEnableDns.Checked = m_ScriptData.ConfigureEnableDns;
            checkBoxEnableMdns.Checked = m_ScriptData.ConfigureEnableMdns;
            checkBoxEnableZeroConfig.Checked = m_ScriptData.ConfigureEnableZeroConfig;
            textBoxDnsDomainSuffix.Text = TextOf(m_ScriptData.ConfigureDnsDomainSuffix);
            textBoxDnsPrimary.Text = TextOf(m_ScriptData.ConfigureDnsPrimary);
            textBoxDnsSecondary.Text = TextOf(m_ScriptData.ConfigureDnsSecondary);
            textBoxDnsTertiary.Text = TextOf(m_ScriptData.ConfigureDnsTetiary);
            textBoxDnsDcsPort.Text = TextOf(m_ScriptData.ConfigureDnsDcsPort);

            checkBoxEnableNtp.Checked = m_ScriptData.ConfigureEnableNtp;
            textBoxNtpServer1.Text = TextOf(m_ScriptData.ConfigureNtpTimerSertver1);
            textBoxNtpServer2.Text = TextOf(m_ScriptData.ConfigureNtpTimerSertver2);
            textBoxNtpServer3.Text = TextOf(m_ScriptData.ConfigureNtpTimerSertver3);
            textBoxNtpDaylightSavingsRule.Text = TextOf(m_ScriptData.ConfigureNtpDaylightSavingsRule);
            textBoxNtpHttpPort.Text = TextOf(m_ScriptData.ConfigureNtpHttpPort);

            checkBoxEnableHttpWebServer.Checked = m_ScriptData.ConfigureEnableHttpWebServer;
            textBoxWebUsername.Text = TextOf(m_ScriptData.ConfigureWebUsername);
            textBoxWebUserPassword.Text = TextOf(m_ScriptData.ConfigureWebUserPassword);
            textBoxWebAdminName.Text = TextOf(m_ScriptData.ConfigureWebAdminName);
            textBoxWebAdminPassword.Text = TextOf(m_ScriptData.ConfigureWebAdminPassword);

            // This runs after the three checkboxes are loaded, so each group's enabled state
            // matches the loaded flags. It is needed even when no checkbox state changed, because
            // then no CheckedChanged event is raised.
            UpdateEnabledGroups();
            // Returns to the first tab, so a reused dialog does not open on whichever tab
            // FocusInvalid last selected.
            tabControlAdvanced.SelectedIndex = 0;
        }

        private void SaveGuiData()
        {
            // Every text value is trimmed before it is stored, so a whitespace-only entry is saved
            // as an empty string. Controls inside disabled groups are still read and saved.
            m_ScriptData.ConfigureKeypadName = textBoxKeypadName.Text.Trim();
            m_ScriptData.ConfigureKeypadMode = comboBoxKeypadMode.Text.Trim();
            m_ScriptData.ConfigureKeypadTransport = textBoxKeypadTransport.Text.Trim();
            m_ScriptData.ConfigureKeypadIpPortNo = textBoxKeypadIpPortNo.Text.Trim();
            m_ScriptData.ConfigureKeypadSerialPortNo = textBoxKeypadSerialPortNo.Text.Trim();
            m_ScriptData.ConfigurePreferedRmsServerIpAddress = textBoxRmsServerIpAddress.Text.Trim();
            m_ScriptData.ConfigureRmsProxy = textBoxRmsProxy.Text.Trim();

            m_ScriptData.ConfigureEnableDns = checkBoxEnableDns.Checked;
            m_ScriptData.ConfigureEnableMdns = checkBoxEnableMdns.Checked;
            m_ScriptData.ConfigureEnableZeroConfig = checkBoxEnableZeroConfig.Checked;
            m_ScriptData.ConfigureDnsDomainSuffix = textBoxDnsDomainSuffix.Text.Trim();
            m_ScriptData.ConfigureDnsPrimary = textBoxDnsPrimary.Text.Trim();
            m_ScriptData.ConfigureDnsSecondary = textBoxDnsSecondary.Text.Trim();
            m_ScriptData.ConfigureDnsTetiary = textBoxDnsTertiary.Text.Trim();
            m_ScriptData.ConfigureDnsDcsPort = textBoxDnsDcsPort.Text.Trim();

            m_ScriptData.ConfigureEnableNtp = checkBoxEnableNtp.Checked;
            m_ScriptData.ConfigureNtpTimerSertver1 = textBoxNtpServer1.Text.Trim();
            m_ScriptData.ConfigureNtpTimerSertver2 = textBoxNtpServer2.Text.Trim();
            m_ScriptData.ConfigureNtpTimerSertver3 = textBoxNtpServer3.Text.Trim();
            m_ScriptData.ConfigureNtpDaylightSavingsRule = textBoxNtpDaylightSavingsRule.Text.Trim();
            m_ScriptData.ConfigureNtpHttpPort = textBoxNtpHttpPort.Text.Trim();

            m_ScriptData.ConfigureEnableHttpWebServer = checkBoxEnableHttpWebServer.Checked;
            m_ScriptData.ConfigureWebUsername = textBoxWebUsername.Text.Trim();
            m_ScriptData.ConfigureWebUserPassword = textBoxWebUserPassword.Text.Trim();
            m_ScriptData.ConfigureWebAdminName = textBoxWebAdminName.Text.Trim();
            m_ScriptData.ConfigureWebAdminPassword = textBoxWebAdminPassword.Text.Trim();
        }

        /// <summary>
        /// Checks the filled-in fields with the same rules as the global device settings. The tab
        /// holding the first bad field is shown and the field gets focus.
        /// </summary>
        private bool IsFormValid()
        {
            // Blank DNS boxes are allowed and skipped. Only non-empty entries must pass
            // IsIpAddressValid.
            TextBox[] ipAddressBoxes = new TextBox[] { textBoxDnsPrimary, textBoxDnsSecondary, textBoxDnsTertiary };
            foreach (TextBox tb in ipAddressBoxes)
            {
                if (tb.Text.Trim().Length > 0 && !m_MiscFunctions.IsIpAddressValid(tb.Text.Trim()))
                {
                    MessageBox.Show("Invalid IP address, please re-enter IP address.", "IP Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return FocusInvalid(tb);
                }
            }
            // A false result counts as failure. Focus goes to the primary box whichever of the
            // three entries is involved.
            if (!m_MiscFunctions.DuplicateIPAddressOrNTPServer(textBoxDnsPrimary.Text.Trim(), textBoxDnsSecondary.Text.Trim(), textBoxDnsTertiary.Text.Trim(), "DNS IP Addresses"))
                return FocusInvalid(textBoxDnsPrimary);

            if (textBoxDnsDomainSuffix.Text.Trim().Length > 0 && !m_MiscFunctions.IsDomainSuffixValid(textBoxDnsDomainSuffix.Text.Trim(), "Domain Suffix"))
                return FocusInvalid(textBoxDnsDomainSuffix);

            // The RMS server entry is checked only when non-empty, with both flag arguments passed
            // as true.
            if (textBoxRmsServerIpAddress.Text.Trim().Length > 0 && !m_MiscFunctions.IsHostNameValid(textBoxRmsServerIpAddress.Text.Trim(), "RMS Server IP", true, true))
                return FocusInvalid(textBoxRmsServerIpAddress);

            TextBox[] ntpServerBoxes = new TextBox[] { textBoxNtpServer1, textBoxNtpServer2, textBoxNtpServer3 };
            string[] ntpServerNames = new string[] { "Primary NTP Server", "Secondary NTP Server", "Tertiary NTP Server" };
            // ntpServerBoxes and ntpServerNames are parallel arrays matched by index i, so the two
            // must keep the same length and order.
            for (int i = 0; i < ntpServerBoxes.Length; i++)
            {
                if (ntpServerBoxes[i].Text.Trim().Length > 0 && !m_MiscFunctions.IsHostNameOrIPValid(ntpServerBoxes[i].Text.Trim(), ntpServerNames[i]))
                    return FocusInvalid(ntpServerBoxes[i]);
            }
            // This duplicate check runs on all three trimmed NTP entries, blank ones included,
            // after each non-empty entry has passed its own check.
            if (!m_MiscFunctions.DuplicateIPAddressOrNTPServer(textBoxNtpServer1.Text.Trim(), textBoxNtpServer2.Text.Trim(), textBoxNtpServer3.Text.Trim(), "NTP Servers"))
                return FocusInvalid(textBoxNtpServer1);

            // The HTTP port is validated only when something has been entered.
            if (textBoxNtpHttpPort.Text.Trim().Length > 0 && !m_MiscFunctions.IsHttpPortValid(textBoxNtpHttpPort.Text.Trim()))
                return FocusInvalid(textBoxNtpHttpPort);

            TextBox[] webBoxes = new TextBox[] { textBoxWebUsername, textBoxWebUserPassword, textBoxWebAdminName, textBoxWebAdminPassword };
            string[] webNames = new string[] { "User Name", "User Password", "Administrator Name", "Administrator Password" };
            for (int i = 0; i < webBoxes.Length; i++)
            {
                // Each non-empty web credential must pass IsAlphanumericWithNoSpace. webNames
                // supplies the label that matches each box by index.
                if (webBoxes[i].Text.Trim().Length > 0 && !m_MiscFunctions.IsAlphanumericWithNoSpace(webBoxes[i].Text.Trim(), webNames[i], true))
                    return FocusInvalid(webBoxes[i]);
            }

            // This is reached only when every check has passed. Because the checks run in order
            // (DNS, suffix, RMS, NTP, port, web), the earliest failing field is the one reported.
            return true;
        }

        private bool FocusInvalid(Control control)
        {
            // Walks up the Parent chain to the nearest TabPage so that tab can be selected before
            // focusing. A control on a hidden tab is not visible and cannot take focus.
            Control parent = control.Parent;
            while (parent != null && !(parent is TabPage))
                parent = parent.Parent;
            // If no TabPage ancestor exists, the tab selection is left unchanged and only Focus is
            // attempted.
            if (parent != null)
                tabControlAdvanced.SelectedTab = (TabPage)parent;
            control.Focus();
            // Always returns false, so IsFormValid can return this call directly on any failure.
            return false;
        }

        private void UpdateEnabledGroups()
        {
            // Disabling a group only greys out its controls. IsFormValid and SaveGuiData still
            // read their values.
            groupBoxDns.Enabled = checkBoxEnableDns.Checked;
            groupBoxNtp.Enabled = checkBoxEnableNtp.Checked;
            groupBoxWeb.Enabled = checkBoxEnableHttpWebServer.Checked;
        }

        private void checkBoxEnable_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabledGroups();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // On failure, DialogResult is left unset and the dialog stays open with the bad field
            // focused. Setting DialogResult on a modal form closes it.
            if (IsFormValid())
            {
                SaveGuiData();
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
