namespace Solecis_Novara.Forms
{
    partial class formDCSMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formDCSMain));
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMINewProjectConfigLayoutCp3000 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMINewProjectSetupDataCp3000 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMINewBothCp3000LayoutScript = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIOpenProjectConfigLayoutCp3000 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIOpenProjectSetupData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIOpenBothConfigLayoutAndScript = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMIFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMISaveCp3000ProjectConfigLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMISaveCp3000ProjectSetupData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMISaveCp3000All = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMISaveAsProjectConfigLayoutCp3000 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMISaveAsProjectSetupDataCp3000 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemViewLegacyLibrary = new System.Windows.Forms.ToolStripMenuItem();
            this.DCSLibraryManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemImportLegacyLibraries = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIFileProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMIFileImport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIFileExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIFileDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFirmwareUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMIFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIEditStepBackward = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIEditStepForward = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIEditPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIEditCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIEditPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIEditClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMIEditSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIEditSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTools = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemProgramDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPinger = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReScanAttachedDevices = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemShowAttachedDevices = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemComSpeedDefaultAvx400Sp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemComSpeedHighAvx400Sp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorComSpeed = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemProgrammedDeviceHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddDisplayDataToLibrary = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMIToolsTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIToolsVerify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMiToolSimulate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIToolUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDebugWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBonjourPreference = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCp3K_FW_SendDataToDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Cp3KCreateVirtualSendersReceivers = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Cp3KCompileScripts = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Cp3KCloneScripts = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIHelpGALLALIN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMIHelpOnlineCourses = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMIHelpCALLABEXTraining = new System.Windows.Forms.ToolStripMenuItem();
            this.webUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMIHelpAboutDCS = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMISystem_enova_AVX_400_SP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMISystemCP1000 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCP1008US = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCP1008EUUK = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCP1016 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMISystemCP2000 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCP2004 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCP2006 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCP2008 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCP2012 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCP2016_TR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCP2024_2TR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCP2024_TR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRP2016 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSP2004_9_16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSP2006_9_16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSP2008_9_16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSP2004_17_24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSP2006_17_24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSP2008_17_24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMISystemNovaraCP3000 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCP3006 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCP3008 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCP3017TrUs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCP3017Na = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMISystemSolecis = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSwitcher201_301 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSwitcher401_601 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemSwitcher2010 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSwitcher2015 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSwitcher2020 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelDCSMain = new System.Windows.Forms.Panel();
            this.toolStripDCS = new System.Windows.Forms.ToolStrip();
            this.toolStripFileNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripFileOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripFileSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripDeviceLibraryManager = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFirmwareUpdate = new System.Windows.Forms.ToolStripButton();
            this.timerSolecisDisplay = new System.Windows.Forms.Timer(this.components);
            this.timerWaitForQueueToClear = new System.Windows.Forms.Timer(this.components);
            this.labelDcsMain = new System.Windows.Forms.Label();
            this.labelAppVersionInhouse = new System.Windows.Forms.Label();
            this.menuStripMain.SuspendLayout();
            this.toolStripDCS.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMIFileNew,
            this.toolStripMIFileOpen,
            this.toolStripSeparator3,
            this.toolStripMIFileSave,
            this.toolStripMIFileSaveAs,
            this.toolStripSeparator4,
            this.toolStripMenuItemViewLegacyLibrary,
            this.DCSLibraryManagerToolStripMenuItem,
            this.toolStripMenuItemImportLegacyLibraries,
            this.toolStripMIFileProperties,
            this.toolStripSeparator5,
            this.toolStripMIFileImport,
            this.toolStripMIFileExport,
            this.toolStripMIFileDownload,
            this.toolStripMenuItemFirmwareUpdate,
            this.toolStripSeparator6,
            this.toolStripMIFileExit});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Size = new System.Drawing.Size(37, 20);
            this.toolStripMenuItemFile.Text = "&File";
            // 
            // toolStripMIFileNew
            // 
            this.toolStripMIFileNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMINewProjectConfigLayoutCp3000,
            this.toolStripMINewProjectSetupDataCp3000,
            this.toolStripMINewBothCp3000LayoutScript});
            this.toolStripMIFileNew.Image = global::Solecis_Novara.Properties.Resources.DocumentHS;
            this.toolStripMIFileNew.Name = "toolStripMIFileNew";
            this.toolStripMIFileNew.Size = new System.Drawing.Size(207, 22);
            this.toolStripMIFileNew.Text = "&New";
            this.toolStripMIFileNew.ToolTipText = "Create new configuration file.";
            this.toolStripMIFileNew.Click += new System.EventHandler(this.toolStripMIFileNew_Click);
            // 
            // toolStripMINewProjectConfigLayoutCp3000
            // 
            this.toolStripMINewProjectConfigLayoutCp3000.Name = "toolStripMINewProjectConfigLayoutCp3000";
            this.toolStripMINewProjectConfigLayoutCp3000.Size = new System.Drawing.Size(226, 22);
            this.toolStripMINewProjectConfigLayoutCp3000.Text = "Project Device Configuration";
            this.toolStripMINewProjectConfigLayoutCp3000.ToolTipText = "New project device configuration, layout.";
            this.toolStripMINewProjectConfigLayoutCp3000.Click += new System.EventHandler(this.toolStripMINewProjectConfigLayoutCp3000_Click);
            // 
            // toolStripMINewProjectSetupDataCp3000
            // 
            this.toolStripMINewProjectSetupDataCp3000.Name = "toolStripMINewProjectSetupDataCp3000";
            this.toolStripMINewProjectSetupDataCp3000.Size = new System.Drawing.Size(226, 22);
            this.toolStripMINewProjectSetupDataCp3000.Text = "Device Script";
            this.toolStripMINewProjectSetupDataCp3000.ToolTipText = "New device script.";
            this.toolStripMINewProjectSetupDataCp3000.Click += new System.EventHandler(this.toolStripMINewProjectSetupDataCp3000_Click);
            // 
            // toolStripMINewBothCp3000LayoutScript
            // 
            this.toolStripMINewBothCp3000LayoutScript.Name = "toolStripMINewBothCp3000LayoutScript";
            this.toolStripMINewBothCp3000LayoutScript.Size = new System.Drawing.Size(226, 22);
            this.toolStripMINewBothCp3000LayoutScript.Text = "All";
            this.toolStripMINewBothCp3000LayoutScript.ToolTipText = "New both project device configuration layout and script data.";
            this.toolStripMINewBothCp3000LayoutScript.Click += new System.EventHandler(this.toolStripMINewBothCp3000LayoutScript_Click);
            // 
            // toolStripMIFileOpen
            // 
            this.toolStripMIFileOpen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMIOpenProjectConfigLayoutCp3000,
            this.toolStripMIOpenProjectSetupData,
            this.toolStripMIOpenBothConfigLayoutAndScript});
            this.toolStripMIFileOpen.Image = global::Solecis_Novara.Properties.Resources.openHS;
            this.toolStripMIFileOpen.Name = "toolStripMIFileOpen";
            this.toolStripMIFileOpen.Size = new System.Drawing.Size(207, 22);
            this.toolStripMIFileOpen.Text = "&Open";
            this.toolStripMIFileOpen.ToolTipText = "Open configuration file.";
            this.toolStripMIFileOpen.Click += new System.EventHandler(this.toolStripMIFileOpen_Click);
            // 
            // toolStripMIOpenProjectConfigLayoutCp3000
            // 
            this.toolStripMIOpenProjectConfigLayoutCp3000.Name = "toolStripMIOpenProjectConfigLayoutCp3000";
            this.toolStripMIOpenProjectConfigLayoutCp3000.Size = new System.Drawing.Size(226, 22);
            this.toolStripMIOpenProjectConfigLayoutCp3000.Text = "Project Device Configuration";
            this.toolStripMIOpenProjectConfigLayoutCp3000.ToolTipText = "Open project device configuration layout.";
            this.toolStripMIOpenProjectConfigLayoutCp3000.Click += new System.EventHandler(this.toolStripMIOpenProjectConfigLayoutCp3000_Click);
            // 
            // toolStripMIOpenProjectSetupData
            // 
            this.toolStripMIOpenProjectSetupData.Name = "toolStripMIOpenProjectSetupData";
            this.toolStripMIOpenProjectSetupData.Size = new System.Drawing.Size(226, 22);
            this.toolStripMIOpenProjectSetupData.Text = "Device Script";
            this.toolStripMIOpenProjectSetupData.ToolTipText = "Open device script.";
            this.toolStripMIOpenProjectSetupData.Click += new System.EventHandler(this.toolStripMIOpenProjectSetupData_Click);
            // 
            // toolStripMIOpenBothConfigLayoutAndScript
            // 
            this.toolStripMIOpenBothConfigLayoutAndScript.Name = "toolStripMIOpenBothConfigLayoutAndScript";
            this.toolStripMIOpenBothConfigLayoutAndScript.Size = new System.Drawing.Size(226, 22);
            this.toolStripMIOpenBothConfigLayoutAndScript.Text = "All";
            this.toolStripMIOpenBothConfigLayoutAndScript.ToolTipText = "Open both project device configuration layout and script files.";
            this.toolStripMIOpenBothConfigLayoutAndScript.Click += new System.EventHandler(this.toolStripMIOpenBothConfigLayoutAndScript_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(204, 6);
            // 
            // toolStripMIFileSave
            // 
            this.toolStripMIFileSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMISaveCp3000ProjectConfigLayout,
            this.toolStripMISaveCp3000ProjectSetupData,
            this.toolStripMISaveCp3000All});
            this.toolStripMIFileSave.Image = global::Solecis_Novara.Properties.Resources.saveHS;
            this.toolStripMIFileSave.Name = "toolStripMIFileSave";
            this.toolStripMIFileSave.Size = new System.Drawing.Size(207, 22);
            this.toolStripMIFileSave.Text = "&Save";
            this.toolStripMIFileSave.ToolTipText = "Save configuration file";
            this.toolStripMIFileSave.Click += new System.EventHandler(this.toolStripMIFileSave_Click);
            // 
            // toolStripMISaveCp3000ProjectConfigLayout
            // 
            this.toolStripMISaveCp3000ProjectConfigLayout.Name = "toolStripMISaveCp3000ProjectConfigLayout";
            this.toolStripMISaveCp3000ProjectConfigLayout.Size = new System.Drawing.Size(226, 22);
            this.toolStripMISaveCp3000ProjectConfigLayout.Text = "Project Device Configuration";
            this.toolStripMISaveCp3000ProjectConfigLayout.ToolTipText = "Save project device configuration, layout.";
            this.toolStripMISaveCp3000ProjectConfigLayout.Click += new System.EventHandler(this.toolStripMISaveCp3000ProjectConfig_Click);
            // 
            // toolStripMISaveCp3000ProjectSetupData
            // 
            this.toolStripMISaveCp3000ProjectSetupData.Name = "toolStripMISaveCp3000ProjectSetupData";
            this.toolStripMISaveCp3000ProjectSetupData.Size = new System.Drawing.Size(226, 22);
            this.toolStripMISaveCp3000ProjectSetupData.Text = "Device Script";
            this.toolStripMISaveCp3000ProjectSetupData.ToolTipText = "Save device script data.";
            this.toolStripMISaveCp3000ProjectSetupData.Click += new System.EventHandler(this.toolStripMISaveCp3000ProjectData_Click);
            // 
            // toolStripMISaveCp3000All
            // 
            this.toolStripMISaveCp3000All.Name = "toolStripMISaveCp3000All";
            this.toolStripMISaveCp3000All.Size = new System.Drawing.Size(226, 22);
            this.toolStripMISaveCp3000All.Text = "All";
            this.toolStripMISaveCp3000All.ToolTipText = "Save both device configuartion layout and device script data.";
            this.toolStripMISaveCp3000All.Click += new System.EventHandler(this.toolStripMISaveCp3000All_Click);
            // 
            // toolStripMIFileSaveAs
            // 
            this.toolStripMIFileSaveAs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMISaveAsProjectConfigLayoutCp3000,
            this.toolStripMISaveAsProjectSetupDataCp3000});
            this.toolStripMIFileSaveAs.Image = global::Solecis_Novara.Properties.Resources.saveAs_1;
            this.toolStripMIFileSaveAs.Name = "toolStripMIFileSaveAs";
            this.toolStripMIFileSaveAs.Size = new System.Drawing.Size(207, 22);
            this.toolStripMIFileSaveAs.Text = "Save &As";
            this.toolStripMIFileSaveAs.ToolTipText = "Save configuration file under new name.";
            this.toolStripMIFileSaveAs.Click += new System.EventHandler(this.toolStripMIFileSaveAs_Click);
            // 
            // toolStripMISaveAsProjectConfigLayoutCp3000
            // 
            this.toolStripMISaveAsProjectConfigLayoutCp3000.Name = "toolStripMISaveAsProjectConfigLayoutCp3000";
            this.toolStripMISaveAsProjectConfigLayoutCp3000.Size = new System.Drawing.Size(242, 22);
            this.toolStripMISaveAsProjectConfigLayoutCp3000.Text = "Project Device Configuration As";
            this.toolStripMISaveAsProjectConfigLayoutCp3000.ToolTipText = "Save project configuration, layout as.";
            this.toolStripMISaveAsProjectConfigLayoutCp3000.Click += new System.EventHandler(this.toolStripMISaveAsProjectConfigLayoutCp3000_Click);
            // 
            // toolStripMISaveAsProjectSetupDataCp3000
            // 
            this.toolStripMISaveAsProjectSetupDataCp3000.Name = "toolStripMISaveAsProjectSetupDataCp3000";
            this.toolStripMISaveAsProjectSetupDataCp3000.Size = new System.Drawing.Size(242, 22);
            this.toolStripMISaveAsProjectSetupDataCp3000.Text = "Device Script As";
            this.toolStripMISaveAsProjectSetupDataCp3000.ToolTipText = "Save device scripts.";
            this.toolStripMISaveAsProjectSetupDataCp3000.Click += new System.EventHandler(this.toolStripMISaveAsProjectDataSetupCp3000_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(204, 6);
            // 
            // toolStripMenuItemViewLegacyLibrary
            // 
            this.toolStripMenuItemViewLegacyLibrary.Name = "toolStripMenuItemViewLegacyLibrary";
            this.toolStripMenuItemViewLegacyLibrary.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemViewLegacyLibrary.Text = "View Legacy Library";
            this.toolStripMenuItemViewLegacyLibrary.ToolTipText = "View/modify legacy library file(s).";
            this.toolStripMenuItemViewLegacyLibrary.Visible = false;
            this.toolStripMenuItemViewLegacyLibrary.Click += new System.EventHandler(this.toolStripMenuItemViewLibrary_Click);
            // 
            // DCSLibraryManagerToolStripMenuItem
            // 
            this.DCSLibraryManagerToolStripMenuItem.AutoToolTip = true;
            this.DCSLibraryManagerToolStripMenuItem.Image = global::Solecis_Novara.Properties.Resources.DeviceLibrary;
            this.DCSLibraryManagerToolStripMenuItem.Name = "DCSLibraryManagerToolStripMenuItem";
            this.DCSLibraryManagerToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.DCSLibraryManagerToolStripMenuItem.Text = "Device Library Manager...";
            this.DCSLibraryManagerToolStripMenuItem.ToolTipText = "View/modify DCS library.\r\n";
            this.DCSLibraryManagerToolStripMenuItem.Click += new System.EventHandler(this.DCSLibraryManagerToolStripMenuItem_Click);
            // 
            // toolStripMenuItemImportLegacyLibraries
            // 
            this.toolStripMenuItemImportLegacyLibraries.AutoToolTip = true;
            this.toolStripMenuItemImportLegacyLibraries.Image = global::Solecis_Novara.Properties.Resources.DeviceLibraryImport;
            this.toolStripMenuItemImportLegacyLibraries.Name = "toolStripMenuItemImportLegacyLibraries";
            this.toolStripMenuItemImportLegacyLibraries.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemImportLegacyLibraries.Text = "Import Legacy Libraries...";
            this.toolStripMenuItemImportLegacyLibraries.ToolTipText = "Import legacy library file(s) to DCS library.";
            this.toolStripMenuItemImportLegacyLibraries.Click += new System.EventHandler(this.toolStripMenuItemImportLegacyLibraries_Click);
            // 
            // toolStripMIFileProperties
            // 
            this.toolStripMIFileProperties.Name = "toolStripMIFileProperties";
            this.toolStripMIFileProperties.Size = new System.Drawing.Size(207, 22);
            this.toolStripMIFileProperties.Text = "&Properties";
            this.toolStripMIFileProperties.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(204, 6);
            this.toolStripSeparator5.Visible = false;
            // 
            // toolStripMIFileImport
            // 
            this.toolStripMIFileImport.Name = "toolStripMIFileImport";
            this.toolStripMIFileImport.Size = new System.Drawing.Size(207, 22);
            this.toolStripMIFileImport.Text = "&Import";
            this.toolStripMIFileImport.Visible = false;
            // 
            // toolStripMIFileExport
            // 
            this.toolStripMIFileExport.Name = "toolStripMIFileExport";
            this.toolStripMIFileExport.Size = new System.Drawing.Size(207, 22);
            this.toolStripMIFileExport.Text = "E&xport";
            this.toolStripMIFileExport.Visible = false;
            // 
            // toolStripMIFileDownload
            // 
            this.toolStripMIFileDownload.Name = "toolStripMIFileDownload";
            this.toolStripMIFileDownload.Size = new System.Drawing.Size(207, 22);
            this.toolStripMIFileDownload.Text = "&Download";
            this.toolStripMIFileDownload.Visible = false;
            // 
            // toolStripMenuItemFirmwareUpdate
            // 
            this.toolStripMenuItemFirmwareUpdate.Image = global::Solecis_Novara.Properties.Resources.FirmwareUpdate;
            this.toolStripMenuItemFirmwareUpdate.Name = "toolStripMenuItemFirmwareUpdate";
            this.toolStripMenuItemFirmwareUpdate.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemFirmwareUpdate.Text = "Firmware &Update";
            this.toolStripMenuItemFirmwareUpdate.ToolTipText = "Update Firmware to Device...";
            this.toolStripMenuItemFirmwareUpdate.Click += new System.EventHandler(this.toolStripMenuItemFirmwareUpdate_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(204, 6);
            // 
            // toolStripMIFileExit
            // 
            this.toolStripMIFileExit.Name = "toolStripMIFileExit";
            this.toolStripMIFileExit.Size = new System.Drawing.Size(207, 22);
            this.toolStripMIFileExit.Text = "&Exit";
            this.toolStripMIFileExit.Click += new System.EventHandler(this.toolStripMIFileExit_Click);
            // 
            // toolStripMenuItemEdit
            // 
            this.toolStripMenuItemEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMIEditStepBackward,
            this.toolStripMIEditStepForward,
            this.toolStripMIEditPreferences,
            this.toolStripSeparator13,
            this.toolStripMenuItemCopy,
            this.toolStripMIEditCut,
            this.toolStripMIEditPaste,
            this.toolStripMIEditClipboard,
            this.toolStripSeparator7,
            this.toolStripMIEditSelect,
            this.toolStripMIEditSelectAll});
            this.toolStripMenuItemEdit.Name = "toolStripMenuItemEdit";
            this.toolStripMenuItemEdit.Size = new System.Drawing.Size(39, 20);
            this.toolStripMenuItemEdit.Text = "&Edit";
            this.toolStripMenuItemEdit.Visible = false;
            // 
            // toolStripMIEditStepBackward
            // 
            this.toolStripMIEditStepBackward.Name = "toolStripMIEditStepBackward";
            this.toolStripMIEditStepBackward.Size = new System.Drawing.Size(151, 22);
            this.toolStripMIEditStepBackward.Text = "Step Backward";
            this.toolStripMIEditStepBackward.Visible = false;
            // 
            // toolStripMIEditStepForward
            // 
            this.toolStripMIEditStepForward.Name = "toolStripMIEditStepForward";
            this.toolStripMIEditStepForward.Size = new System.Drawing.Size(151, 22);
            this.toolStripMIEditStepForward.Text = "Step Forward";
            this.toolStripMIEditStepForward.Visible = false;
            // 
            // toolStripMIEditPreferences
            // 
            this.toolStripMIEditPreferences.Name = "toolStripMIEditPreferences";
            this.toolStripMIEditPreferences.Size = new System.Drawing.Size(151, 22);
            this.toolStripMIEditPreferences.Text = "Preferences";
            this.toolStripMIEditPreferences.Visible = false;
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(148, 6);
            this.toolStripSeparator13.Visible = false;
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Image = global::Solecis_Novara.Properties.Resources.CopyHS;
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(151, 22);
            this.toolStripMenuItemCopy.Text = "Copy";
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
            // 
            // toolStripMIEditCut
            // 
            this.toolStripMIEditCut.Image = global::Solecis_Novara.Properties.Resources.CutHS;
            this.toolStripMIEditCut.Name = "toolStripMIEditCut";
            this.toolStripMIEditCut.Size = new System.Drawing.Size(151, 22);
            this.toolStripMIEditCut.Text = "Cut";
            this.toolStripMIEditCut.Click += new System.EventHandler(this.toolStripMIEditCut_Click);
            // 
            // toolStripMIEditPaste
            // 
            this.toolStripMIEditPaste.Image = global::Solecis_Novara.Properties.Resources.PasteHS;
            this.toolStripMIEditPaste.Name = "toolStripMIEditPaste";
            this.toolStripMIEditPaste.Size = new System.Drawing.Size(151, 22);
            this.toolStripMIEditPaste.Text = "Paste";
            this.toolStripMIEditPaste.Click += new System.EventHandler(this.toolStripMIEditPaste_Click);
            // 
            // toolStripMIEditClipboard
            // 
            this.toolStripMIEditClipboard.Image = global::Solecis_Novara.Properties.Resources.clipboardHS;
            this.toolStripMIEditClipboard.Name = "toolStripMIEditClipboard";
            this.toolStripMIEditClipboard.Size = new System.Drawing.Size(151, 22);
            this.toolStripMIEditClipboard.Text = "Clipboard";
            this.toolStripMIEditClipboard.Click += new System.EventHandler(this.toolStripMIEditClipboard_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(148, 6);
            this.toolStripSeparator7.Visible = false;
            // 
            // toolStripMIEditSelect
            // 
            this.toolStripMIEditSelect.Name = "toolStripMIEditSelect";
            this.toolStripMIEditSelect.Size = new System.Drawing.Size(151, 22);
            this.toolStripMIEditSelect.Text = "Select";
            this.toolStripMIEditSelect.Visible = false;
            // 
            // toolStripMIEditSelectAll
            // 
            this.toolStripMIEditSelectAll.Name = "toolStripMIEditSelectAll";
            this.toolStripMIEditSelectAll.Size = new System.Drawing.Size(151, 22);
            this.toolStripMIEditSelectAll.Text = "Select All";
            this.toolStripMIEditSelectAll.Visible = false;
            // 
            // toolStripMenuItemTools
            // 
            this.toolStripMenuItemTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemProgramDevice,
            this.toolStripMenuItemPinger,
            this.toolStripMenuItemReScanAttachedDevices,
            this.toolStripMenuItemShowAttachedDevices,
            this.toolStripSeparator9,
            this.toolStripMenuItemComSpeedDefaultAvx400Sp,
            this.toolStripMenuItemComSpeedHighAvx400Sp,
            this.toolStripSeparatorComSpeed,
            this.toolStripMenuItemProgrammedDeviceHistory,
            this.toolStripMenuItemAddDisplayDataToLibrary,
            this.toolStripSeparator10,
            this.toolStripMIToolsTest,
            this.toolStripMIToolsVerify,
            this.toolStripSeparator8,
            this.toolStripMiToolSimulate,
            this.toolStripMIToolUpdate,
            this.toolStripMenuItemDebugWindow,
            this.toolStripMenuItemBonjourPreference,
            this.toolStripMenuItemCp3K_FW_SendDataToDevice,
            this.toolStripMenuItem_Cp3KCreateVirtualSendersReceivers,
            this.toolStripMenuItem_Cp3KCompileScripts,
            this.toolStripMenuItem_Cp3KCloneScripts});
            this.toolStripMenuItemTools.Name = "toolStripMenuItemTools";
            this.toolStripMenuItemTools.Size = new System.Drawing.Size(48, 20);
            this.toolStripMenuItemTools.Text = "&Tools";
            // 
            // toolStripMenuItemProgramDevice
            // 
            this.toolStripMenuItemProgramDevice.AutoToolTip = true;
            this.toolStripMenuItemProgramDevice.Image = global::Solecis_Novara.Properties.Resources.ProgramDevice1;
            this.toolStripMenuItemProgramDevice.Name = "toolStripMenuItemProgramDevice";
            this.toolStripMenuItemProgramDevice.Size = new System.Drawing.Size(318, 22);
            this.toolStripMenuItemProgramDevice.Text = "Program Device";
            this.toolStripMenuItemProgramDevice.ToolTipText = "Send settings and programming\r\ndata to selected attached device(s).\r\n";
            this.toolStripMenuItemProgramDevice.Click += new System.EventHandler(this.toolStripMenuItemProgramDevice_Click);
            // 
            // toolStripMenuItemPinger
            // 
            this.toolStripMenuItemPinger.Name = "toolStripMenuItemPinger";
            this.toolStripMenuItemPinger.Size = new System.Drawing.Size(318, 22);
            this.toolStripMenuItemPinger.Text = "Ping";
            this.toolStripMenuItemPinger.ToolTipText = "Ping tool allows user to ping test a device\r\nif it\'s network connection is reachable.";
            this.toolStripMenuItemPinger.Click += new System.EventHandler(this.toolStripMenuItemPinger_Click);
            // 
            // toolStripMenuItemReScanAttachedDevices
            // 
            this.toolStripMenuItemReScanAttachedDevices.AutoToolTip = true;
            this.toolStripMenuItemReScanAttachedDevices.Name = "toolStripMenuItemReScanAttachedDevices";
            this.toolStripMenuItemReScanAttachedDevices.Size = new System.Drawing.Size(318, 22);
            this.toolStripMenuItemReScanAttachedDevices.Text = "Re-Scan for Attached Device(s)";
            this.toolStripMenuItemReScanAttachedDevices.ToolTipText = "Re-Scan serial communication ports\r\nfor attached device(s), and retrieve\r\ndevice set" +
    "tings when applicable.";
            this.toolStripMenuItemReScanAttachedDevices.Click += new System.EventHandler(this.toolStripMenuItemReScanAttachedDevices_Click);
            // 
            // toolStripMenuItemShowAttachedDevices
            // 
            this.toolStripMenuItemShowAttachedDevices.AutoToolTip = true;
            this.toolStripMenuItemShowAttachedDevices.Name = "toolStripMenuItemShowAttachedDevices";
            this.toolStripMenuItemShowAttachedDevices.Size = new System.Drawing.Size(318, 22);
            this.toolStripMenuItemShowAttachedDevices.Text = "Show Attached Device(s)";
            this.toolStripMenuItemShowAttachedDevices.ToolTipText = "Display all device(s) attached to\r\nserial communication port(s).";
            this.toolStripMenuItemShowAttachedDevices.Click += new System.EventHandler(this.toolStripMenuItemShowAttachedDevices_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(315, 6);
            // 
            // toolStripMenuItemComSpeedDefaultAvx400Sp
            // 
            this.toolStripMenuItemComSpeedDefaultAvx400Sp.Checked = true;
            this.toolStripMenuItemComSpeedDefaultAvx400Sp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemComSpeedDefaultAvx400Sp.Enabled = false;
            this.toolStripMenuItemComSpeedDefaultAvx400Sp.Name = "toolStripMenuItemComSpeedDefaultAvx400Sp";
            this.toolStripMenuItemComSpeedDefaultAvx400Sp.Size = new System.Drawing.Size(318, 22);
            this.toolStripMenuItemComSpeedDefaultAvx400Sp.Text = "COM Speed - Default";
            this.toolStripMenuItemComSpeedDefaultAvx400Sp.ToolTipText = "Communication speed between DCS and AVX-400-SP.\r\n\'Default\' speed is supported by al" +
    "l firmware versions.";
            this.toolStripMenuItemComSpeedDefaultAvx400Sp.CheckedChanged += new System.EventHandler(this.toolStripMenuItemComSpeedDefault_CheckedChanged);
            this.toolStripMenuItemComSpeedDefaultAvx400Sp.Click += new System.EventHandler(this.toolStripMenuItemComSpeedDefault_Click);
            // 
            // toolStripMenuItemComSpeedHighAvx400Sp
            // 
            this.toolStripMenuItemComSpeedHighAvx400Sp.Enabled = false;
            this.toolStripMenuItemComSpeedHighAvx400Sp.Name = "toolStripMenuItemComSpeedHighAvx400Sp";
            this.toolStripMenuItemComSpeedHighAvx400Sp.Size = new System.Drawing.Size(318, 22);
            this.toolStripMenuItemComSpeedHighAvx400Sp.Text = "COM Speed - High";
            this.toolStripMenuItemComSpeedHighAvx400Sp.ToolTipText = "Communication speed between DCS and AVX-400-SP.\r\n\'High\' speed is about 3X faster t" +
    "han \'Default\' speed, and\r\nis supported by firmware version 2.0 or newer.\r\n";
            this.toolStripMenuItemComSpeedHighAvx400Sp.CheckedChanged += new System.EventHandler(this.toolStripMenuItemComSpeedHigh_CheckedChanged);
            this.toolStripMenuItemComSpeedHighAvx400Sp.Click += new System.EventHandler(this.toolStripMenuItemComSpeedHigh_Click);
            // 
            // toolStripSeparatorComSpeed
            // 
            this.toolStripSeparatorComSpeed.Name = "toolStripSeparatorComSpeed";
            this.toolStripSeparatorComSpeed.Size = new System.Drawing.Size(315, 6);
            // 
            // toolStripMenuItemProgrammedDeviceHistory
            // 
            this.toolStripMenuItemProgrammedDeviceHistory.Name = "toolStripMenuItemProgrammedDeviceHistory";
            this.toolStripMenuItemProgrammedDeviceHistory.Size = new System.Drawing.Size(318, 22);
            this.toolStripMenuItemProgrammedDeviceHistory.Text = "Programmed Device History";
            this.toolStripMenuItemProgrammedDeviceHistory.ToolTipText = "Recently Programmed Device History ";
            this.toolStripMenuItemProgrammedDeviceHistory.Click += new System.EventHandler(this.toolStripMenuItemDeviceLibraryHistory_Click);
            // 
            // toolStripMenuItemAddDisplayDataToLibrary
            // 
            this.toolStripMenuItemAddDisplayDataToLibrary.Name = "toolStripMenuItemAddDisplayDataToLibrary";
            this.toolStripMenuItemAddDisplayDataToLibrary.Size = new System.Drawing.Size(318, 22);
            this.toolStripMenuItemAddDisplayDataToLibrary.Text = "Add Display data stored on device to Library";
            this.toolStripMenuItemAddDisplayDataToLibrary.ToolTipText = "Add display data & commands currently stored\r\non device to library. DCS can not ret" +
    "rieve formulas\r\nlike lamp time and temperature formulas.";
            this.toolStripMenuItemAddDisplayDataToLibrary.Click += new System.EventHandler(this.toolStripMenuItemAddDisplayDataToLibrary_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(315, 6);
            this.toolStripSeparator10.Visible = false;
            // 
            // toolStripMIToolsTest
            // 
            this.toolStripMIToolsTest.Name = "toolStripMIToolsTest";
            this.toolStripMIToolsTest.Size = new System.Drawing.Size(318, 22);
            this.toolStripMIToolsTest.Text = "Test";
            this.toolStripMIToolsTest.Visible = false;
            // 
            // toolStripMIToolsVerify
            // 
            this.toolStripMIToolsVerify.Name = "toolStripMIToolsVerify";
            this.toolStripMIToolsVerify.Size = new System.Drawing.Size(318, 22);
            this.toolStripMIToolsVerify.Text = "Verify";
            this.toolStripMIToolsVerify.Visible = false;
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(315, 6);
            this.toolStripSeparator8.Visible = false;
            // 
            // toolStripMiToolSimulate
            // 
            this.toolStripMiToolSimulate.Name = "toolStripMiToolSimulate";
            this.toolStripMiToolSimulate.Size = new System.Drawing.Size(318, 22);
            this.toolStripMiToolSimulate.Text = "Simulate";
            this.toolStripMiToolSimulate.Visible = false;
            // 
            // toolStripMIToolUpdate
            // 
            this.toolStripMIToolUpdate.Name = "toolStripMIToolUpdate";
            this.toolStripMIToolUpdate.Size = new System.Drawing.Size(318, 22);
            this.toolStripMIToolUpdate.Text = "Update";
            this.toolStripMIToolUpdate.Visible = false;
            // 
            // toolStripMenuItemDebugWindow
            // 
            this.toolStripMenuItemDebugWindow.Name = "toolStripMenuItemDebugWindow";
            this.toolStripMenuItemDebugWindow.Size = new System.Drawing.Size(318, 22);
            this.toolStripMenuItemDebugWindow.Text = "Debug Window - Internal Use";
            this.toolStripMenuItemDebugWindow.Visible = false;
            this.toolStripMenuItemDebugWindow.Click += new System.EventHandler(this.toolStripMenuItemDebugWindow_Click);
            // 
            // toolStripMenuItemBonjourPreference
            // 
            this.toolStripMenuItemBonjourPreference.Name = "toolStripMenuItemBonjourPreference";
            this.toolStripMenuItemBonjourPreference.Size = new System.Drawing.Size(318, 22);
            this.toolStripMenuItemBonjourPreference.Text = "Bonjour Preference";
            this.toolStripMenuItemBonjourPreference.ToolTipText = "Set Bonjour Preference ";
            this.toolStripMenuItemBonjourPreference.Click += new System.EventHandler(this.toolStripMenuItemBonjourPreference_Click);
            // 
            // toolStripMenuItemCp3K_FW_SendDataToDevice
            // 
            this.toolStripMenuItemCp3K_FW_SendDataToDevice.Name = "toolStripMenuItemCp3K_FW_SendDataToDevice";
            this.toolStripMenuItemCp3K_FW_SendDataToDevice.Size = new System.Drawing.Size(318, 22);
            this.toolStripMenuItemCp3K_FW_SendDataToDevice.Text = "Test - CP3000 FW-SendDataToDevice";
            this.toolStripMenuItemCp3K_FW_SendDataToDevice.ToolTipText = "For Firmware internal use";
            this.toolStripMenuItemCp3K_FW_SendDataToDevice.Visible = false;
            this.toolStripMenuItemCp3K_FW_SendDataToDevice.Click += new System.EventHandler(this.toolStripMenuItemCp3K_FW_SendDataToDevice_Click);
            // 
            // toolStripMenuItem_Cp3KCreateVirtualSendersReceivers
            // 
            this.toolStripMenuItem_Cp3KCreateVirtualSendersReceivers.Name = "toolStripMenuItem_Cp3KCreateVirtualSendersReceivers";
            this.toolStripMenuItem_Cp3KCreateVirtualSendersReceivers.Size = new System.Drawing.Size(318, 22);
            this.toolStripMenuItem_Cp3KCreateVirtualSendersReceivers.Text = "Test - CP3000 Create Virtual Senders/Receivers";
            this.toolStripMenuItem_Cp3KCreateVirtualSendersReceivers.ToolTipText = "For internal use";
            this.toolStripMenuItem_Cp3KCreateVirtualSendersReceivers.Visible = false;
            this.toolStripMenuItem_Cp3KCreateVirtualSendersReceivers.Click += new System.EventHandler(this.toolStripMenuItem_Cp3KCreateVirtualSendersReceivers_Click);
            // 
            // toolStripMenuItem_Cp3KCompileScripts
            // 
            this.toolStripMenuItem_Cp3KCompileScripts.Name = "toolStripMenuItem_Cp3KCompileScripts";
            this.toolStripMenuItem_Cp3KCompileScripts.Size = new System.Drawing.Size(318, 22);
            this.toolStripMenuItem_Cp3KCompileScripts.Text = "Compile Scripts";
            this.toolStripMenuItem_Cp3KCompileScripts.ToolTipText = "Compile script and save \"script.bin\"\r\nfile to DCS debug directory.";
            this.toolStripMenuItem_Cp3KCompileScripts.Click += new System.EventHandler(this.toolStripMenuItem_Cp3KCompileScripts_Click);
            // 
            // toolStripMenuItem_Cp3KCloneScripts
            // 
            this.toolStripMenuItem_Cp3KCloneScripts.Name = "toolStripMenuItem_Cp3KCloneScripts";
            this.toolStripMenuItem_Cp3KCloneScripts.Size = new System.Drawing.Size(318, 22);
            this.toolStripMenuItem_Cp3KCloneScripts.Text = "Test - CP3000 Clone Scripts";
            this.toolStripMenuItem_Cp3KCloneScripts.ToolTipText = "Clone button1 script to all 255 buttons";
            this.toolStripMenuItem_Cp3KCloneScripts.Visible = false;
            this.toolStripMenuItem_Cp3KCloneScripts.Click += new System.EventHandler(this.toolStripMenuItem_Cp3KCloneScripts_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMIHelpGALLALIN,
            this.toolStripSeparator11,
            this.toolStripMIHelpOnlineCourses,
            this.toolStripMIHelpCALLABEXTraining,
            this.webUpdateToolStripMenuItem,
            this.toolStripSeparator12,
            this.toolStripMIHelpAboutDCS});
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(44, 20);
            this.toolStripMenuItemHelp.Text = "&Help";
            // 
            // toolStripMIHelpGALLALIN
            // 
            this.toolStripMIHelpGALLALIN.Image = global::Solecis_Novara.Properties.Resources.DCSHelp;
            this.toolStripMIHelpGALLALIN.Name = "toolStripMIHelpGALLALIN";
            this.toolStripMIHelpGALLALIN.Size = new System.Drawing.Size(161, 22);
            this.toolStripMIHelpGALLALIN.Text = "&Contents";
            this.toolStripMIHelpGALLALIN.Click += new System.EventHandler(this.toolStripMIHelpGALLALIN_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(158, 6);
            this.toolStripSeparator11.Visible = false;
            // 
            // toolStripMIHelpOnlineCourses
            // 
            this.toolStripMIHelpOnlineCourses.Name = "toolStripMIHelpOnlineCourses";
            this.toolStripMIHelpOnlineCourses.Size = new System.Drawing.Size(161, 22);
            this.toolStripMIHelpOnlineCourses.Text = "On-line Courses";
            this.toolStripMIHelpOnlineCourses.Visible = false;
            // 
            // toolStripMIHelpCALLABEXTraining
            // 
            this.toolStripMIHelpCALLABEXTraining.Name = "toolStripMIHelpCALLABEXTraining";
            this.toolStripMIHelpCALLABEXTraining.Size = new System.Drawing.Size(161, 22);
            this.toolStripMIHelpCALLABEXTraining.Text = "CALLABEX Training";
            this.toolStripMIHelpCALLABEXTraining.Visible = false;
            // 
            // webUpdateToolStripMenuItem
            // 
            this.webUpdateToolStripMenuItem.Name = "webUpdateToolStripMenuItem";
            this.webUpdateToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.webUpdateToolStripMenuItem.Text = "&Web Update";
            this.webUpdateToolStripMenuItem.Visible = false;
            this.webUpdateToolStripMenuItem.Click += new System.EventHandler(this.webUpdateToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(158, 6);
            // 
            // toolStripMIHelpAboutDCS
            // 
            this.toolStripMIHelpAboutDCS.Name = "toolStripMIHelpAboutDCS";
            this.toolStripMIHelpAboutDCS.Size = new System.Drawing.Size(161, 22);
            this.toolStripMIHelpAboutDCS.Text = "&About CALLABEX DCS";
            this.toolStripMIHelpAboutDCS.Click += new System.EventHandler(this.toolStripMIHelpAboutDCS_Click);
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile,
            this.toolStripMenuItemTools,
            this.toolStripMenuItemHelp,
            this.toolStripMenuItemSystem,
            this.toolStripMenuItemEdit});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(989, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // toolStripMenuItemSystem
            // 
            this.toolStripMenuItemSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMISystem_enova_AVX_400_SP,
            this.toolStripMISystemCP1000,
            this.toolStripMISystemCP2000,
            this.toolStripMISystemNovaraCP3000,
            this.toolStripMISystemSolecis});
            this.toolStripMenuItemSystem.Name = "toolStripMenuItemSystem";
            this.toolStripMenuItemSystem.Size = new System.Drawing.Size(57, 20);
            this.toolStripMenuItemSystem.Text = "&System";
            this.toolStripMenuItemSystem.DropDownClosed += new System.EventHandler(this.toolStripMenuItemSystem_DropDownClosed);
            // 
            // toolStripMISystem_enova_AVX_400_SP
            // 
            this.toolStripMISystem_enova_AVX_400_SP.AutoToolTip = true;
            this.toolStripMISystem_enova_AVX_400_SP.Name = "toolStripMISystem_enova_AVX_400_SP";
            this.toolStripMISystem_enova_AVX_400_SP.Size = new System.Drawing.Size(172, 22);
            this.toolStripMISystem_enova_AVX_400_SP.Text = "enova AVX-400-SP";
            this.toolStripMISystem_enova_AVX_400_SP.Click += new System.EventHandler(this.toolStripMenuItemEnovaAVX400SP_Click);
            // 
            // toolStripMISystemCP1000
            // 
            this.toolStripMISystemCP1000.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCP1008US,
            this.toolStripMenuItemCP1008EUUK,
            this.toolStripMenuItemCP1016});
            this.toolStripMISystemCP1000.Name = "toolStripMISystemCP1000";
            this.toolStripMISystemCP1000.Size = new System.Drawing.Size(172, 22);
            this.toolStripMISystemCP1000.Text = "Novara CP1000";
            this.toolStripMISystemCP1000.ToolTipText = "Novara Control Panels 1000 Series";
            this.toolStripMISystemCP1000.Visible = false;
            // 
            // toolStripMenuItemCP1008US
            // 
            this.toolStripMenuItemCP1008US.Name = "toolStripMenuItemCP1008US";
            this.toolStripMenuItemCP1008US.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemCP1008US.Text = "CP1008-US";
            this.toolStripMenuItemCP1008US.Click += new System.EventHandler(this.toolStripMenuItemCP1008US_Click);
            // 
            // toolStripMenuItemCP1008EUUK
            // 
            this.toolStripMenuItemCP1008EUUK.Name = "toolStripMenuItemCP1008EUUK";
            this.toolStripMenuItemCP1008EUUK.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemCP1008EUUK.Text = "CP1008-EU/UK";
            this.toolStripMenuItemCP1008EUUK.Click += new System.EventHandler(this.toolStripMenuItemCP1008EUUK_Click);
            // 
            // toolStripMenuItemCP1016
            // 
            this.toolStripMenuItemCP1016.Name = "toolStripMenuItemCP1016";
            this.toolStripMenuItemCP1016.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemCP1016.Text = "CP1016";
            this.toolStripMenuItemCP1016.Click += new System.EventHandler(this.toolStripMenuItemCP1016_Click);
            // 
            // toolStripMISystemCP2000
            // 
            this.toolStripMISystemCP2000.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCP2004,
            this.toolStripMenuItemCP2006,
            this.toolStripMenuItemCP2008,
            this.toolStripMenuItemCP2012,
            this.toolStripMenuItemCP2016_TR,
            this.toolStripMenuItemCP2024_2TR,
            this.toolStripMenuItemCP2024_TR,
            this.toolStripMenuItemRP2016,
            this.toolStripMenuItemSP2004_9_16,
            this.toolStripMenuItemSP2006_9_16,
            this.toolStripMenuItemSP2008_9_16,
            this.toolStripMenuItemSP2004_17_24,
            this.toolStripMenuItemSP2006_17_24,
            this.toolStripMenuItemSP2008_17_24});
            this.toolStripMISystemCP2000.Name = "toolStripMISystemCP2000";
            this.toolStripMISystemCP2000.Size = new System.Drawing.Size(172, 22);
            this.toolStripMISystemCP2000.Text = "Novara CP2000";
            this.toolStripMISystemCP2000.ToolTipText = "Novara Control Panels 2000 Series";
            this.toolStripMISystemCP2000.Visible = false;
            // 
            // toolStripMenuItemCP2004
            // 
            this.toolStripMenuItemCP2004.Name = "toolStripMenuItemCP2004";
            this.toolStripMenuItemCP2004.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemCP2004.Text = "CP2004";
            this.toolStripMenuItemCP2004.Click += new System.EventHandler(this.toolStripMenuItemCP2004_Click);
            // 
            // toolStripMenuItemCP2006
            // 
            this.toolStripMenuItemCP2006.Name = "toolStripMenuItemCP2006";
            this.toolStripMenuItemCP2006.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemCP2006.Text = "CP2006";
            this.toolStripMenuItemCP2006.Click += new System.EventHandler(this.toolStripMenuItemCP2006_Click);
            // 
            // toolStripMenuItemCP2008
            // 
            this.toolStripMenuItemCP2008.Name = "toolStripMenuItemCP2008";
            this.toolStripMenuItemCP2008.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemCP2008.Text = "CP2008";
            this.toolStripMenuItemCP2008.Click += new System.EventHandler(this.toolStripMenuItemCP2008_Click);
            // 
            // toolStripMenuItemCP2012
            // 
            this.toolStripMenuItemCP2012.Name = "toolStripMenuItemCP2012";
            this.toolStripMenuItemCP2012.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemCP2012.Text = "CP2012";
            this.toolStripMenuItemCP2012.Click += new System.EventHandler(this.toolStripMenuItemCP2012_Click);
            // 
            // toolStripMenuItemCP2016_TR
            // 
            this.toolStripMenuItemCP2016_TR.Name = "toolStripMenuItemCP2016_TR";
            this.toolStripMenuItemCP2016_TR.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemCP2016_TR.Text = "CP2016 TR";
            this.toolStripMenuItemCP2016_TR.Click += new System.EventHandler(this.toolStripMenuItemCP2016_TR_Click);
            // 
            // toolStripMenuItemCP2024_2TR
            // 
            this.toolStripMenuItemCP2024_2TR.Name = "toolStripMenuItemCP2024_2TR";
            this.toolStripMenuItemCP2024_2TR.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemCP2024_2TR.Text = "CP2024 2TR";
            this.toolStripMenuItemCP2024_2TR.Click += new System.EventHandler(this.toolStripMenuItemCP2024_2TR_Click);
            // 
            // toolStripMenuItemCP2024_TR
            // 
            this.toolStripMenuItemCP2024_TR.Name = "toolStripMenuItemCP2024_TR";
            this.toolStripMenuItemCP2024_TR.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemCP2024_TR.Text = "CP2024 TR";
            this.toolStripMenuItemCP2024_TR.Click += new System.EventHandler(this.toolStripMenuItemCP2024_TR_Click);
            // 
            // toolStripMenuItemRP2016
            // 
            this.toolStripMenuItemRP2016.Name = "toolStripMenuItemRP2016";
            this.toolStripMenuItemRP2016.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemRP2016.Text = "RP2016";
            this.toolStripMenuItemRP2016.Click += new System.EventHandler(this.toolStripMenuItemRP2016_Click);
            // 
            // toolStripMenuItemSP2004_9_16
            // 
            this.toolStripMenuItemSP2004_9_16.Enabled = false;
            this.toolStripMenuItemSP2004_9_16.Name = "toolStripMenuItemSP2004_9_16";
            this.toolStripMenuItemSP2004_9_16.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemSP2004_9_16.Text = "SP2004  (9 to 16 Range)";
            this.toolStripMenuItemSP2004_9_16.Click += new System.EventHandler(this.toolStripMenuItemSP2004_9_16_Click);
            // 
            // toolStripMenuItemSP2006_9_16
            // 
            this.toolStripMenuItemSP2006_9_16.Enabled = false;
            this.toolStripMenuItemSP2006_9_16.Name = "toolStripMenuItemSP2006_9_16";
            this.toolStripMenuItemSP2006_9_16.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemSP2006_9_16.Text = "SP2006  (9 to 16 Range)";
            this.toolStripMenuItemSP2006_9_16.Click += new System.EventHandler(this.toolStripMenuItemSP2006_9_16_Click);
            // 
            // toolStripMenuItemSP2008_9_16
            // 
            this.toolStripMenuItemSP2008_9_16.Enabled = false;
            this.toolStripMenuItemSP2008_9_16.Name = "toolStripMenuItemSP2008_9_16";
            this.toolStripMenuItemSP2008_9_16.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemSP2008_9_16.Text = "SP2008  (9 to 16 Range)";
            this.toolStripMenuItemSP2008_9_16.Click += new System.EventHandler(this.toolStripMenuItemSP2008_9_16_Click);
            // 
            // toolStripMenuItemSP2004_17_24
            // 
            this.toolStripMenuItemSP2004_17_24.Enabled = false;
            this.toolStripMenuItemSP2004_17_24.Name = "toolStripMenuItemSP2004_17_24";
            this.toolStripMenuItemSP2004_17_24.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemSP2004_17_24.Text = "SP2004  (17 to 24 Range)";
            this.toolStripMenuItemSP2004_17_24.Click += new System.EventHandler(this.toolStripMenuItemSP2004_17_24_Click);
            // 
            // toolStripMenuItemSP2006_17_24
            // 
            this.toolStripMenuItemSP2006_17_24.Enabled = false;
            this.toolStripMenuItemSP2006_17_24.Name = "toolStripMenuItemSP2006_17_24";
            this.toolStripMenuItemSP2006_17_24.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemSP2006_17_24.Text = "SP2006  (17 to 24 Range)";
            this.toolStripMenuItemSP2006_17_24.Click += new System.EventHandler(this.toolStripMenuItemSP2006_17_24_Click);
            // 
            // toolStripMenuItemSP2008_17_24
            // 
            this.toolStripMenuItemSP2008_17_24.Enabled = false;
            this.toolStripMenuItemSP2008_17_24.Name = "toolStripMenuItemSP2008_17_24";
            this.toolStripMenuItemSP2008_17_24.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemSP2008_17_24.Text = "SP2008  (17 to 24 Range)";
            this.toolStripMenuItemSP2008_17_24.Click += new System.EventHandler(this.toolStripMenuItemSP2008_17_24_Click);
            // 
            // toolStripMISystemNovaraCP3000
            // 
            this.toolStripMISystemNovaraCP3000.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCP3006,
            this.toolStripMenuItemCP3008,
            this.toolStripMenuItemCP3017TrUs,
            this.toolStripMenuItemCP3017Na});
            this.toolStripMISystemNovaraCP3000.Name = "toolStripMISystemNovaraCP3000";
            this.toolStripMISystemNovaraCP3000.Size = new System.Drawing.Size(172, 22);
            this.toolStripMISystemNovaraCP3000.Text = "Novara CP-3000";
            // 
            // toolStripMenuItemCP3006
            // 
            this.toolStripMenuItemCP3006.Name = "toolStripMenuItemCP3006";
            this.toolStripMenuItemCP3006.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItemCP3006.Text = "CP-3006";
            this.toolStripMenuItemCP3006.Click += new System.EventHandler(this.toolStripMenuItemCP3006_Click);
            // 
            // toolStripMenuItemCP3008
            // 
            this.toolStripMenuItemCP3008.Name = "toolStripMenuItemCP3008";
            this.toolStripMenuItemCP3008.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItemCP3008.Text = "CP-3008";
            this.toolStripMenuItemCP3008.Click += new System.EventHandler(this.toolStripMenuItemCP3008_Click);
            // 
            // toolStripMenuItemCP3017TrUs
            // 
            this.toolStripMenuItemCP3017TrUs.Name = "toolStripMenuItemCP3017TrUs";
            this.toolStripMenuItemCP3017TrUs.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItemCP3017TrUs.Text = "CP-3017-TR-US";
            this.toolStripMenuItemCP3017TrUs.Click += new System.EventHandler(this.toolStripMenuItemCP3017TrUs_Click);
            // 
            // toolStripMenuItemCP3017Na
            // 
            this.toolStripMenuItemCP3017Na.Name = "toolStripMenuItemCP3017Na";
            this.toolStripMenuItemCP3017Na.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItemCP3017Na.Text = "CP-3017-NA (US, UK, EU)";
            this.toolStripMenuItemCP3017Na.Click += new System.EventHandler(this.toolStripMenuItemCP3017Na_Click);
            // 
            // toolStripMISystemSolecis
            // 
            this.toolStripMISystemSolecis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSwitcher201_301,
            this.toolStripMenuItemSwitcher401_601,
            this.toolStripSeparator2,
            this.toolStripMenuItemSwitcher2010,
            this.toolStripMenuItemSwitcher2015,
            this.toolStripMenuItemSwitcher2020});
            this.toolStripMISystemSolecis.Name = "toolStripMISystemSolecis";
            this.toolStripMISystemSolecis.Size = new System.Drawing.Size(172, 22);
            this.toolStripMISystemSolecis.Text = "Solecis";
            this.toolStripMISystemSolecis.ToolTipText = "Solecis Integration Switcher";
            this.toolStripMISystemSolecis.Visible = false;
            this.toolStripMISystemSolecis.Click += new System.EventHandler(this.toolStripMISystemSolecis_Click);
            // 
            // toolStripMenuItemSwitcher201_301
            // 
            this.toolStripMenuItemSwitcher201_301.Name = "toolStripMenuItemSwitcher201_301";
            this.toolStripMenuItemSwitcher201_301.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItemSwitcher201_301.Text = "AVS-SL-PR-0201-0301";
            this.toolStripMenuItemSwitcher201_301.Click += new System.EventHandler(this.toolStripMenuItemSwitcherSolecisAVS201_301_Click);
            // 
            // toolStripMenuItemSwitcher401_601
            // 
            this.toolStripMenuItemSwitcher401_601.Name = "toolStripMenuItemSwitcher401_601";
            this.toolStripMenuItemSwitcher401_601.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItemSwitcher401_601.Text = "AVS-SL-PR-0401-0601";
            this.toolStripMenuItemSwitcher401_601.Click += new System.EventHandler(this.toolStripMenuItemSwitchSolecisAVS401_601_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(186, 6);
            // 
            // toolStripMenuItemSwitcher2010
            // 
            this.toolStripMenuItemSwitcher2010.Name = "toolStripMenuItemSwitcher2010";
            this.toolStripMenuItemSwitcher2010.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItemSwitcher2010.Text = "2010";
            this.toolStripMenuItemSwitcher2010.Click += new System.EventHandler(this.toolStripMenuItemSwitcher2010_Click);
            // 
            // toolStripMenuItemSwitcher2015
            // 
            this.toolStripMenuItemSwitcher2015.Name = "toolStripMenuItemSwitcher2015";
            this.toolStripMenuItemSwitcher2015.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItemSwitcher2015.Text = "2015";
            this.toolStripMenuItemSwitcher2015.Click += new System.EventHandler(this.toolStripMenuItemSwitcher2015_Click);
            // 
            // toolStripMenuItemSwitcher2020
            // 
            this.toolStripMenuItemSwitcher2020.Name = "toolStripMenuItemSwitcher2020";
            this.toolStripMenuItemSwitcher2020.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItemSwitcher2020.Text = "2020";
            this.toolStripMenuItemSwitcher2020.Click += new System.EventHandler(this.toolStripMenuItemSwitcher2020_Click);
            // 
            // panelDCSMain
            // 
            this.panelDCSMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelDCSMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDCSMain.Location = new System.Drawing.Point(0, 48);
            this.panelDCSMain.Name = "panelDCSMain";
            this.panelDCSMain.Size = new System.Drawing.Size(989, 661);
            this.panelDCSMain.TabIndex = 2;
            // 
            // toolStripDCS
            // 
            this.toolStripDCS.AutoSize = false;
            this.toolStripDCS.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripDCS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripFileNew,
            this.toolStripFileOpen,
            this.toolStripFileSave,
            this.toolStripDeviceLibraryManager,
            this.toolStripButtonFirmwareUpdate});
            this.toolStripDCS.Location = new System.Drawing.Point(0, 25);
            this.toolStripDCS.Name = "toolStripDCS";
            this.toolStripDCS.Size = new System.Drawing.Size(989, 24);
            this.toolStripDCS.TabIndex = 4;
            this.toolStripDCS.Text = "toolStrip";
            // 
            // toolStripFileNew
            // 
            this.toolStripFileNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripFileNew.Image = global::Solecis_Novara.Properties.Resources.DocumentHS;
            this.toolStripFileNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripFileNew.Name = "toolStripFileNew";
            this.toolStripFileNew.Size = new System.Drawing.Size(23, 21);
            this.toolStripFileNew.Text = "New";
            this.toolStripFileNew.Click += new System.EventHandler(this.toolStripFileNew_Click);
            // 
            // toolStripFileOpen
            // 
            this.toolStripFileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripFileOpen.Image = global::Solecis_Novara.Properties.Resources.openHS;
            this.toolStripFileOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripFileOpen.Name = "toolStripFileOpen";
            this.toolStripFileOpen.Size = new System.Drawing.Size(23, 21);
            this.toolStripFileOpen.Text = "Open";
            this.toolStripFileOpen.Click += new System.EventHandler(this.toolStripFileOpen_Click);
            // 
            // toolStripFileSave
            // 
            this.toolStripFileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripFileSave.Image = global::Solecis_Novara.Properties.Resources.saveHS;
            this.toolStripFileSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripFileSave.Name = "toolStripFileSave";
            this.toolStripFileSave.Size = new System.Drawing.Size(23, 21);
            this.toolStripFileSave.Text = "Save";
            this.toolStripFileSave.Click += new System.EventHandler(this.toolStripFileSave_Click);
            // 
            // toolStripDeviceLibraryManager
            // 
            this.toolStripDeviceLibraryManager.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDeviceLibraryManager.Image = global::Solecis_Novara.Properties.Resources.DeviceLibrary;
            this.toolStripDeviceLibraryManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDeviceLibraryManager.Name = "toolStripDeviceLibraryManager";
            this.toolStripDeviceLibraryManager.Size = new System.Drawing.Size(23, 21);
            this.toolStripDeviceLibraryManager.Text = "Device Library Manager";
            this.toolStripDeviceLibraryManager.Click += new System.EventHandler(this.toolStripDeviceLibraryManager_Click);
            // 
            // toolStripButtonFirmwareUpdate
            // 
            this.toolStripButtonFirmwareUpdate.Image = global::Solecis_Novara.Properties.Resources.FirmwareUpdate;
            this.toolStripButtonFirmwareUpdate.Name = "toolStripButtonFirmwareUpdate";
            this.toolStripButtonFirmwareUpdate.Size = new System.Drawing.Size(23, 21);
            this.toolStripButtonFirmwareUpdate.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.toolStripButtonFirmwareUpdate.ToolTipText = "Firmware Update";
            this.toolStripButtonFirmwareUpdate.Click += new System.EventHandler(this.toolStripButtonFirmwareUpdate_Click);
            // 
            // timerSolecisDisplay
            // 
            this.timerSolecisDisplay.Interval = 500;
            this.timerSolecisDisplay.Tick += new System.EventHandler(this.timerSolecisDisplay_Tick);
            // 
            // timerWaitForQueueToClear
            // 
            this.timerWaitForQueueToClear.Interval = 1000;
            this.timerWaitForQueueToClear.Tick += new System.EventHandler(this.timerWaitForQueueToClear_Tick);
            // 
            // labelDcsMain
            // 
            this.labelDcsMain.AutoSize = true;
            this.labelDcsMain.BackColor = System.Drawing.Color.White;
            this.labelDcsMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDcsMain.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelDcsMain.Location = new System.Drawing.Point(354, 27);
            this.labelDcsMain.Name = "labelDcsMain";
            this.labelDcsMain.Size = new System.Drawing.Size(263, 20);
            this.labelDcsMain.TabIndex = 6;
            this.labelDcsMain.Text = "Script Configuration Workspace";
            this.labelDcsMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDcsMain.Visible = false;
            // 
            // labelAppVersionInhouse
            // 
            this.labelAppVersionInhouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAppVersionInhouse.ForeColor = System.Drawing.Color.Red;
            this.labelAppVersionInhouse.Location = new System.Drawing.Point(355, 5);
            this.labelAppVersionInhouse.Name = "labelAppVersionInhouse";
            this.labelAppVersionInhouse.Size = new System.Drawing.Size(262, 16);
            this.labelAppVersionInhouse.TabIndex = 8;
            this.labelAppVersionInhouse.Text = "DCS Prototype Version X";
            this.labelAppVersionInhouse.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelAppVersionInhouse.Visible = false;
            // 
            // formDCSMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 709);
            this.Controls.Add(this.labelAppVersionInhouse);
            this.Controls.Add(this.labelDcsMain);
            this.Controls.Add(this.toolStripDCS);
            this.Controls.Add(this.panelDCSMain);
            this.Controls.Add(this.menuStripMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStripMain;
            this.MaximumSize = new System.Drawing.Size(995, 741);
            this.MinimumSize = new System.Drawing.Size(995, 736);
            this.Name = "formDCSMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CALLABEX DCS";
            this.Activated += new System.EventHandler(this.formDCSMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formDCSMain_FormClosing);
            this.Load += new System.EventHandler(this.formDCSMain_Load);
            this.Shown += new System.EventHandler(this.formDCSMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formDCSMain_KeyDown);
            this.Resize += new System.EventHandler(this.formDCSMain_Resize);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.toolStripDCS.ResumeLayout(false);
            this.toolStripDCS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
