namespace Solecis_Novara.Forms
{
    partial class FormDCSLibraryEditor
    {
        // The control fields, components and Dispose(bool) are declared in the code parts of this
        // form (FormDCSLibraryEditor.cs and FormDCSLibraryEditor.CommandTest.cs).

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNodeRoot = new System.Windows.Forms.TreeNode("Device Library");
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelTree = new System.Windows.Forms.Panel();
            this.expandableGroupBoxDeviceFilter = new AMX.Controls.ExpandableGroupBox();
            this.labelCommunicationsFilter = new System.Windows.Forms.Label();
            this.comboBoxCommunicationsFilter = new System.Windows.Forms.ComboBox();
            this.labelManufacturerFilter = new System.Windows.Forms.Label();
            this.comboBoxManufacturerFilter = new System.Windows.Forms.ComboBox();
            this.labelTypeFilter = new System.Windows.Forms.Label();
            this.comboBoxDeviceTypeFilter = new System.Windows.Forms.ComboBox();
            this.treeViewDeviceLibrary = new System.Windows.Forms.TreeView();
            this.imageListNodes = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panelTreeButtons = new System.Windows.Forms.Panel();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonSort = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelCommands = new System.Windows.Forms.Panel();
            this.tabControlConnection = new System.Windows.Forms.TabControl();
            this.tabPageCommands = new System.Windows.Forms.TabPage();
            this.dataGridViewCommands = new System.Windows.Forms.DataGridView();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.dataGridViewStatus = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxData = new System.Windows.Forms.TextBox();
            this.lblRS232DataInfo = new System.Windows.Forms.Label();
            this.panelCommandButtons = new System.Windows.Forms.Panel();
            this.buttonAddMethod = new System.Windows.Forms.Button();
            this.buttonAddAvxMethod = new System.Windows.Forms.Button();
            this.buttonDeleteMethod = new System.Windows.Forms.Button();
            this.buttonCutMethod = new System.Windows.Forms.Button();
            this.buttonCopyMethod = new System.Windows.Forms.Button();
            this.buttonCopyDataOnly = new System.Windows.Forms.Button();
            this.buttonPasteMethod = new System.Windows.Forms.Button();
            this.buttonAscToHex = new System.Windows.Forms.Button();
            this.buttonSendCommandTest = new System.Windows.Forms.Button();
            this.panelCommunication = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.labelSelectedDevice = new System.Windows.Forms.Label();
            this.labelConnectionType = new System.Windows.Forms.Label();
            this.comboBoxConnectionType = new System.Windows.Forms.ComboBox();
            this.propertyGridConnection = new System.Windows.Forms.PropertyGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelStatusImage = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonEditAMXLibraryVersion = new System.Windows.Forms.Button();
            this.buttonSaveSchema = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelLegends = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.labelLegendDesc = new System.Windows.Forms.Label();
            this.buttonGotoAMX = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.contextMenuTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.collapseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerHighLiteApplicableFields = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelTree.SuspendLayout();
            this.expandableGroupBoxDeviceFilter.SuspendLayout();
            this.panelTreeButtons.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelCommands.SuspendLayout();
            this.tabControlConnection.SuspendLayout();
            this.tabPageCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCommands)).BeginInit();
            this.tabPageStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStatus)).BeginInit();
            this.panel2.SuspendLayout();
            this.panelCommandButtons.SuspendLayout();
            this.panelCommunication.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLegends.SuspendLayout();
            this.contextMenuTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1MinSize = 250;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2MinSize = 500;
            this.splitContainer1.Size = new System.Drawing.Size(984, 617);
            this.splitContainer1.SplitterDistance = 340;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelTree);
            this.groupBox1.Controls.Add(this.panelTreeButtons);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 617);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Device Library";
            // 
            // panelTree
            // 
            this.panelTree.Controls.Add(this.expandableGroupBoxDeviceFilter);
            this.panelTree.Controls.Add(this.treeViewDeviceLibrary);
            this.panelTree.Controls.Add(this.label1);
            this.panelTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTree.Location = new System.Drawing.Point(3, 16);
            this.panelTree.Name = "panelTree";
            this.panelTree.Size = new System.Drawing.Size(334, 528);
            this.panelTree.TabIndex = 0;
            // 
            // expandableGroupBoxDeviceFilter
            // 
            this.expandableGroupBoxDeviceFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expandableGroupBoxDeviceFilter.Controls.Add(this.labelCommunicationsFilter);
            this.expandableGroupBoxDeviceFilter.Controls.Add(this.comboBoxCommunicationsFilter);
            this.expandableGroupBoxDeviceFilter.Controls.Add(this.labelManufacturerFilter);
            this.expandableGroupBoxDeviceFilter.Controls.Add(this.comboBoxManufacturerFilter);
            this.expandableGroupBoxDeviceFilter.Controls.Add(this.labelTypeFilter);
            this.expandableGroupBoxDeviceFilter.Controls.Add(this.comboBoxDeviceTypeFilter);
            this.expandableGroupBoxDeviceFilter.GroupBoxText = "Device Filter";
            this.expandableGroupBoxDeviceFilter.Location = new System.Drawing.Point(3, 3);
            this.expandableGroupBoxDeviceFilter.Name = "expandableGroupBoxDeviceFilter";
            this.expandableGroupBoxDeviceFilter.Size = new System.Drawing.Size(328, 100);
            this.expandableGroupBoxDeviceFilter.TabIndex = 0;
            this.expandableGroupBoxDeviceFilter.CollapseGroupBox += new System.EventHandler(this.expandableGroupBoxDeviceFilter_CollapseGroupBox);
            this.expandableGroupBoxDeviceFilter.ExpandGroupBox += new System.EventHandler(this.expandableGroupBoxDeviceFilter_ExpandGroupBox);
            // 
            // labelCommunicationsFilter
            // 
            this.labelCommunicationsFilter.AutoSize = true;
            this.labelCommunicationsFilter.Location = new System.Drawing.Point(6, 22);
            this.labelCommunicationsFilter.Name = "labelCommunicationsFilter";
            this.labelCommunicationsFilter.Size = new System.Drawing.Size(82, 13);
            this.labelCommunicationsFilter.TabIndex = 0;
            this.labelCommunicationsFilter.Text = "Communication:";
            // 
            // comboBoxCommunicationsFilter
            // 
            this.comboBoxCommunicationsFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCommunicationsFilter.FormattingEnabled = true;
            this.comboBoxCommunicationsFilter.Location = new System.Drawing.Point(100, 19);
            this.comboBoxCommunicationsFilter.Name = "comboBoxCommunicationsFilter";
            this.comboBoxCommunicationsFilter.Size = new System.Drawing.Size(220, 21);
            this.comboBoxCommunicationsFilter.TabIndex = 1;
            this.comboBoxCommunicationsFilter.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommunicationsFilter_SelectedIndexChanged);
            // 
            // labelManufacturerFilter
            // 
            this.labelManufacturerFilter.AutoSize = true;
            this.labelManufacturerFilter.Location = new System.Drawing.Point(6, 49);
            this.labelManufacturerFilter.Name = "labelManufacturerFilter";
            this.labelManufacturerFilter.Size = new System.Drawing.Size(73, 13);
            this.labelManufacturerFilter.TabIndex = 2;
            this.labelManufacturerFilter.Text = "Manufacturer:";
            // 
            // comboBoxManufacturerFilter
            // 
            this.comboBoxManufacturerFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxManufacturerFilter.FormattingEnabled = true;
            this.comboBoxManufacturerFilter.Location = new System.Drawing.Point(100, 46);
            this.comboBoxManufacturerFilter.Name = "comboBoxManufacturerFilter";
            this.comboBoxManufacturerFilter.Size = new System.Drawing.Size(220, 21);
            this.comboBoxManufacturerFilter.TabIndex = 3;
            this.comboBoxManufacturerFilter.SelectedIndexChanged += new System.EventHandler(this.comboBoxManufacturerFilter_SelectedIndexChanged);
            // 
            // labelTypeFilter
            // 
            this.labelTypeFilter.AutoSize = true;
            this.labelTypeFilter.Location = new System.Drawing.Point(6, 76);
            this.labelTypeFilter.Name = "labelTypeFilter";
            this.labelTypeFilter.Size = new System.Drawing.Size(68, 13);
            this.labelTypeFilter.TabIndex = 4;
            this.labelTypeFilter.Text = "Device Type:";
            // 
            // comboBoxDeviceTypeFilter
            // 
            this.comboBoxDeviceTypeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDeviceTypeFilter.FormattingEnabled = true;
            this.comboBoxDeviceTypeFilter.Location = new System.Drawing.Point(100, 73);
            this.comboBoxDeviceTypeFilter.Name = "comboBoxDeviceTypeFilter";
            this.comboBoxDeviceTypeFilter.Size = new System.Drawing.Size(220, 21);
            this.comboBoxDeviceTypeFilter.TabIndex = 5;
            this.comboBoxDeviceTypeFilter.SelectedIndexChanged += new System.EventHandler(this.comboBoxDeviceTypeFilter_SelectedIndexChanged);
            // 
            // treeViewDeviceLibrary
            // 
            this.treeViewDeviceLibrary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewDeviceLibrary.HideSelection = false;
            this.treeViewDeviceLibrary.ImageIndex = 0;
            this.treeViewDeviceLibrary.ImageList = this.imageListNodes;
            this.treeViewDeviceLibrary.LabelEdit = true;
            this.treeViewDeviceLibrary.Location = new System.Drawing.Point(3, 107);
            this.treeViewDeviceLibrary.Name = "treeViewDeviceLibrary";
            treeNodeRoot.Name = "NodeLibrary";
            treeNodeRoot.Text = "Device Library";
            this.treeViewDeviceLibrary.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNodeRoot});
            this.treeViewDeviceLibrary.SelectedImageIndex = 0;
            this.treeViewDeviceLibrary.Size = new System.Drawing.Size(328, 399);
            this.treeViewDeviceLibrary.TabIndex = 1;
            this.treeViewDeviceLibrary.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewDeviceLibrary_AfterLabelEdit);
            this.treeViewDeviceLibrary.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDeviceLibrary_AfterSelect);
            this.treeViewDeviceLibrary.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewDeviceLibrary_BeforeLabelEdit);
            this.treeViewDeviceLibrary.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewDeviceLibrary_MouseDown);
            // 
            // imageListNodes
            // 
            // The tree uses the node level as image index: 0 library, 1 manufacturer, 2 device
            // type, 3 device model, 4 model created by AMX (locked).
            this.imageListNodes.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListNodes.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListNodes.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListNodes.Images.Add(global::Solecis_Novara.Properties.Resources.DeviceLibrary);
            this.imageListNodes.Images.Add(global::Solecis_Novara.Properties.Resources.folder);
            this.imageListNodes.Images.Add(global::Solecis_Novara.Properties.Resources.folder);
            this.imageListNodes.Images.Add(global::Solecis_Novara.Properties.Resources.DocumentHS);
            this.imageListNodes.Images.Add(global::Solecis_Novara.Properties.Resources.Security);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(3, 509);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(328, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Right-click to collapse or expand all";
            // 
            // panelTreeButtons
            // 
            this.panelTreeButtons.Controls.Add(this.buttonAdd);
            this.panelTreeButtons.Controls.Add(this.buttonDelete);
            this.panelTreeButtons.Controls.Add(this.buttonSort);
            this.panelTreeButtons.Controls.Add(this.buttonImport);
            this.panelTreeButtons.Controls.Add(this.buttonExport);
            this.panelTreeButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTreeButtons.Location = new System.Drawing.Point(3, 544);
            this.panelTreeButtons.Name = "panelTreeButtons";
            this.panelTreeButtons.Size = new System.Drawing.Size(334, 70);
            this.panelTreeButtons.TabIndex = 1;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(3, 5);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(86, 27);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "Add...";
            this.toolTip1.SetToolTip(this.buttonAdd, "Add a device to the library");
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(95, 5);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(86, 27);
            this.buttonDelete.TabIndex = 1;
            this.buttonDelete.Text = "Delete";
            this.toolTip1.SetToolTip(this.buttonDelete, "Delete the selected entry and everything under it");
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonSort
            // 
            this.buttonSort.Location = new System.Drawing.Point(187, 5);
            this.buttonSort.Name = "buttonSort";
            this.buttonSort.Size = new System.Drawing.Size(86, 27);
            this.buttonSort.TabIndex = 2;
            this.buttonSort.Text = "Sort";
            this.buttonSort.UseVisualStyleBackColor = true;
            this.buttonSort.Click += new System.EventHandler(this.buttonSort_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(3, 37);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(86, 27);
            this.buttonImport.TabIndex = 3;
            this.buttonImport.Text = "Import...";
            this.toolTip1.SetToolTip(this.buttonImport, "Import a library file");
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(95, 37);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(86, 27);
            this.buttonExport.TabIndex = 4;
            this.buttonExport.Text = "Export...";
            this.toolTip1.SetToolTip(this.buttonExport, "Export the selected device model to a library file");
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panelCommands);
            this.groupBox2.Controls.Add(this.panelCommunication);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(640, 617);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Device Definition";
            // 
            // panelCommands
            // 
            this.panelCommands.Controls.Add(this.tabControlConnection);
            this.panelCommands.Controls.Add(this.panel2);
            this.panelCommands.Controls.Add(this.panelCommandButtons);
            this.panelCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCommands.Location = new System.Drawing.Point(3, 216);
            this.panelCommands.Name = "panelCommands";
            this.panelCommands.Size = new System.Drawing.Size(634, 398);
            this.panelCommands.TabIndex = 1;
            // 
            // tabControlConnection
            // 
            this.tabControlConnection.Controls.Add(this.tabPageCommands);
            this.tabControlConnection.Controls.Add(this.tabPageStatus);
            this.tabControlConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlConnection.Location = new System.Drawing.Point(0, 0);
            this.tabControlConnection.Name = "tabControlConnection";
            this.tabControlConnection.SelectedIndex = 0;
            this.tabControlConnection.Size = new System.Drawing.Size(514, 366);
            this.tabControlConnection.TabIndex = 0;
            this.tabControlConnection.SelectedIndexChanged += new System.EventHandler(this.tabControlConnection_SelectedIndexChanged);
            this.tabControlConnection.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlConnection_Selected);
            this.tabControlConnection.Enter += new System.EventHandler(this.tabControlConnection_Enter);
            // 
            // tabPageCommands
            // 
            this.tabPageCommands.Controls.Add(this.dataGridViewCommands);
            this.tabPageCommands.Location = new System.Drawing.Point(4, 22);
            this.tabPageCommands.Name = "tabPageCommands";
            this.tabPageCommands.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCommands.Size = new System.Drawing.Size(506, 340);
            this.tabPageCommands.TabIndex = 0;
            this.tabPageCommands.Text = "Commands";
            this.tabPageCommands.UseVisualStyleBackColor = true;
            // 
            // dataGridViewCommands
            // 
            this.dataGridViewCommands.AllowUserToAddRows = false;
            this.dataGridViewCommands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCommands.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewCommands.Name = "dataGridViewCommands";
            this.dataGridViewCommands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCommands.Size = new System.Drawing.Size(500, 334);
            this.dataGridViewCommands.TabIndex = 0;
            this.dataGridViewCommands.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewCommands_CellBeginEdit);
            this.dataGridViewCommands.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCommands_CellEndEdit);
            this.dataGridViewCommands.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCommands_CellEnter);
            this.dataGridViewCommands.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCommands_CellLeave);
            this.dataGridViewCommands.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCommands_CellValidated);
            this.dataGridViewCommands.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewCommands_CellValidating);
            this.dataGridViewCommands.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewCommands_ColumnHeaderMouseClick);
            this.dataGridViewCommands.SelectionChanged += new System.EventHandler(this.dataGridViewCommands_SelectionChanged);
            this.dataGridViewCommands.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewCommands_UserDeletedRow);
            this.dataGridViewCommands.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewCommands_UserDeletingRow);
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.Controls.Add(this.dataGridViewStatus);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatus.Size = new System.Drawing.Size(506, 340);
            this.tabPageStatus.TabIndex = 1;
            this.tabPageStatus.Text = "Status";
            this.tabPageStatus.UseVisualStyleBackColor = true;
            // 
            // dataGridViewStatus
            // 
            this.dataGridViewStatus.AllowUserToAddRows = false;
            this.dataGridViewStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewStatus.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewStatus.Name = "dataGridViewStatus";
            this.dataGridViewStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewStatus.Size = new System.Drawing.Size(500, 334);
            this.dataGridViewStatus.TabIndex = 0;
            this.dataGridViewStatus.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewStatus_CellBeginEdit);
            this.dataGridViewStatus.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewStatus_CellEndEdit);
            this.dataGridViewStatus.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewStatus_CellEnter);
            this.dataGridViewStatus.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewStatus_CellLeave);
            this.dataGridViewStatus.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewStatus_CellValidated);
            this.dataGridViewStatus.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewStatus_CellValidating);
            this.dataGridViewStatus.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewStatus_ColumnHeaderMouseClick);
            this.dataGridViewStatus.SelectionChanged += new System.EventHandler(this.dataGridViewStatus_SelectionChanged);
            this.dataGridViewStatus.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewStatus_UserDeletedRow);
            this.dataGridViewStatus.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewStatus_UserDeletingRow);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.textBoxData);
            this.panel2.Controls.Add(this.lblRS232DataInfo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 366);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(514, 32);
            this.panel2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Data:";
            // 
            // textBoxData
            // 
            this.textBoxData.Location = new System.Drawing.Point(42, 6);
            this.textBoxData.Name = "textBoxData";
            this.textBoxData.ReadOnly = true;
            this.textBoxData.Size = new System.Drawing.Size(250, 20);
            this.textBoxData.TabIndex = 1;
            // 
            // lblRS232DataInfo
            // 
            this.lblRS232DataInfo.AutoSize = true;
            this.lblRS232DataInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblRS232DataInfo.Location = new System.Drawing.Point(300, 9);
            this.lblRS232DataInfo.Name = "lblRS232DataInfo";
            this.lblRS232DataInfo.Size = new System.Drawing.Size(110, 13);
            this.lblRS232DataInfo.TabIndex = 2;
            this.lblRS232DataInfo.Text = "RS232 Data Format (?)";
            this.lblRS232DataInfo.Visible = false;
            this.lblRS232DataInfo.MouseEnter += new System.EventHandler(this.lblRS232DataInfo_MouseEnter);
            this.lblRS232DataInfo.MouseLeave += new System.EventHandler(this.lblRS232DataInfo_MouseLeave);
            // 
            // panelCommandButtons
            // 
            this.panelCommandButtons.Controls.Add(this.buttonAddMethod);
            this.panelCommandButtons.Controls.Add(this.buttonAddAvxMethod);
            this.panelCommandButtons.Controls.Add(this.buttonDeleteMethod);
            this.panelCommandButtons.Controls.Add(this.buttonCutMethod);
            this.panelCommandButtons.Controls.Add(this.buttonCopyMethod);
            this.panelCommandButtons.Controls.Add(this.buttonCopyDataOnly);
            this.panelCommandButtons.Controls.Add(this.buttonPasteMethod);
            this.panelCommandButtons.Controls.Add(this.buttonAscToHex);
            this.panelCommandButtons.Controls.Add(this.buttonSendCommandTest);
            this.panelCommandButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelCommandButtons.Location = new System.Drawing.Point(514, 0);
            this.panelCommandButtons.Name = "panelCommandButtons";
            this.panelCommandButtons.Size = new System.Drawing.Size(120, 398);
            this.panelCommandButtons.TabIndex = 2;
            // 
            // buttonAddMethod
            // 
            this.buttonAddMethod.Location = new System.Drawing.Point(5, 22);
            this.buttonAddMethod.Name = "buttonAddMethod";
            this.buttonAddMethod.Size = new System.Drawing.Size(110, 25);
            this.buttonAddMethod.TabIndex = 0;
            this.buttonAddMethod.Text = "Add";
            this.toolTip1.SetToolTip(this.buttonAddMethod, "Add a command or status to the selected device model");
            this.buttonAddMethod.UseVisualStyleBackColor = true;
            this.buttonAddMethod.Click += new System.EventHandler(this.buttonAddMethod_Click);
            // 
            // buttonAddAvxMethod
            // 
            this.buttonAddAvxMethod.Location = new System.Drawing.Point(5, 53);
            this.buttonAddAvxMethod.Name = "buttonAddAvxMethod";
            this.buttonAddAvxMethod.Size = new System.Drawing.Size(110, 25);
            this.buttonAddAvxMethod.TabIndex = 1;
            this.buttonAddAvxMethod.Text = "Add AVX Command";
            this.toolTip1.SetToolTip(this.buttonAddAvxMethod, "Add an AVX_ custom command (up to 16)");
            this.buttonAddAvxMethod.UseVisualStyleBackColor = true;
            this.buttonAddAvxMethod.Click += new System.EventHandler(this.buttonAddAvxMethod_Click);
            // 
            // buttonDeleteMethod
            // 
            this.buttonDeleteMethod.Location = new System.Drawing.Point(5, 84);
            this.buttonDeleteMethod.Name = "buttonDeleteMethod";
            this.buttonDeleteMethod.Size = new System.Drawing.Size(110, 25);
            this.buttonDeleteMethod.TabIndex = 2;
            this.buttonDeleteMethod.Text = "Delete";
            this.buttonDeleteMethod.UseVisualStyleBackColor = true;
            this.buttonDeleteMethod.Click += new System.EventHandler(this.buttonDeleteMethod_Click);
            // 
            // buttonCutMethod
            // 
            this.buttonCutMethod.Location = new System.Drawing.Point(5, 115);
            this.buttonCutMethod.Name = "buttonCutMethod";
            this.buttonCutMethod.Size = new System.Drawing.Size(110, 25);
            this.buttonCutMethod.TabIndex = 3;
            this.buttonCutMethod.Text = "Cut";
            this.buttonCutMethod.UseVisualStyleBackColor = true;
            this.buttonCutMethod.Click += new System.EventHandler(this.buttonCutMethod_Click);
            // 
            // buttonCopyMethod
            // 
            this.buttonCopyMethod.Location = new System.Drawing.Point(5, 146);
            this.buttonCopyMethod.Name = "buttonCopyMethod";
            this.buttonCopyMethod.Size = new System.Drawing.Size(110, 25);
            this.buttonCopyMethod.TabIndex = 4;
            this.buttonCopyMethod.Text = "Copy";
            this.buttonCopyMethod.UseVisualStyleBackColor = true;
            this.buttonCopyMethod.Click += new System.EventHandler(this.buttonCopyMethod_Click);
            // 
            // buttonCopyDataOnly
            // 
            this.buttonCopyDataOnly.Location = new System.Drawing.Point(5, 177);
            this.buttonCopyDataOnly.Name = "buttonCopyDataOnly";
            this.buttonCopyDataOnly.Size = new System.Drawing.Size(110, 25);
            this.buttonCopyDataOnly.TabIndex = 5;
            this.buttonCopyDataOnly.Text = "Copy Data Only";
            this.toolTip1.SetToolTip(this.buttonCopyDataOnly, "Copy only the data of the selected rows; paste writes it into the selected data cell");
            this.buttonCopyDataOnly.UseVisualStyleBackColor = true;
            this.buttonCopyDataOnly.Click += new System.EventHandler(this.buttonCopyDataOnly_Click);
            // 
            // buttonPasteMethod
            // 
            this.buttonPasteMethod.Location = new System.Drawing.Point(5, 208);
            this.buttonPasteMethod.Name = "buttonPasteMethod";
            this.buttonPasteMethod.Size = new System.Drawing.Size(110, 25);
            this.buttonPasteMethod.TabIndex = 6;
            this.buttonPasteMethod.Text = "Paste";
            this.buttonPasteMethod.UseVisualStyleBackColor = true;
            this.buttonPasteMethod.Click += new System.EventHandler(this.buttonPasteMethod_Click);
            // 
            // buttonAscToHex
            // 
            this.buttonAscToHex.Location = new System.Drawing.Point(5, 250);
            this.buttonAscToHex.Name = "buttonAscToHex";
            this.buttonAscToHex.Size = new System.Drawing.Size(110, 25);
            this.buttonAscToHex.TabIndex = 7;
            this.buttonAscToHex.Text = "ASCII to Hex...";
            this.buttonAscToHex.UseVisualStyleBackColor = true;
            this.buttonAscToHex.Click += new System.EventHandler(this.buttonAscToHex_Click);
            // 
            // buttonSendCommandTest
            // 
            this.buttonSendCommandTest.Location = new System.Drawing.Point(5, 281);
            this.buttonSendCommandTest.Name = "buttonSendCommandTest";
            this.buttonSendCommandTest.Size = new System.Drawing.Size(110, 25);
            this.buttonSendCommandTest.TabIndex = 8;
            this.buttonSendCommandTest.Text = "Send Test...";
            this.toolTip1.SetToolTip(this.buttonSendCommandTest, "Send the selected data through a COM port");
            this.buttonSendCommandTest.UseVisualStyleBackColor = true;
            this.buttonSendCommandTest.Click += new System.EventHandler(this.buttonSendCommandTest_Click);
            // 
            // panelCommunication
            // 
            this.panelCommunication.Controls.Add(this.panel4);
            this.panelCommunication.Controls.Add(this.labelConnectionType);
            this.panelCommunication.Controls.Add(this.comboBoxConnectionType);
            this.panelCommunication.Controls.Add(this.propertyGridConnection);
            this.panelCommunication.Controls.Add(this.panel3);
            this.panelCommunication.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCommunication.Location = new System.Drawing.Point(3, 16);
            this.panelCommunication.Name = "panelCommunication";
            this.panelCommunication.Size = new System.Drawing.Size(634, 200);
            this.panelCommunication.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.labelSelectedDevice);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(634, 26);
            this.panel4.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Selected Device:";
            // 
            // labelSelectedDevice
            // 
            this.labelSelectedDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSelectedDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectedDevice.Location = new System.Drawing.Point(100, 7);
            this.labelSelectedDevice.Name = "labelSelectedDevice";
            this.labelSelectedDevice.Size = new System.Drawing.Size(528, 13);
            this.labelSelectedDevice.TabIndex = 1;
            this.labelSelectedDevice.Text = "(none)";
            // 
            // labelConnectionType
            // 
            this.labelConnectionType.AutoSize = true;
            this.labelConnectionType.Location = new System.Drawing.Point(3, 34);
            this.labelConnectionType.Name = "labelConnectionType";
            this.labelConnectionType.Size = new System.Drawing.Size(91, 13);
            this.labelConnectionType.TabIndex = 1;
            this.labelConnectionType.Text = "Connection Type:";
            // 
            // comboBoxConnectionType
            // 
            // The item order must match DCSLibraryConnectionTypes: RS232 0, InfraRed 1, IP 2.
            this.comboBoxConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConnectionType.FormattingEnabled = true;
            this.comboBoxConnectionType.Items.AddRange(new object[] {
            "RS232",
            "InfraRed",
            "IP"});
            this.comboBoxConnectionType.Location = new System.Drawing.Point(100, 31);
            this.comboBoxConnectionType.Name = "comboBoxConnectionType";
            this.comboBoxConnectionType.Size = new System.Drawing.Size(150, 21);
            this.comboBoxConnectionType.TabIndex = 2;
            this.comboBoxConnectionType.SelectedIndexChanged += new System.EventHandler(this.comboBoxConnectionType_SelectedIndexChanged);
            // 
            // propertyGridConnection
            // 
            this.propertyGridConnection.HelpVisible = false;
            this.propertyGridConnection.Location = new System.Drawing.Point(3, 58);
            this.propertyGridConnection.Name = "propertyGridConnection";
            this.propertyGridConnection.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propertyGridConnection.Size = new System.Drawing.Size(380, 136);
            this.propertyGridConnection.TabIndex = 3;
            this.propertyGridConnection.ToolbarVisible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelStatusImage);
            this.panel3.Controls.Add(this.labelStatus);
            this.panel3.Controls.Add(this.buttonEditAMXLibraryVersion);
            this.panel3.Controls.Add(this.buttonSaveSchema);
            this.panel3.Location = new System.Drawing.Point(390, 58);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(240, 136);
            this.panel3.TabIndex = 4;
            // 
            // labelStatusImage
            // 
            this.labelStatusImage.Image = global::Solecis_Novara.Properties.Resources.Security;
            this.labelStatusImage.Location = new System.Drawing.Point(3, 3);
            this.labelStatusImage.Name = "labelStatusImage";
            this.labelStatusImage.Size = new System.Drawing.Size(20, 20);
            this.labelStatusImage.TabIndex = 0;
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.ForeColor = System.Drawing.Color.Red;
            this.labelStatus.Location = new System.Drawing.Point(26, 3);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(211, 40);
            this.labelStatus.TabIndex = 1;
            this.labelStatus.Text = "AMX Library Creation Mode";
            // 
            // buttonEditAMXLibraryVersion
            // 
            this.buttonEditAMXLibraryVersion.Location = new System.Drawing.Point(3, 50);
            this.buttonEditAMXLibraryVersion.Name = "buttonEditAMXLibraryVersion";
            this.buttonEditAMXLibraryVersion.Size = new System.Drawing.Size(160, 27);
            this.buttonEditAMXLibraryVersion.TabIndex = 2;
            this.buttonEditAMXLibraryVersion.Text = "Edit Library Version...";
            this.buttonEditAMXLibraryVersion.UseVisualStyleBackColor = true;
            this.buttonEditAMXLibraryVersion.Click += new System.EventHandler(this.buttonEditCALLABEXLibraryVersion_Click);
            // 
            // buttonSaveSchema
            // 
            this.buttonSaveSchema.Location = new System.Drawing.Point(3, 83);
            this.buttonSaveSchema.Name = "buttonSaveSchema";
            this.buttonSaveSchema.Size = new System.Drawing.Size(160, 27);
            this.buttonSaveSchema.TabIndex = 3;
            this.buttonSaveSchema.Text = "Save Library Schema";
            this.buttonSaveSchema.UseVisualStyleBackColor = true;
            this.buttonSaveSchema.Click += new System.EventHandler(this.buttonSaveSchema_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelLegends);
            this.panel1.Controls.Add(this.buttonGotoAMX);
            this.panel1.Controls.Add(this.buttonSave);
            this.panel1.Controls.Add(this.buttonExit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 617);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 44);
            this.panel1.TabIndex = 1;
            // 
            // panelLegends
            // 
            this.panelLegends.Controls.Add(this.label5);
            this.panelLegends.Controls.Add(this.labelLegendDesc);
            this.panelLegends.Location = new System.Drawing.Point(10, 6);
            this.panelLegends.Name = "panelLegends";
            this.panelLegends.Size = new System.Drawing.Size(220, 32);
            this.panelLegends.TabIndex = 0;
            this.toolTip1.SetToolTip(this.panelLegends, "Highlighted commands and status are the ones the AVX uses.");
            this.panelLegends.Visible = false;
            this.panelLegends.MouseEnter += new System.EventHandler(this.panelLegends_MouseEnter);
            this.panelLegends.MouseLeave += new System.EventHandler(this.panelLegends_MouseLeave);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.GreenYellow;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(5, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 14);
            this.label5.TabIndex = 0;
            // 
            // labelLegendDesc
            // 
            this.labelLegendDesc.AutoSize = true;
            this.labelLegendDesc.Location = new System.Drawing.Point(27, 10);
            this.labelLegendDesc.Name = "labelLegendDesc";
            this.labelLegendDesc.Size = new System.Drawing.Size(113, 13);
            this.labelLegendDesc.TabIndex = 1;
            this.labelLegendDesc.Text = "AVX applicable fields";
            // 
            // buttonGotoAMX
            // 
            this.buttonGotoAMX.Location = new System.Drawing.Point(240, 9);
            this.buttonGotoAMX.Name = "buttonGotoAMX";
            this.buttonGotoAMX.Size = new System.Drawing.Size(120, 27);
            this.buttonGotoAMX.TabIndex = 1;
            this.buttonGotoAMX.Text = "Visit Website";
            this.buttonGotoAMX.UseVisualStyleBackColor = true;
            this.buttonGotoAMX.Click += new System.EventHandler(this.buttonGotoCALLABEX_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(800, 9);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(80, 27);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExit.Location = new System.Drawing.Point(892, 9);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(80, 27);
            this.buttonExit.TabIndex = 3;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // contextMenuTree
            // 
            // Shown by treeViewDeviceLibrary_MouseDown for manufacturer and device type nodes
            // only; item 0 collapses and item 1 expands.
            this.contextMenuTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.collapseToolStripMenuItem,
            this.expandToolStripMenuItem});
            this.contextMenuTree.Name = "contextMenuTree";
            this.contextMenuTree.Size = new System.Drawing.Size(220, 48);
            // 
            // collapseToolStripMenuItem
            // 
            this.collapseToolStripMenuItem.Name = "collapseToolStripMenuItem";
            this.collapseToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.collapseToolStripMenuItem.Text = "Collapse All";
            this.collapseToolStripMenuItem.Click += new System.EventHandler(this.collapseToolStripMenuItem_Click);
            // 
            // expandToolStripMenuItem
            // 
            this.expandToolStripMenuItem.Name = "expandToolStripMenuItem";
            this.expandToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.expandToolStripMenuItem.Text = "Expand All";
            this.expandToolStripMenuItem.Click += new System.EventHandler(this.expandToolStripMenuItem_Click);
            // 
            // timerHighLiteApplicableFields
            // 
            this.timerHighLiteApplicableFields.Tick += new System.EventHandler(this.timerHighLite_Tick);
            // 
            // FormDCSLibraryEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FormDCSLibraryEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Library Manager";
            this.Activated += new System.EventHandler(this.FormDCSLibraryEditor_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDCSLibraryEditor_FormClosing);
            this.Load += new System.EventHandler(this.FormDCSLibraryEditor_Load);
            this.Shown += new System.EventHandler(this.FormDCSLibraryEditor_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormDCSLibraryEditor_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelTree.ResumeLayout(false);
            this.expandableGroupBoxDeviceFilter.ResumeLayout(false);
            this.expandableGroupBoxDeviceFilter.PerformLayout();
            this.panelTreeButtons.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panelCommands.ResumeLayout(false);
            this.tabControlConnection.ResumeLayout(false);
            this.tabPageCommands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCommands)).EndInit();
            this.tabPageStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStatus)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelCommandButtons.ResumeLayout(false);
            this.panelCommunication.ResumeLayout(false);
            this.panelCommunication.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelLegends.ResumeLayout(false);
            this.panelLegends.PerformLayout();
            this.contextMenuTree.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
