namespace Solecis_Novara.Forms
{
    partial class formNovaraCP3000TreeViews
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formNovaraCP3000TreeViews));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonConfigureGlobalDeviceSettings = new System.Windows.Forms.Button();
            this.buttonUntagCpForProgramming = new System.Windows.Forms.Button();
            this.buttonTagCPforProgramming = new System.Windows.Forms.Button();
            this.buttonDeleteItemFromProject = new System.Windows.Forms.Button();
            this.buttonAddItemToProject = new System.Windows.Forms.Button();
            this.buttonConfigureDeviceSettings = new System.Windows.Forms.Button();
            this.buttonCutLayoutDevice = new System.Windows.Forms.Button();
            this.buttonPasteLayoutDevice = new System.Windows.Forms.Button();
            this.buttonCopyNetworkDevice = new System.Windows.Forms.Button();
            this.buttonPingAllDevices = new System.Windows.Forms.Button();
            this.buttonPingDevice = new System.Windows.Forms.Button();
            this.buttonDiscoverDevices = new System.Windows.Forms.Button();
            this.treeViewServiceList = new System.Windows.Forms.TreeView();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelNetworkDeviceInfo = new System.Windows.Forms.Panel();
            this.richTextBoxNetworkDeviceInfo = new System.Windows.Forms.RichTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panelDeviceLayoutInfo = new System.Windows.Forms.Panel();
            this.labelLayoutPingValue = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelLayoutPingable = new System.Windows.Forms.Label();
            this.labelLayoutIpAddress = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelLayoutHostname = new System.Windows.Forms.Label();
            this.labelLayoutDeviceName = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelDeviceLayoutInfo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelProjectDeviceButtons = new System.Windows.Forms.Panel();
            this.buttonPingTest = new System.Windows.Forms.Button();
            this.buttonTestBonjour = new System.Windows.Forms.Button();
            this.treeViewProjectDevice = new System.Windows.Forms.TreeView();
            this.label3 = new System.Windows.Forms.Label();
            this.timerResolving = new System.Windows.Forms.Timer(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.panelMain.SuspendLayout();
            this.panelNetworkDeviceInfo.SuspendLayout();
            this.panelDeviceLayoutInfo.SuspendLayout();
            this.panelProjectDeviceButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonConfigureGlobalDeviceSettings
            // 
            this.buttonConfigureGlobalDeviceSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConfigureGlobalDeviceSettings.Location = new System.Drawing.Point(165, 0);
            this.buttonConfigureGlobalDeviceSettings.Name = "buttonConfigureGlobalDeviceSettings";
            this.buttonConfigureGlobalDeviceSettings.Size = new System.Drawing.Size(49, 39);
            this.buttonConfigureGlobalDeviceSettings.TabIndex = 21;
            this.buttonConfigureGlobalDeviceSettings.Text = "Global\r\nSettings";
            this.toolTip1.SetToolTip(this.buttonConfigureGlobalDeviceSettings, "Configure global device\r\nsettings in device layout.");
            this.buttonConfigureGlobalDeviceSettings.UseVisualStyleBackColor = true;
            this.buttonConfigureGlobalDeviceSettings.Visible = false;
            this.buttonConfigureGlobalDeviceSettings.Click += new System.EventHandler(this.buttonConfigureGlobalSettings_Click);
            // 
            // buttonUntagCpForProgramming
            // 
            this.buttonUntagCpForProgramming.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonUntagCpForProgramming.Image = global::Solecis_Novara.Properties.Resources.UnTagDownloadDataToDeviceRed;
            this.buttonUntagCpForProgramming.Location = new System.Drawing.Point(490, 0);
            this.buttonUntagCpForProgramming.Name = "buttonUntagCpForProgramming";
            this.buttonUntagCpForProgramming.Size = new System.Drawing.Size(40, 39);
            this.buttonUntagCpForProgramming.TabIndex = 7;
            this.toolTip1.SetToolTip(this.buttonUntagCpForProgramming, "Untag device(s) in device layout.");
            this.buttonUntagCpForProgramming.UseVisualStyleBackColor = true;
            this.buttonUntagCpForProgramming.Click += new System.EventHandler(this.buttonUntagCpForProgramming_Click);
            // 
            // buttonTagCPforProgramming
            // 
            this.buttonTagCPforProgramming.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonTagCPforProgramming.Image = global::Solecis_Novara.Properties.Resources.TagDownloadDataToDeviceRed;
            this.buttonTagCPforProgramming.Location = new System.Drawing.Point(530, 0);
            this.buttonTagCPforProgramming.Name = "buttonTagCPforProgramming";
            this.buttonTagCPforProgramming.Size = new System.Drawing.Size(40, 39);
            this.buttonTagCPforProgramming.TabIndex = 6;
            this.toolTip1.SetToolTip(this.buttonTagCPforProgramming, "Tag device(s) in device\r\nlayout for programming.");
            this.buttonTagCPforProgramming.UseVisualStyleBackColor = true;
            this.buttonTagCPforProgramming.Click += new System.EventHandler(this.buttonTagCPforProgramming_Click);
            // 
            // buttonDeleteItemFromProject
            // 
            this.buttonDeleteItemFromProject.AutoSize = true;
            this.buttonDeleteItemFromProject.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonDeleteItemFromProject.Image = global::Solecis_Novara.Properties.Resources.del_24;
            this.buttonDeleteItemFromProject.Location = new System.Drawing.Point(570, 0);
            this.buttonDeleteItemFromProject.Name = "buttonDeleteItemFromProject";
            this.buttonDeleteItemFromProject.Size = new System.Drawing.Size(40, 39);
            this.buttonDeleteItemFromProject.TabIndex = 5;
            this.toolTip1.SetToolTip(this.buttonDeleteItemFromProject, "Delete a project, location,\r\ndevice from device layout.");
            this.buttonDeleteItemFromProject.UseVisualStyleBackColor = true;
            this.buttonDeleteItemFromProject.Click += new System.EventHandler(this.buttonDeleteItemFromProject_Click);
            // 
            // buttonAddItemToProject
            // 
            this.buttonAddItemToProject.AutoSize = true;
            this.buttonAddItemToProject.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddItemToProject.Image = global::Solecis_Novara.Properties.Resources.add_24;
            this.buttonAddItemToProject.Location = new System.Drawing.Point(610, 0);
            this.buttonAddItemToProject.Name = "buttonAddItemToProject";
            this.buttonAddItemToProject.Size = new System.Drawing.Size(40, 39);
            this.buttonAddItemToProject.TabIndex = 4;
            this.toolTip1.SetToolTip(this.buttonAddItemToProject, "Add project, location, device\r\ninto device layout.");
            this.buttonAddItemToProject.UseVisualStyleBackColor = true;
            this.buttonAddItemToProject.Click += new System.EventHandler(this.buttonAddItemToProject_Click);
            // 
            // buttonConfigureDeviceSettings
            // 
            this.buttonConfigureDeviceSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConfigureDeviceSettings.Location = new System.Drawing.Point(214, 0);
            this.buttonConfigureDeviceSettings.Name = "buttonConfigureDeviceSettings";
            this.buttonConfigureDeviceSettings.Size = new System.Drawing.Size(49, 39);
            this.buttonConfigureDeviceSettings.TabIndex = 22;
            this.buttonConfigureDeviceSettings.Text = "Device\r\nSettings";
            this.toolTip1.SetToolTip(this.buttonConfigureDeviceSettings, "Configure selected device's\r\nsettings in device layout.");
            this.buttonConfigureDeviceSettings.UseVisualStyleBackColor = true;
            this.buttonConfigureDeviceSettings.Visible = false;
            this.buttonConfigureDeviceSettings.Click += new System.EventHandler(this.buttonConfigureDevice_Click);
            // 
            // buttonCutLayoutDevice
            // 
            this.buttonCutLayoutDevice.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonCutLayoutDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCutLayoutDevice.Location = new System.Drawing.Point(401, 0);
            this.buttonCutLayoutDevice.Name = "buttonCutLayoutDevice";
            this.buttonCutLayoutDevice.Size = new System.Drawing.Size(43, 39);
            this.buttonCutLayoutDevice.TabIndex = 23;
            this.buttonCutLayoutDevice.Text = "Cut\r\nDevice\r\n";
            this.toolTip1.SetToolTip(this.buttonCutLayoutDevice, "Cut a device to be paste\r\nto a new location.");
            this.buttonCutLayoutDevice.UseVisualStyleBackColor = true;
            this.buttonCutLayoutDevice.Visible = false;
            this.buttonCutLayoutDevice.Click += new System.EventHandler(this.buttonCutLayoutDevice_Click);
            // 
            // buttonPasteLayoutDevice
            // 
            this.buttonPasteLayoutDevice.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonPasteLayoutDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPasteLayoutDevice.Location = new System.Drawing.Point(358, 0);
            this.buttonPasteLayoutDevice.Name = "buttonPasteLayoutDevice";
            this.buttonPasteLayoutDevice.Size = new System.Drawing.Size(43, 39);
            this.buttonPasteLayoutDevice.TabIndex = 24;
            this.buttonPasteLayoutDevice.Text = "Paste\r\nDevice\r\n";
            this.toolTip1.SetToolTip(this.buttonPasteLayoutDevice, "Paste a cut device\r\nto new location.");
            this.buttonPasteLayoutDevice.UseVisualStyleBackColor = true;
            this.buttonPasteLayoutDevice.Visible = false;
            this.buttonPasteLayoutDevice.Click += new System.EventHandler(this.buttonPasteLayoutDevice_Click);
            // 
            // buttonCopyNetworkDevice
            // 
            this.buttonCopyNetworkDevice.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonCopyNetworkDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCopyNetworkDevice.Location = new System.Drawing.Point(315, 0);
            this.buttonCopyNetworkDevice.Name = "buttonCopyNetworkDevice";
            this.buttonCopyNetworkDevice.Size = new System.Drawing.Size(43, 39);
            this.buttonCopyNetworkDevice.TabIndex = 26;
            this.buttonCopyNetworkDevice.Text = "Copy\r\nDevice\r\n";
            this.toolTip1.SetToolTip(this.buttonCopyNetworkDevice, "Copy network device to be\r\npasted to the device layout.");
            this.buttonCopyNetworkDevice.UseVisualStyleBackColor = true;
            this.buttonCopyNetworkDevice.Visible = false;
            this.buttonCopyNetworkDevice.Click += new System.EventHandler(this.buttonCopyNetworkDevice_Click);
            // 
            // buttonPingAllDevices
            // 
            this.buttonPingAllDevices.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonPingAllDevices.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPingAllDevices.Location = new System.Drawing.Point(63, 0);
            this.buttonPingAllDevices.Name = "buttonPingAllDevices";
            this.buttonPingAllDevices.Size = new System.Drawing.Size(53, 39);
            this.buttonPingAllDevices.TabIndex = 27;
            this.buttonPingAllDevices.Text = "Ping All\r\nDevices";
            this.toolTip1.SetToolTip(this.buttonPingAllDevices, "Ping all devices in device layout\r\nto verify that they are reachable.");
            this.buttonPingAllDevices.UseVisualStyleBackColor = true;
            this.buttonPingAllDevices.Click += new System.EventHandler(this.buttonPingAllDevices_Click);
            // 
            // buttonPingDevice
            // 
            this.buttonPingDevice.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonPingDevice.Enabled = false;
            this.buttonPingDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPingDevice.Location = new System.Drawing.Point(116, 0);
            this.buttonPingDevice.Name = "buttonPingDevice";
            this.buttonPingDevice.Size = new System.Drawing.Size(49, 39);
            this.buttonPingDevice.TabIndex = 29;
            this.buttonPingDevice.Text = "Ping\r\nDevice";
            this.toolTip1.SetToolTip(this.buttonPingDevice, "Ping a selected device in device\r\nlayout to verify it is reachable.");
            this.buttonPingDevice.UseVisualStyleBackColor = true;
            this.buttonPingDevice.Click += new System.EventHandler(this.buttonPingDevice_Click);
            // 
            // buttonDiscoverDevices
            // 
            this.buttonDiscoverDevices.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonDiscoverDevices.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDiscoverDevices.Location = new System.Drawing.Point(0, 0);
            this.buttonDiscoverDevices.Name = "buttonDiscoverDevices";
            this.buttonDiscoverDevices.Size = new System.Drawing.Size(63, 39);
            this.buttonDiscoverDevices.TabIndex = 25;
            this.buttonDiscoverDevices.Text = "Discover\r\nDevices";
            this.toolTip1.SetToolTip(this.buttonDiscoverDevices, "Start service to discover\r\ndevices on network.");
            this.buttonDiscoverDevices.UseVisualStyleBackColor = true;
            this.buttonDiscoverDevices.Click += new System.EventHandler(this.buttonDiscoverDevices_Click);
            // 
            // treeViewServiceList
            // 
            this.treeViewServiceList.Location = new System.Drawing.Point(0, 343);
            this.treeViewServiceList.Name = "treeViewServiceList";
            this.treeViewServiceList.Size = new System.Drawing.Size(425, 284);
            this.treeViewServiceList.TabIndex = 21;
            this.treeViewServiceList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewServiceList_AfterSelect);
            this.treeViewServiceList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewServiceList_MouseDown);
            this.treeViewServiceList.MouseLeave += new System.EventHandler(this.treeViewServiceList_MouseLeave);
            this.treeViewServiceList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeViewServiceList_MouseMove);
            // 
            // panelMain
            // 
            this.panelMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelMain.Controls.Add(this.panelNetworkDeviceInfo);
            this.panelMain.Controls.Add(this.panelDeviceLayoutInfo);
            this.panelMain.Controls.Add(this.treeViewServiceList);
            this.panelMain.Controls.Add(this.label2);
            this.panelMain.Controls.Add(this.panelProjectDeviceButtons);
            this.panelMain.Controls.Add(this.treeViewProjectDevice);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(654, 632);
            this.panelMain.TabIndex = 18;
            // 
            // panelNetworkDeviceInfo
            // 
            this.panelNetworkDeviceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelNetworkDeviceInfo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelNetworkDeviceInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelNetworkDeviceInfo.Controls.Add(this.richTextBoxNetworkDeviceInfo);
            this.panelNetworkDeviceInfo.Controls.Add(this.label13);
            this.panelNetworkDeviceInfo.Location = new System.Drawing.Point(425, 343);
            this.panelNetworkDeviceInfo.Name = "panelNetworkDeviceInfo";
            this.panelNetworkDeviceInfo.Size = new System.Drawing.Size(225, 284);
            this.panelNetworkDeviceInfo.TabIndex = 23;
            // 
            // richTextBoxNetworkDeviceInfo
            // 
            this.richTextBoxNetworkDeviceInfo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.richTextBoxNetworkDeviceInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxNetworkDeviceInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxNetworkDeviceInfo.Location = new System.Drawing.Point(7, 30);
            this.richTextBoxNetworkDeviceInfo.Name = "richTextBoxNetworkDeviceInfo";
            this.richTextBoxNetworkDeviceInfo.ReadOnly = true;
            this.richTextBoxNetworkDeviceInfo.Size = new System.Drawing.Size(209, 253);
            this.richTextBoxNetworkDeviceInfo.TabIndex = 2;
            this.richTextBoxNetworkDeviceInfo.Text = "";
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(4, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(204, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Device Information on Network";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelDeviceLayoutInfo
            // 
            this.panelDeviceLayoutInfo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelDeviceLayoutInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDeviceLayoutInfo.Controls.Add(this.labelLayoutPingValue);
            this.panelDeviceLayoutInfo.Controls.Add(this.label6);
            this.panelDeviceLayoutInfo.Controls.Add(this.labelLayoutPingable);
            this.panelDeviceLayoutInfo.Controls.Add(this.labelLayoutIpAddress);
            this.panelDeviceLayoutInfo.Controls.Add(this.label8);
            this.panelDeviceLayoutInfo.Controls.Add(this.labelLayoutHostname);
            this.panelDeviceLayoutInfo.Controls.Add(this.labelLayoutDeviceName);
            this.panelDeviceLayoutInfo.Controls.Add(this.label5);
            this.panelDeviceLayoutInfo.Controls.Add(this.label4);
            this.panelDeviceLayoutInfo.Controls.Add(this.labelDeviceLayoutInfo);
            this.panelDeviceLayoutInfo.Location = new System.Drawing.Point(425, 22);
            this.panelDeviceLayoutInfo.MinimumSize = new System.Drawing.Size(215, 260);
            this.panelDeviceLayoutInfo.Name = "panelDeviceLayoutInfo";
            this.panelDeviceLayoutInfo.Size = new System.Drawing.Size(225, 260);
            this.panelDeviceLayoutInfo.TabIndex = 22;
            // 
            // labelLayoutPingValue
            // 
            this.labelLayoutPingValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLayoutPingValue.Location = new System.Drawing.Point(11, 191);
            this.labelLayoutPingValue.Name = "labelLayoutPingValue";
            this.labelLayoutPingValue.Size = new System.Drawing.Size(197, 12);
            this.labelLayoutPingValue.TabIndex = 9;
            this.labelLayoutPingValue.Text = "<ping value>";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "Ping Value";
            // 
            // labelLayoutPingable
            // 
            this.labelLayoutPingable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLayoutPingable.ForeColor = System.Drawing.Color.Green;
            this.labelLayoutPingable.Location = new System.Drawing.Point(3, 34);
            this.labelLayoutPingable.Name = "labelLayoutPingable";
            this.labelLayoutPingable.Size = new System.Drawing.Size(205, 13);
            this.labelLayoutPingable.TabIndex = 7;
            this.labelLayoutPingable.Text = "Pingable/UnPingable";
            // 
            // labelLayoutIpAddress
            // 
            this.labelLayoutIpAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLayoutIpAddress.Location = new System.Drawing.Point(11, 154);
            this.labelLayoutIpAddress.Name = "labelLayoutIpAddress";
            this.labelLayoutIpAddress.Size = new System.Drawing.Size(197, 12);
            this.labelLayoutIpAddress.TabIndex = 6;
            this.labelLayoutIpAddress.Text = "1.1.1.1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 12);
            this.label8.TabIndex = 5;
            this.label8.Text = "IP Address";
            // 
            // labelLayoutHostname
            // 
            this.labelLayoutHostname.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLayoutHostname.Location = new System.Drawing.Point(11, 115);
            this.labelLayoutHostname.Name = "labelLayoutHostname";
            this.labelLayoutHostname.Size = new System.Drawing.Size(197, 26);
            this.labelLayoutHostname.TabIndex = 4;
            this.labelLayoutHostname.Text = "Layout Hostname\r\n";
            // 
            // labelLayoutDeviceName
            // 
            this.labelLayoutDeviceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLayoutDeviceName.Location = new System.Drawing.Point(11, 76);
            this.labelLayoutDeviceName.Name = "labelLayoutDeviceName";
            this.labelLayoutDeviceName.Size = new System.Drawing.Size(197, 26);
            this.labelLayoutDeviceName.TabIndex = 3;
            this.labelLayoutDeviceName.Text = "Device Layout Name\r\n";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(3, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "Hostname";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "Device Layout Name";
            // 
            // labelDeviceLayoutInfo
            // 
            this.labelDeviceLayoutInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDeviceLayoutInfo.Location = new System.Drawing.Point(4, 3);
            this.labelDeviceLayoutInfo.Name = "labelDeviceLayoutInfo";
            this.labelDeviceLayoutInfo.Size = new System.Drawing.Size(204, 13);
            this.labelDeviceLayoutInfo.TabIndex = 0;
            this.labelDeviceLayoutInfo.Text = "Device Layout Information";
            this.labelDeviceLayoutInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 321);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(650, 22);
            this.label2.TabIndex = 20;
            this.label2.Text = "Devices Found on Network";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelProjectDeviceButtons
            // 
            this.panelProjectDeviceButtons.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProjectDeviceButtons.Controls.Add(this.buttonPingDevice);
            this.panelProjectDeviceButtons.Controls.Add(this.buttonPingTest);
            this.panelProjectDeviceButtons.Controls.Add(this.buttonPingAllDevices);
            this.panelProjectDeviceButtons.Controls.Add(this.buttonCopyNetworkDevice);
            this.panelProjectDeviceButtons.Controls.Add(this.buttonDiscoverDevices);
            this.panelProjectDeviceButtons.Controls.Add(this.buttonPasteLayoutDevice);
            this.panelProjectDeviceButtons.Controls.Add(this.buttonCutLayoutDevice);
            this.panelProjectDeviceButtons.Controls.Add(this.buttonConfigureDeviceSettings);
            this.panelProjectDeviceButtons.Controls.Add(this.buttonConfigureGlobalDeviceSettings);
            this.panelProjectDeviceButtons.Controls.Add(this.buttonTestBonjour);
            this.panelProjectDeviceButtons.Controls.Add(this.buttonUntagCpForProgramming);
            this.panelProjectDeviceButtons.Controls.Add(this.buttonTagCPforProgramming);
            this.panelProjectDeviceButtons.Controls.Add(this.buttonDeleteItemFromProject);
            this.panelProjectDeviceButtons.Controls.Add(this.buttonAddItemToProject);
            this.panelProjectDeviceButtons.Location = new System.Drawing.Point(0, 282);
            this.panelProjectDeviceButtons.Name = "panelProjectDeviceButtons";
            this.panelProjectDeviceButtons.Size = new System.Drawing.Size(650, 39);
            this.panelProjectDeviceButtons.TabIndex = 19;
            this.panelProjectDeviceButtons.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelProjectDeviceButtons_MouseMove);
            // 
            // buttonPingTest
            // 
            this.buttonPingTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPingTest.Location = new System.Drawing.Point(263, 0);
            this.buttonPingTest.Name = "buttonPingTest";
            this.buttonPingTest.Size = new System.Drawing.Size(43, 39);
            this.buttonPingTest.TabIndex = 28;
            this.buttonPingTest.Text = "Test\r\nPing\r\n";
            this.buttonPingTest.UseVisualStyleBackColor = true;
            this.buttonPingTest.Visible = false;
            this.buttonPingTest.Click += new System.EventHandler(this.buttonPingTest_Click);
            // 
            // buttonTestBonjour
            // 
            this.buttonTestBonjour.AutoSize = true;
            this.buttonTestBonjour.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonTestBonjour.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTestBonjour.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonTestBonjour.Location = new System.Drawing.Point(444, 0);
            this.buttonTestBonjour.Name = "buttonTestBonjour";
            this.buttonTestBonjour.Size = new System.Drawing.Size(46, 39);
            this.buttonTestBonjour.TabIndex = 19;
            this.buttonTestBonjour.Text = "Test\r\nBonjour";
            this.buttonTestBonjour.UseVisualStyleBackColor = true;
            this.buttonTestBonjour.Visible = false;
            this.buttonTestBonjour.Click += new System.EventHandler(this.buttonTestBonjour_Click);
            // 
            // treeViewProjectDevice
            // 
            this.treeViewProjectDevice.AllowDrop = true;
            this.treeViewProjectDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewProjectDevice.HideSelection = false;
            this.treeViewProjectDevice.LabelEdit = true;
            this.treeViewProjectDevice.Location = new System.Drawing.Point(0, 22);
            this.treeViewProjectDevice.MaximumSize = new System.Drawing.Size(425, 260);
            this.treeViewProjectDevice.MinimumSize = new System.Drawing.Size(425, 260);
            this.treeViewProjectDevice.Name = "treeViewProjectDevice";
            this.treeViewProjectDevice.Size = new System.Drawing.Size(425, 260);
            this.treeViewProjectDevice.TabIndex = 8;
            this.treeViewProjectDevice.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewProjectDevice_BeforeLabelEdit);
            this.treeViewProjectDevice.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewProjectDevice_AfterLabelEdit);
            this.treeViewProjectDevice.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeViewProjectDevice_ItemDrag);
            this.treeViewProjectDevice.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewProjectDevice_BeforeSelect);
            this.treeViewProjectDevice.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewProjectDevice_AfterSelect);
            this.treeViewProjectDevice.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewProjectDevice_DragDrop);
            this.treeViewProjectDevice.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeViewProjectDevice_DragEnter);
            this.treeViewProjectDevice.DragOver += new System.Windows.Forms.DragEventHandler(this.treeViewProjectDevice_DragOver);
            this.treeViewProjectDevice.DragLeave += new System.EventHandler(this.treeViewProjectDevice_DragLeave);
            this.treeViewProjectDevice.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.treeViewProjectDevice_GiveFeedback);
            this.treeViewProjectDevice.Enter += new System.EventHandler(this.treeViewProjectDevice_Enter);
            this.treeViewProjectDevice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewProjectDevice_KeyDown);
            this.treeViewProjectDevice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeViewProjectDevice_MouseClick);
            this.treeViewProjectDevice.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeViewProjectDevice_MouseDoubleClick);
            this.treeViewProjectDevice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewProjectDevice_MouseDown);
            this.treeViewProjectDevice.MouseLeave += new System.EventHandler(this.treeViewProjectDevice_MouseLeave);
            this.treeViewProjectDevice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeViewProjectDevice_MouseMove);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(650, 22);
            this.label3.TabIndex = 18;
            this.label3.Text = "Device Layout";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerResolving
            // 
            this.timerResolving.Tick += new System.EventHandler(this.timerResolving_Tick);
            // 
            // formNovaraCP3000TreeViews
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 632);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(660, 660);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(660, 600);
            this.Name = "formNovaraCP3000TreeViews";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Device Configuration Layout & Inspector";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formNovaraCP3000TreeViews_FormClosing);
            this.Load += new System.EventHandler(this.formNovaraCP3000TreeViews_Load);
            this.VisibleChanged += new System.EventHandler(this.formNovaraCP3000TreeViews_VisibleChanged);
            this.panelMain.ResumeLayout(false);
            this.panelNetworkDeviceInfo.ResumeLayout(false);
            this.panelDeviceLayoutInfo.ResumeLayout(false);
            this.panelDeviceLayoutInfo.PerformLayout();
            this.panelProjectDeviceButtons.ResumeLayout(false);
            this.panelProjectDeviceButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TreeView treeViewProjectDevice;
        private System.Windows.Forms.Panel panelProjectDeviceButtons;
        private System.Windows.Forms.Button buttonConfigureGlobalDeviceSettings;
        private System.Windows.Forms.Button buttonTestBonjour;
        private System.Windows.Forms.Button buttonUntagCpForProgramming;
        private System.Windows.Forms.Button buttonTagCPforProgramming;
        private System.Windows.Forms.Button buttonDeleteItemFromProject;
        private System.Windows.Forms.Button buttonAddItemToProject;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonConfigureDeviceSettings;
        private System.Windows.Forms.TreeView treeViewServiceList;
        private System.Windows.Forms.Timer timerResolving;
        private System.Windows.Forms.Button buttonPasteLayoutDevice;
        private System.Windows.Forms.Button buttonCutLayoutDevice;
        private System.Windows.Forms.Button buttonDiscoverDevices;
        private System.Windows.Forms.Button buttonCopyNetworkDevice;
        private System.Windows.Forms.Button buttonPingAllDevices;
        private System.Windows.Forms.Button buttonPingTest;
        private System.Windows.Forms.Button buttonPingDevice;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Panel panelDeviceLayoutInfo;
        private System.Windows.Forms.Label labelDeviceLayoutInfo;
        private System.Windows.Forms.Label labelLayoutHostname;
        private System.Windows.Forms.Label labelLayoutDeviceName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelLayoutIpAddress;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelLayoutPingable;
        private System.Windows.Forms.Panel panelNetworkDeviceInfo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RichTextBox richTextBoxNetworkDeviceInfo;
        private System.Windows.Forms.Label labelLayoutPingValue;
        private System.Windows.Forms.Label label6;
    }
}
