namespace Solecis_Novara.Forms
{
    partial class formNovaraCp3000ConfigureGlobalDeviceSettings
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Network");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("DNS");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Connections");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("NTP");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Web");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formNovaraCp3000ConfigureGlobalDeviceSettings));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.textBoxNetworkIPGateway = new System.Windows.Forms.TextBox();
            this.textBoxNetworkIPNetMask = new System.Windows.Forms.TextBox();
            this.textBoxDnsSecondary = new System.Windows.Forms.TextBox();
            this.textBoxDnsPrimary = new System.Windows.Forms.TextBox();
            this.buttonWebSelectLogo = new System.Windows.Forms.Button();
            this.checkBoxWebLogoDownloadToDevice = new System.Windows.Forms.CheckBox();
            this.buttonViewLogoActualSize = new System.Windows.Forms.Button();
            this.textBoxConnectionsRMSServerIPAddress = new System.Windows.Forms.TextBox();
            this.textBoxConnectionsRmsProxy = new System.Windows.Forms.TextBox();
            this.tabControlDevice = new System.Windows.Forms.TabControl();
            this.tabPageNetwork = new System.Windows.Forms.TabPage();
            this.checkBoxDnsEnableZeroConfig = new System.Windows.Forms.CheckBox();
            this.checkBoxDhcpEnable = new System.Windows.Forms.CheckBox();
            this.groupBoxIP = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPageDNS = new System.Windows.Forms.TabPage();
            this.checkBoxDnsEnableMdns = new System.Windows.Forms.CheckBox();
            this.textBoxDnsTertiary = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxDnsDomainSuffix = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPageConnections = new System.Windows.Forms.TabPage();
            this.checkBoxDcsEnable = new System.Windows.Forms.CheckBox();
            this.checkBoxRmsEnable = new System.Windows.Forms.CheckBox();
            this.groupBoxDcs = new System.Windows.Forms.GroupBox();
            this.textBoxConnectionsDcsPort = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBoxRMS = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxConnectionsRmsProxyPort = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.tabPageNTP = new System.Windows.Forms.TabPage();
            this.groupBoxNTP = new System.Windows.Forms.GroupBox();
            this.checkBoxEnableDaylightSavings = new System.Windows.Forms.CheckBox();
            this.groupBoxNTPDaylightSavings = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBoxEndMinutes = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBoxEndHour = new System.Windows.Forms.ComboBox();
            this.comboBoxEndMonth = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBoxEndDayOfWeek = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.comboBoxEndWeekOfMonth = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBoxStartMinutes = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBoxStartHour = new System.Windows.Forms.ComboBox();
            this.comboBoxStartMonth = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBoxStartDayOfWeek = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBoxStartWeekOfMonth = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxOffsetMinutes = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxOffsetHour = new System.Windows.Forms.ComboBox();
            this.comboBoxNTPTimeZone = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBoxNTPUpdateFrequency = new System.Windows.Forms.ComboBox();
            this.labelUpdateFrequency = new System.Windows.Forms.Label();
            this.comboBoxTertiaryNTPServer = new System.Windows.Forms.ComboBox();
            this.comboBoxSecondaryNTPServer = new System.Windows.Forms.ComboBox();
            this.comboBoxPrimaryNTPServer = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.checkBoxEnableNtp = new System.Windows.Forms.CheckBox();
            this.tabPageWeb = new System.Windows.Forms.TabPage();
            this.groupBoxWebServer = new System.Windows.Forms.GroupBox();
            this.groupBoxWebLogo = new System.Windows.Forms.GroupBox();
            this.labelWebLogoByteSize = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.labelWebLogoSize = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.pictureBoxWebLogo = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxWebHttpPort = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxWebUsername = new System.Windows.Forms.TextBox();
            this.textBoxWebAdminPassword = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxWebUserPassword = new System.Windows.Forms.TextBox();
            this.textBoxWebAdminName = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.checkBoxWebHttpEnable = new System.Windows.Forms.CheckBox();
            this.treeViewDeviceContentSelector = new System.Windows.Forms.TreeView();
            this.panelTabpageHeaderCover = new System.Windows.Forms.Panel();
            this.labelTabHeader = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.labelHeader = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControlDevice.SuspendLayout();
            this.tabPageNetwork.SuspendLayout();
            this.groupBoxIP.SuspendLayout();
            this.tabPageDNS.SuspendLayout();
            this.tabPageConnections.SuspendLayout();
            this.groupBoxDcs.SuspendLayout();
            this.groupBoxRMS.SuspendLayout();
            this.tabPageNTP.SuspendLayout();
            this.groupBoxNTP.SuspendLayout();
            this.groupBoxNTPDaylightSavings.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPageWeb.SuspendLayout();
            this.groupBoxWebServer.SuspendLayout();
            this.groupBoxWebLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWebLogo)).BeginInit();
            this.panelTabpageHeaderCover.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(687, 17);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "Accept";
            this.toolTip1.SetToolTip(this.buttonOK, "Accept & save current settings.");
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(606, 17);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.toolTip1.SetToolTip(this.buttonCancel, "Do not save changes & close dialog.");
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // textBoxNetworkIPGateway
            // 
            this.textBoxNetworkIPGateway.Location = new System.Drawing.Point(16, 37);
            this.textBoxNetworkIPGateway.Name = "textBoxNetworkIPGateway";
            this.textBoxNetworkIPGateway.Size = new System.Drawing.Size(240, 20);
            this.textBoxNetworkIPGateway.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textBoxNetworkIPGateway, "ex: 0-255.0-255.0-255.0-255");
            this.textBoxNetworkIPGateway.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxNetworkIPGateway_Validating);
            // 
            // textBoxNetworkIPNetMask
            // 
            this.textBoxNetworkIPNetMask.Location = new System.Drawing.Point(16, 79);
            this.textBoxNetworkIPNetMask.Name = "textBoxNetworkIPNetMask";
            this.textBoxNetworkIPNetMask.Size = new System.Drawing.Size(240, 20);
            this.textBoxNetworkIPNetMask.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBoxNetworkIPNetMask, "ex: 0-255.0-255.0-255.0-255");
            this.textBoxNetworkIPNetMask.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxNetworkIPNetMask_Validating);
            // 
            // textBoxDnsSecondary
            // 
            this.textBoxDnsSecondary.Location = new System.Drawing.Point(14, 147);
            this.textBoxDnsSecondary.Name = "textBoxDnsSecondary";
            this.textBoxDnsSecondary.Size = new System.Drawing.Size(231, 20);
            this.textBoxDnsSecondary.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBoxDnsSecondary, "ex: 0-255.0-255.0-255.0-255");
            this.textBoxDnsSecondary.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDnsSecondary_Validating);
            // 
            // textBoxDnsPrimary
            // 
            this.textBoxDnsPrimary.Location = new System.Drawing.Point(14, 99);
            this.textBoxDnsPrimary.Name = "textBoxDnsPrimary";
            this.textBoxDnsPrimary.Size = new System.Drawing.Size(231, 20);
            this.textBoxDnsPrimary.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textBoxDnsPrimary, "ex: 0-255.0-255.0-255.0-255");
            this.textBoxDnsPrimary.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDnsPrimary_Validating);
            // 
            // buttonWebSelectLogo
            // 
            this.buttonWebSelectLogo.Location = new System.Drawing.Point(188, 89);
            this.buttonWebSelectLogo.Name = "buttonWebSelectLogo";
            this.buttonWebSelectLogo.Size = new System.Drawing.Size(77, 23);
            this.buttonWebSelectLogo.TabIndex = 41;
            this.buttonWebSelectLogo.Text = "Select Image";
            this.toolTip1.SetToolTip(this.buttonWebSelectLogo, "Select logo image to be \r\ndisplayed on web page.");
            this.buttonWebSelectLogo.UseVisualStyleBackColor = true;
            this.buttonWebSelectLogo.Click += new System.EventHandler(this.buttonWebSelectLogo_Click);
            // 
            // checkBoxWebLogoDownloadToDevice
            // 
            this.checkBoxWebLogoDownloadToDevice.AutoSize = true;
            this.checkBoxWebLogoDownloadToDevice.Location = new System.Drawing.Point(18, 26);
            this.checkBoxWebLogoDownloadToDevice.Name = "checkBoxWebLogoDownloadToDevice";
            this.checkBoxWebLogoDownloadToDevice.Size = new System.Drawing.Size(144, 17);
            this.checkBoxWebLogoDownloadToDevice.TabIndex = 48;
            this.checkBoxWebLogoDownloadToDevice.Text = "Download logo to device";
            this.toolTip1.SetToolTip(this.checkBoxWebLogoDownloadToDevice, "An image must be selected in order\r\nfor DCS to download to device.");
            this.checkBoxWebLogoDownloadToDevice.UseVisualStyleBackColor = true;
            this.checkBoxWebLogoDownloadToDevice.CheckedChanged += new System.EventHandler(this.checkBoxWebLogoDownloadToDevice_CheckedChanged);
            this.checkBoxWebLogoDownloadToDevice.CheckStateChanged += new System.EventHandler(this.checkBoxWebLogoDownloadToDevice_CheckStateChanged);
            // 
            // buttonViewLogoActualSize
            // 
            this.buttonViewLogoActualSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonViewLogoActualSize.Location = new System.Drawing.Point(188, 118);
            this.buttonViewLogoActualSize.Name = "buttonViewLogoActualSize";
            this.buttonViewLogoActualSize.Size = new System.Drawing.Size(77, 35);
            this.buttonViewLogoActualSize.TabIndex = 43;
            this.buttonViewLogoActualSize.Text = "View Image\'s\r\nActual Size";
            this.buttonViewLogoActualSize.UseVisualStyleBackColor = true;
            this.buttonViewLogoActualSize.Click += new System.EventHandler(this.buttonViewLogoActualSize_Click);
            // 
            // textBoxConnectionsRMSServerIPAddress
            // 
            this.textBoxConnectionsRMSServerIPAddress.Location = new System.Drawing.Point(20, 38);
            this.textBoxConnectionsRMSServerIPAddress.MaxLength = 16;
            this.textBoxConnectionsRMSServerIPAddress.Name = "textBoxConnectionsRMSServerIPAddress";
            this.textBoxConnectionsRMSServerIPAddress.Size = new System.Drawing.Size(204, 20);
            this.textBoxConnectionsRMSServerIPAddress.TabIndex = 2;
            this.textBoxConnectionsRMSServerIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxConnectionsRMSServerIPAddress_Validating);
            // 
            // textBoxConnectionsRmsProxy
            // 
            this.textBoxConnectionsRmsProxy.Location = new System.Drawing.Point(20, 81);
            this.textBoxConnectionsRmsProxy.MaxLength = 16;
            this.textBoxConnectionsRmsProxy.Name = "textBoxConnectionsRmsProxy";
            this.textBoxConnectionsRmsProxy.Size = new System.Drawing.Size(204, 20);
            this.textBoxConnectionsRmsProxy.TabIndex = 3;
            this.textBoxConnectionsRmsProxy.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxConnectionsRmsProxy_Validating);
            // 
            // tabControlDevice
            // 
            this.tabControlDevice.Controls.Add(this.tabPageNetwork);
            this.tabControlDevice.Controls.Add(this.tabPageDNS);
            this.tabControlDevice.Controls.Add(this.tabPageConnections);
            this.tabControlDevice.Controls.Add(this.tabPageNTP);
            this.tabControlDevice.Controls.Add(this.tabPageWeb);
            this.tabControlDevice.Location = new System.Drawing.Point(137, 64);
            this.tabControlDevice.Name = "tabControlDevice";
            this.tabControlDevice.SelectedIndex = 0;
            this.tabControlDevice.Size = new System.Drawing.Size(629, 373);
            this.tabControlDevice.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControlDevice.TabIndex = 25;
            // 
            // tabPageNetwork
            // 
            this.tabPageNetwork.Controls.Add(this.checkBoxDnsEnableZeroConfig);
            this.tabPageNetwork.Controls.Add(this.checkBoxDhcpEnable);
            this.tabPageNetwork.Controls.Add(this.groupBoxIP);
            this.tabPageNetwork.Location = new System.Drawing.Point(4, 22);
            this.tabPageNetwork.Name = "tabPageNetwork";
            this.tabPageNetwork.Size = new System.Drawing.Size(621, 347);
            this.tabPageNetwork.TabIndex = 3;
            this.tabPageNetwork.Text = "Network";
            this.tabPageNetwork.UseVisualStyleBackColor = true;
            // 
            // checkBoxDnsEnableZeroConfig
            // 
            this.checkBoxDnsEnableZeroConfig.AutoSize = true;
            this.checkBoxDnsEnableZeroConfig.Checked = true;
            this.checkBoxDnsEnableZeroConfig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDnsEnableZeroConfig.Location = new System.Drawing.Point(112, 17);
            this.checkBoxDnsEnableZeroConfig.Name = "checkBoxDnsEnableZeroConfig";
            this.checkBoxDnsEnableZeroConfig.Size = new System.Drawing.Size(120, 17);
            this.checkBoxDnsEnableZeroConfig.TabIndex = 1;
            this.checkBoxDnsEnableZeroConfig.Text = "Enable Zero Config.";
            this.checkBoxDnsEnableZeroConfig.UseVisualStyleBackColor = true;
            this.checkBoxDnsEnableZeroConfig.Visible = false;
            // 
            // checkBoxDhcpEnable
            // 
            this.checkBoxDhcpEnable.AutoSize = true;
            this.checkBoxDhcpEnable.Checked = true;
            this.checkBoxDhcpEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDhcpEnable.Location = new System.Drawing.Point(14, 17);
            this.checkBoxDhcpEnable.Name = "checkBoxDhcpEnable";
            this.checkBoxDhcpEnable.Size = new System.Drawing.Size(92, 17);
            this.checkBoxDhcpEnable.TabIndex = 0;
            this.checkBoxDhcpEnable.Text = "Enable DHCP";
            this.checkBoxDhcpEnable.UseVisualStyleBackColor = true;
            this.checkBoxDhcpEnable.CheckedChanged += new System.EventHandler(this.checkBoxDhcpEnable_CheckedChanged);
            // 
            // groupBoxIP
            // 
            this.groupBoxIP.Controls.Add(this.textBoxNetworkIPGateway);
            this.groupBoxIP.Controls.Add(this.label4);
            this.groupBoxIP.Controls.Add(this.textBoxNetworkIPNetMask);
            this.groupBoxIP.Controls.Add(this.label2);
            this.groupBoxIP.Enabled = false;
            this.groupBoxIP.Location = new System.Drawing.Point(14, 38);
            this.groupBoxIP.Name = "groupBoxIP";
            this.groupBoxIP.Size = new System.Drawing.Size(292, 297);
            this.groupBoxIP.TabIndex = 31;
            this.groupBoxIP.TabStop = false;
            this.groupBoxIP.Text = "IP Address";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Gateway IP Address";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Net Mask IP Address";
            // 
            // tabPageDNS
            // 
            this.tabPageDNS.Controls.Add(this.checkBoxDnsEnableMdns);
            this.tabPageDNS.Controls.Add(this.textBoxDnsTertiary);
            this.tabPageDNS.Controls.Add(this.label7);
            this.tabPageDNS.Controls.Add(this.textBoxDnsSecondary);
            this.tabPageDNS.Controls.Add(this.label8);
            this.tabPageDNS.Controls.Add(this.textBoxDnsPrimary);
            this.tabPageDNS.Controls.Add(this.label9);
            this.tabPageDNS.Controls.Add(this.textBoxDnsDomainSuffix);
            this.tabPageDNS.Controls.Add(this.label10);
            this.tabPageDNS.Location = new System.Drawing.Point(4, 22);
            this.tabPageDNS.Name = "tabPageDNS";
            this.tabPageDNS.Size = new System.Drawing.Size(621, 347);
            this.tabPageDNS.TabIndex = 5;
            this.tabPageDNS.Text = "DNS";
            this.tabPageDNS.UseVisualStyleBackColor = true;
            // 
            // checkBoxDnsEnableMdns
            // 
            this.checkBoxDnsEnableMdns.AutoSize = true;
            this.checkBoxDnsEnableMdns.Location = new System.Drawing.Point(14, 13);
            this.checkBoxDnsEnableMdns.Name = "checkBoxDnsEnableMdns";
            this.checkBoxDnsEnableMdns.Size = new System.Drawing.Size(93, 17);
            this.checkBoxDnsEnableMdns.TabIndex = 0;
            this.checkBoxDnsEnableMdns.Text = "Enable mDNS";
            this.checkBoxDnsEnableMdns.UseVisualStyleBackColor = true;
            // 
            // textBoxDnsTertiary
            // 
            this.textBoxDnsTertiary.Location = new System.Drawing.Point(15, 196);
            this.textBoxDnsTertiary.MaxLength = 16;
            this.textBoxDnsTertiary.Name = "textBoxDnsTertiary";
            this.textBoxDnsTertiary.Size = new System.Drawing.Size(231, 20);
            this.textBoxDnsTertiary.TabIndex = 4;
            this.textBoxDnsTertiary.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDnsTertiary_Validating);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 30;
            this.label7.Text = "DNS IP #3";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 132);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 13);
            this.label8.TabIndex = 29;
            this.label8.Text = "DNS IP #2";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "DNS IP #1";
            // 
            // textBoxDnsDomainSuffix
            // 
            this.textBoxDnsDomainSuffix.Location = new System.Drawing.Point(14, 54);
            this.textBoxDnsDomainSuffix.MaxLength = 40;
            this.textBoxDnsDomainSuffix.Name = "textBoxDnsDomainSuffix";
            this.textBoxDnsDomainSuffix.Size = new System.Drawing.Size(231, 20);
            this.textBoxDnsDomainSuffix.TabIndex = 1;
            this.textBoxDnsDomainSuffix.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDnsDomainSuffix_Validating);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "Domain Suffix";
            // 
            // tabPageConnections
            // 
            this.tabPageConnections.Controls.Add(this.checkBoxDcsEnable);
            this.tabPageConnections.Controls.Add(this.checkBoxRmsEnable);
            this.tabPageConnections.Controls.Add(this.groupBoxDcs);
            this.tabPageConnections.Controls.Add(this.groupBoxRMS);
            this.tabPageConnections.Location = new System.Drawing.Point(4, 22);
            this.tabPageConnections.Name = "tabPageConnections";
            this.tabPageConnections.Size = new System.Drawing.Size(621, 347);
            this.tabPageConnections.TabIndex = 8;
            this.tabPageConnections.Text = "Connections";
            this.tabPageConnections.UseVisualStyleBackColor = true;
            // 
            // checkBoxDcsEnable
            // 
            this.checkBoxDcsEnable.AutoSize = true;
            this.checkBoxDcsEnable.Checked = true;
            this.checkBoxDcsEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDcsEnable.Location = new System.Drawing.Point(324, 17);
            this.checkBoxDcsEnable.Name = "checkBoxDcsEnable";
            this.checkBoxDcsEnable.Size = new System.Drawing.Size(84, 17);
            this.checkBoxDcsEnable.TabIndex = 1;
            this.checkBoxDcsEnable.Text = "Enable DCS";
            this.checkBoxDcsEnable.UseVisualStyleBackColor = true;
            this.checkBoxDcsEnable.CheckedChanged += new System.EventHandler(this.checkBoxDcsEnable_CheckedChanged);
            // 
            // checkBoxRmsEnable
            // 
            this.checkBoxRmsEnable.AutoSize = true;
            this.checkBoxRmsEnable.Checked = true;
            this.checkBoxRmsEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRmsEnable.Location = new System.Drawing.Point(14, 17);
            this.checkBoxRmsEnable.Name = "checkBoxRmsEnable";
            this.checkBoxRmsEnable.Size = new System.Drawing.Size(86, 17);
            this.checkBoxRmsEnable.TabIndex = 0;
            this.checkBoxRmsEnable.Text = "Enable RMS";
            this.checkBoxRmsEnable.UseVisualStyleBackColor = true;
            this.checkBoxRmsEnable.CheckedChanged += new System.EventHandler(this.checkBoxRmsEnable_CheckedChanged);
            // 
            // groupBoxDcs
            // 
            this.groupBoxDcs.Controls.Add(this.textBoxConnectionsDcsPort);
            this.groupBoxDcs.Controls.Add(this.label11);
            this.groupBoxDcs.Location = new System.Drawing.Point(324, 38);
            this.groupBoxDcs.Name = "groupBoxDcs";
            this.groupBoxDcs.Size = new System.Drawing.Size(280, 297);
            this.groupBoxDcs.TabIndex = 92;
            this.groupBoxDcs.TabStop = false;
            this.groupBoxDcs.Text = "DCS";
            // 
            // textBoxConnectionsDcsPort
            // 
            this.textBoxConnectionsDcsPort.Location = new System.Drawing.Point(21, 45);
            this.textBoxConnectionsDcsPort.Name = "textBoxConnectionsDcsPort";
            this.textBoxConnectionsDcsPort.ReadOnly = true;
            this.textBoxConnectionsDcsPort.Size = new System.Drawing.Size(100, 20);
            this.textBoxConnectionsDcsPort.TabIndex = 5;
            this.textBoxConnectionsDcsPort.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "DCS Port";
            // 
            // groupBoxRMS
            // 
            this.groupBoxRMS.Controls.Add(this.label1);
            this.groupBoxRMS.Controls.Add(this.textBoxConnectionsRmsProxyPort);
            this.groupBoxRMS.Controls.Add(this.label51);
            this.groupBoxRMS.Controls.Add(this.label66);
            this.groupBoxRMS.Controls.Add(this.textBoxConnectionsRmsProxy);
            this.groupBoxRMS.Controls.Add(this.textBoxConnectionsRMSServerIPAddress);
            this.groupBoxRMS.Location = new System.Drawing.Point(14, 38);
            this.groupBoxRMS.Name = "groupBoxRMS";
            this.groupBoxRMS.Size = new System.Drawing.Size(280, 297);
            this.groupBoxRMS.TabIndex = 90;
            this.groupBoxRMS.TabStop = false;
            this.groupBoxRMS.Text = "RMS";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label1.Location = new System.Drawing.Point(18, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 90;
            this.label1.Text = "RMS Proxy Port";
            // 
            // textBoxConnectionsRmsProxyPort
            // 
            this.textBoxConnectionsRmsProxyPort.Location = new System.Drawing.Point(21, 125);
            this.textBoxConnectionsRmsProxyPort.Name = "textBoxConnectionsRmsProxyPort";
            this.textBoxConnectionsRmsProxyPort.ReadOnly = true;
            this.textBoxConnectionsRmsProxyPort.Size = new System.Drawing.Size(100, 20);
            this.textBoxConnectionsRmsProxyPort.TabIndex = 4;
            this.textBoxConnectionsRmsProxyPort.TabStop = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label51.Location = new System.Drawing.Point(18, 23);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(165, 13);
            this.label51.TabIndex = 86;
            this.label51.Text = "Preferred RMS Server IP Address";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label66.Location = new System.Drawing.Point(17, 66);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(88, 13);
            this.label66.TabIndex = 88;
            this.label66.Text = "RMS Peer Group";
            // 
            // tabPageNTP
            // 
            this.tabPageNTP.Controls.Add(this.groupBoxNTP);
            this.tabPageNTP.Controls.Add(this.checkBoxEnableNtp);
            this.tabPageNTP.Location = new System.Drawing.Point(4, 22);
            this.tabPageNTP.Name = "tabPageNTP";
            this.tabPageNTP.Size = new System.Drawing.Size(621, 347);
            this.tabPageNTP.TabIndex = 6;
            this.tabPageNTP.Text = "NTP";
            this.tabPageNTP.UseVisualStyleBackColor = true;
            // 
            // groupBoxNTP
            // 
            this.groupBoxNTP.Controls.Add(this.checkBoxEnableDaylightSavings);
            this.groupBoxNTP.Controls.Add(this.groupBoxNTPDaylightSavings);
            this.groupBoxNTP.Controls.Add(this.comboBoxNTPTimeZone);
            this.groupBoxNTP.Controls.Add(this.label14);
            this.groupBoxNTP.Controls.Add(this.comboBoxNTPUpdateFrequency);
            this.groupBoxNTP.Controls.Add(this.labelUpdateFrequency);
            this.groupBoxNTP.Controls.Add(this.comboBoxTertiaryNTPServer);
            this.groupBoxNTP.Controls.Add(this.comboBoxSecondaryNTPServer);
            this.groupBoxNTP.Controls.Add(this.comboBoxPrimaryNTPServer);
            this.groupBoxNTP.Controls.Add(this.label15);
            this.groupBoxNTP.Controls.Add(this.label16);
            this.groupBoxNTP.Controls.Add(this.label17);
            this.groupBoxNTP.Enabled = false;
            this.groupBoxNTP.Location = new System.Drawing.Point(14, 38);
            this.groupBoxNTP.Name = "groupBoxNTP";
            this.groupBoxNTP.Size = new System.Drawing.Size(596, 297);
            this.groupBoxNTP.TabIndex = 16;
            this.groupBoxNTP.TabStop = false;
            // 
            // checkBoxEnableDaylightSavings
            // 
            this.checkBoxEnableDaylightSavings.AutoSize = true;
            this.checkBoxEnableDaylightSavings.Location = new System.Drawing.Point(260, 64);
            this.checkBoxEnableDaylightSavings.Name = "checkBoxEnableDaylightSavings";
            this.checkBoxEnableDaylightSavings.Size = new System.Drawing.Size(141, 17);
            this.checkBoxEnableDaylightSavings.TabIndex = 48;
            this.checkBoxEnableDaylightSavings.Text = "Enable Daylight Savings";
            this.checkBoxEnableDaylightSavings.UseVisualStyleBackColor = true;
            this.checkBoxEnableDaylightSavings.CheckedChanged += new System.EventHandler(this.checkBoxEnableDaylightSavings_CheckedChanged);
            // 
            // groupBoxNTPDaylightSavings
            // 
            this.groupBoxNTPDaylightSavings.Controls.Add(this.groupBox4);
            this.groupBoxNTPDaylightSavings.Controls.Add(this.groupBox3);
            this.groupBoxNTPDaylightSavings.Controls.Add(this.groupBox2);
            this.groupBoxNTPDaylightSavings.Controls.Add(this.label6);
            this.groupBoxNTPDaylightSavings.Controls.Add(this.comboBoxOffsetMinutes);
            this.groupBoxNTPDaylightSavings.Controls.Add(this.label5);
            this.groupBoxNTPDaylightSavings.Controls.Add(this.label3);
            this.groupBoxNTPDaylightSavings.Controls.Add(this.comboBoxOffsetHour);
            this.groupBoxNTPDaylightSavings.Enabled = false;
            this.groupBoxNTPDaylightSavings.Location = new System.Drawing.Point(255, 76);
            this.groupBoxNTPDaylightSavings.Name = "groupBoxNTPDaylightSavings";
            this.groupBoxNTPDaylightSavings.Size = new System.Drawing.Size(332, 213);
            this.groupBoxNTPDaylightSavings.TabIndex = 47;
            this.groupBoxNTPDaylightSavings.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.comboBoxEndMinutes);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.comboBoxEndHour);
            this.groupBox4.Controls.Add(this.comboBoxEndMonth);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.comboBoxEndDayOfWeek);
            this.groupBox4.Controls.Add(this.label38);
            this.groupBox4.Controls.Add(this.comboBoxEndWeekOfMonth);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Location = new System.Drawing.Point(170, 48);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(157, 159);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Ends";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(90, 129);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(44, 13);
            this.label34.TabIndex = 12;
            this.label34.Text = "(hh:mm)";
            // 
            // comboBoxEndMinutes
            // 
            this.comboBoxEndMinutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEndMinutes.FormattingEnabled = true;
            this.comboBoxEndMinutes.Location = new System.Drawing.Point(117, 105);
            this.comboBoxEndMinutes.Name = "comboBoxEndMinutes";
            this.comboBoxEndMinutes.Size = new System.Drawing.Size(37, 21);
            this.comboBoxEndMinutes.TabIndex = 11;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(107, 111);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(10, 13);
            this.label35.TabIndex = 10;
            this.label35.Text = ":";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(3, 111);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(34, 13);
            this.label36.TabIndex = 9;
            this.label36.Text = "Starts";
            // 
            // comboBoxEndHour
            // 
            this.comboBoxEndHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEndHour.FormattingEnabled = true;
            this.comboBoxEndHour.Location = new System.Drawing.Point(70, 105);
            this.comboBoxEndHour.Name = "comboBoxEndHour";
            this.comboBoxEndHour.Size = new System.Drawing.Size(37, 21);
            this.comboBoxEndHour.TabIndex = 8;
            // 
            // comboBoxEndMonth
            // 
            this.comboBoxEndMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEndMonth.FormattingEnabled = true;
            this.comboBoxEndMonth.Items.AddRange(new object[] {
            "Jan",
            "Feb",
            "Mar",
            "Apr",
            "May",
            "Jun",
            "Jul",
            "Aug",
            "Sep",
            "Oct",
            "Nov",
            "Dec"});
            this.comboBoxEndMonth.Location = new System.Drawing.Point(109, 77);
            this.comboBoxEndMonth.Name = "comboBoxEndMonth";
            this.comboBoxEndMonth.Size = new System.Drawing.Size(45, 21);
            this.comboBoxEndMonth.TabIndex = 7;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(4, 84);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(37, 13);
            this.label37.TabIndex = 6;
            this.label37.Text = "Month";
            // 
            // comboBoxEndDayOfWeek
            // 
            this.comboBoxEndDayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEndDayOfWeek.FormattingEnabled = true;
            this.comboBoxEndDayOfWeek.Location = new System.Drawing.Point(99, 49);
            this.comboBoxEndDayOfWeek.Name = "comboBoxEndDayOfWeek";
            this.comboBoxEndDayOfWeek.Size = new System.Drawing.Size(55, 21);
            this.comboBoxEndDayOfWeek.TabIndex = 5;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(4, 56);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(88, 13);
            this.label38.TabIndex = 4;
            this.label38.Text = "Day of the Week";
            // 
            // comboBoxEndWeekOfMonth
            // 
            this.comboBoxEndWeekOfMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEndWeekOfMonth.FormattingEnabled = true;
            this.comboBoxEndWeekOfMonth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBoxEndWeekOfMonth.Location = new System.Drawing.Point(117, 21);
            this.comboBoxEndWeekOfMonth.Name = "comboBoxEndWeekOfMonth";
            this.comboBoxEndWeekOfMonth.Size = new System.Drawing.Size(37, 21);
            this.comboBoxEndWeekOfMonth.TabIndex = 3;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(2, 28);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(99, 13);
            this.label39.TabIndex = 2;
            this.label39.Text = "Week of the Month";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.comboBox6);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.comboBox7);
            this.groupBox3.Controls.Add(this.comboBox8);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.comboBox11);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.comboBox12);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Location = new System.Drawing.Point(170, 48);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(157, 159);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Ends";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(84, 122);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(44, 13);
            this.label25.TabIndex = 12;
            this.label25.Text = "(hh:mm)";
            // 
            // comboBox6
            // 
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(111, 98);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(36, 21);
            this.comboBox6.TabIndex = 11;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(101, 104);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(10, 13);
            this.label26.TabIndex = 10;
            this.label26.Text = ":";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 104);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(34, 13);
            this.label27.TabIndex = 9;
            this.label27.Text = "Starts";
            // 
            // comboBox7
            // 
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(65, 98);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(36, 21);
            this.comboBox7.TabIndex = 8;
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(103, 70);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(45, 21);
            this.comboBox8.TabIndex = 7;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(4, 77);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(37, 13);
            this.label31.TabIndex = 6;
            this.label31.Text = "Month";
            // 
            // comboBox11
            // 
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new System.Drawing.Point(103, 42);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(45, 21);
            this.comboBox11.TabIndex = 5;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(4, 49);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(88, 13);
            this.label32.TabIndex = 4;
            this.label32.Text = "Day of the Week";
            // 
            // comboBox12
            // 
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Location = new System.Drawing.Point(109, 14);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(37, 21);
            this.comboBox12.TabIndex = 3;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(2, 21);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(99, 13);
            this.label33.TabIndex = 2;
            this.label33.Text = "Week of the Month";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.comboBoxStartMinutes);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.comboBoxStartHour);
            this.groupBox2.Controls.Add(this.comboBoxStartMonth);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.comboBoxStartDayOfWeek);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.comboBoxStartWeekOfMonth);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Location = new System.Drawing.Point(7, 48);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(157, 159);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Starts";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(90, 129);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(44, 13);
            this.label28.TabIndex = 12;
            this.label28.Text = "(hh:mm)";
            // 
            // comboBoxStartMinutes
            // 
            this.comboBoxStartMinutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartMinutes.FormattingEnabled = true;
            this.comboBoxStartMinutes.Location = new System.Drawing.Point(117, 105);
            this.comboBoxStartMinutes.Name = "comboBoxStartMinutes";
            this.comboBoxStartMinutes.Size = new System.Drawing.Size(37, 21);
            this.comboBoxStartMinutes.TabIndex = 11;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(107, 111);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(10, 13);
            this.label29.TabIndex = 10;
            this.label29.Text = ":";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(3, 111);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(34, 13);
            this.label30.TabIndex = 9;
            this.label30.Text = "Starts";
            // 
            // comboBoxStartHour
            // 
            this.comboBoxStartHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartHour.FormattingEnabled = true;
            this.comboBoxStartHour.Location = new System.Drawing.Point(70, 105);
            this.comboBoxStartHour.Name = "comboBoxStartHour";
            this.comboBoxStartHour.Size = new System.Drawing.Size(37, 21);
            this.comboBoxStartHour.TabIndex = 8;
            // 
            // comboBoxStartMonth
            // 
            this.comboBoxStartMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartMonth.FormattingEnabled = true;
            this.comboBoxStartMonth.Items.AddRange(new object[] {
            "Jan",
            "Feb",
            "Mar",
            "Apr",
            "May",
            "Jun",
            "Jul",
            "Aug",
            "Sep",
            "Oct",
            "Nov",
            "Dec"});
            this.comboBoxStartMonth.Location = new System.Drawing.Point(109, 77);
            this.comboBoxStartMonth.Name = "comboBoxStartMonth";
            this.comboBoxStartMonth.Size = new System.Drawing.Size(45, 21);
            this.comboBoxStartMonth.TabIndex = 7;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(4, 84);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(37, 13);
            this.label24.TabIndex = 6;
            this.label24.Text = "Month";
            // 
            // comboBoxStartDayOfWeek
            // 
            this.comboBoxStartDayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartDayOfWeek.FormattingEnabled = true;
            this.comboBoxStartDayOfWeek.Location = new System.Drawing.Point(99, 48);
            this.comboBoxStartDayOfWeek.Name = "comboBoxStartDayOfWeek";
            this.comboBoxStartDayOfWeek.Size = new System.Drawing.Size(55, 21);
            this.comboBoxStartDayOfWeek.TabIndex = 5;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(4, 56);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(88, 13);
            this.label23.TabIndex = 4;
            this.label23.Text = "Day of the Week";
            // 
            // comboBoxStartWeekOfMonth
            // 
            this.comboBoxStartWeekOfMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartWeekOfMonth.FormattingEnabled = true;
            this.comboBoxStartWeekOfMonth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBoxStartWeekOfMonth.Location = new System.Drawing.Point(117, 21);
            this.comboBoxStartWeekOfMonth.Name = "comboBoxStartWeekOfMonth";
            this.comboBoxStartWeekOfMonth.Size = new System.Drawing.Size(37, 21);
            this.comboBoxStartWeekOfMonth.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(2, 28);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Week of the Month";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(130, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "(hh:mm)";
            // 
            // comboBoxOffsetMinutes
            // 
            this.comboBoxOffsetMinutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOffsetMinutes.FormattingEnabled = true;
            this.comboBoxOffsetMinutes.Location = new System.Drawing.Point(93, 19);
            this.comboBoxOffsetMinutes.Name = "comboBoxOffsetMinutes";
            this.comboBoxOffsetMinutes.Size = new System.Drawing.Size(37, 21);
            this.comboBoxOffsetMinutes.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(83, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = ":";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Offset";
            // 
            // comboBoxOffsetHour
            // 
            this.comboBoxOffsetHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOffsetHour.FormattingEnabled = true;
            this.comboBoxOffsetHour.Location = new System.Drawing.Point(46, 19);
            this.comboBoxOffsetHour.Name = "comboBoxOffsetHour";
            this.comboBoxOffsetHour.Size = new System.Drawing.Size(37, 21);
            this.comboBoxOffsetHour.TabIndex = 0;
            // 
            // comboBoxNTPTimeZone
            // 
            this.comboBoxNTPTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNTPTimeZone.FormattingEnabled = true;
            this.comboBoxNTPTimeZone.Location = new System.Drawing.Point(260, 32);
            this.comboBoxNTPTimeZone.Name = "comboBoxNTPTimeZone";
            this.comboBoxNTPTimeZone.Size = new System.Drawing.Size(327, 21);
            this.comboBoxNTPTimeZone.TabIndex = 46;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(257, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 13);
            this.label14.TabIndex = 45;
            this.label14.Text = "Time Zone";
            // 
            // comboBoxNTPUpdateFrequency
            // 
            this.comboBoxNTPUpdateFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNTPUpdateFrequency.FormattingEnabled = true;
            this.comboBoxNTPUpdateFrequency.Location = new System.Drawing.Point(12, 173);
            this.comboBoxNTPUpdateFrequency.Name = "comboBoxNTPUpdateFrequency";
            this.comboBoxNTPUpdateFrequency.Size = new System.Drawing.Size(230, 21);
            this.comboBoxNTPUpdateFrequency.TabIndex = 44;
            // 
            // labelUpdateFrequency
            // 
            this.labelUpdateFrequency.AutoSize = true;
            this.labelUpdateFrequency.Location = new System.Drawing.Point(9, 156);
            this.labelUpdateFrequency.Name = "labelUpdateFrequency";
            this.labelUpdateFrequency.Size = new System.Drawing.Size(95, 13);
            this.labelUpdateFrequency.TabIndex = 43;
            this.labelUpdateFrequency.Text = "Update Frequency";
            // 
            // comboBoxTertiaryNTPServer
            // 
            this.comboBoxTertiaryNTPServer.FormattingEnabled = true;
            this.comboBoxTertiaryNTPServer.Items.AddRange(new object[] {
            "132.163.4.101",
            "132.163.4.102",
            "132.163.4.103"});
            this.comboBoxTertiaryNTPServer.Location = new System.Drawing.Point(12, 127);
            this.comboBoxTertiaryNTPServer.MaxLength = 40;
            this.comboBoxTertiaryNTPServer.Name = "comboBoxTertiaryNTPServer";
            this.comboBoxTertiaryNTPServer.Size = new System.Drawing.Size(230, 21);
            this.comboBoxTertiaryNTPServer.TabIndex = 42;
            this.comboBoxTertiaryNTPServer.Validating += new System.ComponentModel.CancelEventHandler(this.comboBoxTertiaryNTPServer_Validating);
            // 
            // comboBoxSecondaryNTPServer
            // 
            this.comboBoxSecondaryNTPServer.FormattingEnabled = true;
            this.comboBoxSecondaryNTPServer.Items.AddRange(new object[] {
            "132.163.4.101",
            "132.163.4.102",
            "132.163.4.103"});
            this.comboBoxSecondaryNTPServer.Location = new System.Drawing.Point(12, 82);
            this.comboBoxSecondaryNTPServer.MaxLength = 40;
            this.comboBoxSecondaryNTPServer.Name = "comboBoxSecondaryNTPServer";
            this.comboBoxSecondaryNTPServer.Size = new System.Drawing.Size(230, 21);
            this.comboBoxSecondaryNTPServer.TabIndex = 41;
            this.comboBoxSecondaryNTPServer.Validating += new System.ComponentModel.CancelEventHandler(this.comboBoxSecondaryNTPServer_Validating);
            // 
            // comboBoxPrimaryNTPServer
            // 
            this.comboBoxPrimaryNTPServer.FormattingEnabled = true;
            this.comboBoxPrimaryNTPServer.Items.AddRange(new object[] {
            "132.163.4.101",
            "132.163.4.102",
            "132.163.4.103"});
            this.comboBoxPrimaryNTPServer.Location = new System.Drawing.Point(12, 33);
            this.comboBoxPrimaryNTPServer.MaxLength = 40;
            this.comboBoxPrimaryNTPServer.Name = "comboBoxPrimaryNTPServer";
            this.comboBoxPrimaryNTPServer.Size = new System.Drawing.Size(230, 21);
            this.comboBoxPrimaryNTPServer.TabIndex = 40;
            this.comboBoxPrimaryNTPServer.Validating += new System.ComponentModel.CancelEventHandler(this.comboBoxPrimaryNTPServer_Validating);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 13);
            this.label15.TabIndex = 27;
            this.label15.Text = "Primary NTP Server";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 110);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 13);
            this.label16.TabIndex = 30;
            this.label16.Text = "Tertiary NTP Server";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 64);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(117, 13);
            this.label17.TabIndex = 29;
            this.label17.Text = "Secondary NTP Server";
            // 
            // checkBoxEnableNtp
            // 
            this.checkBoxEnableNtp.AutoSize = true;
            this.checkBoxEnableNtp.Location = new System.Drawing.Point(14, 17);
            this.checkBoxEnableNtp.Name = "checkBoxEnableNtp";
            this.checkBoxEnableNtp.Size = new System.Drawing.Size(84, 17);
            this.checkBoxEnableNtp.TabIndex = 0;
            this.checkBoxEnableNtp.Text = "Enable NTP";
            this.checkBoxEnableNtp.UseVisualStyleBackColor = true;
            this.checkBoxEnableNtp.CheckedChanged += new System.EventHandler(this.checkBoxEnableNtp_CheckedChanged);
            // 
            // tabPageWeb
            // 
            this.tabPageWeb.Controls.Add(this.groupBoxWebServer);
            this.tabPageWeb.Controls.Add(this.checkBoxWebHttpEnable);
            this.tabPageWeb.Location = new System.Drawing.Point(4, 22);
            this.tabPageWeb.Name = "tabPageWeb";
            this.tabPageWeb.Size = new System.Drawing.Size(621, 347);
            this.tabPageWeb.TabIndex = 7;
            this.tabPageWeb.Text = "Web";
            this.tabPageWeb.UseVisualStyleBackColor = true;
            // 
            // groupBoxWebServer
            // 
            this.groupBoxWebServer.Controls.Add(this.groupBoxWebLogo);
            this.groupBoxWebServer.Controls.Add(this.label12);
            this.groupBoxWebServer.Controls.Add(this.textBoxWebHttpPort);
            this.groupBoxWebServer.Controls.Add(this.label20);
            this.groupBoxWebServer.Controls.Add(this.textBoxWebUsername);
            this.groupBoxWebServer.Controls.Add(this.textBoxWebAdminPassword);
            this.groupBoxWebServer.Controls.Add(this.label18);
            this.groupBoxWebServer.Controls.Add(this.textBoxWebAdminName);
            this.groupBoxWebServer.Controls.Add(this.label19);
            this.groupBoxWebServer.Controls.Add(this.label21);
            this.groupBoxWebServer.Controls.Add(this.textBoxWebUserPassword);
            this.groupBoxWebServer.Location = new System.Drawing.Point(14, 38);
            this.groupBoxWebServer.Name = "groupBoxWebServer";
            this.groupBoxWebServer.Size = new System.Drawing.Size(591, 297);
            this.groupBoxWebServer.TabIndex = 15;
            this.groupBoxWebServer.TabStop = false;
            // 
            // groupBoxWebLogo
            // 
            this.groupBoxWebLogo.Controls.Add(this.checkBoxWebLogoDownloadToDevice);
            this.groupBoxWebLogo.Controls.Add(this.buttonViewLogoActualSize);
            this.groupBoxWebLogo.Controls.Add(this.labelWebLogoByteSize);
            this.groupBoxWebLogo.Controls.Add(this.label43);
            this.groupBoxWebLogo.Controls.Add(this.labelWebLogoSize);
            this.groupBoxWebLogo.Controls.Add(this.label41);
            this.groupBoxWebLogo.Controls.Add(this.label40);
            this.groupBoxWebLogo.Controls.Add(this.buttonWebSelectLogo);
            this.groupBoxWebLogo.Controls.Add(this.pictureBoxWebLogo);
            this.groupBoxWebLogo.Location = new System.Drawing.Point(296, 19);
            this.groupBoxWebLogo.Name = "groupBoxWebLogo";
            this.groupBoxWebLogo.Size = new System.Drawing.Size(278, 259);
            this.groupBoxWebLogo.TabIndex = 39;
            this.groupBoxWebLogo.TabStop = false;
            this.groupBoxWebLogo.Text = "Logo";
            // 
            // labelWebLogoByteSize
            // 
            this.labelWebLogoByteSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWebLogoByteSize.Location = new System.Drawing.Point(102, 232);
            this.labelWebLogoByteSize.Name = "labelWebLogoByteSize";
            this.labelWebLogoByteSize.Size = new System.Drawing.Size(151, 12);
            this.labelWebLogoByteSize.TabIndex = 46;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(16, 232);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(85, 12);
            this.label43.TabIndex = 45;
            this.label43.Text = "Image Size (bytes):";
            // 
            // labelWebLogoSize
            // 
            this.labelWebLogoSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWebLogoSize.Location = new System.Drawing.Point(129, 215);
            this.labelWebLogoSize.Name = "labelWebLogoSize";
            this.labelWebLogoSize.Size = new System.Drawing.Size(124, 12);
            this.labelWebLogoSize.TabIndex = 44;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(16, 215);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(112, 12);
            this.label41.TabIndex = 43;
            this.label41.Text = "Image Dimension (pixels):";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(17, 63);
            this.label40.Name = "label40";
            this.label40.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label40.Size = new System.Drawing.Size(105, 24);
            this.label40.TabIndex = 42;
            this.label40.Text = "Image in box may not be\r\nactual size or proportion.";
            // 
            // pictureBoxWebLogo
            // 
            this.pictureBoxWebLogo.BackColor = System.Drawing.Color.White;
            this.pictureBoxWebLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxWebLogo.Location = new System.Drawing.Point(18, 89);
            this.pictureBoxWebLogo.Name = "pictureBoxWebLogo";
            this.pictureBoxWebLogo.Size = new System.Drawing.Size(160, 110);
            this.pictureBoxWebLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxWebLogo.TabIndex = 0;
            this.pictureBoxWebLogo.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(17, 121);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 13);
            this.label12.TabIndex = 38;
            this.label12.Text = "HTTP Port";
            // 
            // textBoxWebHttpPort
            // 
            this.textBoxWebHttpPort.Location = new System.Drawing.Point(20, 136);
            this.textBoxWebHttpPort.MaxLength = 5;
            this.textBoxWebHttpPort.Name = "textBoxWebHttpPort";
            this.textBoxWebHttpPort.Size = new System.Drawing.Size(62, 20);
            this.textBoxWebHttpPort.TabIndex = 37;
            this.textBoxWebHttpPort.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxWebHttpPort_Validating);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(17, 192);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 13);
            this.label20.TabIndex = 28;
            this.label20.Text = "User Name";
            this.label20.Visible = false;
            // 
            // textBoxWebUsername
            // 
            this.textBoxWebUsername.Location = new System.Drawing.Point(20, 207);
            this.textBoxWebUsername.MaxLength = 12;
            this.textBoxWebUsername.Name = "textBoxWebUsername";
            this.textBoxWebUsername.Size = new System.Drawing.Size(230, 20);
            this.textBoxWebUsername.TabIndex = 26;
            this.textBoxWebUsername.Visible = false;
            this.textBoxWebUsername.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxWebUsername_Validating);
            // 
            // textBoxWebAdminPassword
            // 
            this.textBoxWebAdminPassword.Location = new System.Drawing.Point(20, 85);
            this.textBoxWebAdminPassword.MaxLength = 12;
            this.textBoxWebAdminPassword.Name = "textBoxWebAdminPassword";
            this.textBoxWebAdminPassword.Size = new System.Drawing.Size(230, 20);
            this.textBoxWebAdminPassword.TabIndex = 30;
            this.textBoxWebAdminPassword.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxWebAdminPassword_Validating);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(17, 239);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(78, 13);
            this.label19.TabIndex = 31;
            this.label19.Text = "User Password";
            this.label19.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(17, 70);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(116, 13);
            this.label18.TabIndex = 33;
            this.label18.Text = "Administrator Password";
            // 
            // textBoxWebUserPassword
            // 
            this.textBoxWebUserPassword.Location = new System.Drawing.Point(20, 254);
            this.textBoxWebUserPassword.MaxLength = 12;
            this.textBoxWebUserPassword.Name = "textBoxWebUserPassword";
            this.textBoxWebUserPassword.Size = new System.Drawing.Size(230, 20);
            this.textBoxWebUserPassword.TabIndex = 27;
            this.textBoxWebUserPassword.Visible = false;
            this.textBoxWebUserPassword.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxWebUserPassword_Validating);
            // 
            // textBoxWebAdminName
            // 
            this.textBoxWebAdminName.Location = new System.Drawing.Point(20, 34);
            this.textBoxWebAdminName.MaxLength = 12;
            this.textBoxWebAdminName.Name = "textBoxWebAdminName";
            this.textBoxWebAdminName.Size = new System.Drawing.Size(230, 20);
            this.textBoxWebAdminName.TabIndex = 29;
            this.textBoxWebAdminName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxWebAdminName_Validating);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(17, 19);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(98, 13);
            this.label21.TabIndex = 32;
            this.label21.Text = "Administrator Name";
            // 
            // checkBoxWebHttpEnable
            // 
            this.checkBoxWebHttpEnable.AutoSize = true;
            this.checkBoxWebHttpEnable.Location = new System.Drawing.Point(14, 17);
            this.checkBoxWebHttpEnable.Name = "checkBoxWebHttpEnable";
            this.checkBoxWebHttpEnable.Size = new System.Drawing.Size(151, 17);
            this.checkBoxWebHttpEnable.TabIndex = 14;
            this.checkBoxWebHttpEnable.Text = "Enable HTTP Web Server";
            this.checkBoxWebHttpEnable.UseVisualStyleBackColor = true;
            this.checkBoxWebHttpEnable.CheckedChanged += new System.EventHandler(this.checkBoxWebHttpEnable_CheckedChanged);
            // 
            // treeViewDeviceContentSelector
            // 
            this.treeViewDeviceContentSelector.BackColor = System.Drawing.SystemColors.Info;
            this.treeViewDeviceContentSelector.HideSelection = false;
            this.treeViewDeviceContentSelector.Location = new System.Drawing.Point(15, 81);
            this.treeViewDeviceContentSelector.Name = "treeViewDeviceContentSelector";
            treeNode1.Name = "Network";
            treeNode1.Text = "Network";
            treeNode2.Name = "DNS";
            treeNode2.Text = "DNS";
            treeNode3.Name = "Connections";
            treeNode3.Text = "Connections";
            treeNode4.Name = "NTP";
            treeNode4.Text = "NTP";
            treeNode5.Name = "Web";
            treeNode5.Text = "Web";
            this.treeViewDeviceContentSelector.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5});
            this.treeViewDeviceContentSelector.Size = new System.Drawing.Size(112, 89);
            this.treeViewDeviceContentSelector.TabIndex = 0;
            this.treeViewDeviceContentSelector.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // panelTabpageHeaderCover
            // 
            this.panelTabpageHeaderCover.Controls.Add(this.labelTabHeader);
            this.panelTabpageHeaderCover.Location = new System.Drawing.Point(135, 57);
            this.panelTabpageHeaderCover.Name = "panelTabpageHeaderCover";
            this.panelTabpageHeaderCover.Size = new System.Drawing.Size(632, 26);
            this.panelTabpageHeaderCover.TabIndex = 85;
            // 
            // labelTabHeader
            // 
            this.labelTabHeader.BackColor = System.Drawing.SystemColors.Control;
            this.labelTabHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTabHeader.Location = new System.Drawing.Point(240, 4);
            this.labelTabHeader.Name = "labelTabHeader";
            this.labelTabHeader.Size = new System.Drawing.Size(150, 23);
            this.labelTabHeader.TabIndex = 0;
            this.labelTabHeader.Text = "Network";
            this.labelTabHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Location = new System.Drawing.Point(134, 83);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(632, 4);
            this.panel12.TabIndex = 86;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 66);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 13);
            this.label22.TabIndex = 87;
            this.label22.Text = "Content";
            // 
            // labelHeader
            // 
            this.labelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeader.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelHeader.Location = new System.Drawing.Point(328, 13);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(237, 22);
            this.labelHeader.TabIndex = 88;
            this.labelHeader.Text = "Device Global Default Settings";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 466);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 56);
            this.panel1.TabIndex = 89;
            // 
            // formNovaraCp3000ConfigureGlobalDeviceSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 522);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelHeader);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.treeViewDeviceContentSelector);
            this.Controls.Add(this.panelTabpageHeaderCover);
            this.Controls.Add(this.tabControlDevice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formNovaraCp3000ConfigureGlobalDeviceSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configure Global Device Settings";
            this.Load += new System.EventHandler(this.formNovaraCp3000ConfigureGlobalDeviceSettings_Load);
            this.tabControlDevice.ResumeLayout(false);
            this.tabPageNetwork.ResumeLayout(false);
            this.tabPageNetwork.PerformLayout();
            this.groupBoxIP.ResumeLayout(false);
            this.groupBoxIP.PerformLayout();
            this.tabPageDNS.ResumeLayout(false);
            this.tabPageDNS.PerformLayout();
            this.tabPageConnections.ResumeLayout(false);
            this.tabPageConnections.PerformLayout();
            this.groupBoxDcs.ResumeLayout(false);
            this.groupBoxDcs.PerformLayout();
            this.groupBoxRMS.ResumeLayout(false);
            this.groupBoxRMS.PerformLayout();
            this.tabPageNTP.ResumeLayout(false);
            this.tabPageNTP.PerformLayout();
            this.groupBoxNTP.ResumeLayout(false);
            this.groupBoxNTP.PerformLayout();
            this.groupBoxNTPDaylightSavings.ResumeLayout(false);
            this.groupBoxNTPDaylightSavings.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageWeb.ResumeLayout(false);
            this.tabPageWeb.PerformLayout();
            this.groupBoxWebServer.ResumeLayout(false);
            this.groupBoxWebServer.PerformLayout();
            this.groupBoxWebLogo.ResumeLayout(false);
            this.groupBoxWebLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWebLogo)).EndInit();
            this.panelTabpageHeaderCover.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabControlDevice;
        private System.Windows.Forms.TabPage tabPageNetwork;
        private System.Windows.Forms.TabPage tabPageDNS;
        private System.Windows.Forms.TabPage tabPageNTP;
        private System.Windows.Forms.TabPage tabPageWeb;
        private System.Windows.Forms.TreeView treeViewDeviceContentSelector;
        private System.Windows.Forms.Panel panelTabpageHeaderCover;
        private System.Windows.Forms.Label labelTabHeader;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox checkBoxDhcpEnable;
        private System.Windows.Forms.GroupBox groupBoxIP;
        private System.Windows.Forms.TextBox textBoxNetworkIPGateway;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxNetworkIPNetMask;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxDnsEnableMdns;
        private System.Windows.Forms.TextBox textBoxDnsTertiary;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxDnsSecondary;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxDnsPrimary;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxDnsDomainSuffix;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBoxNTP;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox checkBoxEnableNtp;
        private System.Windows.Forms.GroupBox groupBoxWebServer;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBoxWebUsername;
        private System.Windows.Forms.TextBox textBoxWebAdminPassword;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxWebUserPassword;
        private System.Windows.Forms.TextBox textBoxWebAdminName;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox checkBoxWebHttpEnable;
        private System.Windows.Forms.TextBox textBoxConnectionsRmsProxy;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox textBoxConnectionsRMSServerIPAddress;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.CheckBox checkBoxDnsEnableZeroConfig;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxWebHttpPort;
        private System.Windows.Forms.TabPage tabPageConnections;
        private System.Windows.Forms.GroupBox groupBoxDcs;
        private System.Windows.Forms.GroupBox groupBoxRMS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxConnectionsRmsProxyPort;
        private System.Windows.Forms.TextBox textBoxConnectionsDcsPort;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox checkBoxRmsEnable;
        private System.Windows.Forms.CheckBox checkBoxDcsEnable;
        private System.Windows.Forms.ComboBox comboBoxNTPUpdateFrequency;
        private System.Windows.Forms.Label labelUpdateFrequency;
        private System.Windows.Forms.ComboBox comboBoxTertiaryNTPServer;
        private System.Windows.Forms.ComboBox comboBoxSecondaryNTPServer;
        private System.Windows.Forms.ComboBox comboBoxPrimaryNTPServer;
        private System.Windows.Forms.CheckBox checkBoxEnableDaylightSavings;
        private System.Windows.Forms.GroupBox groupBoxNTPDaylightSavings;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBoxStartMonth;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox comboBoxStartDayOfWeek;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox comboBoxStartWeekOfMonth;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxOffsetHour;
        private System.Windows.Forms.ComboBox comboBoxNTPTimeZone;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox comboBoxStartMinutes;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox comboBoxStartHour;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox comboBoxEndMinutes;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox comboBoxEndHour;
        private System.Windows.Forms.ComboBox comboBoxEndMonth;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox comboBoxEndDayOfWeek;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox comboBoxEndWeekOfMonth;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox comboBoxOffsetMinutes;
        private System.Windows.Forms.GroupBox groupBoxWebLogo;
        private System.Windows.Forms.Button buttonWebSelectLogo;
        private System.Windows.Forms.PictureBox pictureBoxWebLogo;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label labelWebLogoByteSize;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label labelWebLogoSize;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Button buttonViewLogoActualSize;
        private System.Windows.Forms.CheckBox checkBoxWebLogoDownloadToDevice;
        private System.Windows.Forms.Panel panel1;
    }
}
