/*
 * Edits the global default settings for Novara CP3000 devices in a modal dialog. A tree on the
 * left switches between the Network, DNS, Connections, NTP and Web tabs. Values assigned to
 * DeviceProperties before the form loads are copied into the controls by SetDeviceInfo, which also
 * rebuilds the NTP lists from enums and from a time-zone XML resource. Each text field checks
 * itself in a Validating handler that shows a message and keeps focus on bad input, and each
 * enable checkbox turns its group box on or off. Accept runs IsFormValid, then SaveGuiData writes
 * the controls back into the same property and tag fields before DialogResult is set to OK, so the
 * edited values are read back through DeviceProperties and DeviceGlobalTag. A chosen web logo is
 * held as encoded bytes plus a file name in form fields until it is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

using Solecis_Novara.Interface;
using Solecis_Novara.IO_Access;
using Solecis_Novara.Logic;


namespace Solecis_Novara.Forms
{
    public partial class formNovaraCp3000ConfigureGlobalDeviceSettings : Form
    {
        /// <summary>
        /// Helper object behind every input check in this form, and behind the image-to-byte
        /// conversions, the minute formatting and the file dialog.
        /// </summary>
        IMiscFunctions m_MiscFunc = new MiscFunctions();

        string m_PreviousDeviceName = String.Empty;

        /// <summary>
        /// Supplies the "TimeZones" XML resource and receives the message and exception text of
        /// every error caught in this form, through LogExceptionError.
        /// </summary>
        DcsIOAccess m_IOAccess = new DcsIOAccess();

        UserControlNovaraCp3000 m_UcCp3000;

        string m_ProjectName = String.Empty;

        /// <summary>
        /// Result of the latest IP check. IPAddressValid sets it on every call, and SetDeviceInfo
        /// clears it when the form loads.
        /// </summary>
        bool m_IPError = false;

        /// <summary>
        /// Working copy of the device settings. SetDeviceInfo reads it into the controls,
        /// SaveGuiData writes the controls back into it, and the DeviceProperties property exposes
        /// it.
        /// </summary>
        NovaraCp3000VarsStruct.StructCp3000DeviceProperties m_DeviceGlobalProperties;

        /// <summary>
        /// In this form only the web admin name, admin password, user name and user password are
        /// written here, in SaveGuiData. Any other members keep the values assigned through
        /// DeviceGlobalTag.
        /// </summary>
        NovaraCp3000VarsStruct.StructCp3000DeviceGlobalTag m_DeviceGlobalTag;
        /// <summary>
        /// Built by PopulateTimeZones in the same order as the time-zone combo items, so
        /// SaveGuiData can map the selected display name back to a full record with its bias. It
        /// stays unset if the time-zone resource came back null.
        /// </summary>
        List<NovaraCp3000VarsStruct.StructCp3000TimeZone> m_DeviceGlobalNtpTimeZones;

        /// <summary>
        /// InitializeComponent creates the controls first, and the user control reference is then
        /// kept in m_UcCp3000. Settings are not loaded here but in the Load handler, so
        /// DeviceProperties can still be assigned between construction and showing the form.
        /// </summary>
        public formNovaraCp3000ConfigureGlobalDeviceSettings(ref UserControlNovaraCp3000 ucCP3000)
        {
            InitializeComponent();
            m_UcCp3000 = ucCP3000;
        }

        /// <summary>
        /// After Accept succeeds, the web credential members of this value hold what SaveGuiData
        /// wrote. Read it after the dialog returns OK.
        /// </summary>
        public NovaraCp3000VarsStruct.StructCp3000DeviceGlobalTag DeviceGlobalTag
        {
            get
            {
                return this.m_DeviceGlobalTag;
            }
            set
            {
                this.m_DeviceGlobalTag = value;
            }
        }

        /// <summary>
        /// Assign this before the form loads, because SetDeviceInfo reads it during Load. After
        /// Accept it holds the saved edits.
        /// </summary>
        public NovaraCp3000VarsStruct.StructCp3000DeviceProperties DeviceProperties
        {
            get
            {
                return this.m_DeviceGlobalProperties;
            }
            set
            {
                this.m_DeviceGlobalProperties = value;
            }
        }


        /// <summary>
        /// Write-only property. The value is kept in m_ProjectName.
        /// </summary>
        public string ProjectName
        {
            set
            {
                this.m_ProjectName = value;
            }
        }


        /// <summary>
        /// Fills every tab from m_DeviceGlobalProperties and is called once, from the Load handler.
        /// Assigning Checked here fires the CheckedChanged handlers whenever a value differs from
        /// the designer default, and those handlers enable or disable the matching group boxes. The
        /// panels therefore follow the stored flags without separate calls.
        /// </summary>
        void SetDeviceInfo()
        {
            m_IPError = false;

            textBoxConnectionsRMSServerIPAddress.Text = m_DeviceGlobalProperties.PreferedRmsServerIpAddress;
            textBoxConnectionsRmsProxy.Text = m_DeviceGlobalProperties.RmsProxyPeerGroup;

            // If the stored flag is false, the change from the designer's checked default fires
            // checkBoxDhcpEnable_CheckedChanged, which shows its DHCP warning while the form is
            // loading.
            checkBoxDhcpEnable.Checked = m_DeviceGlobalProperties.EnableDhcp;
            textBoxNetworkIPGateway.Text = m_DeviceGlobalProperties.IpCfgDefaultGateway;
            textBoxNetworkIPNetMask.Text = m_DeviceGlobalProperties.IpCfgDefaultNetmask;
            
            checkBoxDnsEnableMdns.Checked = m_DeviceGlobalProperties.EnableMdns;
            textBoxDnsDomainSuffix.Text = m_DeviceGlobalProperties.DnsDomainSuffix;
            textBoxDnsPrimary.Text = m_DeviceGlobalProperties.DnsPrimaryIpAddress;
            textBoxDnsSecondary.Text = m_DeviceGlobalProperties.DnsSecondaryIpAddress;
            textBoxDnsTertiary.Text = m_DeviceGlobalProperties.DnsTetiary;

            checkBoxRmsEnable.Checked = m_DeviceGlobalProperties.EnableRms;
            checkBoxDcsEnable.Checked = m_DeviceGlobalProperties.EnableDcs;
            // Both port boxes are read-only and always show these fixed values, whatever is
            // stored. SaveGuiData copies them back into DcsPort and RmsProxyPort.
            textBoxConnectionsDcsPort.Text = (21).ToString();
            textBoxConnectionsRmsProxyPort.Text = (1320).ToString();

            checkBoxEnableNtp.Checked = m_DeviceGlobalProperties.EnableNtp;
            comboBoxPrimaryNTPServer.Text = m_DeviceGlobalProperties.NtpTimerServer1;
            comboBoxSecondaryNTPServer.Text = m_DeviceGlobalProperties.NtpTimerServer2;
            comboBoxTertiaryNTPServer.Text = m_DeviceGlobalProperties.NtpTimerServer3;
            // The NTP lists are emptied before they are refilled, so each call starts from empty
            // lists. The week-of-month lists are not cleared and keep the designer's items "1" to
            // "5".
            ClearNtpControls();
            PopulateUpdateFrequency();
            PopulateTimeZones();
            PopulateDaylightSavings();

            checkBoxWebHttpEnable.Checked = m_DeviceGlobalProperties.EnableHttpWebServer;
            textBoxWebAdminName.Text = m_DeviceGlobalProperties.WebAdminName;
            textBoxWebAdminPassword.Text = m_DeviceGlobalProperties.WebsAdminPassword;
            textBoxWebUsername.Text = "";
            textBoxWebUserPassword.Text = "";
            textBoxWebHttpPort.Text = m_DeviceGlobalProperties.HttpPort;

            // An empty stored admin name or password is replaced by a fixed default. The default
            // is shown in the box and saved on Accept like any typed value.
            if (textBoxWebAdminName.Text.Length == 0)
            {
                textBoxWebAdminName.Text = "admin";
            }
            if (textBoxWebAdminPassword.Text.Length == 0)
            {
                textBoxWebAdminPassword.Text = "1988";
            }

            // web logo
            if (m_DeviceGlobalProperties.WebLogoBytes != null && m_DeviceGlobalProperties.WebLogoBytes.Length > 0)
            {
                // A stored logo is restored into the same fields that buttonWebSelectLogo_Click
                // fills, so viewing its size and saving work the same as for a newly chosen image.
                // With no stored bytes, the fields keep their initial empty values.
                this.m_WebLogoFilename = m_DeviceGlobalProperties.WebLogoFilename;
                this.m_WebLogoBytes = m_DeviceGlobalProperties.WebLogoBytes;
                pictureBoxWebLogo.Image = m_MiscFunc.ConvertByteArrayToImage(m_WebLogoBytes);

                // image width / height
                this.labelWebLogoSize.Text = "W: " + pictureBoxWebLogo.Image.Size.Width.ToString() + ", H: " + pictureBoxWebLogo.Image.Size.Height.ToString();
                this.m_WebLogoWidth = pictureBoxWebLogo.Image.Size.Width;
                this.m_WebLogoHeight = pictureBoxWebLogo.Image.Size.Height;

                // image size
                labelWebLogoByteSize.Text = m_WebLogoBytes.Length.ToString();

            }
            
            
            // Set just before the assignment so that
            // checkBoxWebLogoDownloadToDevice_CheckedChanged skips its "no image" message for this
            // load-time change. That handler clears the flag again.
            m_IgnoreWebImageDLMsg = true;
            this.checkBoxWebLogoDownloadToDevice.Checked = m_DeviceGlobalProperties.WebLogoDownloadToDevice;
        }


        /// <summary>
        /// Empties the lists that PopulateUpdateFrequency, PopulateTimeZones and
        /// PopulateDaylightSavings fill, so repeated loads do not duplicate items. The month lists
        /// lose the designer's abbreviations here and are refilled with MonthOfYear enum names.
        /// </summary>
        private void ClearNtpControls()
        {
            this.comboBoxNTPUpdateFrequency.Items.Clear();
            this.comboBoxNTPTimeZone.Items.Clear();
            this.comboBoxOffsetHour.Items.Clear();
            this.comboBoxOffsetMinutes.Items.Clear();
            this.comboBoxStartDayOfWeek.Items.Clear();
            this.comboBoxEndDayOfWeek.Items.Clear();
            this.comboBoxStartMonth.Items.Clear();
            this.comboBoxEndMonth.Items.Clear();
            this.comboBoxStartHour.Items.Clear();
            this.comboBoxStartMinutes.Items.Clear();
            this.comboBoxEndHour.Items.Clear();
            this.comboBoxEndMinutes.Items.Clear();
        }

        /// <summary>
        /// Lists every UpdateFrequency enum name in display form and selects the one whose value
        /// equals the stored NtpUpdateFrequency. The list is empty on entry, so Items.Count - 1 is
        /// always the index of the item just added. For example, a name Frequency_A_B is shown as
        /// "A B", and SaveGuiData turns it back into Frequency_A_B.
        /// </summary>
        private void PopulateUpdateFrequency()
        {
            int selectedValue = 0;

            try
            {
                foreach (string item in Enum.GetNames(typeof(NovaraCp3000VarsStruct.UpdateFrequency)))
                {
                    selectedValue = (int)(Enum.Parse(typeof(NovaraCp3000VarsStruct.UpdateFrequency), item));

                    string nt = item;
                    nt = nt.Replace("Frequency_", "");
                    nt = nt.Replace("_", " ");

                    this.comboBoxNTPUpdateFrequency.Items.Add(nt);

                    // If several enum names share the stored value, the last one added stays
                    // selected.
                    if (selectedValue == m_DeviceGlobalProperties.NtpUpdateFrequency)
                    {
                        this.comboBoxNTPUpdateFrequency.SelectedIndex = this.comboBoxNTPUpdateFrequency.Items.Count - 1;
                    }
                }

                // A stored 0, or a value that is not an enum member, selects the last item in the
                // list instead.
                if ((m_DeviceGlobalProperties.NtpUpdateFrequency == 0) || (!Enum.IsDefined(typeof(NovaraCp3000VarsStruct.UpdateFrequency), m_DeviceGlobalProperties.NtpUpdateFrequency)))
                {
                    this.comboBoxNTPUpdateFrequency.SelectedIndex = this.comboBoxNTPUpdateFrequency.Items.Count - 1;
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and logged, and the form carries on with
                // whatever items were added before it.
                string msg = "Error populating update frequency in global device settings in Novara CP3000";
                MessageBox.Show(msg, "Global Device Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }


        /// <summary>
        /// Reads the time zones from the "TimeZones" resource, fills the combo with each distinct
        /// display_name, and builds m_DeviceGlobalNtpTimeZones in the same order. The entry with
        /// code 1 becomes the default choice, and a stored display name, if there is one, then
        /// replaces it.
        /// </summary>
        private void PopulateTimeZones()
        {
            try
            {
                XmlDocument xmlTimeZone = new XmlDocument();

                // The XmlDocument created above is replaced by the resource. A null result skips
                // the list building and leaves m_DeviceGlobalNtpTimeZones unset.
                xmlTimeZone = m_IOAccess.GetResource("TimeZones");

                if (xmlTimeZone != null)
                {
                    // create device time zone list
                    m_DeviceGlobalNtpTimeZones = new List<NovaraCp3000VarsStruct.StructCp3000TimeZone>();

                    // Each timezone element needs id, display_name, code and bias children. A
                    // missing child, or a non-numeric code or bias, throws, and the catch below
                    // ends the loop at that entry.
                    XmlNodeList xmlTimeZones = xmlTimeZone.SelectNodes("rmstimezones/timezone");

                    // list
                    foreach (XmlNode xmlTimeZoneItem in xmlTimeZones)
                    {
                        // combo box duplicates !!
                        if (!comboBoxNTPTimeZone.Items.Contains(xmlTimeZoneItem.SelectSingleNode("display_name").InnerText))
                        {
                            // combobox
                            this.comboBoxNTPTimeZone.Items.Add(xmlTimeZoneItem.SelectSingleNode("display_name").InnerText);

                            // list
                            NovaraCp3000VarsStruct.StructCp3000TimeZone timeZone = new NovaraCp3000VarsStruct.StructCp3000TimeZone();

                            timeZone.ID = xmlTimeZoneItem.SelectSingleNode("id").InnerText;
                            timeZone.DisplayName = xmlTimeZoneItem.SelectSingleNode("display_name").InnerText;
                            timeZone.Code = Convert.ToInt32(xmlTimeZoneItem.SelectSingleNode("code").InnerText);
                            timeZone.Bias = Convert.ToInt32(xmlTimeZoneItem.SelectSingleNode("bias").InnerText);
                            this.m_DeviceGlobalNtpTimeZones.Add(timeZone);

                            // Code 1 marks the default selection used when no time zone is stored.
                            if (timeZone.Code == 1)
                            {
                                comboBoxNTPTimeZone.Text = timeZone.DisplayName;
                            }
                        }
                    }
                }

                // Applied after the loop, so a stored selection wins over the code 1 default.
                if (this.m_DeviceGlobalProperties.NtpTimeZoneLocation.DisplayName != null)
                {
                    this.comboBoxNTPTimeZone.Text = this.m_DeviceGlobalProperties.NtpTimeZoneLocation.DisplayName;
                }
            }
            catch (Exception ex)
            {
                string msg = "Error populating time zones in global device settings in Novara CP3000";
                MessageBox.Show(msg, "Global Device Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }


        /// <summary>
        /// Fills the hour, minute, day and month lists for the offset and for the daylight start
        /// and end, then selects the stored values. Hours are listed as "0" to "23" without
        /// padding, and minutes as "00" to "59". Stored values are selected only when they turn
        /// into exactly those strings: a stored start hour of 2 selects "2", and stored minutes
        /// must come out of FormatMinutes as two digits, such as "05".
        /// </summary>
        private void PopulateDaylightSavings()
        {
            try
            {
                for (int i = 0; i <= 23; i++)
                {
                    this.comboBoxOffsetHour.Items.Add(i.ToString());
                    this.comboBoxStartHour.Items.Add(i.ToString());
                    this.comboBoxEndHour.Items.Add(i.ToString());
                }

                for (int j = 0; j <= 59; j++)
                {
                    // Minutes below 10 get a leading zero, so 7 becomes "07" to match the
                    // two-digit display.
                    if (j < 10)
                    {
                        this.comboBoxOffsetMinutes.Items.Add("0" + j.ToString());
                        this.comboBoxStartMinutes.Items.Add("0" + j.ToString());
                        this.comboBoxEndMinutes.Items.Add("0" + j.ToString());
                    }
                    else
                    {
                        this.comboBoxOffsetMinutes.Items.Add(j.ToString());
                        this.comboBoxStartMinutes.Items.Add(j.ToString());
                        this.comboBoxEndMinutes.Items.Add(j.ToString());
                    }
                }

                // The day and month lists hold enum names, which SaveGuiData parses back with
                // Enum.Parse. That is why the designer's month abbreviations were cleared first.
                List<string> daysOfWeek = new List<string>(Enum.GetNames(typeof(NovaraCp3000VarsStruct.DaysOfWeek)));

                foreach (string day in daysOfWeek)
                {
                    this.comboBoxStartDayOfWeek.Items.Add(day);
                    this.comboBoxEndDayOfWeek.Items.Add(day);
                }

                List<string> monthsOfYear = new List<string>(Enum.GetNames(typeof(NovaraCp3000VarsStruct.MonthOfYear)));

                foreach (string month in monthsOfYear)
                {
                    this.comboBoxStartMonth.Items.Add(month);
                    this.comboBoxEndMonth.Items.Add(month);
                }

                // Index 0 is selected in every list first. Assigning SelectedItem a value that is
                // not in the list leaves the current selection unchanged on .NET (Mono clears it),
                // so an unmatched stored value falls back to the first entry. SaveGuiData reads SelectedItem from each of
                // these lists.
                this.comboBoxOffsetHour.SelectedIndex = 0;
                this.comboBoxOffsetMinutes.SelectedIndex = 0;
                this.comboBoxStartWeekOfMonth.SelectedIndex = 0;
                this.comboBoxStartDayOfWeek.SelectedIndex = 0;
                this.comboBoxStartMonth.SelectedIndex = 0;
                this.comboBoxStartHour.SelectedIndex = 0;
                this.comboBoxStartMinutes.SelectedIndex = 0;
                this.comboBoxEndWeekOfMonth.SelectedIndex = 0;
                this.comboBoxEndDayOfWeek.SelectedIndex = 0;
                this.comboBoxEndMonth.SelectedIndex = 0;
                this.comboBoxEndHour.SelectedIndex = 0;
                this.comboBoxEndMinutes.SelectedIndex = 0;

                // Setting this fires its CheckedChanged handler when the value changes, which
                // enables the daylight group to match.
                this.checkBoxEnableDaylightSavings.Checked = this.m_DeviceGlobalProperties.NtpEnableDaylightSavings;
                this.comboBoxOffsetHour.SelectedItem = this.m_DeviceGlobalProperties.NtpOffsetHours.ToString();
                this.comboBoxOffsetMinutes.SelectedItem = m_MiscFunc.FormatMinutes(this.m_DeviceGlobalProperties.NtpOffsetMinutes);

                // The week lists hold 1 to 5 and a new project stores 0. Mono, unlike .NET, clears
                // the selection for an unmatched SelectedItem, so only a listed value is assigned.
                if (this.comboBoxStartWeekOfMonth.Items.Contains(this.m_DeviceGlobalProperties.NtpDaylightStartWeekOfMonth.ToString()))
                    this.comboBoxStartWeekOfMonth.SelectedItem = this.m_DeviceGlobalProperties.NtpDaylightStartWeekOfMonth.ToString();

                // Only a stored day defined in DaysOfWeek is looked up by name. Any other value
                // leaves index 0 selected.
                if (Enum.IsDefined(typeof(NovaraCp3000VarsStruct.DaysOfWeek), this.m_DeviceGlobalProperties.NtpDaylightStartDay))
                {
                    this.comboBoxStartDayOfWeek.SelectedItem = Enum.GetName(typeof(NovaraCp3000VarsStruct.DaysOfWeek),
                                                              this.m_DeviceGlobalProperties.NtpDaylightStartDay);
                }

                // Only a positive stored month is looked up, so a stored 0 leaves the first month
                // selected.
                if (this.m_DeviceGlobalProperties.NtpDaylightStartMonth > 0)
                {
                    this.comboBoxStartMonth.SelectedItem = Enum.GetName(typeof(NovaraCp3000VarsStruct.MonthOfYear),
                                                          this.m_DeviceGlobalProperties.NtpDaylightStartMonth);
                }

                this.comboBoxStartHour.SelectedItem = this.m_DeviceGlobalProperties.NtpDaylightStartHourToAdjustClock.ToString();
                this.comboBoxStartMinutes.SelectedItem = m_MiscFunc.FormatMinutes(this.m_DeviceGlobalProperties.NtpDaylightStartMinutesToAdjustClock);

                if (this.comboBoxEndWeekOfMonth.Items.Contains(this.m_DeviceGlobalProperties.NtpDaylightEndWeekOfMonth.ToString()))
                    this.comboBoxEndWeekOfMonth.SelectedItem = this.m_DeviceGlobalProperties.NtpDaylightEndWeekOfMonth.ToString();

                if (Enum.IsDefined(typeof(NovaraCp3000VarsStruct.DaysOfWeek), this.m_DeviceGlobalProperties.NtpDaylightEndDay))
                {
                    this.comboBoxEndDayOfWeek.SelectedItem = Enum.GetName(typeof(NovaraCp3000VarsStruct.DaysOfWeek),
                                                              this.m_DeviceGlobalProperties.NtpDaylightEndDay);
                }

                if (this.m_DeviceGlobalProperties.NtpDaylightEndMonth > 0)
                {
                    this.comboBoxEndMonth.SelectedItem = Enum.GetName(typeof(NovaraCp3000VarsStruct.MonthOfYear),
                                                          this.m_DeviceGlobalProperties.NtpDaylightEndMonth);
                }

                this.comboBoxEndHour.SelectedItem = this.m_DeviceGlobalProperties.NtpDaylightEndHourToAdjustClock.ToString();
                this.comboBoxEndMinutes.SelectedItem = m_MiscFunc.FormatMinutes(this.m_DeviceGlobalProperties.NtpDaylightEndMinutesToAdjustClock);
            }
            catch (Exception ex)
            {
                string msg = "Error populating daylight savings in global device settings in Novara CP3000";
                MessageBox.Show(msg, "Global Device Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }


        /// <summary>
        /// Copies every control back into m_DeviceGlobalProperties and into the web fields of
        /// m_DeviceGlobalTag, and is called only from buttonOK_Click after IsFormValid passes.
        /// Fields are written in order. If a step throws, the catch shows and logs the error,
        /// fields written before the failure keep their new values, and the method still returns
        /// normally, so buttonOK_Click goes on to set OK.
        /// </summary>
        void SaveGuiData()
        {
            try
            {
                m_DeviceGlobalProperties.EnableDhcp = checkBoxDhcpEnable.Checked;
                m_DeviceGlobalProperties.IpCfgDefaultGateway = textBoxNetworkIPGateway.Text;
                m_DeviceGlobalProperties.IpCfgDefaultNetmask = textBoxNetworkIPNetMask.Text;

                m_DeviceGlobalProperties.EnableMdns = checkBoxDnsEnableMdns.Checked;
                m_DeviceGlobalProperties.DnsDomainSuffix = textBoxDnsDomainSuffix.Text;
                m_DeviceGlobalProperties.DnsPrimaryIpAddress = textBoxDnsPrimary.Text;
                m_DeviceGlobalProperties.DnsSecondaryIpAddress = textBoxDnsSecondary.Text;
                m_DeviceGlobalProperties.DnsTetiary = textBoxDnsTertiary.Text;

                m_DeviceGlobalProperties.EnableRms = checkBoxRmsEnable.Checked;
                m_DeviceGlobalProperties.EnableDcs = checkBoxDcsEnable.Checked;
                m_DeviceGlobalProperties.PreferedRmsServerIpAddress = textBoxConnectionsRMSServerIPAddress.Text;
                m_DeviceGlobalProperties.RmsProxyPeerGroup = textBoxConnectionsRmsProxy.Text;
                m_DeviceGlobalProperties.RmsProxyPort = textBoxConnectionsRmsProxyPort.Text;
                m_DeviceGlobalProperties.DcsPort = textBoxConnectionsDcsPort.Text;

                m_DeviceGlobalProperties.EnableNtp = checkBoxEnableNtp.Checked;
                m_DeviceGlobalProperties.NtpTimerServer1 = comboBoxPrimaryNTPServer.Text;
                m_DeviceGlobalProperties.NtpTimerServer2 = comboBoxSecondaryNTPServer.Text;
                m_DeviceGlobalProperties.NtpTimerServer3 = comboBoxTertiaryNTPServer.Text;

                // SelectedIndex is -1 when no list entry is selected, for example when a server
                // name not in the list was typed.
                m_DeviceGlobalProperties.NtpTimerServer1Idx = comboBoxPrimaryNTPServer.SelectedIndex;
                m_DeviceGlobalProperties.NtpTimerServer2Idx = comboBoxSecondaryNTPServer.SelectedIndex;
                m_DeviceGlobalProperties.NtpTimerServer3Idx = comboBoxTertiaryNTPServer.SelectedIndex;

                // Reverses the display form built by PopulateUpdateFrequency, turning "A B" into
                // "Frequency_A_B". Text that is not an enum name stores 96.
                string guiValue = this.comboBoxNTPUpdateFrequency.Text;
                guiValue = guiValue.Replace(" ", "_");
                guiValue = guiValue.Insert(0, "Frequency_");
                int updateFreq = 96;

                if (Enum.IsDefined(typeof(NovaraCp3000VarsStruct.UpdateFrequency), guiValue))
                {
                    updateFreq = (int)Enum.Parse(typeof(NovaraCp3000VarsStruct.UpdateFrequency), guiValue);
                }

                m_DeviceGlobalProperties.NtpUpdateFrequency = updateFreq;

                // Finds the record whose display name matches the chosen item. With no match,
                // NtpTimeZoneLocation keeps its earlier value. If the time-zone list or the
                // selected item is null, the exception ends the save at this point.
                foreach (NovaraCp3000VarsStruct.StructCp3000TimeZone timeZone in this.m_DeviceGlobalNtpTimeZones)
                {
                    if (timeZone.DisplayName == this.comboBoxNTPTimeZone.SelectedItem.ToString())
                    {
                        m_DeviceGlobalProperties.NtpTimeZoneLocation = timeZone;
                        break;
                    }
                }
                // Computed as 720 minus the bias. For example, a bias of 300 gives 420, a bias of
                // 0 gives 720, and a bias of -60 gives 780.
                m_DeviceGlobalProperties.NtpTimeZoneLocation.TimeZone = m_DeviceGlobalProperties.NtpTimeZoneLocation.Bias * -1 + 720;
                m_DeviceGlobalProperties.NtpEnableDaylightSavings = this.checkBoxEnableDaylightSavings.Checked;
                // Each offset and daylight field is overwritten only when its selected item is
                // non-blank. A blank item keeps the stored value.
                if (this.comboBoxOffsetHour.SelectedItem.ToString().Trim() != String.Empty)
                {
                    m_DeviceGlobalProperties.NtpOffsetHours = Convert.ToInt32(this.comboBoxOffsetHour.SelectedItem.ToString());
                }
                if (this.comboBoxOffsetMinutes.SelectedItem.ToString().Trim() != String.Empty)
                {
                    m_DeviceGlobalProperties.NtpOffsetMinutes = Convert.ToInt32(this.comboBoxOffsetMinutes.SelectedItem.ToString());
                }
                if (this.comboBoxStartWeekOfMonth.SelectedItem.ToString().Trim() != String.Empty)
                {
                    m_DeviceGlobalProperties.NtpDaylightStartWeekOfMonth = Convert.ToInt32(this.comboBoxStartWeekOfMonth.SelectedItem.ToString());
                }
                // Day and month names are checked with Enum.IsDefined before Enum.Parse, so only a
                // name that is an enum member is stored.
                if (Enum.IsDefined(typeof(NovaraCp3000VarsStruct.DaysOfWeek), this.comboBoxStartDayOfWeek.SelectedItem.ToString()))
                {
                    m_DeviceGlobalProperties.NtpDaylightStartDay = (int)(Enum.Parse(typeof(NovaraCp3000VarsStruct.DaysOfWeek), this.comboBoxStartDayOfWeek.SelectedItem.ToString()));
                }
                if (Enum.IsDefined(typeof(NovaraCp3000VarsStruct.MonthOfYear), this.comboBoxStartMonth.SelectedItem.ToString()))
                {
                    m_DeviceGlobalProperties.NtpDaylightStartMonth = (int)(Enum.Parse(typeof(NovaraCp3000VarsStruct.MonthOfYear), this.comboBoxStartMonth.SelectedItem.ToString()));
                }
                if (this.comboBoxStartHour.SelectedItem.ToString().Trim() != String.Empty)
                {
                    m_DeviceGlobalProperties.NtpDaylightStartHourToAdjustClock = Convert.ToInt32(this.comboBoxStartHour.SelectedItem.ToString());
                }
                if (this.comboBoxStartMinutes.SelectedItem.ToString().Trim() != String.Empty)
                {
                    m_DeviceGlobalProperties.NtpDaylightStartMinutesToAdjustClock = Convert.ToInt32(this.comboBoxStartMinutes.SelectedItem.ToString());
                }
                if (this.comboBoxEndWeekOfMonth.SelectedItem.ToString().Trim() != String.Empty)
                {
                    m_DeviceGlobalProperties.NtpDaylightEndWeekOfMonth = Convert.ToInt32(this.comboBoxEndWeekOfMonth.SelectedItem.ToString());
                }
                if (Enum.IsDefined(typeof(NovaraCp3000VarsStruct.DaysOfWeek), this.comboBoxEndDayOfWeek.SelectedItem.ToString()))
                {
                    m_DeviceGlobalProperties.NtpDaylightEndDay = (int)(Enum.Parse(typeof(NovaraCp3000VarsStruct.DaysOfWeek), this.comboBoxEndDayOfWeek.SelectedItem.ToString()));
                }
                if (Enum.IsDefined(typeof(NovaraCp3000VarsStruct.MonthOfYear), this.comboBoxEndMonth.SelectedItem.ToString()))
                {
                    m_DeviceGlobalProperties.NtpDaylightEndMonth = (int)(Enum.Parse(typeof(NovaraCp3000VarsStruct.MonthOfYear), this.comboBoxEndMonth.SelectedItem.ToString()));
                }
                if (this.comboBoxEndHour.SelectedItem.ToString().Trim() != String.Empty)
                {
                    m_DeviceGlobalProperties.NtpDaylightEndHourToAdjustClock = Convert.ToInt32(this.comboBoxEndHour.SelectedItem.ToString());
                }
                if (this.comboBoxEndMinutes.SelectedItem.ToString().Trim() != String.Empty)
                {
                    m_DeviceGlobalProperties.NtpDaylightEndMinutesToAdjustClock = Convert.ToInt32(this.comboBoxEndMinutes.SelectedItem.ToString());
                }

                m_DeviceGlobalProperties.EnableHttpWebServer = checkBoxWebHttpEnable.Checked;
                m_DeviceGlobalProperties.WebAdminName = textBoxWebAdminName.Text;
                m_DeviceGlobalProperties.WebsAdminPassword = textBoxWebAdminPassword.Text;
                // The user name and user password boxes are hidden on the form, so both values are
                // stored as empty strings.
                m_DeviceGlobalProperties.WebUserName = "";  // user name no longer available
                m_DeviceGlobalProperties.WebsUserPassword = ""; // use password no longer available
                m_DeviceGlobalProperties.HttpPort = textBoxWebHttpPort.Text;

                m_DeviceGlobalTag.WebAdminName = textBoxWebAdminName.Text;
                m_DeviceGlobalTag.WebAdminPassword = textBoxWebAdminPassword.Text;
                m_DeviceGlobalTag.WebUsername = ""; // user name no longer available
                m_DeviceGlobalTag.WebUserPassword = ""; // user password no longer available

                // The logo file name and bytes come from the form fields, which are set by
                // SetDeviceInfo, buttonWebSelectLogo_Click, UpdateWebLogoInfo or
                // ClearLogoImageInfo.
                m_DeviceGlobalProperties.WebLogoDownloadToDevice = checkBoxWebLogoDownloadToDevice.Checked;
                m_DeviceGlobalProperties.WebLogoFilename = m_WebLogoFilename;
                m_DeviceGlobalProperties.WebLogoBytes = m_WebLogoBytes;

            }
            catch (Exception ex)
            {
                string msg = "Error saving data in global device settings in Novara CP3000";
                MessageBox.Show(msg, "Global Device Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }


        /// <summary>
        /// Shows a warning when IsIpAddressValid rejects the text and records the outcome in
        /// m_IPError. Returns true when the address is accepted.
        /// </summary>
        bool IPAddressValid(string ipAddress)
        {
            if (!m_MiscFunc.IsIpAddressValid(ipAddress))
            {
                MessageBox.Show("Invalid IP address, please re-enter IP address.", "IP Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                m_IPError = true;
            }
            else
            {
                m_IPError = false;
            }

            return !m_IPError;
        }


        /// <summary>
        /// Setting DialogResult closes a form shown with ShowDialog. When IsFormValid fails, the
        /// dialog stays open with focus on the field it reported.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // check validations
            if (IsFormValid())
            {
                SaveGuiData();
                this.DialogResult = DialogResult.OK;
            }

        }


        /// <summary>
        /// Checks what the per-field Validating handlers leave out, since they skip empty text. A
        /// primary NTP server is therefore required here, but only while the NTP group is enabled.
        /// </summary>
        private bool IsFormValid()
        {
            bool isValid = true;

            if (this.groupBoxNTP.Enabled)
            {
                if (this.comboBoxPrimaryNTPServer.Text.Trim() == String.Empty)
                {
                    MessageBox.Show("Primary NTP Server is required.", "Primary NTP Server", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBoxPrimaryNTPServer.Focus();
                    return false;
                }
            }
            
            return isValid;
        }


        /// <summary>
        /// The gateway and net mask boxes can be edited only while DHCP is off. The warning appears
        /// every time DHCP is turned off, including the load-time change from SetDeviceInfo.
        /// </summary>
        private void checkBoxDhcpEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.checkBoxDhcpEnable.Checked)
            {
                MessageBox.Show("Disabling global DHCP will disable the TCP/IP connection on devices,\r\nunless a static IP, netmask, and gateway IP is entered on each device.", " Disabling DHCP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            groupBoxIP.Enabled = !this.checkBoxDhcpEnable.Checked;
        }


        /// <summary>
        /// The node names compared here are the Name values set on the designer's tree nodes. Any
        /// other name leaves the tab unchanged, but the header label still takes the node's text.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.treeViewDeviceContentSelector.SelectedNode.Name == "Network")
            {
                this.tabControlDevice.SelectedTab = this.tabPageNetwork;
            }
            else if (this.treeViewDeviceContentSelector.SelectedNode.Name == "DNS")
            {
                this.tabControlDevice.SelectedTab = this.tabPageDNS;
            }
            else if (this.treeViewDeviceContentSelector.SelectedNode.Name == "Connections")
            {
                this.tabControlDevice.SelectedTab = this.tabPageConnections;
            }
            else if (this.treeViewDeviceContentSelector.SelectedNode.Name == "NTP")
            {
                this.tabControlDevice.SelectedTab = this.tabPageNTP;
            }
            else if (this.treeViewDeviceContentSelector.SelectedNode.Name == "Web")
            {
                this.tabControlDevice.SelectedTab = this.tabPageWeb;
            }

            this.labelTabHeader.Text = this.treeViewDeviceContentSelector.SelectedNode.Text;
        }


        /// <summary>
        /// Selecting the first node raises AfterSelect, which shows the Network tab and its header
        /// before the settings are loaded. Focus then moves to the tree so no text box starts
        /// focused.
        /// </summary>
        private void formNovaraCp3000ConfigureGlobalDeviceSettings_Load(object sender, EventArgs e)
        {

            // set the root selected 
            if (treeViewDeviceContentSelector.SelectedNode == null)
            {
                treeViewDeviceContentSelector.SelectedNode = treeViewDeviceContentSelector.Nodes[0];
            }

            // get device global
            SetDeviceInfo();
            treeViewDeviceContentSelector.Select();
        }


        /// <summary>
        /// The RMS server and proxy fields can be edited only while RMS is enabled.
        /// </summary>
        private void checkBoxRmsEnable_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxRMS.Enabled = checkBoxRmsEnable.Checked;
        }


        /// <summary>
        /// The DCS port box is enabled only while DCS is enabled.
        /// </summary>
        private void checkBoxDcsEnable_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxDcs.Enabled = checkBoxDcsEnable.Checked;
        }


        /// <summary>
        /// Empty text passes. Otherwise an invalid address cancels validation and keeps focus in
        /// the box until the user corrects or clears it.
        /// </summary>
        private void textBoxNetworkIPGateway_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;

            if (tb.Text.Length > 0)
            {
                if (!IPAddressValid(tb.Text))
                {
                    e.Cancel = true;
                    tb.Focus();
                }
            }
        }


        /// <summary>
        /// Applies the same rule as the gateway box: empty passes, and an invalid address keeps
        /// focus here.
        /// </summary>
        private void textBoxNetworkIPNetMask_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;

            if (tb.Text.Length > 0)
            {
                if (!IPAddressValid(tb.Text))
                {
                    e.Cancel = true;
                    tb.Focus();
                }
            }
        }


        /// <summary>
        /// The format check runs first, and only if it passes are all three DNS boxes given to
        /// DuplicateIPAddressOrNTPServer. A false result from either check cancels validation. The
        /// secondary and tertiary handlers repeat this for their own box.
        /// </summary>
        private void textBoxDnsPrimary_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;

            if (tb.Text.Length > 0)
            {
                if (!this.IPAddressValid(tb.Text) ||
                   !m_MiscFunc.DuplicateIPAddressOrNTPServer(textBoxDnsPrimary.Text, textBoxDnsSecondary.Text, textBoxDnsTertiary.Text, "DNS IP Addresses"))
                {
                    e.Cancel = true;
                    tb.Focus();
                }
            }
        }


        /// <summary>
        /// Same checks as the primary DNS handler, applied when leaving the secondary box.
        /// </summary>
        private void textBoxDnsSecondary_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;

            if (tb.Text.Length > 0)
            {
                if (!this.IPAddressValid(tb.Text) ||
                   !m_MiscFunc.DuplicateIPAddressOrNTPServer(textBoxDnsPrimary.Text, textBoxDnsSecondary.Text, textBoxDnsTertiary.Text, "DNS IP Addresses"))
                {
                    e.Cancel = true;
                    tb.Focus();
                }
            }
        }


        /// <summary>
        /// Same checks as the primary DNS handler, applied when leaving the tertiary box.
        /// </summary>
        private void textBoxDnsTertiary_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;

            if (tb.Text.Length > 0)
            {
                if (!this.IPAddressValid(tb.Text) ||
                   !m_MiscFunc.DuplicateIPAddressOrNTPServer(textBoxDnsPrimary.Text, textBoxDnsSecondary.Text, textBoxDnsTertiary.Text, "DNS IP Addresses"))
                {
                    e.Cancel = true;
                    tb.Focus();
                }
            }
        }


        /// <summary>
        /// Non-empty text goes to IsHostNameValid, which shows any message itself. A false result
        /// keeps focus in this box.
        /// </summary>
        private void textBoxConnectionsRMSServerIPAddress_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;

            if (tb.Text.Length > 0)
            {
                if (!m_MiscFunc.IsHostNameValid(tb.Text, "RMS Server IP", true, true))
                {
                    e.Cancel = true;
                    tb.Focus();
                }
            }
        }


        /// <summary>
        /// Same pattern as the RMS server box, with the third argument set to false.
        /// </summary>
        private void textBoxConnectionsRmsProxy_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;

            if (tb.Text.Length > 0)
            {
                if (!m_MiscFunc.IsHostNameValid(tb.Text, "RMX Proxy Peer Group", false, true))
                {
                    e.Cancel = true;
                    tb.Focus();
                }
            }
        }


        /// <summary>
        /// A non-empty suffix must pass IsDomainSuffixValid, and an empty one is allowed.
        /// </summary>
        private void textBoxDnsDomainSuffix_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;

            if (tb.Text.Length > 0)
            {
                if (!m_MiscFunc.IsDomainSuffixValid(tb.Text, "Domain Suffix"))
                {
                    e.Cancel = true;
                    tb.Focus();
                }
            }
        }


        /// <summary>
        /// Disabling the group also turns off the primary server requirement in IsFormValid.
        /// </summary>
        private void checkBoxEnableNtp_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBoxNTP.Enabled = this.checkBoxEnableNtp.Checked;
        }


        /// <summary>
        /// The offset, start and end lists can be edited only while daylight savings is checked.
        /// </summary>
        private void checkBoxEnableDaylightSavings_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBoxNTPDaylightSavings.Enabled = this.checkBoxEnableDaylightSavings.Checked;
        }


        /// <summary>
        /// An empty server is left for IsFormValid to report. Other text must be a valid host name
        /// or IP, and the three servers together must pass the duplicate check. The secondary and
        /// tertiary handlers apply the same checks to their own box.
        /// </summary>
        private void comboBoxPrimaryNTPServer_Validating(object sender, CancelEventArgs e)
        {
            if (comboBoxPrimaryNTPServer.Text.Length > 0)
            {
                if (!m_MiscFunc.IsHostNameOrIPValid(comboBoxPrimaryNTPServer.Text, "Primary NTP Server") ||
                   !m_MiscFunc.DuplicateIPAddressOrNTPServer(comboBoxPrimaryNTPServer.Text, comboBoxSecondaryNTPServer.Text, comboBoxTertiaryNTPServer.Text, "NTP Servers"))
                {
                    e.Cancel = true;
                    comboBoxPrimaryNTPServer.Focus();
                }
            }
        }


        /// <summary>
        /// Same checks as the primary server handler, applied to the secondary box.
        /// </summary>
        private void comboBoxSecondaryNTPServer_Validating(object sender, CancelEventArgs e)
        {
            if (comboBoxSecondaryNTPServer.Text.Length > 0)
            {
                if (!m_MiscFunc.IsHostNameOrIPValid(comboBoxSecondaryNTPServer.Text, "Secondary NTP Server") ||
                   !m_MiscFunc.DuplicateIPAddressOrNTPServer(comboBoxPrimaryNTPServer.Text, comboBoxSecondaryNTPServer.Text, comboBoxTertiaryNTPServer.Text, "NTP Servers"))
                {
                    e.Cancel = true;
                    comboBoxSecondaryNTPServer.Focus();
                }
            }
        }


        /// <summary>
        /// Same checks as the primary server handler, applied to the tertiary box.
        /// </summary>
        private void comboBoxTertiaryNTPServer_Validating(object sender, CancelEventArgs e)
        {
            if (comboBoxTertiaryNTPServer.Text.Length > 0)
            {
                if (!m_MiscFunc.IsHostNameOrIPValid(comboBoxTertiaryNTPServer.Text, "Tertiary NTP Server") ||
                   !m_MiscFunc.DuplicateIPAddressOrNTPServer(comboBoxPrimaryNTPServer.Text, comboBoxSecondaryNTPServer.Text, comboBoxTertiaryNTPServer.Text, "NTP Servers"))
                {
                    e.Cancel = true;
                    comboBoxTertiaryNTPServer.Focus();
                }
            }
        }


        /// <summary>
        /// Lets the user pick a PNG, GIF or JPG file, confirms it decodes, and rejects it if its
        /// encoded form is over 7000 bytes. An accepted file is loaded into pictureBoxWebLogo, and
        /// UpdateWebLogoInfo stores its bytes and fills the size labels. Any rejection leaves the
        /// previous logo unchanged.
        /// </summary>
        private void buttonWebSelectLogo_Click(object sender, EventArgs e)
        {
            string[] filePathName = new string[0];

            if (m_MiscFunc.OpenFileDialog("All Images (*.png; *.gif; *.jpg)|*.png; *.gif; *.jpg|Portable Network Graphic (*.png)|*.png|Graphics Interchange Format (*.gif)|*.gif|Joint Photo Experts Group (*.jpg)|*.jpg",
                                          ref filePathName, false, m_MiscFunc.GetResourceDataCommonAppDataFolder()))
            {
                if (filePathName.Length > 0)
                {
                    // The extension is compared in lower case, so ".PNG" is accepted like ".png".
                    string extension = Path.GetExtension(filePathName[0]).ToLower();

                    if (extension == ".jpg" || extension == ".png" || extension == ".gif")
                    {
                        // A scratch PictureBox holds the trial image, so a file that fails to
                        // decode never replaces the logo on display.
                        PictureBox pb = new PictureBox();

                        try
                        {
                            // if jpg, png or gif, check if image type is still okay.
                            pb.Image = new Bitmap(filePathName[0]);
                        }
                        catch
                        {
                            MessageBox.Show("Invalid file or file has 0-byte", "Invalid/Empty File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // check for max 7K bytes image size
                        if (m_MiscFunc.ConvertImageToByteArray(pb.Image, extension).Length > 7000)
                        {
                            MessageBox.Show("Selected image exceeded maximum 7K bytes, please resize or select smalller image.", "Image Size Exceeded Limit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            this.m_WebLogoFilename = filePathName[0];
                            pictureBoxWebLogo.Image = new Bitmap(this.m_WebLogoFilename);
                            this.UpdateWebLogoInfo();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Image graphic format is not supported at this time.", "Un-supported Format", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }


        /// <summary>
        /// Logo state shared by the select, clear, view and save paths. Width and height are set
        /// together with the size labels, and the bytes start as an empty array.
        /// </summary>
        private int m_WebLogoWidth;
        private int m_WebLogoHeight;

        private byte[] m_WebLogoBytes = new byte[0];
        private string m_WebLogoFilename = String.Empty;

        /// <summary>
        /// Resets all logo state through ClearLogoImageInfo.
        /// </summary>
        private void buttonWebClearLogo_Click(object sender, EventArgs e)
        {
            ClearLogoImageInfo();
        }

        /// <summary>
        /// Unchecks the download box first, then clears the file name, bytes, size, labels and
        /// preview. This leaves the same state as a form that loaded without a stored logo.
        /// </summary>
        private void ClearLogoImageInfo()
        {
            this.checkBoxWebLogoDownloadToDevice.Checked = false;
            this.m_WebLogoFilename = String.Empty;
            this.labelWebLogoSize.Text = String.Empty;
            this.labelWebLogoByteSize.Text = String.Empty;
            this.m_WebLogoBytes = new byte[0];
            this.m_WebLogoWidth = 0;
            this.m_WebLogoHeight = 0;
            this.pictureBoxWebLogo.Image = null;
            this.pictureBoxWebLogo.Invalidate();
        }

        /// <summary>
        /// The bytes are assigned before the download box is checked, so CheckStateChanged finds a
        /// non-empty array and does not uncheck the box again. The image is encoded using the
        /// file's extension as given.
        /// </summary>
        private void UpdateWebLogoInfo()
        {
            try
            {
                m_WebLogoBytes = m_MiscFunc.ConvertImageToByteArray(this.pictureBoxWebLogo.Image, Path.GetExtension(this.m_WebLogoFilename));
                this.checkBoxWebLogoDownloadToDevice.Checked = true;
                // image width / height
                this.labelWebLogoSize.Text = "W: " + pictureBoxWebLogo.Image.Size.Width.ToString() + ", H: " + pictureBoxWebLogo.Image.Size.Height.ToString();
                this.m_WebLogoWidth = pictureBoxWebLogo.Image.Size.Width;
                this.m_WebLogoHeight = pictureBoxWebLogo.Image.Size.Height;

                // image size
                this.labelWebLogoByteSize.Text = m_WebLogoBytes.Length.ToString();
            }
            catch (Exception ex)
            {
                string msg = "Error in updating global web logo info in device settings in Novara CP3000";
                MessageBox.Show(msg, "Update Web Logo Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }


        /// <summary>
        /// A non-empty byte array is what counts as a selected image. The preview form is shown
        /// modally and disposed when it closes.
        /// </summary>
        private void buttonViewLogoActualSize_Click(object sender, EventArgs e)
        {
            if (m_WebLogoBytes.Length > 0)
            {
                using (FormPictureBox fpb = new FormPictureBox(pictureBoxWebLogo.Image))
                {
                    fpb.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("No image selected.", "Logo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Keeps the download box unchecked while no logo bytes are held, so it cannot be turned on
        /// without an image.
        /// </summary>
        private void checkBoxWebLogoDownloadToDevice_CheckStateChanged(object sender, EventArgs e)
        {
            if ((this.m_WebLogoBytes == null) || (this.m_WebLogoBytes.Length == 0))
            {
                this.checkBoxWebLogoDownloadToDevice.Checked = false;
            }
        }


        /// <summary>
        /// Unlike the other boxes, a blank port fails because the port is required. Any other text
        /// must pass IsHttpPortValid.
        /// </summary>
        private void textBoxWebHttpPort_Validating(object sender, CancelEventArgs e)
        {
            if (this.textBoxWebHttpPort.Text.Trim() == String.Empty)
            {
                MessageBox.Show("HTTP Port is required.", "HTTP Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                this.textBoxWebHttpPort.Focus();
                return;
            }

            // HTTP PORT
            if (textBoxWebHttpPort.Text.Length > 0)
            {
                if (!m_MiscFunc.IsHttpPortValid(textBoxWebHttpPort.Text))
                {
                    e.Cancel = true;
                    textBoxWebHttpPort.Focus();
                }
            }
        }


        /// <summary>
        /// Non-empty text must pass IsAlphanumericWithNoSpace. Empty text is allowed.
        /// </summary>
        private void textBoxWebUsername_Validating(object sender, CancelEventArgs e)
        {
            // USER NAME
            if (textBoxWebUsername.Text.Length > 0)
            {
                if (!m_MiscFunc.IsAlphanumericWithNoSpace(textBoxWebUsername.Text, "User Name", true))
                {
                    e.Cancel = true;
                    textBoxWebUsername.Focus();
                }
            }
        }


        /// <summary>
        /// Same rule as the user name: non-empty text must be alphanumeric with no spaces.
        /// </summary>
        private void textBoxWebUserPassword_Validating(object sender, CancelEventArgs e)
        {
            // USER PASSWORD
            if (textBoxWebUserPassword.Text.Length > 0)
            {
                if (!m_MiscFunc.IsAlphanumericWithNoSpace(textBoxWebUserPassword.Text, "User Password", true))
                {
                    e.Cancel = true;
                    textBoxWebUserPassword.Focus();
                }
            }
        }


        /// <summary>
        /// Non-empty text must be alphanumeric with no spaces. An empty name is replaced by the
        /// default only at load time, not here.
        /// </summary>
        private void textBoxWebAdminName_Validating(object sender, CancelEventArgs e)
        {
            // ADMINISTRATOR NAME
            if (textBoxWebAdminName.Text.Length > 0)
            {
                if (!m_MiscFunc.IsAlphanumericWithNoSpace(textBoxWebAdminName.Text, "Administrator Name", true))
                {
                    e.Cancel = true;
                    textBoxWebAdminName.Focus();
                }
            }
        }


        /// <summary>
        /// Same rule as the admin name, applied to the admin password.
        /// </summary>
        private void textBoxWebAdminPassword_Validating(object sender, CancelEventArgs e)
        {
            // ADMINISTRATOR PASSWORD
            if (textBoxWebAdminPassword.Text.Length > 0)
            {
                if (!m_MiscFunc.IsAlphanumericWithNoSpace(textBoxWebAdminPassword.Text, "Administrator Password", true))
                {
                    e.Cancel = true;
                    textBoxWebAdminPassword.Focus();
                }
            }
        }


        /// <summary>
        /// Turning HTTP off disables every web server field, including the logo group inside it.
        /// </summary>
        private void checkBoxWebHttpEnable_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBoxWebServer.Enabled = this.checkBoxWebHttpEnable.Checked;
        }


        /// <summary>
        /// One-shot flag set by SetDeviceInfo. The next CheckedChanged call skips the missing-image
        /// message and clears the flag.
        /// </summary>
        bool m_IgnoreWebImageDLMsg = false;
        
        
        /// <summary>
        /// Shows the missing-image message only while the flag is clear. The flag is cleared after
        /// every call, so suppression lasts for a single change.
        /// </summary>
        private void checkBoxWebLogoDownloadToDevice_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_IgnoreWebImageDLMsg)
            {
                if (this.m_WebLogoBytes == null || this.m_WebLogoBytes.Length == 0 &&
                     this.checkBoxWebLogoDownloadToDevice.Checked)
                {
                    MessageBox.Show("There is no image to download, please select image.", "No Image Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            m_IgnoreWebImageDLMsg = false;
        }
    }
}
