namespace Solecis_Novara.Forms
{
    partial class FormNovaraCp3000ConfigureAdvanced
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
            this.tabControlAdvanced = new System.Windows.Forms.TabControl();
            this.tabPageKeypad = new System.Windows.Forms.TabPage();
            this.tabPageDns = new System.Windows.Forms.TabPage();
            this.tabPageNtp = new System.Windows.Forms.TabPage();
            this.tabPageWeb = new System.Windows.Forms.TabPage();
            this.labelKeypadName = new System.Windows.Forms.Label();
            this.textBoxKeypadName = new System.Windows.Forms.TextBox();
            this.labelKeypadMode = new System.Windows.Forms.Label();
            this.comboBoxKeypadMode = new System.Windows.Forms.ComboBox();
            this.labelKeypadTransport = new System.Windows.Forms.Label();
            this.textBoxKeypadTransport = new System.Windows.Forms.TextBox();
            this.labelKeypadIpPortNo = new System.Windows.Forms.Label();
            this.textBoxKeypadIpPortNo = new System.Windows.Forms.TextBox();
            this.labelKeypadSerialPortNo = new System.Windows.Forms.Label();
            this.textBoxKeypadSerialPortNo = new System.Windows.Forms.TextBox();
            this.labelRmsServerIpAddress = new System.Windows.Forms.Label();
            this.textBoxRmsServerIpAddress = new System.Windows.Forms.TextBox();
            this.labelRmsProxy = new System.Windows.Forms.Label();
            this.textBoxRmsProxy = new System.Windows.Forms.TextBox();
            this.checkBoxEnableDns = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableMdns = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableZeroConfig = new System.Windows.Forms.CheckBox();
            this.groupBoxDns = new System.Windows.Forms.GroupBox();
            this.labelDnsDomainSuffix = new System.Windows.Forms.Label();
            this.textBoxDnsDomainSuffix = new System.Windows.Forms.TextBox();
            this.labelDnsPrimary = new System.Windows.Forms.Label();
            this.textBoxDnsPrimary = new System.Windows.Forms.TextBox();
            this.labelDnsSecondary = new System.Windows.Forms.Label();
            this.textBoxDnsSecondary = new System.Windows.Forms.TextBox();
            this.labelDnsTertiary = new System.Windows.Forms.Label();
            this.textBoxDnsTertiary = new System.Windows.Forms.TextBox();
            this.labelDnsDcsPort = new System.Windows.Forms.Label();
            this.textBoxDnsDcsPort = new System.Windows.Forms.TextBox();
            this.checkBoxEnableNtp = new System.Windows.Forms.CheckBox();
            this.groupBoxNtp = new System.Windows.Forms.GroupBox();
            this.labelNtpServer1 = new System.Windows.Forms.Label();
            this.textBoxNtpServer1 = new System.Windows.Forms.TextBox();
            this.labelNtpServer2 = new System.Windows.Forms.Label();
            this.textBoxNtpServer2 = new System.Windows.Forms.TextBox();
            this.labelNtpServer3 = new System.Windows.Forms.Label();
            this.textBoxNtpServer3 = new System.Windows.Forms.TextBox();
            this.labelNtpDaylightSavingsRule = new System.Windows.Forms.Label();
            this.textBoxNtpDaylightSavingsRule = new System.Windows.Forms.TextBox();
            this.labelNtpHttpPort = new System.Windows.Forms.Label();
            this.textBoxNtpHttpPort = new System.Windows.Forms.TextBox();
            this.checkBoxEnableHttpWebServer = new System.Windows.Forms.CheckBox();
            this.groupBoxWeb = new System.Windows.Forms.GroupBox();
            this.labelWebUsername = new System.Windows.Forms.Label();
            this.textBoxWebUsername = new System.Windows.Forms.TextBox();
            this.labelWebUserPassword = new System.Windows.Forms.Label();
            this.textBoxWebUserPassword = new System.Windows.Forms.TextBox();
            this.labelWebAdminName = new System.Windows.Forms.Label();
            this.textBoxWebAdminName = new System.Windows.Forms.TextBox();
            this.labelWebAdminPassword = new System.Windows.Forms.Label();
            this.textBoxWebAdminPassword = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabControlAdvanced.SuspendLayout();
            this.tabPageKeypad.SuspendLayout();
            this.tabPageDns.SuspendLayout();
            this.tabPageNtp.SuspendLayout();
            this.tabPageWeb.SuspendLayout();
            this.groupBoxDns.SuspendLayout();
            this.groupBoxNtp.SuspendLayout();
            this.groupBoxWeb.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlAdvanced
            // 
            this.tabControlAdvanced.Controls.Add(this.tabPageKeypad);
            this.tabControlAdvanced.Controls.Add(this.tabPageDns);
            this.tabControlAdvanced.Controls.Add(this.tabPageNtp);
            this.tabControlAdvanced.Controls.Add(this.tabPageWeb);
            this.tabControlAdvanced.Location = new System.Drawing.Point(12, 12);
            this.tabControlAdvanced.Size = new System.Drawing.Size(400, 290);
            this.tabControlAdvanced.SelectedIndex = 0;
            this.tabControlAdvanced.Name = "tabControlAdvanced";
            this.tabControlAdvanced.TabIndex = 0;
            // 
            // tabPageKeypad
            // 
            this.tabPageKeypad.Controls.Add(this.labelKeypadName);
            this.tabPageKeypad.Controls.Add(this.textBoxKeypadName);
            this.tabPageKeypad.Controls.Add(this.labelKeypadMode);
            this.tabPageKeypad.Controls.Add(this.comboBoxKeypadMode);
            this.tabPageKeypad.Controls.Add(this.labelKeypadTransport);
            this.tabPageKeypad.Controls.Add(this.textBoxKeypadTransport);
            this.tabPageKeypad.Controls.Add(this.labelKeypadIpPortNo);
            this.tabPageKeypad.Controls.Add(this.textBoxKeypadIpPortNo);
            this.tabPageKeypad.Controls.Add(this.labelKeypadSerialPortNo);
            this.tabPageKeypad.Controls.Add(this.textBoxKeypadSerialPortNo);
            this.tabPageKeypad.Controls.Add(this.labelRmsServerIpAddress);
            this.tabPageKeypad.Controls.Add(this.textBoxRmsServerIpAddress);
            this.tabPageKeypad.Controls.Add(this.labelRmsProxy);
            this.tabPageKeypad.Controls.Add(this.textBoxRmsProxy);
            this.tabPageKeypad.Location = new System.Drawing.Point(4, 22);
            this.tabPageKeypad.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageKeypad.Size = new System.Drawing.Size(392, 264);
            this.tabPageKeypad.Text = "Keypad";
            this.tabPageKeypad.UseVisualStyleBackColor = true;
            this.tabPageKeypad.Name = "tabPageKeypad";
            // 
            // tabPageDns
            // 
            this.tabPageDns.Controls.Add(this.checkBoxEnableDns);
            this.tabPageDns.Controls.Add(this.checkBoxEnableMdns);
            this.tabPageDns.Controls.Add(this.checkBoxEnableZeroConfig);
            this.tabPageDns.Controls.Add(this.groupBoxDns);
            this.tabPageDns.Location = new System.Drawing.Point(4, 22);
            this.tabPageDns.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDns.Size = new System.Drawing.Size(392, 264);
            this.tabPageDns.Text = "DNS";
            this.tabPageDns.UseVisualStyleBackColor = true;
            this.tabPageDns.Name = "tabPageDns";
            // 
            // tabPageNtp
            // 
            this.tabPageNtp.Controls.Add(this.checkBoxEnableNtp);
            this.tabPageNtp.Controls.Add(this.groupBoxNtp);
            this.tabPageNtp.Location = new System.Drawing.Point(4, 22);
            this.tabPageNtp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNtp.Size = new System.Drawing.Size(392, 264);
            this.tabPageNtp.Text = "NTP";
            this.tabPageNtp.UseVisualStyleBackColor = true;
            this.tabPageNtp.Name = "tabPageNtp";
            // 
            // tabPageWeb
            // 
            this.tabPageWeb.Controls.Add(this.checkBoxEnableHttpWebServer);
            this.tabPageWeb.Controls.Add(this.groupBoxWeb);
            this.tabPageWeb.Location = new System.Drawing.Point(4, 22);
            this.tabPageWeb.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWeb.Size = new System.Drawing.Size(392, 264);
            this.tabPageWeb.Text = "Web";
            this.tabPageWeb.UseVisualStyleBackColor = true;
            this.tabPageWeb.Name = "tabPageWeb";
            // 
            // labelKeypadName
            // 
            this.labelKeypadName.AutoSize = true;
            this.labelKeypadName.Location = new System.Drawing.Point(12, 17);
            this.labelKeypadName.Size = new System.Drawing.Size(100, 13);
            this.labelKeypadName.Text = "Keypad name:";
            this.labelKeypadName.Name = "labelKeypadName";
            this.labelKeypadName.TabIndex = 0;
            // 
            // textBoxKeypadName
            // 
            this.textBoxKeypadName.Location = new System.Drawing.Point(150, 14);
            this.textBoxKeypadName.Size = new System.Drawing.Size(200, 20);
            this.textBoxKeypadName.Name = "textBoxKeypadName";
            this.textBoxKeypadName.TabIndex = 1;
            // 
            // labelKeypadMode
            // 
            this.labelKeypadMode.AutoSize = true;
            this.labelKeypadMode.Location = new System.Drawing.Point(12, 45);
            this.labelKeypadMode.Size = new System.Drawing.Size(100, 13);
            this.labelKeypadMode.Text = "Keypad mode:";
            this.labelKeypadMode.Name = "labelKeypadMode";
            this.labelKeypadMode.TabIndex = 2;
            // 
            // comboBoxKeypadMode
            // 
            this.comboBoxKeypadMode.Location = new System.Drawing.Point(150, 42);
            this.comboBoxKeypadMode.Size = new System.Drawing.Size(200, 20);
            this.comboBoxKeypadMode.FormattingEnabled = true;
            this.comboBoxKeypadMode.Name = "comboBoxKeypadMode";
            this.comboBoxKeypadMode.TabIndex = 3;
            this.comboBoxKeypadMode.Items.AddRange(new object[] {
            "Indep",
            "Passt"});
            // 
            // labelKeypadTransport
            // 
            this.labelKeypadTransport.AutoSize = true;
            this.labelKeypadTransport.Location = new System.Drawing.Point(12, 73);
            this.labelKeypadTransport.Size = new System.Drawing.Size(100, 13);
            this.labelKeypadTransport.Text = "Keypad transport:";
            this.labelKeypadTransport.Name = "labelKeypadTransport";
            this.labelKeypadTransport.TabIndex = 4;
            // 
            // textBoxKeypadTransport
            // 
            this.textBoxKeypadTransport.Location = new System.Drawing.Point(150, 70);
            this.textBoxKeypadTransport.Size = new System.Drawing.Size(200, 20);
            this.textBoxKeypadTransport.Name = "textBoxKeypadTransport";
            this.textBoxKeypadTransport.TabIndex = 5;
            // 
            // labelKeypadIpPortNo
            // 
            this.labelKeypadIpPortNo.AutoSize = true;
            this.labelKeypadIpPortNo.Location = new System.Drawing.Point(12, 101);
            this.labelKeypadIpPortNo.Size = new System.Drawing.Size(100, 13);
            this.labelKeypadIpPortNo.Text = "Keypad IP port no.:";
            this.labelKeypadIpPortNo.Name = "labelKeypadIpPortNo";
            this.labelKeypadIpPortNo.TabIndex = 6;
            // 
            // textBoxKeypadIpPortNo
            // 
            this.textBoxKeypadIpPortNo.Location = new System.Drawing.Point(150, 98);
            this.textBoxKeypadIpPortNo.Size = new System.Drawing.Size(200, 20);
            this.textBoxKeypadIpPortNo.Name = "textBoxKeypadIpPortNo";
            this.textBoxKeypadIpPortNo.TabIndex = 7;
            // 
            // labelKeypadSerialPortNo
            // 
            this.labelKeypadSerialPortNo.AutoSize = true;
            this.labelKeypadSerialPortNo.Location = new System.Drawing.Point(12, 129);
            this.labelKeypadSerialPortNo.Size = new System.Drawing.Size(100, 13);
            this.labelKeypadSerialPortNo.Text = "Keypad serial port no.:";
            this.labelKeypadSerialPortNo.Name = "labelKeypadSerialPortNo";
            this.labelKeypadSerialPortNo.TabIndex = 8;
            // 
            // textBoxKeypadSerialPortNo
            // 
            this.textBoxKeypadSerialPortNo.Location = new System.Drawing.Point(150, 126);
            this.textBoxKeypadSerialPortNo.Size = new System.Drawing.Size(200, 20);
            this.textBoxKeypadSerialPortNo.Name = "textBoxKeypadSerialPortNo";
            this.textBoxKeypadSerialPortNo.TabIndex = 9;
            // 
            // labelRmsServerIpAddress
            // 
            this.labelRmsServerIpAddress.AutoSize = true;
            this.labelRmsServerIpAddress.Location = new System.Drawing.Point(12, 157);
            this.labelRmsServerIpAddress.Size = new System.Drawing.Size(100, 13);
            this.labelRmsServerIpAddress.Text = "Preferred RMS server:";
            this.labelRmsServerIpAddress.Name = "labelRmsServerIpAddress";
            this.labelRmsServerIpAddress.TabIndex = 10;
            // 
            // textBoxRmsServerIpAddress
            // 
            this.textBoxRmsServerIpAddress.Location = new System.Drawing.Point(150, 154);
            this.textBoxRmsServerIpAddress.Size = new System.Drawing.Size(200, 20);
            this.textBoxRmsServerIpAddress.Name = "textBoxRmsServerIpAddress";
            this.textBoxRmsServerIpAddress.TabIndex = 11;
            // 
            // labelRmsProxy
            // 
            this.labelRmsProxy.AutoSize = true;
            this.labelRmsProxy.Location = new System.Drawing.Point(12, 185);
            this.labelRmsProxy.Size = new System.Drawing.Size(100, 13);
            this.labelRmsProxy.Text = "RMS proxy:";
            this.labelRmsProxy.Name = "labelRmsProxy";
            this.labelRmsProxy.TabIndex = 12;
            // 
            // textBoxRmsProxy
            // 
            this.textBoxRmsProxy.Location = new System.Drawing.Point(150, 182);
            this.textBoxRmsProxy.Size = new System.Drawing.Size(200, 20);
            this.textBoxRmsProxy.Name = "textBoxRmsProxy";
            this.textBoxRmsProxy.TabIndex = 13;
            // 
            // checkBoxEnableDns
            // 
            this.checkBoxEnableDns.AutoSize = true;
            this.checkBoxEnableDns.Location = new System.Drawing.Point(12, 10);
            this.checkBoxEnableDns.Size = new System.Drawing.Size(84, 17);
            this.checkBoxEnableDns.Text = "Enable DNS";
            this.checkBoxEnableDns.UseVisualStyleBackColor = true;
            this.checkBoxEnableDns.Name = "checkBoxEnableDns";
            this.checkBoxEnableDns.TabIndex = 0;
            this.checkBoxEnableDns.CheckedChanged += new System.EventHandler(this.checkBoxEnable_CheckedChanged);
            // 
            // checkBoxEnableMdns
            // 
            this.checkBoxEnableMdns.AutoSize = true;
            this.checkBoxEnableMdns.Location = new System.Drawing.Point(130, 10);
            this.checkBoxEnableMdns.Size = new System.Drawing.Size(91, 17);
            this.checkBoxEnableMdns.Text = "Enable mDNS";
            this.checkBoxEnableMdns.UseVisualStyleBackColor = true;
            this.checkBoxEnableMdns.Name = "checkBoxEnableMdns";
            this.checkBoxEnableMdns.TabIndex = 1;
            // 
            // checkBoxEnableZeroConfig
            // 
            this.checkBoxEnableZeroConfig.AutoSize = true;
            this.checkBoxEnableZeroConfig.Location = new System.Drawing.Point(250, 10);
            this.checkBoxEnableZeroConfig.Size = new System.Drawing.Size(110, 17);
            this.checkBoxEnableZeroConfig.Text = "Enable zero config";
            this.checkBoxEnableZeroConfig.UseVisualStyleBackColor = true;
            this.checkBoxEnableZeroConfig.Name = "checkBoxEnableZeroConfig";
            this.checkBoxEnableZeroConfig.TabIndex = 2;
            // 
            // groupBoxDns
            // 
            this.groupBoxDns.Controls.Add(this.labelDnsDomainSuffix);
            this.groupBoxDns.Controls.Add(this.textBoxDnsDomainSuffix);
            this.groupBoxDns.Controls.Add(this.labelDnsPrimary);
            this.groupBoxDns.Controls.Add(this.textBoxDnsPrimary);
            this.groupBoxDns.Controls.Add(this.labelDnsSecondary);
            this.groupBoxDns.Controls.Add(this.textBoxDnsSecondary);
            this.groupBoxDns.Controls.Add(this.labelDnsTertiary);
            this.groupBoxDns.Controls.Add(this.textBoxDnsTertiary);
            this.groupBoxDns.Controls.Add(this.labelDnsDcsPort);
            this.groupBoxDns.Controls.Add(this.textBoxDnsDcsPort);
            this.groupBoxDns.Location = new System.Drawing.Point(6, 34);
            this.groupBoxDns.Size = new System.Drawing.Size(378, 170);
            this.groupBoxDns.TabStop = false;
            this.groupBoxDns.Text = "DNS Settings";
            this.groupBoxDns.Name = "groupBoxDns";
            this.groupBoxDns.TabIndex = 3;
            // 
            // labelDnsDomainSuffix
            // 
            this.labelDnsDomainSuffix.AutoSize = true;
            this.labelDnsDomainSuffix.Location = new System.Drawing.Point(12, 23);
            this.labelDnsDomainSuffix.Size = new System.Drawing.Size(100, 13);
            this.labelDnsDomainSuffix.Text = "Domain suffix:";
            this.labelDnsDomainSuffix.Name = "labelDnsDomainSuffix";
            this.labelDnsDomainSuffix.TabIndex = 0;
            // 
            // textBoxDnsDomainSuffix
            // 
            this.textBoxDnsDomainSuffix.Location = new System.Drawing.Point(140, 20);
            this.textBoxDnsDomainSuffix.Size = new System.Drawing.Size(200, 20);
            this.textBoxDnsDomainSuffix.Name = "textBoxDnsDomainSuffix";
            this.textBoxDnsDomainSuffix.TabIndex = 1;
            // 
            // labelDnsPrimary
            // 
            this.labelDnsPrimary.AutoSize = true;
            this.labelDnsPrimary.Location = new System.Drawing.Point(12, 51);
            this.labelDnsPrimary.Size = new System.Drawing.Size(100, 13);
            this.labelDnsPrimary.Text = "Primary DNS:";
            this.labelDnsPrimary.Name = "labelDnsPrimary";
            this.labelDnsPrimary.TabIndex = 2;
            // 
            // textBoxDnsPrimary
            // 
            this.textBoxDnsPrimary.Location = new System.Drawing.Point(140, 48);
            this.textBoxDnsPrimary.Size = new System.Drawing.Size(200, 20);
            this.textBoxDnsPrimary.Name = "textBoxDnsPrimary";
            this.textBoxDnsPrimary.TabIndex = 3;
            // 
            // labelDnsSecondary
            // 
            this.labelDnsSecondary.AutoSize = true;
            this.labelDnsSecondary.Location = new System.Drawing.Point(12, 79);
            this.labelDnsSecondary.Size = new System.Drawing.Size(100, 13);
            this.labelDnsSecondary.Text = "Secondary DNS:";
            this.labelDnsSecondary.Name = "labelDnsSecondary";
            this.labelDnsSecondary.TabIndex = 4;
            // 
            // textBoxDnsSecondary
            // 
            this.textBoxDnsSecondary.Location = new System.Drawing.Point(140, 76);
            this.textBoxDnsSecondary.Size = new System.Drawing.Size(200, 20);
            this.textBoxDnsSecondary.Name = "textBoxDnsSecondary";
            this.textBoxDnsSecondary.TabIndex = 5;
            // 
            // labelDnsTertiary
            // 
            this.labelDnsTertiary.AutoSize = true;
            this.labelDnsTertiary.Location = new System.Drawing.Point(12, 107);
            this.labelDnsTertiary.Size = new System.Drawing.Size(100, 13);
            this.labelDnsTertiary.Text = "Tertiary DNS:";
            this.labelDnsTertiary.Name = "labelDnsTertiary";
            this.labelDnsTertiary.TabIndex = 6;
            // 
            // textBoxDnsTertiary
            // 
            this.textBoxDnsTertiary.Location = new System.Drawing.Point(140, 104);
            this.textBoxDnsTertiary.Size = new System.Drawing.Size(200, 20);
            this.textBoxDnsTertiary.Name = "textBoxDnsTertiary";
            this.textBoxDnsTertiary.TabIndex = 7;
            // 
            // labelDnsDcsPort
            // 
            this.labelDnsDcsPort.AutoSize = true;
            this.labelDnsDcsPort.Location = new System.Drawing.Point(12, 135);
            this.labelDnsDcsPort.Size = new System.Drawing.Size(100, 13);
            this.labelDnsDcsPort.Text = "DCS port:";
            this.labelDnsDcsPort.Name = "labelDnsDcsPort";
            this.labelDnsDcsPort.TabIndex = 8;
            // 
            // textBoxDnsDcsPort
            // 
            this.textBoxDnsDcsPort.Location = new System.Drawing.Point(140, 132);
            this.textBoxDnsDcsPort.Size = new System.Drawing.Size(200, 20);
            this.textBoxDnsDcsPort.Name = "textBoxDnsDcsPort";
            this.textBoxDnsDcsPort.TabIndex = 9;
            // 
            // checkBoxEnableNtp
            // 
            this.checkBoxEnableNtp.AutoSize = true;
            this.checkBoxEnableNtp.Location = new System.Drawing.Point(12, 10);
            this.checkBoxEnableNtp.Size = new System.Drawing.Size(83, 17);
            this.checkBoxEnableNtp.Text = "Enable NTP";
            this.checkBoxEnableNtp.UseVisualStyleBackColor = true;
            this.checkBoxEnableNtp.Name = "checkBoxEnableNtp";
            this.checkBoxEnableNtp.TabIndex = 0;
            this.checkBoxEnableNtp.CheckedChanged += new System.EventHandler(this.checkBoxEnable_CheckedChanged);
            // 
            // groupBoxNtp
            // 
            this.groupBoxNtp.Controls.Add(this.labelNtpServer1);
            this.groupBoxNtp.Controls.Add(this.textBoxNtpServer1);
            this.groupBoxNtp.Controls.Add(this.labelNtpServer2);
            this.groupBoxNtp.Controls.Add(this.textBoxNtpServer2);
            this.groupBoxNtp.Controls.Add(this.labelNtpServer3);
            this.groupBoxNtp.Controls.Add(this.textBoxNtpServer3);
            this.groupBoxNtp.Controls.Add(this.labelNtpDaylightSavingsRule);
            this.groupBoxNtp.Controls.Add(this.textBoxNtpDaylightSavingsRule);
            this.groupBoxNtp.Controls.Add(this.labelNtpHttpPort);
            this.groupBoxNtp.Controls.Add(this.textBoxNtpHttpPort);
            this.groupBoxNtp.Location = new System.Drawing.Point(6, 34);
            this.groupBoxNtp.Size = new System.Drawing.Size(378, 170);
            this.groupBoxNtp.TabStop = false;
            this.groupBoxNtp.Text = "NTP Settings";
            this.groupBoxNtp.Name = "groupBoxNtp";
            this.groupBoxNtp.TabIndex = 1;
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
            // labelNtpDaylightSavingsRule
            // 
            this.labelNtpDaylightSavingsRule.AutoSize = true;
            this.labelNtpDaylightSavingsRule.Location = new System.Drawing.Point(12, 107);
            this.labelNtpDaylightSavingsRule.Size = new System.Drawing.Size(100, 13);
            this.labelNtpDaylightSavingsRule.Text = "Daylight savings rule:";
            this.labelNtpDaylightSavingsRule.Name = "labelNtpDaylightSavingsRule";
            this.labelNtpDaylightSavingsRule.TabIndex = 6;
            // 
            // textBoxNtpDaylightSavingsRule
            // 
            this.textBoxNtpDaylightSavingsRule.Location = new System.Drawing.Point(140, 104);
            this.textBoxNtpDaylightSavingsRule.Size = new System.Drawing.Size(200, 20);
            this.textBoxNtpDaylightSavingsRule.Name = "textBoxNtpDaylightSavingsRule";
            this.textBoxNtpDaylightSavingsRule.TabIndex = 7;
            // 
            // labelNtpHttpPort
            // 
            this.labelNtpHttpPort.AutoSize = true;
            this.labelNtpHttpPort.Location = new System.Drawing.Point(12, 135);
            this.labelNtpHttpPort.Size = new System.Drawing.Size(100, 13);
            this.labelNtpHttpPort.Text = "HTTP port:";
            this.labelNtpHttpPort.Name = "labelNtpHttpPort";
            this.labelNtpHttpPort.TabIndex = 8;
            // 
            // textBoxNtpHttpPort
            // 
            this.textBoxNtpHttpPort.Location = new System.Drawing.Point(140, 132);
            this.textBoxNtpHttpPort.Size = new System.Drawing.Size(200, 20);
            this.textBoxNtpHttpPort.Name = "textBoxNtpHttpPort";
            this.textBoxNtpHttpPort.TabIndex = 9;
            // 
            // checkBoxEnableHttpWebServer
            // 
            this.checkBoxEnableHttpWebServer.AutoSize = true;
            this.checkBoxEnableHttpWebServer.Location = new System.Drawing.Point(12, 10);
            this.checkBoxEnableHttpWebServer.Size = new System.Drawing.Size(150, 17);
            this.checkBoxEnableHttpWebServer.Text = "Enable HTTP web server";
            this.checkBoxEnableHttpWebServer.UseVisualStyleBackColor = true;
            this.checkBoxEnableHttpWebServer.Name = "checkBoxEnableHttpWebServer";
            this.checkBoxEnableHttpWebServer.TabIndex = 0;
            this.checkBoxEnableHttpWebServer.CheckedChanged += new System.EventHandler(this.checkBoxEnable_CheckedChanged);
            // 
            // groupBoxWeb
            // 
            this.groupBoxWeb.Controls.Add(this.labelWebUsername);
            this.groupBoxWeb.Controls.Add(this.textBoxWebUsername);
            this.groupBoxWeb.Controls.Add(this.labelWebUserPassword);
            this.groupBoxWeb.Controls.Add(this.textBoxWebUserPassword);
            this.groupBoxWeb.Controls.Add(this.labelWebAdminName);
            this.groupBoxWeb.Controls.Add(this.textBoxWebAdminName);
            this.groupBoxWeb.Controls.Add(this.labelWebAdminPassword);
            this.groupBoxWeb.Controls.Add(this.textBoxWebAdminPassword);
            this.groupBoxWeb.Location = new System.Drawing.Point(6, 34);
            this.groupBoxWeb.Size = new System.Drawing.Size(378, 142);
            this.groupBoxWeb.TabStop = false;
            this.groupBoxWeb.Text = "Web Server Login";
            this.groupBoxWeb.Name = "groupBoxWeb";
            this.groupBoxWeb.TabIndex = 1;
            // 
            // labelWebUsername
            // 
            this.labelWebUsername.AutoSize = true;
            this.labelWebUsername.Location = new System.Drawing.Point(12, 23);
            this.labelWebUsername.Size = new System.Drawing.Size(100, 13);
            this.labelWebUsername.Text = "User name:";
            this.labelWebUsername.Name = "labelWebUsername";
            this.labelWebUsername.TabIndex = 0;
            // 
            // textBoxWebUsername
            // 
            this.textBoxWebUsername.Location = new System.Drawing.Point(140, 20);
            this.textBoxWebUsername.Size = new System.Drawing.Size(200, 20);
            this.textBoxWebUsername.Name = "textBoxWebUsername";
            this.textBoxWebUsername.TabIndex = 1;
            // 
            // labelWebUserPassword
            // 
            this.labelWebUserPassword.AutoSize = true;
            this.labelWebUserPassword.Location = new System.Drawing.Point(12, 51);
            this.labelWebUserPassword.Size = new System.Drawing.Size(100, 13);
            this.labelWebUserPassword.Text = "User password:";
            this.labelWebUserPassword.Name = "labelWebUserPassword";
            this.labelWebUserPassword.TabIndex = 2;
            // 
            // textBoxWebUserPassword
            // 
            this.textBoxWebUserPassword.Location = new System.Drawing.Point(140, 48);
            this.textBoxWebUserPassword.Size = new System.Drawing.Size(200, 20);
            this.textBoxWebUserPassword.UseSystemPasswordChar = true;
            this.textBoxWebUserPassword.Name = "textBoxWebUserPassword";
            this.textBoxWebUserPassword.TabIndex = 3;
            // 
            // labelWebAdminName
            // 
            this.labelWebAdminName.AutoSize = true;
            this.labelWebAdminName.Location = new System.Drawing.Point(12, 79);
            this.labelWebAdminName.Size = new System.Drawing.Size(100, 13);
            this.labelWebAdminName.Text = "Administrator name:";
            this.labelWebAdminName.Name = "labelWebAdminName";
            this.labelWebAdminName.TabIndex = 4;
            // 
            // textBoxWebAdminName
            // 
            this.textBoxWebAdminName.Location = new System.Drawing.Point(140, 76);
            this.textBoxWebAdminName.Size = new System.Drawing.Size(200, 20);
            this.textBoxWebAdminName.Name = "textBoxWebAdminName";
            this.textBoxWebAdminName.TabIndex = 5;
            // 
            // labelWebAdminPassword
            // 
            this.labelWebAdminPassword.AutoSize = true;
            this.labelWebAdminPassword.Location = new System.Drawing.Point(12, 107);
            this.labelWebAdminPassword.Size = new System.Drawing.Size(100, 13);
            this.labelWebAdminPassword.Text = "Administrator password:";
            this.labelWebAdminPassword.Name = "labelWebAdminPassword";
            this.labelWebAdminPassword.TabIndex = 6;
            // 
            // textBoxWebAdminPassword
            // 
            this.textBoxWebAdminPassword.Location = new System.Drawing.Point(140, 104);
            this.textBoxWebAdminPassword.Size = new System.Drawing.Size(200, 20);
            this.textBoxWebAdminPassword.UseSystemPasswordChar = true;
            this.textBoxWebAdminPassword.Name = "textBoxWebAdminPassword";
            this.textBoxWebAdminPassword.TabIndex = 7;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(256, 310);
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
            this.buttonCancel.Location = new System.Drawing.Point(337, 310);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.TabIndex = 2;
            // 
            // FormNovaraCp3000ConfigureAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(424, 345);
            this.Controls.Add(this.tabControlAdvanced);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNovaraCp3000ConfigureAdvanced";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced Configuration";
            this.groupBoxWeb.ResumeLayout(false);
            this.groupBoxWeb.PerformLayout();
            this.groupBoxNtp.ResumeLayout(false);
            this.groupBoxNtp.PerformLayout();
            this.groupBoxDns.ResumeLayout(false);
            this.groupBoxDns.PerformLayout();
            this.tabPageWeb.ResumeLayout(false);
            this.tabPageWeb.PerformLayout();
            this.tabPageNtp.ResumeLayout(false);
            this.tabPageNtp.PerformLayout();
            this.tabPageDns.ResumeLayout(false);
            this.tabPageDns.PerformLayout();
            this.tabPageKeypad.ResumeLayout(false);
            this.tabPageKeypad.PerformLayout();
            this.tabControlAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlAdvanced;
        private System.Windows.Forms.TabPage tabPageKeypad;
        private System.Windows.Forms.TabPage tabPageDns;
        private System.Windows.Forms.TabPage tabPageNtp;
        private System.Windows.Forms.TabPage tabPageWeb;
        private System.Windows.Forms.Label labelKeypadName;
        private System.Windows.Forms.TextBox textBoxKeypadName;
        private System.Windows.Forms.Label labelKeypadMode;
        private System.Windows.Forms.ComboBox comboBoxKeypadMode;
        private System.Windows.Forms.Label labelKeypadTransport;
        private System.Windows.Forms.TextBox textBoxKeypadTransport;
        private System.Windows.Forms.Label labelKeypadIpPortNo;
        private System.Windows.Forms.TextBox textBoxKeypadIpPortNo;
        private System.Windows.Forms.Label labelKeypadSerialPortNo;
        private System.Windows.Forms.TextBox textBoxKeypadSerialPortNo;
        private System.Windows.Forms.Label labelRmsServerIpAddress;
        private System.Windows.Forms.TextBox textBoxRmsServerIpAddress;
        private System.Windows.Forms.Label labelRmsProxy;
        private System.Windows.Forms.TextBox textBoxRmsProxy;
        private System.Windows.Forms.CheckBox checkBoxEnableDns;
        private System.Windows.Forms.CheckBox checkBoxEnableMdns;
        private System.Windows.Forms.CheckBox checkBoxEnableZeroConfig;
        private System.Windows.Forms.GroupBox groupBoxDns;
        private System.Windows.Forms.Label labelDnsDomainSuffix;
        private System.Windows.Forms.TextBox textBoxDnsDomainSuffix;
        private System.Windows.Forms.Label labelDnsPrimary;
        private System.Windows.Forms.TextBox textBoxDnsPrimary;
        private System.Windows.Forms.Label labelDnsSecondary;
        private System.Windows.Forms.TextBox textBoxDnsSecondary;
        private System.Windows.Forms.Label labelDnsTertiary;
        private System.Windows.Forms.TextBox textBoxDnsTertiary;
        private System.Windows.Forms.Label labelDnsDcsPort;
        private System.Windows.Forms.TextBox textBoxDnsDcsPort;
        private System.Windows.Forms.CheckBox checkBoxEnableNtp;
        private System.Windows.Forms.GroupBox groupBoxNtp;
        private System.Windows.Forms.Label labelNtpServer1;
        private System.Windows.Forms.TextBox textBoxNtpServer1;
        private System.Windows.Forms.Label labelNtpServer2;
        private System.Windows.Forms.TextBox textBoxNtpServer2;
        private System.Windows.Forms.Label labelNtpServer3;
        private System.Windows.Forms.TextBox textBoxNtpServer3;
        private System.Windows.Forms.Label labelNtpDaylightSavingsRule;
        private System.Windows.Forms.TextBox textBoxNtpDaylightSavingsRule;
        private System.Windows.Forms.Label labelNtpHttpPort;
        private System.Windows.Forms.TextBox textBoxNtpHttpPort;
        private System.Windows.Forms.CheckBox checkBoxEnableHttpWebServer;
        private System.Windows.Forms.GroupBox groupBoxWeb;
        private System.Windows.Forms.Label labelWebUsername;
        private System.Windows.Forms.TextBox textBoxWebUsername;
        private System.Windows.Forms.Label labelWebUserPassword;
        private System.Windows.Forms.TextBox textBoxWebUserPassword;
        private System.Windows.Forms.Label labelWebAdminName;
        private System.Windows.Forms.TextBox textBoxWebAdminName;
        private System.Windows.Forms.Label labelWebAdminPassword;
        private System.Windows.Forms.TextBox textBoxWebAdminPassword;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
