namespace Solecis_Novara.Forms
{
    partial class formNovaraCp3000ConfigureDeviceSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlDevice = new System.Windows.Forms.TabControl();
            this.tabPageDevice = new System.Windows.Forms.TabPage();
            this.tabPageNetwork = new System.Windows.Forms.TabPage();
            this.tabPageDNS = new System.Windows.Forms.TabPage();
            this.tabPageConnections = new System.Windows.Forms.TabPage();
            this.tabPageNTP = new System.Windows.Forms.TabPage();
            this.tabPageWeb = new System.Windows.Forms.TabPage();
            this.labelModel = new System.Windows.Forms.Label();
            this.labelModelValue = new System.Windows.Forms.Label();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.labelSerialNumberValue = new System.Windows.Forms.Label();
            this.labelMacAddress = new System.Windows.Forms.Label();
            this.labelMacAddressValue = new System.Windows.Forms.Label();
            this.labelFirmware = new System.Windows.Forms.Label();
            this.labelFirmwareValue = new System.Windows.Forms.Label();
            this.labelLayoutLocation = new System.Windows.Forms.Label();
            this.labelLayoutLocationValue = new System.Windows.Forms.Label();
            this.labelDataRetrieved = new System.Windows.Forms.Label();
            this.labelDataRetrievedValue = new System.Windows.Forms.Label();
            this.labelCurrentHeader = new System.Windows.Forms.Label();
            this.labelNewHeader = new System.Windows.Forms.Label();
            this.labelKeypadName = new System.Windows.Forms.Label();
            this.textBoxKeypadNameCurrent = new System.Windows.Forms.TextBox();
            this.textBoxKeypadNameNew = new System.Windows.Forms.TextBox();
            this.labelHostname = new System.Windows.Forms.Label();
            this.textBoxHostnameCurrent = new System.Windows.Forms.TextBox();
            this.textBoxHostnameNew = new System.Windows.Forms.TextBox();
            this.labelIPAddress = new System.Windows.Forms.Label();
            this.textBoxIPAddressCurrent = new System.Windows.Forms.TextBox();
            this.textBoxIPAddressNew = new System.Windows.Forms.TextBox();
            this.labelOwner = new System.Windows.Forms.Label();
            this.textBoxOwnerCurrent = new System.Windows.Forms.TextBox();
            this.textBoxOwnerNew = new System.Windows.Forms.TextBox();
            this.labelLocation = new System.Windows.Forms.Label();
            this.textBoxLocationCurrent = new System.Windows.Forms.TextBox();
            this.textBoxLocationNew = new System.Windows.Forms.TextBox();
            this.checkBoxUseGlobalNetwork = new System.Windows.Forms.CheckBox();
            this.panelNetwork = new System.Windows.Forms.Panel();
            this.checkBoxDhcpEnable = new System.Windows.Forms.CheckBox();
            this.checkBoxZeroConfigEnable = new System.Windows.Forms.CheckBox();
            this.groupBoxIP = new System.Windows.Forms.GroupBox();
            this.labelNetworkIPGateway = new System.Windows.Forms.Label();
            this.textBoxNetworkIPGateway = new System.Windows.Forms.TextBox();
            this.labelNetworkIPNetMask = new System.Windows.Forms.Label();
            this.textBoxNetworkIPNetMask = new System.Windows.Forms.TextBox();
            this.checkBoxUseGlobalDns = new System.Windows.Forms.CheckBox();
            this.panelDns = new System.Windows.Forms.Panel();
            this.checkBoxDnsEnableMdns = new System.Windows.Forms.CheckBox();
            this.labelDnsDomainSuffix = new System.Windows.Forms.Label();
            this.textBoxDnsDomainSuffix = new System.Windows.Forms.TextBox();
            this.labelDnsPrimary = new System.Windows.Forms.Label();
            this.textBoxDnsPrimary = new System.Windows.Forms.TextBox();
            this.labelDnsSecondary = new System.Windows.Forms.Label();
            this.textBoxDnsSecondary = new System.Windows.Forms.TextBox();
            this.labelDnsTertiary = new System.Windows.Forms.Label();
            this.textBoxDnsTertiary = new System.Windows.Forms.TextBox();
            this.checkBoxUseGlobalConnections = new System.Windows.Forms.CheckBox();
            this.panelConnections = new System.Windows.Forms.Panel();
            this.checkBoxRmsEnable = new System.Windows.Forms.CheckBox();
            this.groupBoxRMS = new System.Windows.Forms.GroupBox();
            this.labelConnectionsRMSServerIPAddress = new System.Windows.Forms.Label();
            this.textBoxConnectionsRMSServerIPAddress = new System.Windows.Forms.TextBox();
            this.labelConnectionsRmsProxy = new System.Windows.Forms.Label();
            this.textBoxConnectionsRmsProxy = new System.Windows.Forms.TextBox();
            this.checkBoxUseGlobalNtp = new System.Windows.Forms.CheckBox();
            this.panelNtp = new System.Windows.Forms.Panel();
            this.checkBoxEnableNtp = new System.Windows.Forms.CheckBox();
            this.groupBoxNTP = new System.Windows.Forms.GroupBox();
            this.labelNtpServer1 = new System.Windows.Forms.Label();
            this.textBoxNtpServer1 = new System.Windows.Forms.TextBox();
            this.labelNtpServer2 = new System.Windows.Forms.Label();
            this.textBoxNtpServer2 = new System.Windows.Forms.TextBox();
            this.labelNtpServer3 = new System.Windows.Forms.Label();
            this.textBoxNtpServer3 = new System.Windows.Forms.TextBox();
            this.labelNtpTimeZone = new System.Windows.Forms.Label();
            this.labelNtpTimeZoneValue = new System.Windows.Forms.Label();
            this.checkBoxUseGlobalWeb = new System.Windows.Forms.CheckBox();
            this.panelWeb = new System.Windows.Forms.Panel();
            this.checkBoxWebHttpEnable = new System.Windows.Forms.CheckBox();
            this.groupBoxWebServer = new System.Windows.Forms.GroupBox();
            this.labelWebHttpPort = new System.Windows.Forms.Label();
            this.textBoxWebHttpPort = new System.Windows.Forms.TextBox();
            this.labelWebAdminName = new System.Windows.Forms.Label();
            this.textBoxWebAdminName = new System.Windows.Forms.TextBox();
            this.labelWebAdminPassword = new System.Windows.Forms.Label();
            this.textBoxWebAdminPassword = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabControlDevice.SuspendLayout();
            this.tabPageDevice.SuspendLayout();
            this.tabPageNetwork.SuspendLayout();
            this.tabPageDNS.SuspendLayout();
            this.tabPageConnections.SuspendLayout();
            this.tabPageNTP.SuspendLayout();
            this.tabPageWeb.SuspendLayout();
            this.panelNetwork.SuspendLayout();
            this.groupBoxIP.SuspendLayout();
            this.panelDns.SuspendLayout();
            this.panelConnections.SuspendLayout();
            this.groupBoxRMS.SuspendLayout();
            this.panelNtp.SuspendLayout();
            this.groupBoxNTP.SuspendLayout();
            this.panelWeb.SuspendLayout();
            this.groupBoxWebServer.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlDevice
            // 
            this.tabControlDevice.Controls.Add(this.tabPageDevice);
            this.tabControlDevice.Controls.Add(this.tabPageNetwork);
            this.tabControlDevice.Controls.Add(this.tabPageDNS);
            this.tabControlDevice.Controls.Add(this.tabPageConnections);
            this.tabControlDevice.Controls.Add(this.tabPageNTP);
            this.tabControlDevice.Controls.Add(this.tabPageWeb);
            this.tabControlDevice.Location = new System.Drawing.Point(12, 12);
            this.tabControlDevice.Size = new System.Drawing.Size(460, 330);
            this.tabControlDevice.SelectedIndex = 0;
            this.tabControlDevice.Name = "tabControlDevice";
            this.tabControlDevice.TabIndex = 0;
            // 
            // tabPageDevice
            // 
            this.tabPageDevice.Controls.Add(this.labelModel);
            this.tabPageDevice.Controls.Add(this.labelModelValue);
            this.tabPageDevice.Controls.Add(this.labelSerialNumber);
            this.tabPageDevice.Controls.Add(this.labelSerialNumberValue);
            this.tabPageDevice.Controls.Add(this.labelMacAddress);
            this.tabPageDevice.Controls.Add(this.labelMacAddressValue);
            this.tabPageDevice.Controls.Add(this.labelFirmware);
            this.tabPageDevice.Controls.Add(this.labelFirmwareValue);
            this.tabPageDevice.Controls.Add(this.labelLayoutLocation);
            this.tabPageDevice.Controls.Add(this.labelLayoutLocationValue);
            this.tabPageDevice.Controls.Add(this.labelDataRetrieved);
            this.tabPageDevice.Controls.Add(this.labelDataRetrievedValue);
            this.tabPageDevice.Controls.Add(this.labelCurrentHeader);
            this.tabPageDevice.Controls.Add(this.labelNewHeader);
            this.tabPageDevice.Controls.Add(this.labelKeypadName);
            this.tabPageDevice.Controls.Add(this.textBoxKeypadNameCurrent);
            this.tabPageDevice.Controls.Add(this.textBoxKeypadNameNew);
            this.tabPageDevice.Controls.Add(this.labelHostname);
            this.tabPageDevice.Controls.Add(this.textBoxHostnameCurrent);
            this.tabPageDevice.Controls.Add(this.textBoxHostnameNew);
            this.tabPageDevice.Controls.Add(this.labelIPAddress);
            this.tabPageDevice.Controls.Add(this.textBoxIPAddressCurrent);
            this.tabPageDevice.Controls.Add(this.textBoxIPAddressNew);
            this.tabPageDevice.Controls.Add(this.labelOwner);
            this.tabPageDevice.Controls.Add(this.textBoxOwnerCurrent);
            this.tabPageDevice.Controls.Add(this.textBoxOwnerNew);
            this.tabPageDevice.Controls.Add(this.labelLocation);
            this.tabPageDevice.Controls.Add(this.textBoxLocationCurrent);
            this.tabPageDevice.Controls.Add(this.textBoxLocationNew);
            this.tabPageDevice.Location = new System.Drawing.Point(4, 22);
            this.tabPageDevice.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDevice.Size = new System.Drawing.Size(452, 304);
            this.tabPageDevice.Text = "Device";
            this.tabPageDevice.UseVisualStyleBackColor = true;
            this.tabPageDevice.Name = "tabPageDevice";
            // 
            // tabPageNetwork
            // 
            this.tabPageNetwork.Controls.Add(this.checkBoxUseGlobalNetwork);
            this.tabPageNetwork.Controls.Add(this.panelNetwork);
            this.tabPageNetwork.Location = new System.Drawing.Point(4, 22);
            this.tabPageNetwork.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNetwork.Size = new System.Drawing.Size(452, 304);
            this.tabPageNetwork.Text = "Network";
            this.tabPageNetwork.UseVisualStyleBackColor = true;
            this.tabPageNetwork.Name = "tabPageNetwork";
            // 
            // tabPageDNS
            // 
            this.tabPageDNS.Controls.Add(this.checkBoxUseGlobalDns);
            this.tabPageDNS.Controls.Add(this.panelDns);
            this.tabPageDNS.Location = new System.Drawing.Point(4, 22);
            this.tabPageDNS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDNS.Size = new System.Drawing.Size(452, 304);
            this.tabPageDNS.Text = "DNS";
            this.tabPageDNS.UseVisualStyleBackColor = true;
            this.tabPageDNS.Name = "tabPageDNS";
            // 
            // tabPageConnections
            // 
            this.tabPageConnections.Controls.Add(this.checkBoxUseGlobalConnections);
            this.tabPageConnections.Controls.Add(this.panelConnections);
            this.tabPageConnections.Location = new System.Drawing.Point(4, 22);
            this.tabPageConnections.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConnections.Size = new System.Drawing.Size(452, 304);
            this.tabPageConnections.Text = "Connections";
            this.tabPageConnections.UseVisualStyleBackColor = true;
            this.tabPageConnections.Name = "tabPageConnections";
            // 
            // tabPageNTP
            // 
            this.tabPageNTP.Controls.Add(this.checkBoxUseGlobalNtp);
            this.tabPageNTP.Controls.Add(this.panelNtp);
            this.tabPageNTP.Location = new System.Drawing.Point(4, 22);
            this.tabPageNTP.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNTP.Size = new System.Drawing.Size(452, 304);
            this.tabPageNTP.Text = "NTP";
            this.tabPageNTP.UseVisualStyleBackColor = true;
            this.tabPageNTP.Name = "tabPageNTP";
            // 
            // tabPageWeb
            // 
            this.tabPageWeb.Controls.Add(this.checkBoxUseGlobalWeb);
            this.tabPageWeb.Controls.Add(this.panelWeb);
            this.tabPageWeb.Location = new System.Drawing.Point(4, 22);
            this.tabPageWeb.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWeb.Size = new System.Drawing.Size(452, 304);
            this.tabPageWeb.Text = "Web";
            this.tabPageWeb.UseVisualStyleBackColor = true;
            this.tabPageWeb.Name = "tabPageWeb";
            // 
            // labelModel
            // 
            this.labelModel.AutoSize = true;
            this.labelModel.Location = new System.Drawing.Point(12, 10);
            this.labelModel.Size = new System.Drawing.Size(90, 13);
            this.labelModel.Text = "Model:";
            this.labelModel.Name = "labelModel";
            this.labelModel.TabIndex = 0;
            // 
            // labelModelValue
            // 
            this.labelModelValue.AutoSize = true;
            this.labelModelValue.Location = new System.Drawing.Point(130, 10);
            this.labelModelValue.Size = new System.Drawing.Size(0, 13);
            this.labelModelValue.Text = "";
            this.labelModelValue.Name = "labelModelValue";
            this.labelModelValue.TabIndex = 1;
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Location = new System.Drawing.Point(12, 28);
            this.labelSerialNumber.Size = new System.Drawing.Size(90, 13);
            this.labelSerialNumber.Text = "Serial number:";
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.TabIndex = 2;
            // 
            // labelSerialNumberValue
            // 
            this.labelSerialNumberValue.AutoSize = true;
            this.labelSerialNumberValue.Location = new System.Drawing.Point(130, 28);
            this.labelSerialNumberValue.Size = new System.Drawing.Size(0, 13);
            this.labelSerialNumberValue.Text = "";
            this.labelSerialNumberValue.Name = "labelSerialNumberValue";
            this.labelSerialNumberValue.TabIndex = 3;
            // 
            // labelMacAddress
            // 
            this.labelMacAddress.AutoSize = true;
            this.labelMacAddress.Location = new System.Drawing.Point(12, 46);
            this.labelMacAddress.Size = new System.Drawing.Size(90, 13);
            this.labelMacAddress.Text = "MAC address:";
            this.labelMacAddress.Name = "labelMacAddress";
            this.labelMacAddress.TabIndex = 4;
            // 
            // labelMacAddressValue
            // 
            this.labelMacAddressValue.AutoSize = true;
            this.labelMacAddressValue.Location = new System.Drawing.Point(130, 46);
            this.labelMacAddressValue.Size = new System.Drawing.Size(0, 13);
            this.labelMacAddressValue.Text = "";
            this.labelMacAddressValue.Name = "labelMacAddressValue";
            this.labelMacAddressValue.TabIndex = 5;
            // 
            // labelFirmware
            // 
            this.labelFirmware.AutoSize = true;
            this.labelFirmware.Location = new System.Drawing.Point(12, 64);
            this.labelFirmware.Size = new System.Drawing.Size(90, 13);
            this.labelFirmware.Text = "Firmware version:";
            this.labelFirmware.Name = "labelFirmware";
            this.labelFirmware.TabIndex = 6;
            // 
            // labelFirmwareValue
            // 
            this.labelFirmwareValue.AutoSize = true;
            this.labelFirmwareValue.Location = new System.Drawing.Point(130, 64);
            this.labelFirmwareValue.Size = new System.Drawing.Size(0, 13);
            this.labelFirmwareValue.Text = "";
            this.labelFirmwareValue.Name = "labelFirmwareValue";
            this.labelFirmwareValue.TabIndex = 7;
            // 
            // labelLayoutLocation
            // 
            this.labelLayoutLocation.AutoSize = true;
            this.labelLayoutLocation.Location = new System.Drawing.Point(12, 82);
            this.labelLayoutLocation.Size = new System.Drawing.Size(90, 13);
            this.labelLayoutLocation.Text = "Layout location:";
            this.labelLayoutLocation.Name = "labelLayoutLocation";
            this.labelLayoutLocation.TabIndex = 8;
            // 
            // labelLayoutLocationValue
            // 
            this.labelLayoutLocationValue.AutoSize = true;
            this.labelLayoutLocationValue.Location = new System.Drawing.Point(130, 82);
            this.labelLayoutLocationValue.Size = new System.Drawing.Size(0, 13);
            this.labelLayoutLocationValue.Text = "";
            this.labelLayoutLocationValue.Name = "labelLayoutLocationValue";
            this.labelLayoutLocationValue.TabIndex = 9;
            // 
            // labelDataRetrieved
            // 
            this.labelDataRetrieved.AutoSize = true;
            this.labelDataRetrieved.Location = new System.Drawing.Point(12, 100);
            this.labelDataRetrieved.Size = new System.Drawing.Size(90, 13);
            this.labelDataRetrieved.Text = "Data retrieved:";
            this.labelDataRetrieved.Name = "labelDataRetrieved";
            this.labelDataRetrieved.TabIndex = 10;
            // 
            // labelDataRetrievedValue
            // 
            this.labelDataRetrievedValue.AutoSize = true;
            this.labelDataRetrievedValue.Location = new System.Drawing.Point(130, 100);
            this.labelDataRetrievedValue.Size = new System.Drawing.Size(0, 13);
            this.labelDataRetrievedValue.Text = "";
            this.labelDataRetrievedValue.Name = "labelDataRetrievedValue";
            this.labelDataRetrievedValue.TabIndex = 11;
            // 
            // labelCurrentHeader
            // 
            this.labelCurrentHeader.AutoSize = true;
            this.labelCurrentHeader.Location = new System.Drawing.Point(130, 124);
            this.labelCurrentHeader.Size = new System.Drawing.Size(41, 13);
            this.labelCurrentHeader.Text = "Current";
            this.labelCurrentHeader.Name = "labelCurrentHeader";
            this.labelCurrentHeader.TabIndex = 12;
            // 
            // labelNewHeader
            // 
            this.labelNewHeader.AutoSize = true;
            this.labelNewHeader.Location = new System.Drawing.Point(290, 124);
            this.labelNewHeader.Size = new System.Drawing.Size(80, 13);
            this.labelNewHeader.Text = "New (sent at programming)";
            this.labelNewHeader.Name = "labelNewHeader";
            this.labelNewHeader.TabIndex = 13;
            // 
            // labelKeypadName
            // 
            this.labelKeypadName.AutoSize = true;
            this.labelKeypadName.Location = new System.Drawing.Point(12, 145);
            this.labelKeypadName.Size = new System.Drawing.Size(70, 13);
            this.labelKeypadName.Text = "Keypad name:";
            this.labelKeypadName.Name = "labelKeypadName";
            this.labelKeypadName.TabIndex = 14;
            // 
            // textBoxKeypadNameCurrent
            // 
            this.textBoxKeypadNameCurrent.Location = new System.Drawing.Point(130, 142);
            this.textBoxKeypadNameCurrent.ReadOnly = true;
            this.textBoxKeypadNameCurrent.Size = new System.Drawing.Size(150, 20);
            this.textBoxKeypadNameCurrent.Name = "textBoxKeypadNameCurrent";
            this.textBoxKeypadNameCurrent.TabIndex = 15;
            // 
            // textBoxKeypadNameNew
            // 
            this.textBoxKeypadNameNew.Location = new System.Drawing.Point(290, 142);
            this.textBoxKeypadNameNew.Size = new System.Drawing.Size(150, 20);
            this.textBoxKeypadNameNew.Name = "textBoxKeypadNameNew";
            this.textBoxKeypadNameNew.TabIndex = 16;
            // 
            // labelHostname
            // 
            this.labelHostname.AutoSize = true;
            this.labelHostname.Location = new System.Drawing.Point(12, 171);
            this.labelHostname.Size = new System.Drawing.Size(70, 13);
            this.labelHostname.Text = "Host name:";
            this.labelHostname.Name = "labelHostname";
            this.labelHostname.TabIndex = 17;
            // 
            // textBoxHostnameCurrent
            // 
            this.textBoxHostnameCurrent.Location = new System.Drawing.Point(130, 168);
            this.textBoxHostnameCurrent.ReadOnly = true;
            this.textBoxHostnameCurrent.Size = new System.Drawing.Size(150, 20);
            this.textBoxHostnameCurrent.Name = "textBoxHostnameCurrent";
            this.textBoxHostnameCurrent.TabIndex = 18;
            // 
            // textBoxHostnameNew
            // 
            this.textBoxHostnameNew.Location = new System.Drawing.Point(290, 168);
            this.textBoxHostnameNew.Size = new System.Drawing.Size(150, 20);
            this.textBoxHostnameNew.Name = "textBoxHostnameNew";
            this.textBoxHostnameNew.TabIndex = 19;
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.AutoSize = true;
            this.labelIPAddress.Location = new System.Drawing.Point(12, 197);
            this.labelIPAddress.Size = new System.Drawing.Size(70, 13);
            this.labelIPAddress.Text = "IP address:";
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.TabIndex = 20;
            // 
            // textBoxIPAddressCurrent
            // 
            this.textBoxIPAddressCurrent.Location = new System.Drawing.Point(130, 194);
            this.textBoxIPAddressCurrent.ReadOnly = true;
            this.textBoxIPAddressCurrent.Size = new System.Drawing.Size(150, 20);
            this.textBoxIPAddressCurrent.Name = "textBoxIPAddressCurrent";
            this.textBoxIPAddressCurrent.TabIndex = 21;
            // 
            // textBoxIPAddressNew
            // 
            this.textBoxIPAddressNew.Location = new System.Drawing.Point(290, 194);
            this.textBoxIPAddressNew.Size = new System.Drawing.Size(150, 20);
            this.textBoxIPAddressNew.Name = "textBoxIPAddressNew";
            this.textBoxIPAddressNew.TabIndex = 22;
            // 
            // labelOwner
            // 
            this.labelOwner.AutoSize = true;
            this.labelOwner.Location = new System.Drawing.Point(12, 223);
            this.labelOwner.Size = new System.Drawing.Size(70, 13);
            this.labelOwner.Text = "Owner:";
            this.labelOwner.Name = "labelOwner";
            this.labelOwner.TabIndex = 23;
            // 
            // textBoxOwnerCurrent
            // 
            this.textBoxOwnerCurrent.Location = new System.Drawing.Point(130, 220);
            this.textBoxOwnerCurrent.ReadOnly = true;
            this.textBoxOwnerCurrent.Size = new System.Drawing.Size(150, 20);
            this.textBoxOwnerCurrent.Name = "textBoxOwnerCurrent";
            this.textBoxOwnerCurrent.TabIndex = 24;
            // 
            // textBoxOwnerNew
            // 
            this.textBoxOwnerNew.Location = new System.Drawing.Point(290, 220);
            this.textBoxOwnerNew.Size = new System.Drawing.Size(150, 20);
            this.textBoxOwnerNew.Name = "textBoxOwnerNew";
            this.textBoxOwnerNew.TabIndex = 25;
            // 
            // labelLocation
            // 
            this.labelLocation.AutoSize = true;
            this.labelLocation.Location = new System.Drawing.Point(12, 249);
            this.labelLocation.Size = new System.Drawing.Size(70, 13);
            this.labelLocation.Text = "Location:";
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.TabIndex = 26;
            // 
            // textBoxLocationCurrent
            // 
            this.textBoxLocationCurrent.Location = new System.Drawing.Point(130, 246);
            this.textBoxLocationCurrent.ReadOnly = true;
            this.textBoxLocationCurrent.Size = new System.Drawing.Size(150, 20);
            this.textBoxLocationCurrent.Name = "textBoxLocationCurrent";
            this.textBoxLocationCurrent.TabIndex = 27;
            // 
            // textBoxLocationNew
            // 
            this.textBoxLocationNew.Location = new System.Drawing.Point(290, 246);
            this.textBoxLocationNew.Size = new System.Drawing.Size(150, 20);
            this.textBoxLocationNew.Name = "textBoxLocationNew";
            this.textBoxLocationNew.TabIndex = 28;
            // 
            // checkBoxUseGlobalNetwork
            // 
            this.checkBoxUseGlobalNetwork.AutoSize = true;
            this.checkBoxUseGlobalNetwork.Location = new System.Drawing.Point(12, 10);
            this.checkBoxUseGlobalNetwork.Size = new System.Drawing.Size(120, 17);
            this.checkBoxUseGlobalNetwork.Text = "Use Global Settings";
            this.checkBoxUseGlobalNetwork.UseVisualStyleBackColor = true;
            this.checkBoxUseGlobalNetwork.Name = "checkBoxUseGlobalNetwork";
            this.checkBoxUseGlobalNetwork.TabIndex = 0;
            this.checkBoxUseGlobalNetwork.CheckedChanged += new System.EventHandler(this.checkBoxUseGlobalNetwork_CheckedChanged);
            // 
            // panelNetwork
            // 
            this.panelNetwork.Controls.Add(this.checkBoxDhcpEnable);
            this.panelNetwork.Controls.Add(this.checkBoxZeroConfigEnable);
            this.panelNetwork.Controls.Add(this.groupBoxIP);
            this.panelNetwork.Location = new System.Drawing.Point(6, 34);
            this.panelNetwork.Size = new System.Drawing.Size(440, 250);
            this.panelNetwork.Name = "panelNetwork";
            this.panelNetwork.TabIndex = 1;
            // 
            // checkBoxDhcpEnable
            // 
            this.checkBoxDhcpEnable.AutoSize = true;
            this.checkBoxDhcpEnable.Location = new System.Drawing.Point(6, 6);
            this.checkBoxDhcpEnable.Size = new System.Drawing.Size(120, 17);
            this.checkBoxDhcpEnable.Text = "Enable DHCP (if disabled use static IP addressing)";
            this.checkBoxDhcpEnable.UseVisualStyleBackColor = true;
            this.checkBoxDhcpEnable.Name = "checkBoxDhcpEnable";
            this.checkBoxDhcpEnable.TabIndex = 0;
            this.checkBoxDhcpEnable.CheckedChanged += new System.EventHandler(this.checkBoxDhcpEnable_CheckedChanged);
            // 
            // checkBoxZeroConfigEnable
            // 
            this.checkBoxZeroConfigEnable.AutoSize = true;
            this.checkBoxZeroConfigEnable.Location = new System.Drawing.Point(6, 30);
            this.checkBoxZeroConfigEnable.Size = new System.Drawing.Size(120, 17);
            this.checkBoxZeroConfigEnable.Text = "Enable zero config";
            this.checkBoxZeroConfigEnable.UseVisualStyleBackColor = true;
            this.checkBoxZeroConfigEnable.Name = "checkBoxZeroConfigEnable";
            this.checkBoxZeroConfigEnable.TabIndex = 1;
            // 
            // groupBoxIP
            // 
            this.groupBoxIP.Controls.Add(this.labelNetworkIPGateway);
            this.groupBoxIP.Controls.Add(this.textBoxNetworkIPGateway);
            this.groupBoxIP.Controls.Add(this.labelNetworkIPNetMask);
            this.groupBoxIP.Controls.Add(this.textBoxNetworkIPNetMask);
            this.groupBoxIP.Location = new System.Drawing.Point(6, 56);
            this.groupBoxIP.Size = new System.Drawing.Size(400, 84);
            this.groupBoxIP.TabStop = false;
            this.groupBoxIP.Text = "Static IP";
            this.groupBoxIP.Name = "groupBoxIP";
            this.groupBoxIP.TabIndex = 2;
            // 
            // labelNetworkIPGateway
            // 
            this.labelNetworkIPGateway.AutoSize = true;
            this.labelNetworkIPGateway.Location = new System.Drawing.Point(12, 23);
            this.labelNetworkIPGateway.Size = new System.Drawing.Size(100, 13);
            this.labelNetworkIPGateway.Text = "Gateway:";
            this.labelNetworkIPGateway.Name = "labelNetworkIPGateway";
            this.labelNetworkIPGateway.TabIndex = 0;
            // 
            // textBoxNetworkIPGateway
            // 
            this.textBoxNetworkIPGateway.Location = new System.Drawing.Point(140, 20);
            this.textBoxNetworkIPGateway.Size = new System.Drawing.Size(200, 20);
            this.textBoxNetworkIPGateway.Name = "textBoxNetworkIPGateway";
            this.textBoxNetworkIPGateway.TabIndex = 1;
            // 
            // labelNetworkIPNetMask
            // 
            this.labelNetworkIPNetMask.AutoSize = true;
            this.labelNetworkIPNetMask.Location = new System.Drawing.Point(12, 51);
            this.labelNetworkIPNetMask.Size = new System.Drawing.Size(100, 13);
            this.labelNetworkIPNetMask.Text = "Netmask:";
            this.labelNetworkIPNetMask.Name = "labelNetworkIPNetMask";
            this.labelNetworkIPNetMask.TabIndex = 2;
            // 
            // textBoxNetworkIPNetMask
            // 
            this.textBoxNetworkIPNetMask.Location = new System.Drawing.Point(140, 48);
            this.textBoxNetworkIPNetMask.Size = new System.Drawing.Size(200, 20);
            this.textBoxNetworkIPNetMask.Name = "textBoxNetworkIPNetMask";
            this.textBoxNetworkIPNetMask.TabIndex = 3;
            // 
            // checkBoxUseGlobalDns
            // 
            this.checkBoxUseGlobalDns.AutoSize = true;
            this.checkBoxUseGlobalDns.Location = new System.Drawing.Point(12, 10);
            this.checkBoxUseGlobalDns.Size = new System.Drawing.Size(120, 17);
            this.checkBoxUseGlobalDns.Text = "Use Global Settings";
            this.checkBoxUseGlobalDns.UseVisualStyleBackColor = true;
            this.checkBoxUseGlobalDns.Name = "checkBoxUseGlobalDns";
            this.checkBoxUseGlobalDns.TabIndex = 0;
            this.checkBoxUseGlobalDns.CheckedChanged += new System.EventHandler(this.checkBoxUseGlobalDns_CheckedChanged);
            // 
            // panelDns
            // 
            this.panelDns.Controls.Add(this.checkBoxDnsEnableMdns);
            this.panelDns.Controls.Add(this.labelDnsDomainSuffix);
            this.panelDns.Controls.Add(this.textBoxDnsDomainSuffix);
            this.panelDns.Controls.Add(this.labelDnsPrimary);
            this.panelDns.Controls.Add(this.textBoxDnsPrimary);
            this.panelDns.Controls.Add(this.labelDnsSecondary);
            this.panelDns.Controls.Add(this.textBoxDnsSecondary);
            this.panelDns.Controls.Add(this.labelDnsTertiary);
            this.panelDns.Controls.Add(this.textBoxDnsTertiary);
            this.panelDns.Location = new System.Drawing.Point(6, 34);
            this.panelDns.Size = new System.Drawing.Size(440, 250);
            this.panelDns.Name = "panelDns";
            this.panelDns.TabIndex = 1;
            // 
            // checkBoxDnsEnableMdns
            // 
            this.checkBoxDnsEnableMdns.AutoSize = true;
            this.checkBoxDnsEnableMdns.Location = new System.Drawing.Point(6, 6);
            this.checkBoxDnsEnableMdns.Size = new System.Drawing.Size(120, 17);
            this.checkBoxDnsEnableMdns.Text = "Enable mDNS";
            this.checkBoxDnsEnableMdns.UseVisualStyleBackColor = true;
            this.checkBoxDnsEnableMdns.Name = "checkBoxDnsEnableMdns";
            this.checkBoxDnsEnableMdns.TabIndex = 0;
            // 
            // labelDnsDomainSuffix
            // 
            this.labelDnsDomainSuffix.AutoSize = true;
            this.labelDnsDomainSuffix.Location = new System.Drawing.Point(12, 35);
            this.labelDnsDomainSuffix.Size = new System.Drawing.Size(100, 13);
            this.labelDnsDomainSuffix.Text = "Domain suffix:";
            this.labelDnsDomainSuffix.Name = "labelDnsDomainSuffix";
            this.labelDnsDomainSuffix.TabIndex = 1;
            // 
            // textBoxDnsDomainSuffix
            // 
            this.textBoxDnsDomainSuffix.Location = new System.Drawing.Point(150, 32);
            this.textBoxDnsDomainSuffix.Size = new System.Drawing.Size(200, 20);
            this.textBoxDnsDomainSuffix.Name = "textBoxDnsDomainSuffix";
            this.textBoxDnsDomainSuffix.TabIndex = 2;
            // 
            // labelDnsPrimary
            // 
            this.labelDnsPrimary.AutoSize = true;
            this.labelDnsPrimary.Location = new System.Drawing.Point(12, 63);
            this.labelDnsPrimary.Size = new System.Drawing.Size(100, 13);
            this.labelDnsPrimary.Text = "Primary DNS:";
            this.labelDnsPrimary.Name = "labelDnsPrimary";
            this.labelDnsPrimary.TabIndex = 3;
            // 
            // textBoxDnsPrimary
            // 
            this.textBoxDnsPrimary.Location = new System.Drawing.Point(150, 60);
            this.textBoxDnsPrimary.Size = new System.Drawing.Size(200, 20);
            this.textBoxDnsPrimary.Name = "textBoxDnsPrimary";
            this.textBoxDnsPrimary.TabIndex = 4;
            // 
            // labelDnsSecondary
            // 
            this.labelDnsSecondary.AutoSize = true;
            this.labelDnsSecondary.Location = new System.Drawing.Point(12, 91);
            this.labelDnsSecondary.Size = new System.Drawing.Size(100, 13);
            this.labelDnsSecondary.Text = "Secondary DNS:";
            this.labelDnsSecondary.Name = "labelDnsSecondary";
            this.labelDnsSecondary.TabIndex = 5;
            // 
            // textBoxDnsSecondary
            // 
            this.textBoxDnsSecondary.Location = new System.Drawing.Point(150, 88);
            this.textBoxDnsSecondary.Size = new System.Drawing.Size(200, 20);
            this.textBoxDnsSecondary.Name = "textBoxDnsSecondary";
            this.textBoxDnsSecondary.TabIndex = 6;
            // 
            // labelDnsTertiary
            // 
            this.labelDnsTertiary.AutoSize = true;
            this.labelDnsTertiary.Location = new System.Drawing.Point(12, 119);
            this.labelDnsTertiary.Size = new System.Drawing.Size(100, 13);
            this.labelDnsTertiary.Text = "Tertiary DNS:";
            this.labelDnsTertiary.Name = "labelDnsTertiary";
            this.labelDnsTertiary.TabIndex = 7;
            // 
            // textBoxDnsTertiary
            // 
            this.textBoxDnsTertiary.Location = new System.Drawing.Point(150, 116);
            this.textBoxDnsTertiary.Size = new System.Drawing.Size(200, 20);
            this.textBoxDnsTertiary.Name = "textBoxDnsTertiary";
            this.textBoxDnsTertiary.TabIndex = 8;
            // 
            // checkBoxUseGlobalConnections
            // 
            this.checkBoxUseGlobalConnections.AutoSize = true;
            this.checkBoxUseGlobalConnections.Location = new System.Drawing.Point(12, 10);
            this.checkBoxUseGlobalConnections.Size = new System.Drawing.Size(120, 17);
            this.checkBoxUseGlobalConnections.Text = "Use Global Settings";
            this.checkBoxUseGlobalConnections.UseVisualStyleBackColor = true;
            this.checkBoxUseGlobalConnections.Name = "checkBoxUseGlobalConnections";
            this.checkBoxUseGlobalConnections.TabIndex = 0;
            this.checkBoxUseGlobalConnections.CheckedChanged += new System.EventHandler(this.checkBoxUseGlobalConnections_CheckedChanged);
            // 
            // panelConnections
            // 
            this.panelConnections.Controls.Add(this.checkBoxRmsEnable);
            this.panelConnections.Controls.Add(this.groupBoxRMS);
            this.panelConnections.Location = new System.Drawing.Point(6, 34);
            this.panelConnections.Size = new System.Drawing.Size(440, 250);
            this.panelConnections.Name = "panelConnections";
            this.panelConnections.TabIndex = 1;
            // 
            // checkBoxRmsEnable
            // 
            this.checkBoxRmsEnable.AutoSize = true;
            this.checkBoxRmsEnable.Location = new System.Drawing.Point(6, 6);
            this.checkBoxRmsEnable.Size = new System.Drawing.Size(120, 17);
            this.checkBoxRmsEnable.Text = "Enable RMS";
            this.checkBoxRmsEnable.UseVisualStyleBackColor = true;
            this.checkBoxRmsEnable.Name = "checkBoxRmsEnable";
            this.checkBoxRmsEnable.TabIndex = 0;
            this.checkBoxRmsEnable.CheckedChanged += new System.EventHandler(this.checkBoxRmsEnable_CheckedChanged);
            // 
            // groupBoxRMS
            // 
            this.groupBoxRMS.Controls.Add(this.labelConnectionsRMSServerIPAddress);
            this.groupBoxRMS.Controls.Add(this.textBoxConnectionsRMSServerIPAddress);
            this.groupBoxRMS.Controls.Add(this.labelConnectionsRmsProxy);
            this.groupBoxRMS.Controls.Add(this.textBoxConnectionsRmsProxy);
            this.groupBoxRMS.Location = new System.Drawing.Point(6, 32);
            this.groupBoxRMS.Size = new System.Drawing.Size(400, 84);
            this.groupBoxRMS.TabStop = false;
            this.groupBoxRMS.Text = "RMS";
            this.groupBoxRMS.Name = "groupBoxRMS";
            this.groupBoxRMS.TabIndex = 1;
            // 
            // labelConnectionsRMSServerIPAddress
            // 
            this.labelConnectionsRMSServerIPAddress.AutoSize = true;
            this.labelConnectionsRMSServerIPAddress.Location = new System.Drawing.Point(12, 23);
            this.labelConnectionsRMSServerIPAddress.Size = new System.Drawing.Size(100, 13);
            this.labelConnectionsRMSServerIPAddress.Text = "RMS server:";
            this.labelConnectionsRMSServerIPAddress.Name = "labelConnectionsRMSServerIPAddress";
            this.labelConnectionsRMSServerIPAddress.TabIndex = 0;
            // 
            // textBoxConnectionsRMSServerIPAddress
            // 
            this.textBoxConnectionsRMSServerIPAddress.Location = new System.Drawing.Point(140, 20);
            this.textBoxConnectionsRMSServerIPAddress.Size = new System.Drawing.Size(200, 20);
            this.textBoxConnectionsRMSServerIPAddress.Name = "textBoxConnectionsRMSServerIPAddress";
            this.textBoxConnectionsRMSServerIPAddress.TabIndex = 1;
            // 
            // labelConnectionsRmsProxy
            // 
            this.labelConnectionsRmsProxy.AutoSize = true;
            this.labelConnectionsRmsProxy.Location = new System.Drawing.Point(12, 51);
            this.labelConnectionsRmsProxy.Size = new System.Drawing.Size(100, 13);
            this.labelConnectionsRmsProxy.Text = "Proxy peer group:";
            this.labelConnectionsRmsProxy.Name = "labelConnectionsRmsProxy";
            this.labelConnectionsRmsProxy.TabIndex = 2;
            // 
            // textBoxConnectionsRmsProxy
            // 
            this.textBoxConnectionsRmsProxy.Location = new System.Drawing.Point(140, 48);
            this.textBoxConnectionsRmsProxy.Size = new System.Drawing.Size(200, 20);
            this.textBoxConnectionsRmsProxy.Name = "textBoxConnectionsRmsProxy";
            this.textBoxConnectionsRmsProxy.TabIndex = 3;
            // 
            // checkBoxUseGlobalNtp
            // 
            this.checkBoxUseGlobalNtp.AutoSize = true;
            this.checkBoxUseGlobalNtp.Location = new System.Drawing.Point(12, 10);
            this.checkBoxUseGlobalNtp.Size = new System.Drawing.Size(120, 17);
            this.checkBoxUseGlobalNtp.Text = "Use Global Settings";
            this.checkBoxUseGlobalNtp.UseVisualStyleBackColor = true;
            this.checkBoxUseGlobalNtp.Name = "checkBoxUseGlobalNtp";
            this.checkBoxUseGlobalNtp.TabIndex = 0;
            this.checkBoxUseGlobalNtp.CheckedChanged += new System.EventHandler(this.checkBoxUseGlobalNtp_CheckedChanged);
            // 
            // panelNtp
            // 
            this.panelNtp.Controls.Add(this.checkBoxEnableNtp);
            this.panelNtp.Controls.Add(this.groupBoxNTP);
            this.panelNtp.Location = new System.Drawing.Point(6, 34);
            this.panelNtp.Size = new System.Drawing.Size(440, 250);
            this.panelNtp.Name = "panelNtp";
            this.panelNtp.TabIndex = 1;
            // 
            // checkBoxEnableNtp
            // 
            this.checkBoxEnableNtp.AutoSize = true;
            this.checkBoxEnableNtp.Location = new System.Drawing.Point(6, 6);
            this.checkBoxEnableNtp.Size = new System.Drawing.Size(120, 17);
            this.checkBoxEnableNtp.Text = "Enable NTP";
            this.checkBoxEnableNtp.UseVisualStyleBackColor = true;
            this.checkBoxEnableNtp.Name = "checkBoxEnableNtp";
            this.checkBoxEnableNtp.TabIndex = 0;
            this.checkBoxEnableNtp.CheckedChanged += new System.EventHandler(this.checkBoxEnableNtp_CheckedChanged);
            // 
            // groupBoxNTP
            // 
            this.groupBoxNTP.Controls.Add(this.labelNtpServer1);
            this.groupBoxNTP.Controls.Add(this.textBoxNtpServer1);
            this.groupBoxNTP.Controls.Add(this.labelNtpServer2);
            this.groupBoxNTP.Controls.Add(this.textBoxNtpServer2);
            this.groupBoxNTP.Controls.Add(this.labelNtpServer3);
            this.groupBoxNTP.Controls.Add(this.textBoxNtpServer3);
            this.groupBoxNTP.Controls.Add(this.labelNtpTimeZone);
            this.groupBoxNTP.Controls.Add(this.labelNtpTimeZoneValue);
            this.groupBoxNTP.Location = new System.Drawing.Point(6, 32);
            this.groupBoxNTP.Size = new System.Drawing.Size(400, 140);
            this.groupBoxNTP.TabStop = false;
            this.groupBoxNTP.Text = "NTP Servers";
            this.groupBoxNTP.Name = "groupBoxNTP";
            this.groupBoxNTP.TabIndex = 1;
            // 
            // labelNtpServer1
            // 
            this.labelNtpServer1.AutoSize = true;
            this.labelNtpServer1.Location = new System.Drawing.Point(12, 23);
            this.labelNtpServer1.Size = new System.Drawing.Size(100, 13);
            this.labelNtpServer1.Text = "Primary NTP server:";
            this.labelNtpServer1.Name = "labelNtpServer1";
            this.labelNtpServer1.TabIndex = 0;
            // 
            // textBoxNtpServer1
            // 
            this.textBoxNtpServer1.Location = new System.Drawing.Point(140, 20);
            this.textBoxNtpServer1.Size = new System.Drawing.Size(200, 20);
            this.textBoxNtpServer1.Name = "textBoxNtpServer1";
            this.textBoxNtpServer1.TabIndex = 1;
            // 
            // labelNtpServer2
            // 
            this.labelNtpServer2.AutoSize = true;
            this.labelNtpServer2.Location = new System.Drawing.Point(12, 51);
            this.labelNtpServer2.Size = new System.Drawing.Size(100, 13);
            this.labelNtpServer2.Text = "Secondary NTP server:";
            this.labelNtpServer2.Name = "labelNtpServer2";
            this.labelNtpServer2.TabIndex = 2;
            // 
            // textBoxNtpServer2
            // 
            this.textBoxNtpServer2.Location = new System.Drawing.Point(140, 48);
            this.textBoxNtpServer2.Size = new System.Drawing.Size(200, 20);
            this.textBoxNtpServer2.Name = "textBoxNtpServer2";
            this.textBoxNtpServer2.TabIndex = 3;
            // 
            // labelNtpServer3
            // 
            this.labelNtpServer3.AutoSize = true;
            this.labelNtpServer3.Location = new System.Drawing.Point(12, 79);
            this.labelNtpServer3.Size = new System.Drawing.Size(100, 13);
            this.labelNtpServer3.Text = "Tertiary NTP server:";
            this.labelNtpServer3.Name = "labelNtpServer3";
            this.labelNtpServer3.TabIndex = 4;
            // 
            // textBoxNtpServer3
            // 
            this.textBoxNtpServer3.Location = new System.Drawing.Point(140, 76);
            this.textBoxNtpServer3.Size = new System.Drawing.Size(200, 20);
            this.textBoxNtpServer3.Name = "textBoxNtpServer3";
            this.textBoxNtpServer3.TabIndex = 5;
            // 
            // labelNtpTimeZone
            // 
            this.labelNtpTimeZone.AutoSize = true;
            this.labelNtpTimeZone.Location = new System.Drawing.Point(12, 110);
            this.labelNtpTimeZone.Size = new System.Drawing.Size(60, 13);
            this.labelNtpTimeZone.Text = "Time zone:";
            this.labelNtpTimeZone.Name = "labelNtpTimeZone";
            this.labelNtpTimeZone.TabIndex = 6;
            // 
            // labelNtpTimeZoneValue
            // 
            this.labelNtpTimeZoneValue.AutoSize = true;
            this.labelNtpTimeZoneValue.Location = new System.Drawing.Point(140, 110);
            this.labelNtpTimeZoneValue.Size = new System.Drawing.Size(0, 13);
            this.labelNtpTimeZoneValue.Text = "";
            this.labelNtpTimeZoneValue.Name = "labelNtpTimeZoneValue";
            this.labelNtpTimeZoneValue.TabIndex = 7;
            // 
            // checkBoxUseGlobalWeb
            // 
            this.checkBoxUseGlobalWeb.AutoSize = true;
            this.checkBoxUseGlobalWeb.Location = new System.Drawing.Point(12, 10);
            this.checkBoxUseGlobalWeb.Size = new System.Drawing.Size(120, 17);
            this.checkBoxUseGlobalWeb.Text = "Use Global Settings";
            this.checkBoxUseGlobalWeb.UseVisualStyleBackColor = true;
            this.checkBoxUseGlobalWeb.Name = "checkBoxUseGlobalWeb";
            this.checkBoxUseGlobalWeb.TabIndex = 0;
            this.checkBoxUseGlobalWeb.CheckedChanged += new System.EventHandler(this.checkBoxUseGlobalWeb_CheckedChanged);
            // 
            // panelWeb
            // 
            this.panelWeb.Controls.Add(this.checkBoxWebHttpEnable);
            this.panelWeb.Controls.Add(this.groupBoxWebServer);
            this.panelWeb.Location = new System.Drawing.Point(6, 34);
            this.panelWeb.Size = new System.Drawing.Size(440, 250);
            this.panelWeb.Name = "panelWeb";
            this.panelWeb.TabIndex = 1;
            // 
            // checkBoxWebHttpEnable
            // 
            this.checkBoxWebHttpEnable.AutoSize = true;
            this.checkBoxWebHttpEnable.Location = new System.Drawing.Point(6, 6);
            this.checkBoxWebHttpEnable.Size = new System.Drawing.Size(120, 17);
            this.checkBoxWebHttpEnable.Text = "Enable HTTP web server";
            this.checkBoxWebHttpEnable.UseVisualStyleBackColor = true;
            this.checkBoxWebHttpEnable.Name = "checkBoxWebHttpEnable";
            this.checkBoxWebHttpEnable.TabIndex = 0;
            this.checkBoxWebHttpEnable.CheckedChanged += new System.EventHandler(this.checkBoxWebHttpEnable_CheckedChanged);
            // 
            // groupBoxWebServer
            // 
            this.groupBoxWebServer.Controls.Add(this.labelWebHttpPort);
            this.groupBoxWebServer.Controls.Add(this.textBoxWebHttpPort);
            this.groupBoxWebServer.Controls.Add(this.labelWebAdminName);
            this.groupBoxWebServer.Controls.Add(this.textBoxWebAdminName);
            this.groupBoxWebServer.Controls.Add(this.labelWebAdminPassword);
            this.groupBoxWebServer.Controls.Add(this.textBoxWebAdminPassword);
            this.groupBoxWebServer.Location = new System.Drawing.Point(6, 32);
            this.groupBoxWebServer.Size = new System.Drawing.Size(400, 112);
            this.groupBoxWebServer.TabStop = false;
            this.groupBoxWebServer.Text = "Web Server";
            this.groupBoxWebServer.Name = "groupBoxWebServer";
            this.groupBoxWebServer.TabIndex = 1;
            // 
            // labelWebHttpPort
            // 
            this.labelWebHttpPort.AutoSize = true;
            this.labelWebHttpPort.Location = new System.Drawing.Point(12, 23);
            this.labelWebHttpPort.Size = new System.Drawing.Size(100, 13);
            this.labelWebHttpPort.Text = "HTTP port:";
            this.labelWebHttpPort.Name = "labelWebHttpPort";
            this.labelWebHttpPort.TabIndex = 0;
            // 
            // textBoxWebHttpPort
            // 
            this.textBoxWebHttpPort.Location = new System.Drawing.Point(140, 20);
            this.textBoxWebHttpPort.Size = new System.Drawing.Size(200, 20);
            this.textBoxWebHttpPort.Name = "textBoxWebHttpPort";
            this.textBoxWebHttpPort.TabIndex = 1;
            // 
            // labelWebAdminName
            // 
            this.labelWebAdminName.AutoSize = true;
            this.labelWebAdminName.Location = new System.Drawing.Point(12, 51);
            this.labelWebAdminName.Size = new System.Drawing.Size(100, 13);
            this.labelWebAdminName.Text = "Administrator name:";
            this.labelWebAdminName.Name = "labelWebAdminName";
            this.labelWebAdminName.TabIndex = 2;
            // 
            // textBoxWebAdminName
            // 
            this.textBoxWebAdminName.Location = new System.Drawing.Point(140, 48);
            this.textBoxWebAdminName.Size = new System.Drawing.Size(200, 20);
            this.textBoxWebAdminName.Name = "textBoxWebAdminName";
            this.textBoxWebAdminName.TabIndex = 3;
            // 
            // labelWebAdminPassword
            // 
            this.labelWebAdminPassword.AutoSize = true;
            this.labelWebAdminPassword.Location = new System.Drawing.Point(12, 79);
            this.labelWebAdminPassword.Size = new System.Drawing.Size(100, 13);
            this.labelWebAdminPassword.Text = "Administrator password:";
            this.labelWebAdminPassword.Name = "labelWebAdminPassword";
            this.labelWebAdminPassword.TabIndex = 4;
            // 
            // textBoxWebAdminPassword
            // 
            this.textBoxWebAdminPassword.Location = new System.Drawing.Point(140, 76);
            this.textBoxWebAdminPassword.Size = new System.Drawing.Size(200, 20);
            this.textBoxWebAdminPassword.UseSystemPasswordChar = true;
            this.textBoxWebAdminPassword.Name = "textBoxWebAdminPassword";
            this.textBoxWebAdminPassword.TabIndex = 5;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(316, 350);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(397, 350);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.TabIndex = 2;
            // 
            // formNovaraCp3000ConfigureDeviceSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(484, 385);
            this.Controls.Add(this.tabControlDevice);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formNovaraCp3000ConfigureDeviceSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Settings";
            this.VisibleChanged += new System.EventHandler(this.formNovaraCp3000ConfigureDeviceSettings_VisibleChanged);
            this.groupBoxWebServer.ResumeLayout(false);
            this.groupBoxWebServer.PerformLayout();
            this.panelWeb.ResumeLayout(false);
            this.panelWeb.PerformLayout();
            this.groupBoxNTP.ResumeLayout(false);
            this.groupBoxNTP.PerformLayout();
            this.panelNtp.ResumeLayout(false);
            this.panelNtp.PerformLayout();
            this.groupBoxRMS.ResumeLayout(false);
            this.groupBoxRMS.PerformLayout();
            this.panelConnections.ResumeLayout(false);
            this.panelConnections.PerformLayout();
            this.panelDns.ResumeLayout(false);
            this.panelDns.PerformLayout();
            this.groupBoxIP.ResumeLayout(false);
            this.groupBoxIP.PerformLayout();
            this.panelNetwork.ResumeLayout(false);
            this.panelNetwork.PerformLayout();
            this.tabPageWeb.ResumeLayout(false);
            this.tabPageWeb.PerformLayout();
            this.tabPageNTP.ResumeLayout(false);
            this.tabPageNTP.PerformLayout();
            this.tabPageConnections.ResumeLayout(false);
            this.tabPageConnections.PerformLayout();
            this.tabPageDNS.ResumeLayout(false);
            this.tabPageDNS.PerformLayout();
            this.tabPageNetwork.ResumeLayout(false);
            this.tabPageNetwork.PerformLayout();
            this.tabPageDevice.ResumeLayout(false);
            this.tabPageDevice.PerformLayout();
            this.tabControlDevice.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlDevice;
        private System.Windows.Forms.TabPage tabPageDevice;
        private System.Windows.Forms.TabPage tabPageNetwork;
        private System.Windows.Forms.TabPage tabPageDNS;
        private System.Windows.Forms.TabPage tabPageConnections;
        private System.Windows.Forms.TabPage tabPageNTP;
        private System.Windows.Forms.TabPage tabPageWeb;
        private System.Windows.Forms.Label labelModel;
        private System.Windows.Forms.Label labelModelValue;
        private System.Windows.Forms.Label labelSerialNumber;
        private System.Windows.Forms.Label labelSerialNumberValue;
        private System.Windows.Forms.Label labelMacAddress;
        private System.Windows.Forms.Label labelMacAddressValue;
        private System.Windows.Forms.Label labelFirmware;
        private System.Windows.Forms.Label labelFirmwareValue;
        private System.Windows.Forms.Label labelLayoutLocation;
        private System.Windows.Forms.Label labelLayoutLocationValue;
        private System.Windows.Forms.Label labelDataRetrieved;
        private System.Windows.Forms.Label labelDataRetrievedValue;
        private System.Windows.Forms.Label labelCurrentHeader;
        private System.Windows.Forms.Label labelNewHeader;
        private System.Windows.Forms.Label labelKeypadName;
        private System.Windows.Forms.TextBox textBoxKeypadNameCurrent;
        private System.Windows.Forms.TextBox textBoxKeypadNameNew;
        private System.Windows.Forms.Label labelHostname;
        private System.Windows.Forms.TextBox textBoxHostnameCurrent;
        private System.Windows.Forms.TextBox textBoxHostnameNew;
        private System.Windows.Forms.Label labelIPAddress;
        private System.Windows.Forms.TextBox textBoxIPAddressCurrent;
        private System.Windows.Forms.TextBox textBoxIPAddressNew;
        private System.Windows.Forms.Label labelOwner;
        private System.Windows.Forms.TextBox textBoxOwnerCurrent;
        private System.Windows.Forms.TextBox textBoxOwnerNew;
        private System.Windows.Forms.Label labelLocation;
        private System.Windows.Forms.TextBox textBoxLocationCurrent;
        private System.Windows.Forms.TextBox textBoxLocationNew;
        private System.Windows.Forms.CheckBox checkBoxUseGlobalNetwork;
        private System.Windows.Forms.Panel panelNetwork;
        private System.Windows.Forms.CheckBox checkBoxDhcpEnable;
        private System.Windows.Forms.CheckBox checkBoxZeroConfigEnable;
        private System.Windows.Forms.GroupBox groupBoxIP;
        private System.Windows.Forms.Label labelNetworkIPGateway;
        private System.Windows.Forms.TextBox textBoxNetworkIPGateway;
        private System.Windows.Forms.Label labelNetworkIPNetMask;
        private System.Windows.Forms.TextBox textBoxNetworkIPNetMask;
        private System.Windows.Forms.CheckBox checkBoxUseGlobalDns;
        private System.Windows.Forms.Panel panelDns;
        private System.Windows.Forms.CheckBox checkBoxDnsEnableMdns;
        private System.Windows.Forms.Label labelDnsDomainSuffix;
        private System.Windows.Forms.TextBox textBoxDnsDomainSuffix;
        private System.Windows.Forms.Label labelDnsPrimary;
        private System.Windows.Forms.TextBox textBoxDnsPrimary;
        private System.Windows.Forms.Label labelDnsSecondary;
        private System.Windows.Forms.TextBox textBoxDnsSecondary;
        private System.Windows.Forms.Label labelDnsTertiary;
        private System.Windows.Forms.TextBox textBoxDnsTertiary;
        private System.Windows.Forms.CheckBox checkBoxUseGlobalConnections;
        private System.Windows.Forms.Panel panelConnections;
        private System.Windows.Forms.CheckBox checkBoxRmsEnable;
        private System.Windows.Forms.GroupBox groupBoxRMS;
        private System.Windows.Forms.Label labelConnectionsRMSServerIPAddress;
        private System.Windows.Forms.TextBox textBoxConnectionsRMSServerIPAddress;
        private System.Windows.Forms.Label labelConnectionsRmsProxy;
        private System.Windows.Forms.TextBox textBoxConnectionsRmsProxy;
        private System.Windows.Forms.CheckBox checkBoxUseGlobalNtp;
        private System.Windows.Forms.Panel panelNtp;
        private System.Windows.Forms.CheckBox checkBoxEnableNtp;
        private System.Windows.Forms.GroupBox groupBoxNTP;
        private System.Windows.Forms.Label labelNtpServer1;
        private System.Windows.Forms.TextBox textBoxNtpServer1;
        private System.Windows.Forms.Label labelNtpServer2;
        private System.Windows.Forms.TextBox textBoxNtpServer2;
        private System.Windows.Forms.Label labelNtpServer3;
        private System.Windows.Forms.TextBox textBoxNtpServer3;
        private System.Windows.Forms.Label labelNtpTimeZone;
        private System.Windows.Forms.Label labelNtpTimeZoneValue;
        private System.Windows.Forms.CheckBox checkBoxUseGlobalWeb;
        private System.Windows.Forms.Panel panelWeb;
        private System.Windows.Forms.CheckBox checkBoxWebHttpEnable;
        private System.Windows.Forms.GroupBox groupBoxWebServer;
        private System.Windows.Forms.Label labelWebHttpPort;
        private System.Windows.Forms.TextBox textBoxWebHttpPort;
        private System.Windows.Forms.Label labelWebAdminName;
        private System.Windows.Forms.TextBox textBoxWebAdminName;
        private System.Windows.Forms.Label labelWebAdminPassword;
        private System.Windows.Forms.TextBox textBoxWebAdminPassword;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
