namespace Solecis_Novara.Forms
{
    partial class UserControlNovaraCp3000
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("RS-232");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("IR");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("IP");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Button Feedback");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Button Grouping");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Feedback", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Relay");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Output");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Delay");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Advance Toggle");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Bank Enable");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Lockout Buttons");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Volume LED");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Device Interrogation");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Backlight");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Behavior");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Volume Control");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Button Setup", new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode16,
            treeNode17});
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Timeout");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Schedule");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Boot Up");
            this.panelMainBottom = new System.Windows.Forms.Panel();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.groupBoxScript = new System.Windows.Forms.GroupBox();
            this.buttonClipboard = new System.Windows.Forms.Button();
            this.buttonCutEvent = new System.Windows.Forms.Button();
            this.buttonInsertEvent = new System.Windows.Forms.Button();
            this.buttonAddEvent = new System.Windows.Forms.Button();
            this.buttonPasteEvent = new System.Windows.Forms.Button();
            this.buttonCopyEvent = new System.Windows.Forms.Button();
            this.buttonDeleteEvent = new System.Windows.Forms.Button();
            this.groupBoxButtonEvent = new System.Windows.Forms.GroupBox();
            this.labelEventScript = new System.Windows.Forms.Label();
            this.comboBoxButtonAssignedName = new System.Windows.Forms.ComboBox();
            this.groupBoxButton = new System.Windows.Forms.GroupBox();
            this.tabControlCp3000 = new System.Windows.Forms.TabControl();
            this.tabPageRS232 = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxRs232DelayTimeBetweenStrings = new System.Windows.Forms.TextBox();
            this.textBoxRs232NumTransmissionStrings = new System.Windows.Forms.TextBox();
            this.hScrollBarRs232DelayTimeBetweenStrings = new System.Windows.Forms.HScrollBar();
            this.hScrollBarRs232NumTransmissionStrings = new System.Windows.Forms.HScrollBar();
            this.labelDelayTimeBetweenStrings = new System.Windows.Forms.Label();
            this.labelNumTransmission = new System.Windows.Forms.Label();
            this.buttonChangeDeviceRs232 = new System.Windows.Forms.Button();
            this.buttonViewLibraryRs232 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxRSAction = new System.Windows.Forms.ComboBox();
            this.comboBoxRSFunction = new System.Windows.Forms.ComboBox();
            this.comboBoxRS232Device = new System.Windows.Forms.ComboBox();
            this.tabPageIR = new System.Windows.Forms.TabPage();
            this.textBoxIRNumTransStrings = new System.Windows.Forms.TextBox();
            this.hScrollBarIRNumTransmissionStrings = new System.Windows.Forms.HScrollBar();
            this.labelIRNumTransmissionStrings = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBoxIRAction = new System.Windows.Forms.ComboBox();
            this.comboBoxIRFunctionCode = new System.Windows.Forms.ComboBox();
            this.labelIRPort = new System.Windows.Forms.Label();
            this.labelIRCarrier = new System.Windows.Forms.Label();
            this.comboBoxIRCarrier = new System.Windows.Forms.ComboBox();
            this.tabPageFeedback = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxFeedbackAction = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxFeedbackButton = new System.Windows.Forms.ComboBox();
            this.tabPageIP = new System.Windows.Forms.TabPage();
            this.tabPageRelay = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.labelRelay_Relay = new System.Windows.Forms.Label();
            this.comboBoxRelayAction = new System.Windows.Forms.ComboBox();
            this.comboBoxRelayRelay = new System.Windows.Forms.ComboBox();
            this.tabPageOutput = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.comboBoxOutputAction = new System.Windows.Forms.ComboBox();
            this.comboBoxOutputOutputPort = new System.Windows.Forms.ComboBox();
            this.tabPageDelay = new System.Windows.Forms.TabPage();
            this.labelDelaySeconds = new System.Windows.Forms.Label();
            this.hScrollBarDelaySeconds = new System.Windows.Forms.HScrollBar();
            this.labelDelayTimer = new System.Windows.Forms.Label();
            this.hScrollBarDelayMinutes = new System.Windows.Forms.HScrollBar();
            this.labelDelayMinutes = new System.Windows.Forms.Label();
            this.tabPageAdvanceToggle = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBoxAdvanceToggleButton = new System.Windows.Forms.ComboBox();
            this.tabPageBankEnable = new System.Windows.Forms.TabPage();
            this.tabPageLockoutButtons = new System.Windows.Forms.TabPage();
            this.tabPageVolumeControl = new System.Windows.Forms.TabPage();
            this.tabPageButtonBacklight = new System.Windows.Forms.TabPage();
            this.tabPageMonitorAlarms = new System.Windows.Forms.TabPage();
            this.buttonProgramDevice = new System.Windows.Forms.Button();
            this.buttonSelectDeviceRS232 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.hScrollBar5 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar6 = new System.Windows.Forms.HScrollBar();
            this.label13 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.comboBoxRs232Port = new System.Windows.Forms.ComboBox();
            this.comboBoxIRPort = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBoxFeedbackBlue = new System.Windows.Forms.TextBox();
            this.hScrollBarFeedbackBlue = new System.Windows.Forms.HScrollBar();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxFeedbackGreen = new System.Windows.Forms.TextBox();
            this.hScrollBarFeedbackGreen = new System.Windows.Forms.HScrollBar();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxFeedbackRed = new System.Windows.Forms.TextBox();
            this.hScrollBarFeedbackRed = new System.Windows.Forms.HScrollBar();
            this.label37 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.groupBoxFeedbackBrightness = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.comboBoxFeedbackColor = new System.Windows.Forms.ComboBox();
            this.textBoxIPDelayTime = new System.Windows.Forms.TextBox();
            this.textBoxIPNoTransStrs = new System.Windows.Forms.TextBox();
            this.hScrollBarIPDelayTime = new System.Windows.Forms.HScrollBar();
            this.hScrollBarIPNoTransmissionStrs = new System.Windows.Forms.HScrollBar();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBoxIPAction = new System.Windows.Forms.ComboBox();
            this.comboBoxIPFunction = new System.Windows.Forms.ComboBox();
            this.comboBoxIPDevice = new System.Windows.Forms.ComboBox();
            this.textBoxIPAddress = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.comboBoxLockoutButton = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBoxLockoutButtonsUnlockMethod = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.buttonLockoutButtonsDelete = new System.Windows.Forms.Button();
            this.buttonLockoutButtonsAdd = new System.Windows.Forms.Button();
            this.listBoxLockoutButtonsCombination = new System.Windows.Forms.ListBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.hScrollBarButtonSetupBacklightLevel = new System.Windows.Forms.HScrollBar();
            this.comboBoxButtonSetupBacklightColor = new System.Windows.Forms.ComboBox();
            this.textBoxButtonSetup_BacklightLevel = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.buttonSaveProjectScriptData = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonLockoutButtonsClear = new System.Windows.Forms.Button();
            this.groupBoxButtonSetupColor = new System.Windows.Forms.GroupBox();
            this.groupBoxButtonActionPressRelease = new System.Windows.Forms.GroupBox();
            this.radioButtonActionRelease = new System.Windows.Forms.RadioButton();
            this.radioButtonActionPress = new System.Windows.Forms.RadioButton();
            this.buttonSelectDeviceIP = new System.Windows.Forms.Button();
            this.buttonViewLibraryIP = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxIpPort = new System.Windows.Forms.TextBox();
            this.panelIPNoTranmissionStrs = new System.Windows.Forms.Panel();
            this.panelIPDelayTime = new System.Windows.Forms.Panel();
            this.panelCp3000MainHeader = new System.Windows.Forms.Panel();
            this.groupBoxCP3017NA = new System.Windows.Forms.GroupBox();
            this.button17_Cp3017NA = new System.Windows.Forms.Button();
            this.button11_Cp3017NA = new System.Windows.Forms.Button();
            this.button14_Cp3017NA = new System.Windows.Forms.Button();
            this.button8_Cp3017NA = new System.Windows.Forms.Button();
            this.button4_Cp3017NA = new System.Windows.Forms.Button();
            this.button5_Cp3017NA = new System.Windows.Forms.Button();
            this.button3_Cp3017NA = new System.Windows.Forms.Button();
            this.button16_Cp3017NA = new System.Windows.Forms.Button();
            this.button15_Cp3017NA = new System.Windows.Forms.Button();
            this.button13_Cp3017NA = new System.Windows.Forms.Button();
            this.button12_Cp3017NA = new System.Windows.Forms.Button();
            this.button10_Cp3017NA = new System.Windows.Forms.Button();
            this.button9_Cp3017NA = new System.Windows.Forms.Button();
            this.button7_Cp3017NA = new System.Windows.Forms.Button();
            this.button6_Cp3017NA = new System.Windows.Forms.Button();
            this.button2_Cp3017NA = new System.Windows.Forms.Button();
            this.button1_Cp3017NA = new System.Windows.Forms.Button();
            this.pictureBoxCP3017NA = new System.Windows.Forms.PictureBox();
            this.groupBoxCP3006 = new System.Windows.Forms.GroupBox();
            this.button6_Cp3006 = new System.Windows.Forms.Button();
            this.button5_Cp3006 = new System.Windows.Forms.Button();
            this.button4_Cp3006 = new System.Windows.Forms.Button();
            this.button3_Cp3006 = new System.Windows.Forms.Button();
            this.button2_Cp3006 = new System.Windows.Forms.Button();
            this.button1_Cp3006 = new System.Windows.Forms.Button();
            this.pictureBoxCP3006 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxSelectedDevice = new System.Windows.Forms.GroupBox();
            this.labelDeviceHostName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelDeviceTaggedForProgramming = new System.Windows.Forms.Label();
            this.labelDeviceOnNetwork = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelDeviceModelName = new System.Windows.Forms.Label();
            this.labelDeviceIpAddress = new System.Windows.Forms.Label();
            this.labelDeviceRoomLocation = new System.Windows.Forms.Label();
            this.groupBoxCP3008 = new System.Windows.Forms.GroupBox();
            this.button8_Cp3008 = new System.Windows.Forms.Button();
            this.button7_Cp3008 = new System.Windows.Forms.Button();
            this.button6_Cp3008 = new System.Windows.Forms.Button();
            this.button5_Cp3008 = new System.Windows.Forms.Button();
            this.button4_Cp3008 = new System.Windows.Forms.Button();
            this.button3_Cp3008 = new System.Windows.Forms.Button();
            this.button2_Cp3008 = new System.Windows.Forms.Button();
            this.button1_Cp3008 = new System.Windows.Forms.Button();
            this.pictureBoxCP3008 = new System.Windows.Forms.PictureBox();
            this.buttonProjectDeviceConfig = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxButtonSetupApplyAllButtons = new System.Windows.Forms.CheckBox();
            this.pictureBoxButton18_Cp3017NA = new System.Windows.Forms.PictureBox();
            this.pictureBoxButton22_Cp3017NA = new System.Windows.Forms.PictureBox();
            this.pictureBoxButton19_Cp3017NA = new System.Windows.Forms.PictureBox();
            this.pictureBoxButton21_Cp3017NA = new System.Windows.Forms.PictureBox();
            this.pictureBoxButton23_Cp3017NA = new System.Windows.Forms.PictureBox();
            this.pictureBoxButton23_Cp3008 = new System.Windows.Forms.PictureBox();
            this.pictureBoxButton20_Cp3017NA = new System.Windows.Forms.PictureBox();
            this.groupBoxCP3017TR = new System.Windows.Forms.GroupBox();
            this.pictureBoxButton23_Cp3017Tr = new System.Windows.Forms.PictureBox();
            this.button17_Cp3017Tr = new System.Windows.Forms.Button();
            this.button11_Cp3017Tr = new System.Windows.Forms.Button();
            this.button14_Cp3017Tr = new System.Windows.Forms.Button();
            this.button8_Cp3017Tr = new System.Windows.Forms.Button();
            this.button4_Cp3017Tr = new System.Windows.Forms.Button();
            this.button5_Cp3017Tr = new System.Windows.Forms.Button();
            this.button3_Cp3017Tr = new System.Windows.Forms.Button();
            this.button16_Cp3017Tr = new System.Windows.Forms.Button();
            this.button15_Cp3017Tr = new System.Windows.Forms.Button();
            this.button13_Cp3017Tr = new System.Windows.Forms.Button();
            this.button12_Cp3017Tr = new System.Windows.Forms.Button();
            this.button10_Cp3017Tr = new System.Windows.Forms.Button();
            this.button9_Cp3017Tr = new System.Windows.Forms.Button();
            this.button7_Cp3017Tr = new System.Windows.Forms.Button();
            this.button6_Cp3017Tr = new System.Windows.Forms.Button();
            this.button2_Cp3017Tr = new System.Windows.Forms.Button();
            this.button1_Cp3017Tr = new System.Windows.Forms.Button();
            this.pictureBox3017TR = new System.Windows.Forms.PictureBox();
            this.pictureBoxCenterNavGroup3017tr = new System.Windows.Forms.PictureBox();
            this.pictureBoxButton20_Cp3017Tr = new System.Windows.Forms.PictureBox();
            this.pictureBoxButton21_Cp3017Tr = new System.Windows.Forms.PictureBox();
            this.pictureBoxButton19_Cp3017Tr = new System.Windows.Forms.PictureBox();
            this.pictureBoxButton22_Cp3017Tr = new System.Windows.Forms.PictureBox();
            this.pictureBoxButton18_Cp3017Tr = new System.Windows.Forms.PictureBox();
            this.treeViewTabSelector = new System.Windows.Forms.TreeView();
            this.panelTabpageHeaderCover = new System.Windows.Forms.Panel();
            this.labelTabControlHeader = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.labelDeviceMacAddress = new System.Windows.Forms.Label();
            this.buttonFirmwareUpgrade = new System.Windows.Forms.Button();
            this.label60 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.buttonCreateServers = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.textBoxVolControlDefaultValue = new System.Windows.Forms.TextBox();
            this.labelVolDefaultMax = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.hScrollBarVolControlDefault = new System.Windows.Forms.HScrollBar();
            this.groupBoxInputs = new System.Windows.Forms.GroupBox();
            this.button26_Port1HiLow = new System.Windows.Forms.Button();
            this.button29_Port2LowHi = new System.Windows.Forms.Button();
            this.button28_Port2HiLow = new System.Windows.Forms.Button();
            this.button27_Port1LowHi = new System.Windows.Forms.Button();
            this.label69 = new System.Windows.Forms.Label();
            this.textBoxVolControlMaxValue = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.hScrollBarVolControlMax = new System.Windows.Forms.HScrollBar();
            this.button24_Cp3017Tr = new System.Windows.Forms.Button();
            this.button25_Cp3017Tr = new System.Windows.Forms.Button();
            this.button25_Cp3017NA = new System.Windows.Forms.Button();
            this.button24_Cp3017NA = new System.Windows.Forms.Button();
            this.button25_Cp3008 = new System.Windows.Forms.Button();
            this.button24_Cp3008 = new System.Windows.Forms.Button();
            this.groupBoxPort2 = new System.Windows.Forms.GroupBox();
            this.groupBoxPort1 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelIRManufacturerName = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.labelIRModelName = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.labelIRHandControl = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.richTextBoxIRNotes = new System.Windows.Forms.RichTextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.labelEventButtonInfoType = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.labelEventButtonInfoAction = new System.Windows.Forms.Label();
            this.groupBoxButtonInfo = new System.Windows.Forms.GroupBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.labelEventButtonDesc = new System.Windows.Forms.Label();
            this.comboBoxEventButtonNumber = new System.Windows.Forms.ComboBox();
            this.tabPageDeviceInterrogation = new System.Windows.Forms.TabPage();
            this.label82 = new System.Windows.Forms.Label();
            this.comboBoxDeviceInterrogDeviceModel1 = new System.Windows.Forms.ComboBox();
            this.labelRs232ManufacturerName = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.buttonDeviceInterrogSelectDevice1 = new System.Windows.Forms.Button();
            this.label85 = new System.Windows.Forms.Label();
            this.panelFeedback = new System.Windows.Forms.Panel();
            this.label86 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.groupBoxDeviceInterrogPort1 = new System.Windows.Forms.GroupBox();
            this.groupBoxDeviceInterrogPort3 = new System.Windows.Forms.GroupBox();
            this.textBoxDeviceInterrogManufacturer3 = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.comboBoxDeviceInterrogDeviceModel3 = new System.Windows.Forms.ComboBox();
            this.groupBoxDeviceInterrogPort2 = new System.Windows.Forms.GroupBox();
            this.textBoxDeviceInterrogManufacturer2 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.comboBoxDeviceInterrogDeviceModel2 = new System.Windows.Forms.ComboBox();
            this.textBoxDeviceInterrogManufacturer1 = new System.Windows.Forms.TextBox();
            this.buttonClearInterrogPort1 = new System.Windows.Forms.Button();
            this.buttonClearInterrogPort2 = new System.Windows.Forms.Button();
            this.buttonDeviceInterrogSelectDevice2 = new System.Windows.Forms.Button();
            this.buttonClearInterrogPort3 = new System.Windows.Forms.Button();
            this.buttonDeviceInterrogSelectDevice3 = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.labelDeviceFirmwareVersion = new System.Windows.Forms.Label();
            this.tabPageButtonBehavior = new System.Windows.Forms.TabPage();
            this.groupBoxButtonSetupRGB = new System.Windows.Forms.GroupBox();
            this.textBoxButtonSetupBlue = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.hScrollBarButtonSetupRed = new System.Windows.Forms.HScrollBar();
            this.label98 = new System.Windows.Forms.Label();
            this.textBoxButtonSetupRed = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.hScrollBarButtonSetupGreen = new System.Windows.Forms.HScrollBar();
            this.label102 = new System.Windows.Forms.Label();
            this.textBoxButtonSetupGreen = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.hScrollBarButtonSetupBlue = new System.Windows.Forms.HScrollBar();
            this.buttonSaveRGB = new System.Windows.Forms.Button();
            this.label105 = new System.Windows.Forms.Label();
            this.buttonAddCustomName = new System.Windows.Forms.Button();
            this.label106 = new System.Windows.Forms.Label();
            this.pictureBoxNavGroup3017na = new System.Windows.Forms.PictureBox();
            this.radioButtonActionHold = new System.Windows.Forms.RadioButton();
            this.label51 = new System.Windows.Forms.Label();
            this.textBoxFeedback_BrightnessLevel = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.labelBrightnessLevel = new System.Windows.Forms.Label();
            this.hScrollBarFeedbackBrightnessLevel = new System.Windows.Forms.HScrollBar();
            this.buttonBonjourDownload = new System.Windows.Forms.Button();
            this.panelBrightnessLevel = new System.Windows.Forms.Panel();
            this.groupBoxAdvanceToggleAdvanceTo = new System.Windows.Forms.GroupBox();
            this.radioButtonAdvanceToggle4thPress = new System.Windows.Forms.RadioButton();
            this.radioButtonAdvanceToggle1stPress = new System.Windows.Forms.RadioButton();
            this.radioButtonAdvanceToggle2ndPress = new System.Windows.Forms.RadioButton();
            this.radioButtonAdvanceToggle3rdPress = new System.Windows.Forms.RadioButton();
            this.comboBoxBankAssign = new System.Windows.Forms.ComboBox();
            this.labelBankAssign = new System.Windows.Forms.Label();
            this.comboBoxButtonSetupToggle = new System.Windows.Forms.ComboBox();
            this.labelMaxToggles = new System.Windows.Forms.Label();
            this.labelActionType = new System.Windows.Forms.Label();
            this.comboBoxActionType = new System.Windows.Forms.ComboBox();
            this.tabPageDisableSchedule = new System.Windows.Forms.TabPage();
            this.groupBoxRestartSchedule = new System.Windows.Forms.GroupBox();
            this.comboBoxRestartDay = new System.Windows.Forms.ComboBox();
            this.comboBoxRestartMonth = new System.Windows.Forms.ComboBox();
            this.groupBoxTime = new System.Windows.Forms.GroupBox();
            this.comboBoxRestartMinute = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.comboBoxRestartHour = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.labelSchedulingTimeSet = new System.Windows.Forms.Label();
            this.radioButtonSchedulingTimerPM = new System.Windows.Forms.RadioButton();
            this.radioButtonSchedulingTimerAM = new System.Windows.Forms.RadioButton();
            this.label58 = new System.Windows.Forms.Label();
            this.labelRestartDay = new System.Windows.Forms.Label();
            this.labelRestartMonth = new System.Windows.Forms.Label();
            this.radioButtonBankZ4 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankZ1 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankZ3 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankZ2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankW4 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankW1 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankW3 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankW2 = new System.Windows.Forms.RadioButton();
            this.labelBankW = new System.Windows.Forms.Label();
            this.labelBankZ = new System.Windows.Forms.Label();
            this.labelBankY = new System.Windows.Forms.Label();
            this.labelBankX = new System.Windows.Forms.Label();
            this.radioButtonBankX4 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankX1 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankX2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankX3 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankY4 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankY1 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankY2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankY3 = new System.Windows.Forms.RadioButton();
            this.groupBoxScriptTypes = new System.Windows.Forms.GroupBox();
            this.treeViewScriptSelector = new System.Windows.Forms.TreeView();
            this.panelTabpageScriptHeaderCover = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.labelTabControlScriptHeader = new System.Windows.Forms.Label();
            this.tabControlScriptTypes = new System.Windows.Forms.TabControl();
            this.tabSchedule = new System.Windows.Forms.TabPage();
            this.buttonEditScheduleScript = new System.Windows.Forms.Button();
            this.buttonDeleteScheduleScript = new System.Windows.Forms.Button();
            this.buttonAddScheduleScript = new System.Windows.Forms.Button();
            this.comboBoxScriptSchedules = new System.Windows.Forms.ComboBox();
            this.tabTimeout = new System.Windows.Forms.TabPage();
            this.buttonEditTimeout = new System.Windows.Forms.Button();
            this.comboBoxTimeout = new System.Windows.Forms.ComboBox();
            this.groupBoxBankToggle = new System.Windows.Forms.GroupBox();
            this.labelButtonLevel = new System.Windows.Forms.Label();
            this.tabPageVolumeLED = new System.Windows.Forms.TabPage();
            this.panelVolumeBrightnessLevel = new System.Windows.Forms.Panel();
            this.labelVolumeBrightness = new System.Windows.Forms.Label();
            this.hScrollBarVolumeBrightnessLevel = new System.Windows.Forms.HScrollBar();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxVolumeBrightnessLevel = new System.Windows.Forms.TextBox();
            this.comboBoxVolumeLEDAction = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.buttonInterrogDeviceViewDataPort1 = new System.Windows.Forms.Button();
            this.labelTotalEventsCount = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.progressBarTotalEventsCount = new System.Windows.Forms.ProgressBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonInterrogDeviceRmsNamesPort3 = new System.Windows.Forms.Button();
            this.buttonInterrogDeviceViewDataPort3 = new System.Windows.Forms.Button();
            this.buttonInterrogDeviceRmsNamesPort2 = new System.Windows.Forms.Button();
            this.buttonInterrogDeviceViewDataPort2 = new System.Windows.Forms.Button();
            this.buttonInterrogDeviceRmsNamesPort1 = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.buttonTestInterrogForumula = new System.Windows.Forms.Button();
            this.buttonExtractFsf = new System.Windows.Forms.Button();
            this.tabPageDebugMode = new System.Windows.Forms.TabPage();
            this.buttonEditEvent = new System.Windows.Forms.Button();
            this.buttonEventMoveDown = new System.Windows.Forms.Button();
            this.buttonEventMoveUp = new System.Windows.Forms.Button();
            this.buttonClearIRFile = new System.Windows.Forms.Button();
            this.buttonLoadIrFile = new System.Windows.Forms.Button();
            this.groupBoxCancellableDelay = new System.Windows.Forms.GroupBox();
            this.checkBoxCancellableDelay = new System.Windows.Forms.CheckBox();
            this.labelCancelDelay = new System.Windows.Forms.Label();
            this.comboBoxCancelDelayActivator = new System.Windows.Forms.ComboBox();
            this.buttonSortScriptList = new System.Windows.Forms.Button();
            this.buttonZipConfigScript = new System.Windows.Forms.Button();
            this.buttonZipper = new System.Windows.Forms.Button();
            this.buttonExtractZipConfigScript = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.buttonScriptToStream = new System.Windows.Forms.Button();
            this.buttonDecompressScriptStream = new System.Windows.Forms.Button();
            this.buttonScriptStream = new System.Windows.Forms.Button();
            this.buttonProjectDeviceConfig2 = new System.Windows.Forms.Button();
            this.tabPageButtonGroupingFeedback = new System.Windows.Forms.TabPage();
            this.buttonFeedbackGroupings = new System.Windows.Forms.Button();
            this.label72 = new System.Windows.Forms.Label();
            this.dataGridViewButtonFeedbackGrouping = new System.Windows.Forms.DataGridView();
            this.ColumnGroupNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAssignedButtons = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label108 = new System.Windows.Forms.Label();
            this.buttonExpandScriptBox = new System.Windows.Forms.Button();
            this.listBoxScript = new System.Windows.Forms.ListBox();
            this.labelScriptType = new System.Windows.Forms.Label();
            this.labelScriptExpandedView = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.comboBoxScriptDisplayLevel = new System.Windows.Forms.ComboBox();
            this.comboBoxButtonLevel = new System.Windows.Forms.ComboBox();
            this.buttonDefaultRGB = new System.Windows.Forms.Button();
            this.buttonViewLibraryIR = new System.Windows.Forms.Button();
            this.buttonConfigureSetPassword = new System.Windows.Forms.Button();
            this.buttonConfigureAdvanced = new System.Windows.Forms.Button();
            this.buttonSendDataOverIP = new System.Windows.Forms.Button();
            this.buttonFWSendData = new System.Windows.Forms.Button();
            this.buttonCompileScripts = new System.Windows.Forms.Button();
            this.buttonCloneScripts = new System.Windows.Forms.Button();
            this.buttonConvertInterrogForumula = new System.Windows.Forms.Button();
            this.panelMainBottom.SuspendLayout();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.groupBoxScript.SuspendLayout();
            this.groupBoxButtonEvent.SuspendLayout();
            this.groupBoxButton.SuspendLayout();
            this.tabControlCp3000.SuspendLayout();
            this.tabPageRS232.SuspendLayout();
            this.tabPageIR.SuspendLayout();
            this.tabPageFeedback.SuspendLayout();
            this.tabPageIP.SuspendLayout();
            this.tabPageRelay.SuspendLayout();
            this.tabPageOutput.SuspendLayout();
            this.tabPageDelay.SuspendLayout();
            this.tabPageAdvanceToggle.SuspendLayout();
            this.tabPageBankEnable.SuspendLayout();
            this.tabPageLockoutButtons.SuspendLayout();
            this.tabPageVolumeControl.SuspendLayout();
            this.tabPageButtonBacklight.SuspendLayout();
            this.tabPageMonitorAlarms.SuspendLayout();
            this.groupBoxFeedbackBrightness.SuspendLayout();
            this.groupBoxButtonSetupColor.SuspendLayout();
            this.groupBoxButtonActionPressRelease.SuspendLayout();
            this.panelIPNoTranmissionStrs.SuspendLayout();
            this.panelIPDelayTime.SuspendLayout();
            this.panelCp3000MainHeader.SuspendLayout();
            this.groupBoxCP3017NA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCP3017NA)).BeginInit();
            this.groupBoxCP3006.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCP3006)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBoxSelectedDevice.SuspendLayout();
            this.groupBoxCP3008.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCP3008)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton18_Cp3017NA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton22_Cp3017NA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton19_Cp3017NA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton21_Cp3017NA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton23_Cp3017NA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton23_Cp3008)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton20_Cp3017NA)).BeginInit();
            this.groupBoxCP3017TR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton23_Cp3017Tr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3017TR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCenterNavGroup3017tr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton20_Cp3017Tr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton21_Cp3017Tr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton19_Cp3017Tr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton22_Cp3017Tr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton18_Cp3017Tr)).BeginInit();
            this.panelTabpageHeaderCover.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBoxInputs.SuspendLayout();
            this.groupBoxPort2.SuspendLayout();
            this.groupBoxPort1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxButtonInfo.SuspendLayout();
            this.tabPageDeviceInterrogation.SuspendLayout();
            this.panelFeedback.SuspendLayout();
            this.groupBoxDeviceInterrogPort1.SuspendLayout();
            this.groupBoxDeviceInterrogPort3.SuspendLayout();
            this.groupBoxDeviceInterrogPort2.SuspendLayout();
            this.tabPageButtonBehavior.SuspendLayout();
            this.groupBoxButtonSetupRGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNavGroup3017na)).BeginInit();
            this.panelBrightnessLevel.SuspendLayout();
            this.groupBoxAdvanceToggleAdvanceTo.SuspendLayout();
            this.tabPageDisableSchedule.SuspendLayout();
            this.groupBoxRestartSchedule.SuspendLayout();
            this.groupBoxTime.SuspendLayout();
            this.groupBoxScriptTypes.SuspendLayout();
            this.panelTabpageScriptHeaderCover.SuspendLayout();
            this.panel10.SuspendLayout();
            this.tabControlScriptTypes.SuspendLayout();
            this.tabSchedule.SuspendLayout();
            this.tabTimeout.SuspendLayout();
            this.groupBoxBankToggle.SuspendLayout();
            this.tabPageVolumeLED.SuspendLayout();
            this.panelVolumeBrightnessLevel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPageDebugMode.SuspendLayout();
            this.groupBoxCancellableDelay.SuspendLayout();
            this.tabPageButtonGroupingFeedback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewButtonFeedbackGrouping)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerMain.Panel1.Controls.Add(this.panelCp3000MainHeader);
            this.splitContainerMain.Panel1.Controls.Add(this.groupBoxSelectedDevice);
            this.splitContainerMain.Panel1.Controls.Add(this.groupBoxInputs);
            this.splitContainerMain.Panel1.Controls.Add(this.groupBoxButton);
            this.splitContainerMain.Panel2.Controls.Add(this.groupBoxScriptTypes);
            this.splitContainerMain.Panel2.Controls.Add(this.groupBoxButtonInfo);
            this.splitContainerMain.Panel2.Controls.Add(this.groupBoxButtonEvent);
            this.splitContainerMain.Panel2.Controls.Add(this.groupBoxScript);
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Size = new System.Drawing.Size(989, 629);
            this.splitContainerMain.SplitterDistance = 262;
            this.splitContainerMain.TabIndex = 0;
            // 
            // panelCp3000MainHeader
            // 
            this.panelCp3000MainHeader.Controls.Add(this.groupBoxCP3006);
            this.panelCp3000MainHeader.Controls.Add(this.groupBoxCP3008);
            this.panelCp3000MainHeader.Controls.Add(this.groupBoxCP3017NA);
            this.panelCp3000MainHeader.Controls.Add(this.groupBoxCP3017TR);
            this.panelCp3000MainHeader.Location = new System.Drawing.Point(0, 0);
            this.panelCp3000MainHeader.Name = "panelCp3000MainHeader";
            this.panelCp3000MainHeader.Size = new System.Drawing.Size(424, 262);
            this.panelCp3000MainHeader.TabIndex = 0;
            // 
            // groupBoxCP3006
            // 
            this.groupBoxCP3006.Controls.Add(this.button1_Cp3006);
            this.groupBoxCP3006.Controls.Add(this.button2_Cp3006);
            this.groupBoxCP3006.Controls.Add(this.button3_Cp3006);
            this.groupBoxCP3006.Controls.Add(this.button4_Cp3006);
            this.groupBoxCP3006.Controls.Add(this.button5_Cp3006);
            this.groupBoxCP3006.Controls.Add(this.button6_Cp3006);
            this.groupBoxCP3006.Controls.Add(this.pictureBoxCP3006);
            this.groupBoxCP3006.Location = new System.Drawing.Point(3, 0);
            this.groupBoxCP3006.Name = "groupBoxCP3006";
            this.groupBoxCP3006.Size = new System.Drawing.Size(418, 258);
            this.groupBoxCP3006.TabIndex = 0;
            this.groupBoxCP3006.Text = "CP-3006";
            // 
            // button1_Cp3006
            // 
            this.button1_Cp3006.Location = new System.Drawing.Point(14, 24);
            this.button1_Cp3006.Name = "button1_Cp3006";
            this.button1_Cp3006.Size = new System.Drawing.Size(58, 30);
            this.button1_Cp3006.TabIndex = 0;
            this.button1_Cp3006.Text = "1";
            this.button1_Cp3006.UseVisualStyleBackColor = true;
            // 
            // button2_Cp3006
            // 
            this.button2_Cp3006.Location = new System.Drawing.Point(78, 24);
            this.button2_Cp3006.Name = "button2_Cp3006";
            this.button2_Cp3006.Size = new System.Drawing.Size(58, 30);
            this.button2_Cp3006.TabIndex = 1;
            this.button2_Cp3006.Text = "2";
            this.button2_Cp3006.UseVisualStyleBackColor = true;
            // 
            // button3_Cp3006
            // 
            this.button3_Cp3006.Location = new System.Drawing.Point(14, 60);
            this.button3_Cp3006.Name = "button3_Cp3006";
            this.button3_Cp3006.Size = new System.Drawing.Size(58, 30);
            this.button3_Cp3006.TabIndex = 2;
            this.button3_Cp3006.Text = "3";
            this.button3_Cp3006.UseVisualStyleBackColor = true;
            // 
            // button4_Cp3006
            // 
            this.button4_Cp3006.Location = new System.Drawing.Point(78, 60);
            this.button4_Cp3006.Name = "button4_Cp3006";
            this.button4_Cp3006.Size = new System.Drawing.Size(58, 30);
            this.button4_Cp3006.TabIndex = 3;
            this.button4_Cp3006.Text = "4";
            this.button4_Cp3006.UseVisualStyleBackColor = true;
            // 
            // button5_Cp3006
            // 
            this.button5_Cp3006.Location = new System.Drawing.Point(14, 96);
            this.button5_Cp3006.Name = "button5_Cp3006";
            this.button5_Cp3006.Size = new System.Drawing.Size(58, 30);
            this.button5_Cp3006.TabIndex = 4;
            this.button5_Cp3006.Text = "5";
            this.button5_Cp3006.UseVisualStyleBackColor = true;
            // 
            // button6_Cp3006
            // 
            this.button6_Cp3006.Location = new System.Drawing.Point(78, 96);
            this.button6_Cp3006.Name = "button6_Cp3006";
            this.button6_Cp3006.Size = new System.Drawing.Size(58, 30);
            this.button6_Cp3006.TabIndex = 5;
            this.button6_Cp3006.Text = "6";
            this.button6_Cp3006.UseVisualStyleBackColor = true;
            // 
            // pictureBoxCP3006
            // 
            this.pictureBoxCP3006.Location = new System.Drawing.Point(6, 16);
            this.pictureBoxCP3006.Name = "pictureBoxCP3006";
            this.pictureBoxCP3006.Size = new System.Drawing.Size(406, 236);
            this.pictureBoxCP3006.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCP3006.TabIndex = 6;
            this.pictureBoxCP3006.TabStop = false;
            // 
            // groupBoxCP3008
            // 
            this.groupBoxCP3008.Controls.Add(this.button1_Cp3008);
            this.groupBoxCP3008.Controls.Add(this.button2_Cp3008);
            this.groupBoxCP3008.Controls.Add(this.button3_Cp3008);
            this.groupBoxCP3008.Controls.Add(this.button4_Cp3008);
            this.groupBoxCP3008.Controls.Add(this.button5_Cp3008);
            this.groupBoxCP3008.Controls.Add(this.button6_Cp3008);
            this.groupBoxCP3008.Controls.Add(this.button7_Cp3008);
            this.groupBoxCP3008.Controls.Add(this.button8_Cp3008);
            this.groupBoxCP3008.Controls.Add(this.button24_Cp3008);
            this.groupBoxCP3008.Controls.Add(this.button25_Cp3008);
            this.groupBoxCP3008.Controls.Add(this.pictureBoxButton23_Cp3008);
            this.groupBoxCP3008.Controls.Add(this.pictureBoxCP3008);
            this.groupBoxCP3008.Location = new System.Drawing.Point(3, 0);
            this.groupBoxCP3008.Name = "groupBoxCP3008";
            this.groupBoxCP3008.Size = new System.Drawing.Size(418, 258);
            this.groupBoxCP3008.TabIndex = 1;
            this.groupBoxCP3008.Text = "CP-3008";
            // 
            // button1_Cp3008
            // 
            this.button1_Cp3008.Location = new System.Drawing.Point(14, 24);
            this.button1_Cp3008.Name = "button1_Cp3008";
            this.button1_Cp3008.Size = new System.Drawing.Size(58, 30);
            this.button1_Cp3008.TabIndex = 0;
            this.button1_Cp3008.Text = "1";
            this.button1_Cp3008.UseVisualStyleBackColor = true;
            // 
            // button2_Cp3008
            // 
            this.button2_Cp3008.Location = new System.Drawing.Point(78, 24);
            this.button2_Cp3008.Name = "button2_Cp3008";
            this.button2_Cp3008.Size = new System.Drawing.Size(58, 30);
            this.button2_Cp3008.TabIndex = 1;
            this.button2_Cp3008.Text = "2";
            this.button2_Cp3008.UseVisualStyleBackColor = true;
            // 
            // button3_Cp3008
            // 
            this.button3_Cp3008.Location = new System.Drawing.Point(14, 60);
            this.button3_Cp3008.Name = "button3_Cp3008";
            this.button3_Cp3008.Size = new System.Drawing.Size(58, 30);
            this.button3_Cp3008.TabIndex = 2;
            this.button3_Cp3008.Text = "3";
            this.button3_Cp3008.UseVisualStyleBackColor = true;
            // 
            // button4_Cp3008
            // 
            this.button4_Cp3008.Location = new System.Drawing.Point(78, 60);
            this.button4_Cp3008.Name = "button4_Cp3008";
            this.button4_Cp3008.Size = new System.Drawing.Size(58, 30);
            this.button4_Cp3008.TabIndex = 3;
            this.button4_Cp3008.Text = "4";
            this.button4_Cp3008.UseVisualStyleBackColor = true;
            // 
            // button5_Cp3008
            // 
            this.button5_Cp3008.Location = new System.Drawing.Point(14, 96);
            this.button5_Cp3008.Name = "button5_Cp3008";
            this.button5_Cp3008.Size = new System.Drawing.Size(58, 30);
            this.button5_Cp3008.TabIndex = 4;
            this.button5_Cp3008.Text = "5";
            this.button5_Cp3008.UseVisualStyleBackColor = true;
            // 
            // button6_Cp3008
            // 
            this.button6_Cp3008.Location = new System.Drawing.Point(78, 96);
            this.button6_Cp3008.Name = "button6_Cp3008";
            this.button6_Cp3008.Size = new System.Drawing.Size(58, 30);
            this.button6_Cp3008.TabIndex = 5;
            this.button6_Cp3008.Text = "6";
            this.button6_Cp3008.UseVisualStyleBackColor = true;
            // 
            // button7_Cp3008
            // 
            this.button7_Cp3008.Location = new System.Drawing.Point(14, 132);
            this.button7_Cp3008.Name = "button7_Cp3008";
            this.button7_Cp3008.Size = new System.Drawing.Size(58, 30);
            this.button7_Cp3008.TabIndex = 6;
            this.button7_Cp3008.Text = "7";
            this.button7_Cp3008.UseVisualStyleBackColor = true;
            // 
            // button8_Cp3008
            // 
            this.button8_Cp3008.Location = new System.Drawing.Point(78, 132);
            this.button8_Cp3008.Name = "button8_Cp3008";
            this.button8_Cp3008.Size = new System.Drawing.Size(58, 30);
            this.button8_Cp3008.TabIndex = 7;
            this.button8_Cp3008.Text = "8";
            this.button8_Cp3008.UseVisualStyleBackColor = true;
            // 
            // button24_Cp3008
            // 
            this.button24_Cp3008.Location = new System.Drawing.Point(206, 200);
            this.button24_Cp3008.Name = "button24_Cp3008";
            this.button24_Cp3008.Size = new System.Drawing.Size(58, 30);
            this.button24_Cp3008.TabIndex = 8;
            this.button24_Cp3008.Text = "24";
            this.button24_Cp3008.UseVisualStyleBackColor = true;
            // 
            // button25_Cp3008
            // 
            this.button25_Cp3008.Location = new System.Drawing.Point(270, 200);
            this.button25_Cp3008.Name = "button25_Cp3008";
            this.button25_Cp3008.Size = new System.Drawing.Size(58, 30);
            this.button25_Cp3008.TabIndex = 9;
            this.button25_Cp3008.Text = "25";
            this.button25_Cp3008.UseVisualStyleBackColor = true;
            // 
            // pictureBoxButton23_Cp3008
            // 
            this.pictureBoxButton23_Cp3008.Image = global::Solecis_Novara.Properties.Resources.cp_3000Volume23;
            this.pictureBoxButton23_Cp3008.Location = new System.Drawing.Point(270, 160);
            this.pictureBoxButton23_Cp3008.Name = "pictureBoxButton23_Cp3008";
            this.pictureBoxButton23_Cp3008.Size = new System.Drawing.Size(70, 34);
            this.pictureBoxButton23_Cp3008.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxButton23_Cp3008.TabIndex = 10;
            this.pictureBoxButton23_Cp3008.TabStop = false;
            // 
            // pictureBoxCP3008
            // 
            this.pictureBoxCP3008.Location = new System.Drawing.Point(6, 16);
            this.pictureBoxCP3008.Name = "pictureBoxCP3008";
            this.pictureBoxCP3008.Size = new System.Drawing.Size(406, 236);
            this.pictureBoxCP3008.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCP3008.TabIndex = 11;
            this.pictureBoxCP3008.TabStop = false;
            // 
            // groupBoxCP3017NA
            // 
            this.groupBoxCP3017NA.Controls.Add(this.button1_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button2_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button3_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button4_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button5_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button6_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button7_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button8_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button9_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button10_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button11_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button12_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button13_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button14_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button15_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button16_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button17_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button24_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.button25_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.pictureBoxButton18_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.pictureBoxButton19_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.pictureBoxButton20_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.pictureBoxButton21_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.pictureBoxButton22_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.pictureBoxButton23_Cp3017NA);
            this.groupBoxCP3017NA.Controls.Add(this.pictureBoxNavGroup3017na);
            this.groupBoxCP3017NA.Controls.Add(this.pictureBoxCP3017NA);
            this.groupBoxCP3017NA.Location = new System.Drawing.Point(3, 0);
            this.groupBoxCP3017NA.Name = "groupBoxCP3017NA";
            this.groupBoxCP3017NA.Size = new System.Drawing.Size(418, 258);
            this.groupBoxCP3017NA.TabIndex = 2;
            this.groupBoxCP3017NA.Text = "CP-3017-NA";
            // 
            // button1_Cp3017NA
            // 
            this.button1_Cp3017NA.Location = new System.Drawing.Point(14, 24);
            this.button1_Cp3017NA.Name = "button1_Cp3017NA";
            this.button1_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button1_Cp3017NA.TabIndex = 0;
            this.button1_Cp3017NA.Text = "1";
            this.button1_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button2_Cp3017NA
            // 
            this.button2_Cp3017NA.Location = new System.Drawing.Point(78, 24);
            this.button2_Cp3017NA.Name = "button2_Cp3017NA";
            this.button2_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button2_Cp3017NA.TabIndex = 1;
            this.button2_Cp3017NA.Text = "2";
            this.button2_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button3_Cp3017NA
            // 
            this.button3_Cp3017NA.Location = new System.Drawing.Point(142, 24);
            this.button3_Cp3017NA.Name = "button3_Cp3017NA";
            this.button3_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button3_Cp3017NA.TabIndex = 2;
            this.button3_Cp3017NA.Text = "3";
            this.button3_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button4_Cp3017NA
            // 
            this.button4_Cp3017NA.Location = new System.Drawing.Point(14, 60);
            this.button4_Cp3017NA.Name = "button4_Cp3017NA";
            this.button4_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button4_Cp3017NA.TabIndex = 3;
            this.button4_Cp3017NA.Text = "4";
            this.button4_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button5_Cp3017NA
            // 
            this.button5_Cp3017NA.Location = new System.Drawing.Point(78, 60);
            this.button5_Cp3017NA.Name = "button5_Cp3017NA";
            this.button5_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button5_Cp3017NA.TabIndex = 4;
            this.button5_Cp3017NA.Text = "5";
            this.button5_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button6_Cp3017NA
            // 
            this.button6_Cp3017NA.Location = new System.Drawing.Point(142, 60);
            this.button6_Cp3017NA.Name = "button6_Cp3017NA";
            this.button6_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button6_Cp3017NA.TabIndex = 5;
            this.button6_Cp3017NA.Text = "6";
            this.button6_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button7_Cp3017NA
            // 
            this.button7_Cp3017NA.Location = new System.Drawing.Point(14, 96);
            this.button7_Cp3017NA.Name = "button7_Cp3017NA";
            this.button7_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button7_Cp3017NA.TabIndex = 6;
            this.button7_Cp3017NA.Text = "7";
            this.button7_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button8_Cp3017NA
            // 
            this.button8_Cp3017NA.Location = new System.Drawing.Point(78, 96);
            this.button8_Cp3017NA.Name = "button8_Cp3017NA";
            this.button8_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button8_Cp3017NA.TabIndex = 7;
            this.button8_Cp3017NA.Text = "8";
            this.button8_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button9_Cp3017NA
            // 
            this.button9_Cp3017NA.Location = new System.Drawing.Point(142, 96);
            this.button9_Cp3017NA.Name = "button9_Cp3017NA";
            this.button9_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button9_Cp3017NA.TabIndex = 8;
            this.button9_Cp3017NA.Text = "9";
            this.button9_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button10_Cp3017NA
            // 
            this.button10_Cp3017NA.Location = new System.Drawing.Point(14, 132);
            this.button10_Cp3017NA.Name = "button10_Cp3017NA";
            this.button10_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button10_Cp3017NA.TabIndex = 9;
            this.button10_Cp3017NA.Text = "10";
            this.button10_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button11_Cp3017NA
            // 
            this.button11_Cp3017NA.Location = new System.Drawing.Point(78, 132);
            this.button11_Cp3017NA.Name = "button11_Cp3017NA";
            this.button11_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button11_Cp3017NA.TabIndex = 10;
            this.button11_Cp3017NA.Text = "11";
            this.button11_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button12_Cp3017NA
            // 
            this.button12_Cp3017NA.Location = new System.Drawing.Point(142, 132);
            this.button12_Cp3017NA.Name = "button12_Cp3017NA";
            this.button12_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button12_Cp3017NA.TabIndex = 11;
            this.button12_Cp3017NA.Text = "12";
            this.button12_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button13_Cp3017NA
            // 
            this.button13_Cp3017NA.Location = new System.Drawing.Point(14, 168);
            this.button13_Cp3017NA.Name = "button13_Cp3017NA";
            this.button13_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button13_Cp3017NA.TabIndex = 12;
            this.button13_Cp3017NA.Text = "13";
            this.button13_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button14_Cp3017NA
            // 
            this.button14_Cp3017NA.Location = new System.Drawing.Point(78, 168);
            this.button14_Cp3017NA.Name = "button14_Cp3017NA";
            this.button14_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button14_Cp3017NA.TabIndex = 13;
            this.button14_Cp3017NA.Text = "14";
            this.button14_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button15_Cp3017NA
            // 
            this.button15_Cp3017NA.Location = new System.Drawing.Point(142, 168);
            this.button15_Cp3017NA.Name = "button15_Cp3017NA";
            this.button15_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button15_Cp3017NA.TabIndex = 14;
            this.button15_Cp3017NA.Text = "15";
            this.button15_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button16_Cp3017NA
            // 
            this.button16_Cp3017NA.Location = new System.Drawing.Point(14, 204);
            this.button16_Cp3017NA.Name = "button16_Cp3017NA";
            this.button16_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button16_Cp3017NA.TabIndex = 15;
            this.button16_Cp3017NA.Text = "16";
            this.button16_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button17_Cp3017NA
            // 
            this.button17_Cp3017NA.Location = new System.Drawing.Point(78, 204);
            this.button17_Cp3017NA.Name = "button17_Cp3017NA";
            this.button17_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button17_Cp3017NA.TabIndex = 16;
            this.button17_Cp3017NA.Text = "17";
            this.button17_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button24_Cp3017NA
            // 
            this.button24_Cp3017NA.Location = new System.Drawing.Point(206, 200);
            this.button24_Cp3017NA.Name = "button24_Cp3017NA";
            this.button24_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button24_Cp3017NA.TabIndex = 17;
            this.button24_Cp3017NA.Text = "24";
            this.button24_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // button25_Cp3017NA
            // 
            this.button25_Cp3017NA.Location = new System.Drawing.Point(270, 200);
            this.button25_Cp3017NA.Name = "button25_Cp3017NA";
            this.button25_Cp3017NA.Size = new System.Drawing.Size(58, 30);
            this.button25_Cp3017NA.TabIndex = 18;
            this.button25_Cp3017NA.Text = "25";
            this.button25_Cp3017NA.UseVisualStyleBackColor = true;
            // 
            // pictureBoxButton18_Cp3017NA
            // 
            this.pictureBoxButton18_Cp3017NA.Image = global::Solecis_Novara.Properties.Resources.cp3kLeft18Unlit;
            this.pictureBoxButton18_Cp3017NA.Location = new System.Drawing.Point(214, 70);
            this.pictureBoxButton18_Cp3017NA.Name = "pictureBoxButton18_Cp3017NA";
            this.pictureBoxButton18_Cp3017NA.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxButton18_Cp3017NA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxButton18_Cp3017NA.TabIndex = 19;
            this.pictureBoxButton18_Cp3017NA.TabStop = false;
            // 
            // pictureBoxButton19_Cp3017NA
            // 
            this.pictureBoxButton19_Cp3017NA.Image = global::Solecis_Novara.Properties.Resources.cp_3000_19UnLit;
            this.pictureBoxButton19_Cp3017NA.Location = new System.Drawing.Point(285, 28);
            this.pictureBoxButton19_Cp3017NA.Name = "pictureBoxButton19_Cp3017NA";
            this.pictureBoxButton19_Cp3017NA.Size = new System.Drawing.Size(40, 36);
            this.pictureBoxButton19_Cp3017NA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxButton19_Cp3017NA.TabIndex = 20;
            this.pictureBoxButton19_Cp3017NA.TabStop = false;
            // 
            // pictureBoxButton20_Cp3017NA
            // 
            this.pictureBoxButton20_Cp3017NA.Image = global::Solecis_Novara.Properties.Resources.cp3kTrCenter20UnLit;
            this.pictureBoxButton20_Cp3017NA.Location = new System.Drawing.Point(285, 70);
            this.pictureBoxButton20_Cp3017NA.Name = "pictureBoxButton20_Cp3017NA";
            this.pictureBoxButton20_Cp3017NA.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxButton20_Cp3017NA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxButton20_Cp3017NA.TabIndex = 21;
            this.pictureBoxButton20_Cp3017NA.TabStop = false;
            // 
            // pictureBoxButton21_Cp3017NA
            // 
            this.pictureBoxButton21_Cp3017NA.Image = global::Solecis_Novara.Properties.Resources.cp_3000_21Unlit;
            this.pictureBoxButton21_Cp3017NA.Location = new System.Drawing.Point(285, 114);
            this.pictureBoxButton21_Cp3017NA.Name = "pictureBoxButton21_Cp3017NA";
            this.pictureBoxButton21_Cp3017NA.Size = new System.Drawing.Size(40, 36);
            this.pictureBoxButton21_Cp3017NA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxButton21_Cp3017NA.TabIndex = 22;
            this.pictureBoxButton21_Cp3017NA.TabStop = false;
            // 
            // pictureBoxButton22_Cp3017NA
            // 
            this.pictureBoxButton22_Cp3017NA.Image = global::Solecis_Novara.Properties.Resources.cp3kRight22Unlit;
            this.pictureBoxButton22_Cp3017NA.Location = new System.Drawing.Point(356, 70);
            this.pictureBoxButton22_Cp3017NA.Name = "pictureBoxButton22_Cp3017NA";
            this.pictureBoxButton22_Cp3017NA.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxButton22_Cp3017NA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxButton22_Cp3017NA.TabIndex = 23;
            this.pictureBoxButton22_Cp3017NA.TabStop = false;
            // 
            // pictureBoxButton23_Cp3017NA
            // 
            this.pictureBoxButton23_Cp3017NA.Image = global::Solecis_Novara.Properties.Resources.cp_3000Volume23;
            this.pictureBoxButton23_Cp3017NA.Location = new System.Drawing.Point(270, 160);
            this.pictureBoxButton23_Cp3017NA.Name = "pictureBoxButton23_Cp3017NA";
            this.pictureBoxButton23_Cp3017NA.Size = new System.Drawing.Size(70, 34);
            this.pictureBoxButton23_Cp3017NA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxButton23_Cp3017NA.TabIndex = 24;
            this.pictureBoxButton23_Cp3017NA.TabStop = false;
            // 
            // pictureBoxNavGroup3017na
            // 
            this.pictureBoxNavGroup3017na.Location = new System.Drawing.Point(210, 24);
            this.pictureBoxNavGroup3017na.Name = "pictureBoxNavGroup3017na";
            this.pictureBoxNavGroup3017na.Size = new System.Drawing.Size(190, 130);
            this.pictureBoxNavGroup3017na.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxNavGroup3017na.TabIndex = 25;
            this.pictureBoxNavGroup3017na.TabStop = false;
            // 
            // pictureBoxCP3017NA
            // 
            this.pictureBoxCP3017NA.Location = new System.Drawing.Point(6, 16);
            this.pictureBoxCP3017NA.Name = "pictureBoxCP3017NA";
            this.pictureBoxCP3017NA.Size = new System.Drawing.Size(406, 236);
            this.pictureBoxCP3017NA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCP3017NA.TabIndex = 26;
            this.pictureBoxCP3017NA.TabStop = false;
            // 
            // groupBoxCP3017TR
            // 
            this.groupBoxCP3017TR.Controls.Add(this.button1_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button2_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button3_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button4_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button5_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button6_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button7_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button8_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button9_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button10_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button11_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button12_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button13_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button14_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button15_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button16_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button17_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button24_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.button25_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.pictureBoxButton18_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.pictureBoxButton19_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.pictureBoxButton20_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.pictureBoxButton21_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.pictureBoxButton22_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.pictureBoxButton23_Cp3017Tr);
            this.groupBoxCP3017TR.Controls.Add(this.pictureBoxCenterNavGroup3017tr);
            this.groupBoxCP3017TR.Controls.Add(this.pictureBox3017TR);
            this.groupBoxCP3017TR.Location = new System.Drawing.Point(3, 0);
            this.groupBoxCP3017TR.Name = "groupBoxCP3017TR";
            this.groupBoxCP3017TR.Size = new System.Drawing.Size(418, 258);
            this.groupBoxCP3017TR.TabIndex = 3;
            this.groupBoxCP3017TR.Text = "CP-3017-TR-US";
            // 
            // button1_Cp3017Tr
            // 
            this.button1_Cp3017Tr.Location = new System.Drawing.Point(14, 24);
            this.button1_Cp3017Tr.Name = "button1_Cp3017Tr";
            this.button1_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button1_Cp3017Tr.TabIndex = 0;
            this.button1_Cp3017Tr.Text = "1";
            this.button1_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button2_Cp3017Tr
            // 
            this.button2_Cp3017Tr.Location = new System.Drawing.Point(78, 24);
            this.button2_Cp3017Tr.Name = "button2_Cp3017Tr";
            this.button2_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button2_Cp3017Tr.TabIndex = 1;
            this.button2_Cp3017Tr.Text = "2";
            this.button2_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button3_Cp3017Tr
            // 
            this.button3_Cp3017Tr.Location = new System.Drawing.Point(142, 24);
            this.button3_Cp3017Tr.Name = "button3_Cp3017Tr";
            this.button3_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button3_Cp3017Tr.TabIndex = 2;
            this.button3_Cp3017Tr.Text = "3";
            this.button3_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button4_Cp3017Tr
            // 
            this.button4_Cp3017Tr.Location = new System.Drawing.Point(14, 60);
            this.button4_Cp3017Tr.Name = "button4_Cp3017Tr";
            this.button4_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button4_Cp3017Tr.TabIndex = 3;
            this.button4_Cp3017Tr.Text = "4";
            this.button4_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button5_Cp3017Tr
            // 
            this.button5_Cp3017Tr.Location = new System.Drawing.Point(78, 60);
            this.button5_Cp3017Tr.Name = "button5_Cp3017Tr";
            this.button5_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button5_Cp3017Tr.TabIndex = 4;
            this.button5_Cp3017Tr.Text = "5";
            this.button5_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button6_Cp3017Tr
            // 
            this.button6_Cp3017Tr.Location = new System.Drawing.Point(142, 60);
            this.button6_Cp3017Tr.Name = "button6_Cp3017Tr";
            this.button6_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button6_Cp3017Tr.TabIndex = 5;
            this.button6_Cp3017Tr.Text = "6";
            this.button6_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button7_Cp3017Tr
            // 
            this.button7_Cp3017Tr.Location = new System.Drawing.Point(14, 96);
            this.button7_Cp3017Tr.Name = "button7_Cp3017Tr";
            this.button7_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button7_Cp3017Tr.TabIndex = 6;
            this.button7_Cp3017Tr.Text = "7";
            this.button7_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button8_Cp3017Tr
            // 
            this.button8_Cp3017Tr.Location = new System.Drawing.Point(78, 96);
            this.button8_Cp3017Tr.Name = "button8_Cp3017Tr";
            this.button8_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button8_Cp3017Tr.TabIndex = 7;
            this.button8_Cp3017Tr.Text = "8";
            this.button8_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button9_Cp3017Tr
            // 
            this.button9_Cp3017Tr.Location = new System.Drawing.Point(142, 96);
            this.button9_Cp3017Tr.Name = "button9_Cp3017Tr";
            this.button9_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button9_Cp3017Tr.TabIndex = 8;
            this.button9_Cp3017Tr.Text = "9";
            this.button9_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button10_Cp3017Tr
            // 
            this.button10_Cp3017Tr.Location = new System.Drawing.Point(14, 132);
            this.button10_Cp3017Tr.Name = "button10_Cp3017Tr";
            this.button10_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button10_Cp3017Tr.TabIndex = 9;
            this.button10_Cp3017Tr.Text = "10";
            this.button10_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button11_Cp3017Tr
            // 
            this.button11_Cp3017Tr.Location = new System.Drawing.Point(78, 132);
            this.button11_Cp3017Tr.Name = "button11_Cp3017Tr";
            this.button11_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button11_Cp3017Tr.TabIndex = 10;
            this.button11_Cp3017Tr.Text = "11";
            this.button11_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button12_Cp3017Tr
            // 
            this.button12_Cp3017Tr.Location = new System.Drawing.Point(142, 132);
            this.button12_Cp3017Tr.Name = "button12_Cp3017Tr";
            this.button12_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button12_Cp3017Tr.TabIndex = 11;
            this.button12_Cp3017Tr.Text = "12";
            this.button12_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button13_Cp3017Tr
            // 
            this.button13_Cp3017Tr.Location = new System.Drawing.Point(14, 168);
            this.button13_Cp3017Tr.Name = "button13_Cp3017Tr";
            this.button13_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button13_Cp3017Tr.TabIndex = 12;
            this.button13_Cp3017Tr.Text = "13";
            this.button13_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button14_Cp3017Tr
            // 
            this.button14_Cp3017Tr.Location = new System.Drawing.Point(78, 168);
            this.button14_Cp3017Tr.Name = "button14_Cp3017Tr";
            this.button14_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button14_Cp3017Tr.TabIndex = 13;
            this.button14_Cp3017Tr.Text = "14";
            this.button14_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button15_Cp3017Tr
            // 
            this.button15_Cp3017Tr.Location = new System.Drawing.Point(142, 168);
            this.button15_Cp3017Tr.Name = "button15_Cp3017Tr";
            this.button15_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button15_Cp3017Tr.TabIndex = 14;
            this.button15_Cp3017Tr.Text = "15";
            this.button15_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button16_Cp3017Tr
            // 
            this.button16_Cp3017Tr.Location = new System.Drawing.Point(14, 204);
            this.button16_Cp3017Tr.Name = "button16_Cp3017Tr";
            this.button16_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button16_Cp3017Tr.TabIndex = 15;
            this.button16_Cp3017Tr.Text = "16";
            this.button16_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button17_Cp3017Tr
            // 
            this.button17_Cp3017Tr.Location = new System.Drawing.Point(78, 204);
            this.button17_Cp3017Tr.Name = "button17_Cp3017Tr";
            this.button17_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button17_Cp3017Tr.TabIndex = 16;
            this.button17_Cp3017Tr.Text = "17";
            this.button17_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button24_Cp3017Tr
            // 
            this.button24_Cp3017Tr.Location = new System.Drawing.Point(206, 200);
            this.button24_Cp3017Tr.Name = "button24_Cp3017Tr";
            this.button24_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button24_Cp3017Tr.TabIndex = 17;
            this.button24_Cp3017Tr.Text = "24";
            this.button24_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // button25_Cp3017Tr
            // 
            this.button25_Cp3017Tr.Location = new System.Drawing.Point(270, 200);
            this.button25_Cp3017Tr.Name = "button25_Cp3017Tr";
            this.button25_Cp3017Tr.Size = new System.Drawing.Size(58, 30);
            this.button25_Cp3017Tr.TabIndex = 18;
            this.button25_Cp3017Tr.Text = "25";
            this.button25_Cp3017Tr.UseVisualStyleBackColor = true;
            // 
            // pictureBoxButton18_Cp3017Tr
            // 
            this.pictureBoxButton18_Cp3017Tr.Image = global::Solecis_Novara.Properties.Resources.cp3kLeft18Unlit;
            this.pictureBoxButton18_Cp3017Tr.Location = new System.Drawing.Point(214, 70);
            this.pictureBoxButton18_Cp3017Tr.Name = "pictureBoxButton18_Cp3017Tr";
            this.pictureBoxButton18_Cp3017Tr.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxButton18_Cp3017Tr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxButton18_Cp3017Tr.TabIndex = 19;
            this.pictureBoxButton18_Cp3017Tr.TabStop = false;
            // 
            // pictureBoxButton19_Cp3017Tr
            // 
            this.pictureBoxButton19_Cp3017Tr.Image = global::Solecis_Novara.Properties.Resources.cp_3000_19UnLit;
            this.pictureBoxButton19_Cp3017Tr.Location = new System.Drawing.Point(285, 28);
            this.pictureBoxButton19_Cp3017Tr.Name = "pictureBoxButton19_Cp3017Tr";
            this.pictureBoxButton19_Cp3017Tr.Size = new System.Drawing.Size(40, 36);
            this.pictureBoxButton19_Cp3017Tr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxButton19_Cp3017Tr.TabIndex = 20;
            this.pictureBoxButton19_Cp3017Tr.TabStop = false;
            // 
            // pictureBoxButton20_Cp3017Tr
            // 
            this.pictureBoxButton20_Cp3017Tr.Image = global::Solecis_Novara.Properties.Resources.cp3kTrCenter20UnLit;
            this.pictureBoxButton20_Cp3017Tr.Location = new System.Drawing.Point(285, 70);
            this.pictureBoxButton20_Cp3017Tr.Name = "pictureBoxButton20_Cp3017Tr";
            this.pictureBoxButton20_Cp3017Tr.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxButton20_Cp3017Tr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxButton20_Cp3017Tr.TabIndex = 21;
            this.pictureBoxButton20_Cp3017Tr.TabStop = false;
            // 
            // pictureBoxButton21_Cp3017Tr
            // 
            this.pictureBoxButton21_Cp3017Tr.Image = global::Solecis_Novara.Properties.Resources.cp_3000_21Unlit;
            this.pictureBoxButton21_Cp3017Tr.Location = new System.Drawing.Point(285, 114);
            this.pictureBoxButton21_Cp3017Tr.Name = "pictureBoxButton21_Cp3017Tr";
            this.pictureBoxButton21_Cp3017Tr.Size = new System.Drawing.Size(40, 36);
            this.pictureBoxButton21_Cp3017Tr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxButton21_Cp3017Tr.TabIndex = 22;
            this.pictureBoxButton21_Cp3017Tr.TabStop = false;
            // 
            // pictureBoxButton22_Cp3017Tr
            // 
            this.pictureBoxButton22_Cp3017Tr.Image = global::Solecis_Novara.Properties.Resources.cp3kRight22Unlit;
            this.pictureBoxButton22_Cp3017Tr.Location = new System.Drawing.Point(356, 70);
            this.pictureBoxButton22_Cp3017Tr.Name = "pictureBoxButton22_Cp3017Tr";
            this.pictureBoxButton22_Cp3017Tr.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxButton22_Cp3017Tr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxButton22_Cp3017Tr.TabIndex = 23;
            this.pictureBoxButton22_Cp3017Tr.TabStop = false;
            // 
            // pictureBoxButton23_Cp3017Tr
            // 
            this.pictureBoxButton23_Cp3017Tr.Image = global::Solecis_Novara.Properties.Resources.cp_3000Volume23;
            this.pictureBoxButton23_Cp3017Tr.Location = new System.Drawing.Point(270, 160);
            this.pictureBoxButton23_Cp3017Tr.Name = "pictureBoxButton23_Cp3017Tr";
            this.pictureBoxButton23_Cp3017Tr.Size = new System.Drawing.Size(70, 34);
            this.pictureBoxButton23_Cp3017Tr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxButton23_Cp3017Tr.TabIndex = 24;
            this.pictureBoxButton23_Cp3017Tr.TabStop = false;
            // 
            // pictureBoxCenterNavGroup3017tr
            // 
            this.pictureBoxCenterNavGroup3017tr.Location = new System.Drawing.Point(210, 24);
            this.pictureBoxCenterNavGroup3017tr.Name = "pictureBoxCenterNavGroup3017tr";
            this.pictureBoxCenterNavGroup3017tr.Size = new System.Drawing.Size(190, 130);
            this.pictureBoxCenterNavGroup3017tr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCenterNavGroup3017tr.TabIndex = 25;
            this.pictureBoxCenterNavGroup3017tr.TabStop = false;
            // 
            // pictureBox3017TR
            // 
            this.pictureBox3017TR.Location = new System.Drawing.Point(6, 16);
            this.pictureBox3017TR.Name = "pictureBox3017TR";
            this.pictureBox3017TR.Size = new System.Drawing.Size(406, 236);
            this.pictureBox3017TR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3017TR.TabIndex = 26;
            this.pictureBox3017TR.TabStop = false;
            // 
            // groupBoxSelectedDevice
            // 
            this.groupBoxSelectedDevice.Controls.Add(this.label3);
            this.groupBoxSelectedDevice.Controls.Add(this.labelDeviceHostName);
            this.groupBoxSelectedDevice.Controls.Add(this.label6);
            this.groupBoxSelectedDevice.Controls.Add(this.labelDeviceModelName);
            this.groupBoxSelectedDevice.Controls.Add(this.label12);
            this.groupBoxSelectedDevice.Controls.Add(this.labelDeviceIpAddress);
            this.groupBoxSelectedDevice.Controls.Add(this.label30);
            this.groupBoxSelectedDevice.Controls.Add(this.labelDeviceMacAddress);
            this.groupBoxSelectedDevice.Controls.Add(this.label10);
            this.groupBoxSelectedDevice.Controls.Add(this.labelDeviceRoomLocation);
            this.groupBoxSelectedDevice.Controls.Add(this.label50);
            this.groupBoxSelectedDevice.Controls.Add(this.labelDeviceFirmwareVersion);
            this.groupBoxSelectedDevice.Controls.Add(this.label1);
            this.groupBoxSelectedDevice.Controls.Add(this.labelDeviceOnNetwork);
            this.groupBoxSelectedDevice.Controls.Add(this.label2);
            this.groupBoxSelectedDevice.Controls.Add(this.labelDeviceTaggedForProgramming);
            this.groupBoxSelectedDevice.Location = new System.Drawing.Point(427, 0);
            this.groupBoxSelectedDevice.Name = "groupBoxSelectedDevice";
            this.groupBoxSelectedDevice.Size = new System.Drawing.Size(330, 172);
            this.groupBoxSelectedDevice.TabIndex = 1;
            this.groupBoxSelectedDevice.Text = "Selected Device";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Host Name:";
            // 
            // labelDeviceHostName
            // 
            this.labelDeviceHostName.Location = new System.Drawing.Point(110, 22);
            this.labelDeviceHostName.Name = "labelDeviceHostName";
            this.labelDeviceHostName.Size = new System.Drawing.Size(210, 13);
            this.labelDeviceHostName.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Model:";
            // 
            // labelDeviceModelName
            // 
            this.labelDeviceModelName.Location = new System.Drawing.Point(110, 41);
            this.labelDeviceModelName.Name = "labelDeviceModelName";
            this.labelDeviceModelName.Size = new System.Drawing.Size(210, 13);
            this.labelDeviceModelName.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "IP Address:";
            // 
            // labelDeviceIpAddress
            // 
            this.labelDeviceIpAddress.Location = new System.Drawing.Point(110, 60);
            this.labelDeviceIpAddress.Name = "labelDeviceIpAddress";
            this.labelDeviceIpAddress.Size = new System.Drawing.Size(210, 13);
            this.labelDeviceIpAddress.TabIndex = 5;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 79);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(96, 13);
            this.label30.TabIndex = 6;
            this.label30.Text = "MAC Address:";
            // 
            // labelDeviceMacAddress
            // 
            this.labelDeviceMacAddress.Location = new System.Drawing.Point(110, 79);
            this.labelDeviceMacAddress.Name = "labelDeviceMacAddress";
            this.labelDeviceMacAddress.Size = new System.Drawing.Size(210, 13);
            this.labelDeviceMacAddress.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Room Location:";
            // 
            // labelDeviceRoomLocation
            // 
            this.labelDeviceRoomLocation.Location = new System.Drawing.Point(110, 98);
            this.labelDeviceRoomLocation.Name = "labelDeviceRoomLocation";
            this.labelDeviceRoomLocation.Size = new System.Drawing.Size(210, 13);
            this.labelDeviceRoomLocation.TabIndex = 9;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(8, 117);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(96, 13);
            this.label50.TabIndex = 10;
            this.label50.Text = "Firmware Version:";
            // 
            // labelDeviceFirmwareVersion
            // 
            this.labelDeviceFirmwareVersion.Location = new System.Drawing.Point(110, 117);
            this.labelDeviceFirmwareVersion.Name = "labelDeviceFirmwareVersion";
            this.labelDeviceFirmwareVersion.Size = new System.Drawing.Size(210, 13);
            this.labelDeviceFirmwareVersion.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "On Network:";
            // 
            // labelDeviceOnNetwork
            // 
            this.labelDeviceOnNetwork.Location = new System.Drawing.Point(110, 136);
            this.labelDeviceOnNetwork.Name = "labelDeviceOnNetwork";
            this.labelDeviceOnNetwork.Size = new System.Drawing.Size(30, 13);
            this.labelDeviceOnNetwork.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(146, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Tagged for Programming:";
            // 
            // labelDeviceTaggedForProgramming
            // 
            this.labelDeviceTaggedForProgramming.Location = new System.Drawing.Point(282, 136);
            this.labelDeviceTaggedForProgramming.Name = "labelDeviceTaggedForProgramming";
            this.labelDeviceTaggedForProgramming.Size = new System.Drawing.Size(30, 13);
            this.labelDeviceTaggedForProgramming.TabIndex = 15;
            // 
            // groupBoxInputs
            // 
            this.groupBoxInputs.Controls.Add(this.groupBoxPort1);
            this.groupBoxInputs.Controls.Add(this.groupBoxPort2);
            this.groupBoxInputs.Location = new System.Drawing.Point(427, 174);
            this.groupBoxInputs.Name = "groupBoxInputs";
            this.groupBoxInputs.Size = new System.Drawing.Size(330, 84);
            this.groupBoxInputs.TabIndex = 2;
            this.groupBoxInputs.Text = "Input Ports";
            // 
            // groupBoxPort1
            // 
            this.groupBoxPort1.Controls.Add(this.button26_Port1HiLow);
            this.groupBoxPort1.Controls.Add(this.button27_Port1LowHi);
            this.groupBoxPort1.Location = new System.Drawing.Point(8, 16);
            this.groupBoxPort1.Name = "groupBoxPort1";
            this.groupBoxPort1.Size = new System.Drawing.Size(154, 62);
            this.groupBoxPort1.TabIndex = 0;
            this.groupBoxPort1.Text = "Input 1";
            // 
            // button26_Port1HiLow
            // 
            this.button26_Port1HiLow.Location = new System.Drawing.Point(6, 20);
            this.button26_Port1HiLow.Name = "button26_Port1HiLow";
            this.button26_Port1HiLow.Size = new System.Drawing.Size(68, 30);
            this.button26_Port1HiLow.TabIndex = 0;
            this.button26_Port1HiLow.Text = "High-Low";
            this.button26_Port1HiLow.UseVisualStyleBackColor = true;
            // 
            // button27_Port1LowHi
            // 
            this.button27_Port1LowHi.Location = new System.Drawing.Point(80, 20);
            this.button27_Port1LowHi.Name = "button27_Port1LowHi";
            this.button27_Port1LowHi.Size = new System.Drawing.Size(68, 30);
            this.button27_Port1LowHi.TabIndex = 1;
            this.button27_Port1LowHi.Text = "Low-High";
            this.button27_Port1LowHi.UseVisualStyleBackColor = true;
            // 
            // groupBoxPort2
            // 
            this.groupBoxPort2.Controls.Add(this.button28_Port2HiLow);
            this.groupBoxPort2.Controls.Add(this.button29_Port2LowHi);
            this.groupBoxPort2.Location = new System.Drawing.Point(168, 16);
            this.groupBoxPort2.Name = "groupBoxPort2";
            this.groupBoxPort2.Size = new System.Drawing.Size(154, 62);
            this.groupBoxPort2.TabIndex = 1;
            this.groupBoxPort2.Text = "Input 2";
            // 
            // button28_Port2HiLow
            // 
            this.button28_Port2HiLow.Location = new System.Drawing.Point(6, 20);
            this.button28_Port2HiLow.Name = "button28_Port2HiLow";
            this.button28_Port2HiLow.Size = new System.Drawing.Size(68, 30);
            this.button28_Port2HiLow.TabIndex = 0;
            this.button28_Port2HiLow.Text = "High-Low";
            this.button28_Port2HiLow.UseVisualStyleBackColor = true;
            // 
            // button29_Port2LowHi
            // 
            this.button29_Port2LowHi.Location = new System.Drawing.Point(80, 20);
            this.button29_Port2LowHi.Name = "button29_Port2LowHi";
            this.button29_Port2LowHi.Size = new System.Drawing.Size(68, 30);
            this.button29_Port2LowHi.TabIndex = 1;
            this.button29_Port2LowHi.Text = "Low-High";
            this.button29_Port2LowHi.UseVisualStyleBackColor = true;
            // 
            // groupBoxButton
            // 
            this.groupBoxButton.Controls.Add(this.label79);
            this.groupBoxButton.Controls.Add(this.comboBoxEventButtonNumber);
            this.groupBoxButton.Controls.Add(this.labelEventScript);
            this.groupBoxButton.Controls.Add(this.comboBoxButtonAssignedName);
            this.groupBoxButton.Controls.Add(this.buttonAddCustomName);
            this.groupBoxButton.Controls.Add(this.groupBoxButtonActionPressRelease);
            this.groupBoxButton.Controls.Add(this.labelActionType);
            this.groupBoxButton.Controls.Add(this.comboBoxActionType);
            this.groupBoxButton.Controls.Add(this.groupBoxBankToggle);
            this.groupBoxButton.Location = new System.Drawing.Point(760, 0);
            this.groupBoxButton.Name = "groupBoxButton";
            this.groupBoxButton.Size = new System.Drawing.Size(226, 258);
            this.groupBoxButton.TabIndex = 3;
            this.groupBoxButton.Text = "Button";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(6, 22);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(90, 13);
            this.label79.TabIndex = 0;
            this.label79.Text = "Button / Event:";
            // 
            // comboBoxEventButtonNumber
            // 
            this.comboBoxEventButtonNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEventButtonNumber.FormattingEnabled = true;
            this.comboBoxEventButtonNumber.Location = new System.Drawing.Point(102, 18);
            this.comboBoxEventButtonNumber.Name = "comboBoxEventButtonNumber";
            this.comboBoxEventButtonNumber.Size = new System.Drawing.Size(110, 21);
            this.comboBoxEventButtonNumber.TabIndex = 1;
            this.comboBoxEventButtonNumber.SelectedIndexChanged += new System.EventHandler(this.comboBoxEventButtonNumber_SelectedIndexChanged);
            this.comboBoxEventButtonNumber.SelectionChangeCommitted += new System.EventHandler(this.comboBoxEventButtonNumber_SelectionChangeCommitted);
            // 
            // labelEventScript
            // 
            this.labelEventScript.AutoSize = true;
            this.labelEventScript.Location = new System.Drawing.Point(6, 45);
            this.labelEventScript.Name = "labelEventScript";
            this.labelEventScript.Size = new System.Drawing.Size(134, 13);
            this.labelEventScript.TabIndex = 2;
            this.labelEventScript.Text = "Button Assigned Name:";
            // 
            // comboBoxButtonAssignedName
            // 
            this.comboBoxButtonAssignedName.FormattingEnabled = true;
            this.comboBoxButtonAssignedName.Location = new System.Drawing.Point(6, 64);
            this.comboBoxButtonAssignedName.Name = "comboBoxButtonAssignedName";
            this.comboBoxButtonAssignedName.Size = new System.Drawing.Size(130, 21);
            this.comboBoxButtonAssignedName.TabIndex = 3;
            this.comboBoxButtonAssignedName.SelectedIndexChanged += new System.EventHandler(this.comboBoxEventScript_SelectedIndexChanged);
            this.comboBoxButtonAssignedName.Leave += new System.EventHandler(this.comboBoxEventScript_Leave);
            // 
            // buttonAddCustomName
            // 
            this.buttonAddCustomName.Location = new System.Drawing.Point(142, 64);
            this.buttonAddCustomName.Name = "buttonAddCustomName";
            this.buttonAddCustomName.Size = new System.Drawing.Size(74, 23);
            this.buttonAddCustomName.TabIndex = 4;
            this.buttonAddCustomName.Text = "Names...";
            this.toolTip1.SetToolTip(this.buttonAddCustomName, "Add a custom assigned button name.");
            this.buttonAddCustomName.UseVisualStyleBackColor = true;
            this.buttonAddCustomName.Click += new System.EventHandler(this.buttonAddCustomName_Click);
            // 
            // groupBoxButtonActionPressRelease
            // 
            this.groupBoxButtonActionPressRelease.Controls.Add(this.radioButtonActionPress);
            this.groupBoxButtonActionPressRelease.Controls.Add(this.radioButtonActionRelease);
            this.groupBoxButtonActionPressRelease.Controls.Add(this.radioButtonActionHold);
            this.groupBoxButtonActionPressRelease.Location = new System.Drawing.Point(6, 93);
            this.groupBoxButtonActionPressRelease.Name = "groupBoxButtonActionPressRelease";
            this.groupBoxButtonActionPressRelease.Size = new System.Drawing.Size(212, 42);
            this.groupBoxButtonActionPressRelease.TabIndex = 5;
            this.groupBoxButtonActionPressRelease.Text = "Script On";
            // 
            // radioButtonActionPress
            // 
            this.radioButtonActionPress.Location = new System.Drawing.Point(6, 18);
            this.radioButtonActionPress.Name = "radioButtonActionPress";
            this.radioButtonActionPress.Size = new System.Drawing.Size(58, 17);
            this.radioButtonActionPress.TabIndex = 0;
            this.radioButtonActionPress.Text = "Press";
            this.radioButtonActionPress.UseVisualStyleBackColor = true;
            this.radioButtonActionPress.Checked = true;
            this.radioButtonActionPress.TabStop = true;
            this.radioButtonActionPress.CheckedChanged += new System.EventHandler(this.radioButtonActionPress_CheckedChanged);
            // 
            // radioButtonActionRelease
            // 
            this.radioButtonActionRelease.Location = new System.Drawing.Point(68, 18);
            this.radioButtonActionRelease.Name = "radioButtonActionRelease";
            this.radioButtonActionRelease.Size = new System.Drawing.Size(70, 17);
            this.radioButtonActionRelease.TabIndex = 1;
            this.radioButtonActionRelease.Text = "Release";
            this.radioButtonActionRelease.UseVisualStyleBackColor = true;
            this.radioButtonActionRelease.CheckedChanged += new System.EventHandler(this.radioButtonActionRelease_CheckedChanged);
            // 
            // radioButtonActionHold
            // 
            this.radioButtonActionHold.Location = new System.Drawing.Point(144, 18);
            this.radioButtonActionHold.Name = "radioButtonActionHold";
            this.radioButtonActionHold.Size = new System.Drawing.Size(60, 17);
            this.radioButtonActionHold.TabIndex = 2;
            this.radioButtonActionHold.Text = "Hold";
            this.radioButtonActionHold.UseVisualStyleBackColor = true;
            this.radioButtonActionHold.CheckedChanged += new System.EventHandler(this.radioButtonActionHold_CheckedChanged);
            // 
            // labelActionType
            // 
            this.labelActionType.Location = new System.Drawing.Point(6, 145);
            this.labelActionType.Name = "labelActionType";
            this.labelActionType.Size = new System.Drawing.Size(90, 13);
            this.labelActionType.TabIndex = 6;
            this.labelActionType.Text = "Action Type:";
            // 
            // comboBoxActionType
            // 
            this.comboBoxActionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActionType.FormattingEnabled = true;
            this.comboBoxActionType.Items.AddRange(new object[] {
            "Normal",
            "Bank",
            "Toggle"});
            this.comboBoxActionType.Location = new System.Drawing.Point(102, 141);
            this.comboBoxActionType.Name = "comboBoxActionType";
            this.comboBoxActionType.Size = new System.Drawing.Size(110, 21);
            this.comboBoxActionType.TabIndex = 7;
            this.comboBoxActionType.SelectionChangeCommitted += new System.EventHandler(this.comboBoxActionType_SelectionChangeCommitted);
            // 
            // groupBoxBankToggle
            // 
            this.groupBoxBankToggle.Controls.Add(this.labelBankAssign);
            this.groupBoxBankToggle.Controls.Add(this.comboBoxBankAssign);
            this.groupBoxBankToggle.Controls.Add(this.labelMaxToggles);
            this.groupBoxBankToggle.Controls.Add(this.comboBoxButtonSetupToggle);
            this.groupBoxBankToggle.Controls.Add(this.labelButtonLevel);
            this.groupBoxBankToggle.Controls.Add(this.comboBoxButtonLevel);
            this.groupBoxBankToggle.Location = new System.Drawing.Point(6, 168);
            this.groupBoxBankToggle.Name = "groupBoxBankToggle";
            this.groupBoxBankToggle.Size = new System.Drawing.Size(212, 72);
            this.groupBoxBankToggle.TabIndex = 8;
            this.groupBoxBankToggle.Text = "Bank";
            // 
            // labelBankAssign
            // 
            this.labelBankAssign.Location = new System.Drawing.Point(6, 22);
            this.labelBankAssign.Name = "labelBankAssign";
            this.labelBankAssign.Size = new System.Drawing.Size(34, 13);
            this.labelBankAssign.TabIndex = 0;
            this.labelBankAssign.Text = "Bank:";
            // 
            // comboBoxBankAssign
            // 
            this.comboBoxBankAssign.FormattingEnabled = true;
            this.comboBoxBankAssign.Items.AddRange(new object[] {
            "W",
            "X",
            "Y",
            "Z"});
            this.comboBoxBankAssign.Location = new System.Drawing.Point(46, 18);
            this.comboBoxBankAssign.Name = "comboBoxBankAssign";
            this.comboBoxBankAssign.Size = new System.Drawing.Size(48, 21);
            this.comboBoxBankAssign.TabIndex = 1;
            this.comboBoxBankAssign.SelectionChangeCommitted += new System.EventHandler(this.comboBoxBankAssign_SelectionChangeCommitted);
            // 
            // labelMaxToggles
            // 
            this.labelMaxToggles.Location = new System.Drawing.Point(100, 22);
            this.labelMaxToggles.Name = "labelMaxToggles";
            this.labelMaxToggles.Size = new System.Drawing.Size(50, 13);
            this.labelMaxToggles.TabIndex = 2;
            this.labelMaxToggles.Text = "Toggles:";
            // 
            // comboBoxButtonSetupToggle
            // 
            this.comboBoxButtonSetupToggle.FormattingEnabled = true;
            this.comboBoxButtonSetupToggle.Items.AddRange(new object[] {
            "2",
            "3",
            "4"});
            this.comboBoxButtonSetupToggle.Location = new System.Drawing.Point(156, 18);
            this.comboBoxButtonSetupToggle.Name = "comboBoxButtonSetupToggle";
            this.comboBoxButtonSetupToggle.Size = new System.Drawing.Size(48, 21);
            this.comboBoxButtonSetupToggle.TabIndex = 3;
            this.comboBoxButtonSetupToggle.SelectionChangeCommitted += new System.EventHandler(this.comboBoxButtonSetupToggle_SelectionChangeCommitted);
            // 
            // labelButtonLevel
            // 
            this.labelButtonLevel.Location = new System.Drawing.Point(6, 49);
            this.labelButtonLevel.Name = "labelButtonLevel";
            this.labelButtonLevel.Size = new System.Drawing.Size(34, 13);
            this.labelButtonLevel.TabIndex = 4;
            this.labelButtonLevel.Text = "Level:";
            // 
            // comboBoxButtonLevel
            // 
            this.comboBoxButtonLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxButtonLevel.FormattingEnabled = true;
            this.comboBoxButtonLevel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxButtonLevel.Location = new System.Drawing.Point(46, 45);
            this.comboBoxButtonLevel.Name = "comboBoxButtonLevel";
            this.comboBoxButtonLevel.Size = new System.Drawing.Size(48, 21);
            this.comboBoxButtonLevel.TabIndex = 5;
            this.comboBoxButtonLevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxButtonLevel_SelectedIndexChanged);
            this.comboBoxButtonLevel.EnabledChanged += new System.EventHandler(this.comboBoxButtonLevel_EnabledChanged);
            // 
            // groupBoxScriptTypes
            // 
            this.groupBoxScriptTypes.Controls.Add(this.treeViewScriptSelector);
            this.groupBoxScriptTypes.Controls.Add(this.panelTabpageScriptHeaderCover);
            this.groupBoxScriptTypes.Controls.Add(this.tabControlScriptTypes);
            this.groupBoxScriptTypes.Location = new System.Drawing.Point(3, 0);
            this.groupBoxScriptTypes.Name = "groupBoxScriptTypes";
            this.groupBoxScriptTypes.Size = new System.Drawing.Size(225, 215);
            this.groupBoxScriptTypes.TabIndex = 0;
            this.groupBoxScriptTypes.Text = "Script Types";
            treeNode19.Name = "nodeTimeout";
            treeNode19.Text = "Timeout";
            treeNode20.Name = "nodeSchedule";
            treeNode20.Text = "Schedule";
            treeNode21.Name = "nodeBootup";
            treeNode21.Text = "Boot Up";
            // 
            // treeViewScriptSelector
            // 
            this.treeViewScriptSelector.Location = new System.Drawing.Point(6, 16);
            this.treeViewScriptSelector.Name = "treeViewScriptSelector";
            this.treeViewScriptSelector.Size = new System.Drawing.Size(212, 66);
            this.treeViewScriptSelector.TabIndex = 0;
            this.treeViewScriptSelector.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode19,
            treeNode20,
            treeNode21});
            this.treeViewScriptSelector.HideSelection = false;
            this.treeViewScriptSelector.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewScriptSelector_AfterSelect);
            // 
            // panelTabpageScriptHeaderCover
            // 
            this.panelTabpageScriptHeaderCover.Controls.Add(this.labelTabControlScriptHeader);
            this.panelTabpageScriptHeaderCover.Controls.Add(this.panel10);
            this.panelTabpageScriptHeaderCover.Location = new System.Drawing.Point(6, 86);
            this.panelTabpageScriptHeaderCover.Name = "panelTabpageScriptHeaderCover";
            this.panelTabpageScriptHeaderCover.Size = new System.Drawing.Size(212, 22);
            this.panelTabpageScriptHeaderCover.TabIndex = 1;
            this.panelTabpageScriptHeaderCover.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelTabControlScriptHeader
            // 
            this.labelTabControlScriptHeader.AutoSize = true;
            this.labelTabControlScriptHeader.Location = new System.Drawing.Point(4, 2);
            this.labelTabControlScriptHeader.Name = "labelTabControlScriptHeader";
            this.labelTabControlScriptHeader.Size = new System.Drawing.Size(41, 13);
            this.labelTabControlScriptHeader.TabIndex = 0;
            this.labelTabControlScriptHeader.Text = "Script";
            this.labelTabControlScriptHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panel10
            // 
            this.panel10.Location = new System.Drawing.Point(0, 19);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(210, 1);
            this.panel10.TabIndex = 1;
            this.panel10.BackColor = System.Drawing.SystemColors.ControlDark;
            // 
            // tabControlScriptTypes
            // 
            this.tabControlScriptTypes.Controls.Add(this.tabSchedule);
            this.tabControlScriptTypes.Controls.Add(this.tabTimeout);
            this.tabControlScriptTypes.Location = new System.Drawing.Point(6, 86);
            this.tabControlScriptTypes.Name = "tabControlScriptTypes";
            this.tabControlScriptTypes.Size = new System.Drawing.Size(212, 123);
            this.tabControlScriptTypes.TabIndex = 2;
            // 
            // tabSchedule
            // 
            this.tabSchedule.Controls.Add(this.comboBoxScriptSchedules);
            this.tabSchedule.Controls.Add(this.buttonAddScheduleScript);
            this.tabSchedule.Controls.Add(this.buttonEditScheduleScript);
            this.tabSchedule.Controls.Add(this.buttonDeleteScheduleScript);
            this.tabSchedule.Location = new System.Drawing.Point(4, 22);
            this.tabSchedule.Name = "tabSchedule";
            this.tabSchedule.Padding = new System.Windows.Forms.Padding(3);
            this.tabSchedule.Size = new System.Drawing.Size(204, 97);
            this.tabSchedule.TabIndex = 0;
            this.tabSchedule.Text = "Schedule";
            this.tabSchedule.UseVisualStyleBackColor = true;
            // 
            // comboBoxScriptSchedules
            // 
            this.comboBoxScriptSchedules.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScriptSchedules.FormattingEnabled = true;
            this.comboBoxScriptSchedules.Items.AddRange(new object[] {
            "None"});
            this.comboBoxScriptSchedules.Location = new System.Drawing.Point(6, 8);
            this.comboBoxScriptSchedules.Name = "comboBoxScriptSchedules";
            this.comboBoxScriptSchedules.Size = new System.Drawing.Size(170, 21);
            this.comboBoxScriptSchedules.TabIndex = 0;
            this.comboBoxScriptSchedules.SelectedIndexChanged += new System.EventHandler(this.comboBoxScriptSchedules_SelectedIndexChanged);
            // 
            // buttonAddScheduleScript
            // 
            this.buttonAddScheduleScript.Location = new System.Drawing.Point(6, 35);
            this.buttonAddScheduleScript.Name = "buttonAddScheduleScript";
            this.buttonAddScheduleScript.Size = new System.Drawing.Size(60, 23);
            this.buttonAddScheduleScript.TabIndex = 1;
            this.buttonAddScheduleScript.Text = "Add";
            this.toolTip1.SetToolTip(this.buttonAddScheduleScript, "Add a new schedule.");
            this.buttonAddScheduleScript.UseVisualStyleBackColor = true;
            this.buttonAddScheduleScript.Click += new System.EventHandler(this.buttonAddScheduleScript_Click);
            // 
            // buttonEditScheduleScript
            // 
            this.buttonEditScheduleScript.Location = new System.Drawing.Point(72, 35);
            this.buttonEditScheduleScript.Name = "buttonEditScheduleScript";
            this.buttonEditScheduleScript.Size = new System.Drawing.Size(60, 23);
            this.buttonEditScheduleScript.TabIndex = 2;
            this.buttonEditScheduleScript.Text = "Edit";
            this.toolTip1.SetToolTip(this.buttonEditScheduleScript, "Edit the selected schedule.");
            this.buttonEditScheduleScript.UseVisualStyleBackColor = true;
            this.buttonEditScheduleScript.Click += new System.EventHandler(this.buttonEditScheduleScript_Click);
            // 
            // buttonDeleteScheduleScript
            // 
            this.buttonDeleteScheduleScript.Location = new System.Drawing.Point(138, 35);
            this.buttonDeleteScheduleScript.Name = "buttonDeleteScheduleScript";
            this.buttonDeleteScheduleScript.Size = new System.Drawing.Size(60, 23);
            this.buttonDeleteScheduleScript.TabIndex = 3;
            this.buttonDeleteScheduleScript.Text = "Delete";
            this.toolTip1.SetToolTip(this.buttonDeleteScheduleScript, "Delete the selected schedule.");
            this.buttonDeleteScheduleScript.UseVisualStyleBackColor = true;
            this.buttonDeleteScheduleScript.Click += new System.EventHandler(this.buttonDeleteScheduleScript_Click);
            // 
            // tabTimeout
            // 
            this.tabTimeout.Controls.Add(this.comboBoxTimeout);
            this.tabTimeout.Controls.Add(this.buttonEditTimeout);
            this.tabTimeout.Location = new System.Drawing.Point(4, 22);
            this.tabTimeout.Name = "tabTimeout";
            this.tabTimeout.Padding = new System.Windows.Forms.Padding(3);
            this.tabTimeout.Size = new System.Drawing.Size(204, 97);
            this.tabTimeout.TabIndex = 1;
            this.tabTimeout.Text = "Timeout";
            this.tabTimeout.UseVisualStyleBackColor = true;
            // 
            // comboBoxTimeout
            // 
            this.comboBoxTimeout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeout.FormattingEnabled = true;
            this.comboBoxTimeout.Location = new System.Drawing.Point(6, 8);
            this.comboBoxTimeout.Name = "comboBoxTimeout";
            this.comboBoxTimeout.Size = new System.Drawing.Size(170, 21);
            this.comboBoxTimeout.TabIndex = 0;
            this.comboBoxTimeout.SelectedIndexChanged += new System.EventHandler(this.comboBoxTimeout_SelectedIndexChanged);
            // 
            // buttonEditTimeout
            // 
            this.buttonEditTimeout.Location = new System.Drawing.Point(6, 35);
            this.buttonEditTimeout.Name = "buttonEditTimeout";
            this.buttonEditTimeout.Size = new System.Drawing.Size(75, 23);
            this.buttonEditTimeout.TabIndex = 1;
            this.buttonEditTimeout.Text = "Edit";
            this.toolTip1.SetToolTip(this.buttonEditTimeout, "Edit the selected timeout.");
            this.buttonEditTimeout.UseVisualStyleBackColor = true;
            this.buttonEditTimeout.Click += new System.EventHandler(this.buttonEditTimeout_Click);
            // 
            // groupBoxButtonInfo
            // 
            this.groupBoxButtonInfo.Controls.Add(this.label76);
            this.groupBoxButtonInfo.Controls.Add(this.labelEventButtonInfoType);
            this.groupBoxButtonInfo.Controls.Add(this.label77);
            this.groupBoxButtonInfo.Controls.Add(this.labelEventButtonInfoAction);
            this.groupBoxButtonInfo.Controls.Add(this.label78);
            this.groupBoxButtonInfo.Controls.Add(this.labelEventButtonDesc);
            this.groupBoxButtonInfo.Controls.Add(this.label80);
            this.groupBoxButtonInfo.Location = new System.Drawing.Point(3, 217);
            this.groupBoxButtonInfo.Name = "groupBoxButtonInfo";
            this.groupBoxButtonInfo.Size = new System.Drawing.Size(225, 143);
            this.groupBoxButtonInfo.TabIndex = 1;
            this.groupBoxButtonInfo.Text = "Button Information";
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(6, 22);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(70, 13);
            this.label76.TabIndex = 0;
            this.label76.Text = "Type:";
            // 
            // labelEventButtonInfoType
            // 
            this.labelEventButtonInfoType.Location = new System.Drawing.Point(82, 22);
            this.labelEventButtonInfoType.Name = "labelEventButtonInfoType";
            this.labelEventButtonInfoType.Size = new System.Drawing.Size(140, 13);
            this.labelEventButtonInfoType.TabIndex = 1;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(6, 41);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(70, 13);
            this.label77.TabIndex = 2;
            this.label77.Text = "Action:";
            // 
            // labelEventButtonInfoAction
            // 
            this.labelEventButtonInfoAction.Location = new System.Drawing.Point(82, 41);
            this.labelEventButtonInfoAction.Name = "labelEventButtonInfoAction";
            this.labelEventButtonInfoAction.Size = new System.Drawing.Size(140, 13);
            this.labelEventButtonInfoAction.TabIndex = 3;
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(6, 56);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(70, 13);
            this.label78.TabIndex = 4;
            this.label78.Text = "Description:";
            // 
            // labelEventButtonDesc
            // 
            this.labelEventButtonDesc.Location = new System.Drawing.Point(6, 75);
            this.labelEventButtonDesc.Name = "labelEventButtonDesc";
            this.labelEventButtonDesc.Size = new System.Drawing.Size(212, 40);
            this.labelEventButtonDesc.TabIndex = 5;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 121);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(221, 13);
            this.label80.TabIndex = 6;
            this.label80.Text = "Select a keypad button or an event.";
            // 
            // groupBoxButtonEvent
            // 
            this.groupBoxButtonEvent.Controls.Add(this.treeViewTabSelector);
            this.groupBoxButtonEvent.Controls.Add(this.panelTabpageHeaderCover);
            this.groupBoxButtonEvent.Controls.Add(this.tabControlCp3000);
            this.groupBoxButtonEvent.Location = new System.Drawing.Point(231, 0);
            this.groupBoxButtonEvent.Name = "groupBoxButtonEvent";
            this.groupBoxButtonEvent.Size = new System.Drawing.Size(428, 360);
            this.groupBoxButtonEvent.TabIndex = 2;
            this.groupBoxButtonEvent.Text = "Event";
            treeNode1.Name = "nodeRS232";
            treeNode1.Text = "RS-232";
            treeNode2.Name = "nodeIR";
            treeNode2.Text = "IR";
            treeNode3.Name = "nodeIP";
            treeNode3.Text = "IP";
            treeNode4.Name = "nodeButtonFeedback";
            treeNode4.Text = "Button Feedback";
            treeNode5.Name = "nodeButtonGroupingFeedback";
            treeNode5.Text = "Button Grouping";
            treeNode6.Name = "nodeFeedback";
            treeNode6.Text = "Feedback";
            treeNode7.Name = "nodeRelay";
            treeNode7.Text = "Relay";
            treeNode8.Name = "nodeOutput";
            treeNode8.Text = "Output";
            treeNode9.Name = "nodeDelay";
            treeNode9.Text = "Delay";
            treeNode10.Name = "nodeAdvanceToggle";
            treeNode10.Text = "Advance Toggle";
            treeNode11.Name = "nodeBankEnable";
            treeNode11.Text = "Bank Enable";
            treeNode12.Name = "nodeLockoutButtons";
            treeNode12.Text = "Lockout Buttons";
            treeNode13.Name = "nodeVolumeLED";
            treeNode13.Text = "Volume LED";
            treeNode14.Name = "nodeInterrogation";
            treeNode14.Text = "Device Interrogation";
            treeNode15.Name = "nodeButtonBacklight";
            treeNode15.Text = "Backlight";
            treeNode16.Name = "nodeButtonBehavior";
            treeNode16.Text = "Behavior";
            treeNode17.Name = "nodeVolumeControl";
            treeNode17.Text = "Volume Control";
            treeNode18.Name = "nodeSetup";
            treeNode18.Text = "Button Setup";
            // 
            // treeViewTabSelector
            // 
            this.treeViewTabSelector.Location = new System.Drawing.Point(6, 16);
            this.treeViewTabSelector.Name = "treeViewTabSelector";
            this.treeViewTabSelector.Size = new System.Drawing.Size(118, 338);
            this.treeViewTabSelector.TabIndex = 0;
            this.treeViewTabSelector.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode18});
            this.treeViewTabSelector.HideSelection = false;
            this.treeViewTabSelector.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewTabSelector_AfterSelect);
            this.treeViewTabSelector.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewTabSelector_AfterExpand);
            this.treeViewTabSelector.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewTabSelector_AfterCollapse);
            this.treeViewTabSelector.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewTabSelector_BeforeCollapse);
            // 
            // panelTabpageHeaderCover
            // 
            this.panelTabpageHeaderCover.Controls.Add(this.labelTabControlHeader);
            this.panelTabpageHeaderCover.Location = new System.Drawing.Point(128, 16);
            this.panelTabpageHeaderCover.Name = "panelTabpageHeaderCover";
            this.panelTabpageHeaderCover.Size = new System.Drawing.Size(294, 24);
            this.panelTabpageHeaderCover.TabIndex = 1;
            this.panelTabpageHeaderCover.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelTabControlHeader
            // 
            this.labelTabControlHeader.AutoSize = true;
            this.labelTabControlHeader.Location = new System.Drawing.Point(4, 5);
            this.labelTabControlHeader.Name = "labelTabControlHeader";
            this.labelTabControlHeader.Size = new System.Drawing.Size(41, 13);
            this.labelTabControlHeader.TabIndex = 0;
            this.labelTabControlHeader.Text = "RS-232";
            this.labelTabControlHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // tabControlCp3000
            // 
            this.tabControlCp3000.Controls.Add(this.tabPageRS232);
            this.tabControlCp3000.Controls.Add(this.tabPageIR);
            this.tabControlCp3000.Controls.Add(this.tabPageIP);
            this.tabControlCp3000.Controls.Add(this.tabPageFeedback);
            this.tabControlCp3000.Controls.Add(this.tabPageButtonGroupingFeedback);
            this.tabControlCp3000.Controls.Add(this.tabPageRelay);
            this.tabControlCp3000.Controls.Add(this.tabPageOutput);
            this.tabControlCp3000.Controls.Add(this.tabPageDelay);
            this.tabControlCp3000.Controls.Add(this.tabPageAdvanceToggle);
            this.tabControlCp3000.Controls.Add(this.tabPageBankEnable);
            this.tabControlCp3000.Controls.Add(this.tabPageLockoutButtons);
            this.tabControlCp3000.Controls.Add(this.tabPageButtonBacklight);
            this.tabControlCp3000.Controls.Add(this.tabPageButtonBehavior);
            this.tabControlCp3000.Controls.Add(this.tabPageVolumeControl);
            this.tabControlCp3000.Controls.Add(this.tabPageVolumeLED);
            this.tabControlCp3000.Controls.Add(this.tabPageMonitorAlarms);
            this.tabControlCp3000.Controls.Add(this.tabPageDeviceInterrogation);
            this.tabControlCp3000.Controls.Add(this.tabPageDisableSchedule);
            this.tabControlCp3000.Controls.Add(this.tabPageDebugMode);
            this.tabControlCp3000.Location = new System.Drawing.Point(128, 16);
            this.tabControlCp3000.Name = "tabControlCp3000";
            this.tabControlCp3000.Size = new System.Drawing.Size(294, 338);
            this.tabControlCp3000.TabIndex = 2;
            this.tabControlCp3000.SelectedIndexChanged += new System.EventHandler(this.tabControlCp3000_SelectedIndexChanged);
            // 
            // tabPageRS232
            // 
            this.tabPageRS232.AutoScroll = true;
            this.tabPageRS232.Controls.Add(this.label7);
            this.tabPageRS232.Controls.Add(this.comboBoxRS232Device);
            this.tabPageRS232.Controls.Add(this.label83);
            this.tabPageRS232.Controls.Add(this.labelRs232ManufacturerName);
            this.tabPageRS232.Controls.Add(this.buttonSelectDeviceRS232);
            this.tabPageRS232.Controls.Add(this.buttonChangeDeviceRs232);
            this.tabPageRS232.Controls.Add(this.buttonViewLibraryRs232);
            this.tabPageRS232.Controls.Add(this.label20);
            this.tabPageRS232.Controls.Add(this.comboBoxRs232Port);
            this.tabPageRS232.Controls.Add(this.label8);
            this.tabPageRS232.Controls.Add(this.comboBoxRSFunction);
            this.tabPageRS232.Controls.Add(this.label9);
            this.tabPageRS232.Controls.Add(this.comboBoxRSAction);
            this.tabPageRS232.Controls.Add(this.labelNumTransmission);
            this.tabPageRS232.Controls.Add(this.hScrollBarRs232NumTransmissionStrings);
            this.tabPageRS232.Controls.Add(this.textBoxRs232NumTransmissionStrings);
            this.tabPageRS232.Controls.Add(this.labelDelayTimeBetweenStrings);
            this.tabPageRS232.Controls.Add(this.hScrollBarRs232DelayTimeBetweenStrings);
            this.tabPageRS232.Controls.Add(this.textBoxRs232DelayTimeBetweenStrings);
            this.tabPageRS232.Location = new System.Drawing.Point(4, 22);
            this.tabPageRS232.Name = "tabPageRS232";
            this.tabPageRS232.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRS232.Size = new System.Drawing.Size(286, 312);
            this.tabPageRS232.TabIndex = 0;
            this.tabPageRS232.Text = "RS-232";
            this.tabPageRS232.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Device:";
            // 
            // comboBoxRS232Device
            // 
            this.comboBoxRS232Device.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRS232Device.FormattingEnabled = true;
            this.comboBoxRS232Device.Location = new System.Drawing.Point(96, 8);
            this.comboBoxRS232Device.Name = "comboBoxRS232Device";
            this.comboBoxRS232Device.Size = new System.Drawing.Size(170, 21);
            this.comboBoxRS232Device.TabIndex = 1;
            this.comboBoxRS232Device.SelectedIndexChanged += new System.EventHandler(this.comboBoxRS232Device_SelectedIndexChanged);
            this.comboBoxRS232Device.MouseClick += new System.Windows.Forms.MouseEventHandler(this.comboBoxRS232Device_MouseClick);
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(6, 39);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(84, 13);
            this.label83.TabIndex = 2;
            this.label83.Text = "Manufacturer:";
            // 
            // labelRs232ManufacturerName
            // 
            this.labelRs232ManufacturerName.Location = new System.Drawing.Point(96, 39);
            this.labelRs232ManufacturerName.Name = "labelRs232ManufacturerName";
            this.labelRs232ManufacturerName.Size = new System.Drawing.Size(170, 13);
            this.labelRs232ManufacturerName.TabIndex = 3;
            // 
            // buttonSelectDeviceRS232
            // 
            this.buttonSelectDeviceRS232.Location = new System.Drawing.Point(6, 54);
            this.buttonSelectDeviceRS232.Name = "buttonSelectDeviceRS232";
            this.buttonSelectDeviceRS232.Size = new System.Drawing.Size(96, 23);
            this.buttonSelectDeviceRS232.TabIndex = 4;
            this.buttonSelectDeviceRS232.Text = "Select Device...";
            this.toolTip1.SetToolTip(this.buttonSelectDeviceRS232, "Select an RS-232 device from the device library.");
            this.buttonSelectDeviceRS232.UseVisualStyleBackColor = true;
            this.buttonSelectDeviceRS232.Click += new System.EventHandler(this.buttonSelectDeviceRs232_Click);
            // 
            // buttonChangeDeviceRs232
            // 
            this.buttonChangeDeviceRs232.Location = new System.Drawing.Point(108, 54);
            this.buttonChangeDeviceRs232.Name = "buttonChangeDeviceRs232";
            this.buttonChangeDeviceRs232.Size = new System.Drawing.Size(80, 23);
            this.buttonChangeDeviceRs232.TabIndex = 5;
            this.buttonChangeDeviceRs232.Text = "Change...";
            this.buttonChangeDeviceRs232.UseVisualStyleBackColor = true;
            // 
            // buttonViewLibraryRs232
            // 
            this.buttonViewLibraryRs232.Location = new System.Drawing.Point(194, 54);
            this.buttonViewLibraryRs232.Name = "buttonViewLibraryRs232";
            this.buttonViewLibraryRs232.Size = new System.Drawing.Size(70, 23);
            this.buttonViewLibraryRs232.TabIndex = 6;
            this.buttonViewLibraryRs232.Text = "Library...";
            this.toolTip1.SetToolTip(this.buttonViewLibraryRs232, "Open the device library manager.");
            this.buttonViewLibraryRs232.UseVisualStyleBackColor = true;
            this.buttonViewLibraryRs232.Click += new System.EventHandler(this.buttonViewLibraryRs232_Click);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 87);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(84, 13);
            this.label20.TabIndex = 7;
            this.label20.Text = "COM Port:";
            // 
            // comboBoxRs232Port
            // 
            this.comboBoxRs232Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRs232Port.FormattingEnabled = true;
            this.comboBoxRs232Port.Items.AddRange(new object[] {
            "Port 1",
            "Port 2",
            "Port 3"});
            this.comboBoxRs232Port.Location = new System.Drawing.Point(96, 83);
            this.comboBoxRs232Port.Name = "comboBoxRs232Port";
            this.comboBoxRs232Port.Size = new System.Drawing.Size(90, 21);
            this.comboBoxRs232Port.TabIndex = 8;
            this.comboBoxRs232Port.MouseClick += new System.Windows.Forms.MouseEventHandler(this.comboBoxRs232Port_MouseClick);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 114);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Function:";
            // 
            // comboBoxRSFunction
            // 
            this.comboBoxRSFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRSFunction.FormattingEnabled = true;
            this.comboBoxRSFunction.Location = new System.Drawing.Point(96, 110);
            this.comboBoxRSFunction.Name = "comboBoxRSFunction";
            this.comboBoxRSFunction.Size = new System.Drawing.Size(170, 21);
            this.comboBoxRSFunction.TabIndex = 10;
            this.comboBoxRSFunction.MouseClick += new System.Windows.Forms.MouseEventHandler(this.comboBoxRSFunction_MouseClick);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 141);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Action:";
            // 
            // comboBoxRSAction
            // 
            this.comboBoxRSAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRSAction.FormattingEnabled = true;
            this.comboBoxRSAction.Items.AddRange(new object[] {
            "Send Once",
            "Send Multiple Times",
            "Repeat Until Released"});
            this.comboBoxRSAction.Location = new System.Drawing.Point(96, 137);
            this.comboBoxRSAction.Name = "comboBoxRSAction";
            this.comboBoxRSAction.Size = new System.Drawing.Size(170, 21);
            this.comboBoxRSAction.TabIndex = 12;
            this.comboBoxRSAction.SelectedIndexChanged += new System.EventHandler(this.comboBoxRSAction_SelectedIndexChanged);
            this.comboBoxRSAction.MouseClick += new System.Windows.Forms.MouseEventHandler(this.comboBoxRSAction_MouseClick);
            // 
            // labelNumTransmission
            // 
            this.labelNumTransmission.Location = new System.Drawing.Point(6, 168);
            this.labelNumTransmission.Name = "labelNumTransmission";
            this.labelNumTransmission.Size = new System.Drawing.Size(84, 13);
            this.labelNumTransmission.TabIndex = 13;
            this.labelNumTransmission.Text = "Transmissions:";
            // 
            // hScrollBarRs232NumTransmissionStrings
            // 
            this.hScrollBarRs232NumTransmissionStrings.LargeChange = 10;
            this.hScrollBarRs232NumTransmissionStrings.Location = new System.Drawing.Point(96, 164);
            this.hScrollBarRs232NumTransmissionStrings.Maximum = 59;
            this.hScrollBarRs232NumTransmissionStrings.Minimum = 2;
            this.hScrollBarRs232NumTransmissionStrings.Name = "hScrollBarRs232NumTransmissionStrings";
            this.hScrollBarRs232NumTransmissionStrings.Size = new System.Drawing.Size(130, 17);
            this.hScrollBarRs232NumTransmissionStrings.TabIndex = 14;
            this.hScrollBarRs232NumTransmissionStrings.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarNumTransmissionStrings_Scroll);
            // 
            // textBoxRs232NumTransmissionStrings
            // 
            this.textBoxRs232NumTransmissionStrings.Location = new System.Drawing.Point(232, 164);
            this.textBoxRs232NumTransmissionStrings.Name = "textBoxRs232NumTransmissionStrings";
            this.textBoxRs232NumTransmissionStrings.Size = new System.Drawing.Size(40, 20);
            this.textBoxRs232NumTransmissionStrings.TabIndex = 15;
            this.textBoxRs232NumTransmissionStrings.Text = "2";
            this.textBoxRs232NumTransmissionStrings.Leave += new System.EventHandler(this.textBoxRs232NumTransmissionStrings_Leave);
            // 
            // labelDelayTimeBetweenStrings
            // 
            this.labelDelayTimeBetweenStrings.Location = new System.Drawing.Point(6, 194);
            this.labelDelayTimeBetweenStrings.Name = "labelDelayTimeBetweenStrings";
            this.labelDelayTimeBetweenStrings.Size = new System.Drawing.Size(84, 13);
            this.labelDelayTimeBetweenStrings.TabIndex = 16;
            this.labelDelayTimeBetweenStrings.Text = "Delay (ms):";
            // 
            // hScrollBarRs232DelayTimeBetweenStrings
            // 
            this.hScrollBarRs232DelayTimeBetweenStrings.LargeChange = 10;
            this.hScrollBarRs232DelayTimeBetweenStrings.Location = new System.Drawing.Point(96, 190);
            this.hScrollBarRs232DelayTimeBetweenStrings.Maximum = 264;
            this.hScrollBarRs232DelayTimeBetweenStrings.Name = "hScrollBarRs232DelayTimeBetweenStrings";
            this.hScrollBarRs232DelayTimeBetweenStrings.Size = new System.Drawing.Size(130, 17);
            this.hScrollBarRs232DelayTimeBetweenStrings.TabIndex = 17;
            this.hScrollBarRs232DelayTimeBetweenStrings.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarDelayTimeBetweenStrings_Scroll);
            // 
            // textBoxRs232DelayTimeBetweenStrings
            // 
            this.textBoxRs232DelayTimeBetweenStrings.Location = new System.Drawing.Point(232, 190);
            this.textBoxRs232DelayTimeBetweenStrings.Name = "textBoxRs232DelayTimeBetweenStrings";
            this.textBoxRs232DelayTimeBetweenStrings.Size = new System.Drawing.Size(40, 20);
            this.textBoxRs232DelayTimeBetweenStrings.TabIndex = 18;
            this.textBoxRs232DelayTimeBetweenStrings.Text = "0";
            // 
            // tabPageIR
            // 
            this.tabPageIR.AutoScroll = true;
            this.tabPageIR.Controls.Add(this.labelIRPort);
            this.tabPageIR.Controls.Add(this.comboBoxIRPort);
            this.tabPageIR.Controls.Add(this.buttonLoadIrFile);
            this.tabPageIR.Controls.Add(this.buttonClearIRFile);
            this.tabPageIR.Controls.Add(this.buttonViewLibraryIR);
            this.tabPageIR.Controls.Add(this.groupBox1);
            this.tabPageIR.Controls.Add(this.label18);
            this.tabPageIR.Controls.Add(this.comboBoxIRFunctionCode);
            this.tabPageIR.Controls.Add(this.label19);
            this.tabPageIR.Controls.Add(this.comboBoxIRAction);
            this.tabPageIR.Controls.Add(this.labelIRNumTransmissionStrings);
            this.tabPageIR.Controls.Add(this.hScrollBarIRNumTransmissionStrings);
            this.tabPageIR.Controls.Add(this.textBoxIRNumTransStrings);
            this.tabPageIR.Controls.Add(this.labelIRCarrier);
            this.tabPageIR.Controls.Add(this.comboBoxIRCarrier);
            this.tabPageIR.Location = new System.Drawing.Point(4, 22);
            this.tabPageIR.Name = "tabPageIR";
            this.tabPageIR.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageIR.Size = new System.Drawing.Size(286, 312);
            this.tabPageIR.TabIndex = 1;
            this.tabPageIR.Text = "IR";
            this.tabPageIR.UseVisualStyleBackColor = true;
            // 
            // labelIRPort
            // 
            this.labelIRPort.Location = new System.Drawing.Point(6, 12);
            this.labelIRPort.Name = "labelIRPort";
            this.labelIRPort.Size = new System.Drawing.Size(84, 13);
            this.labelIRPort.TabIndex = 0;
            this.labelIRPort.Text = "IR Port:";
            // 
            // comboBoxIRPort
            // 
            this.comboBoxIRPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRPort.FormattingEnabled = true;
            this.comboBoxIRPort.Items.AddRange(new object[] {
            "IR Port 1",
            "IR Port 2"});
            this.comboBoxIRPort.Location = new System.Drawing.Point(96, 8);
            this.comboBoxIRPort.Name = "comboBoxIRPort";
            this.comboBoxIRPort.Size = new System.Drawing.Size(100, 21);
            this.comboBoxIRPort.TabIndex = 1;
            this.comboBoxIRPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxIRPort_SelectedIndexChanged);
            // 
            // buttonLoadIrFile
            // 
            this.buttonLoadIrFile.Location = new System.Drawing.Point(6, 35);
            this.buttonLoadIrFile.Name = "buttonLoadIrFile";
            this.buttonLoadIrFile.Size = new System.Drawing.Size(96, 23);
            this.buttonLoadIrFile.TabIndex = 2;
            this.buttonLoadIrFile.Text = "Load IR File...";
            this.toolTip1.SetToolTip(this.buttonLoadIrFile, "Load an IR (IRL) file for the selected IR port.");
            this.buttonLoadIrFile.UseVisualStyleBackColor = true;
            this.buttonLoadIrFile.Click += new System.EventHandler(this.buttonLoadIrFile_Click);
            // 
            // buttonClearIRFile
            // 
            this.buttonClearIRFile.Location = new System.Drawing.Point(108, 35);
            this.buttonClearIRFile.Name = "buttonClearIRFile";
            this.buttonClearIRFile.Size = new System.Drawing.Size(90, 23);
            this.buttonClearIRFile.TabIndex = 3;
            this.buttonClearIRFile.Text = "Clear IR File";
            this.toolTip1.SetToolTip(this.buttonClearIRFile, "Clear the IR file of the selected IR port.");
            this.buttonClearIRFile.UseVisualStyleBackColor = true;
            this.buttonClearIRFile.Click += new System.EventHandler(this.buttonClearIRFile_Click);
            // 
            // buttonViewLibraryIR
            // 
            this.buttonViewLibraryIR.Location = new System.Drawing.Point(204, 35);
            this.buttonViewLibraryIR.Name = "buttonViewLibraryIR";
            this.buttonViewLibraryIR.Size = new System.Drawing.Size(70, 23);
            this.buttonViewLibraryIR.TabIndex = 4;
            this.buttonViewLibraryIR.Text = "Library...";
            this.toolTip1.SetToolTip(this.buttonViewLibraryIR, "Open the device library manager.");
            this.buttonViewLibraryIR.UseVisualStyleBackColor = true;
            this.buttonViewLibraryIR.Click += new System.EventHandler(this.buttonViewLibraryIR_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.labelIRManufacturerName);
            this.groupBox1.Controls.Add(this.label73);
            this.groupBox1.Controls.Add(this.labelIRModelName);
            this.groupBox1.Controls.Add(this.label74);
            this.groupBox1.Controls.Add(this.labelIRHandControl);
            this.groupBox1.Controls.Add(this.label75);
            this.groupBox1.Controls.Add(this.richTextBoxIRNotes);
            this.groupBox1.Location = new System.Drawing.Point(6, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(262, 126);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.Text = "IR File";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(84, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Manufacturer:";
            // 
            // labelIRManufacturerName
            // 
            this.labelIRManufacturerName.Location = new System.Drawing.Point(96, 22);
            this.labelIRManufacturerName.Name = "labelIRManufacturerName";
            this.labelIRManufacturerName.Size = new System.Drawing.Size(160, 13);
            this.labelIRManufacturerName.TabIndex = 1;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(6, 41);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(84, 13);
            this.label73.TabIndex = 2;
            this.label73.Text = "Model:";
            // 
            // labelIRModelName
            // 
            this.labelIRModelName.Location = new System.Drawing.Point(96, 41);
            this.labelIRModelName.Name = "labelIRModelName";
            this.labelIRModelName.Size = new System.Drawing.Size(160, 13);
            this.labelIRModelName.TabIndex = 3;
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(6, 60);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(84, 13);
            this.label74.TabIndex = 4;
            this.label74.Text = "Hand Control:";
            // 
            // labelIRHandControl
            // 
            this.labelIRHandControl.Location = new System.Drawing.Point(96, 60);
            this.labelIRHandControl.Name = "labelIRHandControl";
            this.labelIRHandControl.Size = new System.Drawing.Size(160, 13);
            this.labelIRHandControl.TabIndex = 5;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(6, 79);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(84, 13);
            this.label75.TabIndex = 6;
            this.label75.Text = "Notes:";
            // 
            // richTextBoxIRNotes
            // 
            this.richTextBoxIRNotes.Location = new System.Drawing.Point(96, 75);
            this.richTextBoxIRNotes.Name = "richTextBoxIRNotes";
            this.richTextBoxIRNotes.Size = new System.Drawing.Size(160, 40);
            this.richTextBoxIRNotes.TabIndex = 7;
            this.richTextBoxIRNotes.ReadOnly = true;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 200);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(84, 13);
            this.label18.TabIndex = 6;
            this.label18.Text = "Function:";
            // 
            // comboBoxIRFunctionCode
            // 
            this.comboBoxIRFunctionCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRFunctionCode.FormattingEnabled = true;
            this.comboBoxIRFunctionCode.Location = new System.Drawing.Point(96, 196);
            this.comboBoxIRFunctionCode.Name = "comboBoxIRFunctionCode";
            this.comboBoxIRFunctionCode.Size = new System.Drawing.Size(170, 21);
            this.comboBoxIRFunctionCode.TabIndex = 7;
            this.comboBoxIRFunctionCode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.comboBoxIRFunctionCode_MouseClick);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 227);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(84, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "Action:";
            // 
            // comboBoxIRAction
            // 
            this.comboBoxIRAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRAction.FormattingEnabled = true;
            this.comboBoxIRAction.Items.AddRange(new object[] {
            "Until Released",
            "# of Transmissions",
            "Forever"});
            this.comboBoxIRAction.Location = new System.Drawing.Point(96, 223);
            this.comboBoxIRAction.Name = "comboBoxIRAction";
            this.comboBoxIRAction.Size = new System.Drawing.Size(170, 21);
            this.comboBoxIRAction.TabIndex = 9;
            this.comboBoxIRAction.SelectedIndexChanged += new System.EventHandler(this.comboBoxIRAction_SelectedIndexChanged);
            this.comboBoxIRAction.MouseClick += new System.Windows.Forms.MouseEventHandler(this.comboBoxIRAction_MouseClick);
            // 
            // labelIRNumTransmissionStrings
            // 
            this.labelIRNumTransmissionStrings.Location = new System.Drawing.Point(6, 254);
            this.labelIRNumTransmissionStrings.Name = "labelIRNumTransmissionStrings";
            this.labelIRNumTransmissionStrings.Size = new System.Drawing.Size(84, 13);
            this.labelIRNumTransmissionStrings.TabIndex = 10;
            this.labelIRNumTransmissionStrings.Text = "Time (ms):";
            // 
            // hScrollBarIRNumTransmissionStrings
            // 
            this.hScrollBarIRNumTransmissionStrings.LargeChange = 10;
            this.hScrollBarIRNumTransmissionStrings.Location = new System.Drawing.Point(96, 250);
            this.hScrollBarIRNumTransmissionStrings.Maximum = 109;
            this.hScrollBarIRNumTransmissionStrings.Name = "hScrollBarIRNumTransmissionStrings";
            this.hScrollBarIRNumTransmissionStrings.Size = new System.Drawing.Size(130, 17);
            this.hScrollBarIRNumTransmissionStrings.TabIndex = 11;
            this.hScrollBarIRNumTransmissionStrings.ValueChanged += new System.EventHandler(this.hScrollBarIRNumTransmissionStrings_ValueChanged);
            // 
            // textBoxIRNumTransStrings
            // 
            this.textBoxIRNumTransStrings.Location = new System.Drawing.Point(232, 250);
            this.textBoxIRNumTransStrings.Name = "textBoxIRNumTransStrings";
            this.textBoxIRNumTransStrings.Size = new System.Drawing.Size(40, 20);
            this.textBoxIRNumTransStrings.TabIndex = 12;
            this.textBoxIRNumTransStrings.Text = "0";
            this.textBoxIRNumTransStrings.Leave += new System.EventHandler(this.textBoxIRNumTransStrings_Leave);
            // 
            // labelIRCarrier
            // 
            this.labelIRCarrier.Location = new System.Drawing.Point(6, 280);
            this.labelIRCarrier.Name = "labelIRCarrier";
            this.labelIRCarrier.Size = new System.Drawing.Size(84, 13);
            this.labelIRCarrier.TabIndex = 13;
            this.labelIRCarrier.Text = "Carrier:";
            // 
            // comboBoxIRCarrier
            // 
            this.comboBoxIRCarrier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRCarrier.FormattingEnabled = true;
            this.comboBoxIRCarrier.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.comboBoxIRCarrier.Location = new System.Drawing.Point(96, 276);
            this.comboBoxIRCarrier.Name = "comboBoxIRCarrier";
            this.comboBoxIRCarrier.Size = new System.Drawing.Size(60, 21);
            this.comboBoxIRCarrier.TabIndex = 14;
            // 
            // tabPageIP
            // 
            this.tabPageIP.AutoScroll = true;
            this.tabPageIP.Controls.Add(this.label22);
            this.tabPageIP.Controls.Add(this.comboBoxIPDevice);
            this.tabPageIP.Controls.Add(this.buttonSelectDeviceIP);
            this.tabPageIP.Controls.Add(this.buttonViewLibraryIP);
            this.tabPageIP.Controls.Add(this.label23);
            this.tabPageIP.Controls.Add(this.comboBoxIPFunction);
            this.tabPageIP.Controls.Add(this.label24);
            this.tabPageIP.Controls.Add(this.comboBoxIPAction);
            this.tabPageIP.Controls.Add(this.label21);
            this.tabPageIP.Controls.Add(this.textBoxIPAddress);
            this.tabPageIP.Controls.Add(this.textBoxIpPort);
            this.tabPageIP.Controls.Add(this.panelIPNoTranmissionStrs);
            this.tabPageIP.Controls.Add(this.panelIPDelayTime);
            this.tabPageIP.Location = new System.Drawing.Point(4, 22);
            this.tabPageIP.Name = "tabPageIP";
            this.tabPageIP.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageIP.Size = new System.Drawing.Size(286, 312);
            this.tabPageIP.TabIndex = 2;
            this.tabPageIP.Text = "IP";
            this.tabPageIP.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(6, 12);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(84, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Device:";
            // 
            // comboBoxIPDevice
            // 
            this.comboBoxIPDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIPDevice.FormattingEnabled = true;
            this.comboBoxIPDevice.Location = new System.Drawing.Point(96, 8);
            this.comboBoxIPDevice.Name = "comboBoxIPDevice";
            this.comboBoxIPDevice.Size = new System.Drawing.Size(170, 21);
            this.comboBoxIPDevice.TabIndex = 1;
            // 
            // buttonSelectDeviceIP
            // 
            this.buttonSelectDeviceIP.Location = new System.Drawing.Point(6, 35);
            this.buttonSelectDeviceIP.Name = "buttonSelectDeviceIP";
            this.buttonSelectDeviceIP.Size = new System.Drawing.Size(115, 23);
            this.buttonSelectDeviceIP.TabIndex = 2;
            this.buttonSelectDeviceIP.Text = "Select Device...";
            this.buttonSelectDeviceIP.UseVisualStyleBackColor = true;
            // 
            // buttonViewLibraryIP
            // 
            this.buttonViewLibraryIP.Location = new System.Drawing.Point(127, 35);
            this.buttonViewLibraryIP.Name = "buttonViewLibraryIP";
            this.buttonViewLibraryIP.Size = new System.Drawing.Size(78, 23);
            this.buttonViewLibraryIP.TabIndex = 3;
            this.buttonViewLibraryIP.Text = "Library...";
            this.toolTip1.SetToolTip(this.buttonViewLibraryIP, "Open the device library manager.");
            this.buttonViewLibraryIP.UseVisualStyleBackColor = true;
            this.buttonViewLibraryIP.Click += new System.EventHandler(this.buttonViewLibraryIP_Click);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 68);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(84, 13);
            this.label23.TabIndex = 4;
            this.label23.Text = "Function:";
            // 
            // comboBoxIPFunction
            // 
            this.comboBoxIPFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIPFunction.FormattingEnabled = true;
            this.comboBoxIPFunction.Location = new System.Drawing.Point(96, 64);
            this.comboBoxIPFunction.Name = "comboBoxIPFunction";
            this.comboBoxIPFunction.Size = new System.Drawing.Size(170, 21);
            this.comboBoxIPFunction.TabIndex = 5;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 95);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(84, 13);
            this.label24.TabIndex = 6;
            this.label24.Text = "Action:";
            // 
            // comboBoxIPAction
            // 
            this.comboBoxIPAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIPAction.FormattingEnabled = true;
            this.comboBoxIPAction.Items.AddRange(new object[] {
            "Send",
            "Send Multiple Times",
            "Repeat Until Released"});
            this.comboBoxIPAction.Location = new System.Drawing.Point(96, 91);
            this.comboBoxIPAction.Name = "comboBoxIPAction";
            this.comboBoxIPAction.Size = new System.Drawing.Size(170, 21);
            this.comboBoxIPAction.TabIndex = 7;
            this.comboBoxIPAction.SelectedIndexChanged += new System.EventHandler(this.comboBoxIPAction_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 122);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(84, 13);
            this.label21.TabIndex = 8;
            this.label21.Text = "IP Address:";
            // 
            // textBoxIPAddress
            // 
            this.textBoxIPAddress.Location = new System.Drawing.Point(96, 118);
            this.textBoxIPAddress.Name = "textBoxIPAddress";
            this.textBoxIPAddress.Size = new System.Drawing.Size(110, 20);
            this.textBoxIPAddress.TabIndex = 9;
            this.textBoxIPAddress.Leave += new System.EventHandler(this.textBoxIPAddress_Leave);
            this.textBoxIPAddress.TextChanged += new System.EventHandler(this.textBoxIPAddress_TextChanged);
            // 
            // textBoxIpPort
            // 
            this.textBoxIpPort.Location = new System.Drawing.Point(212, 118);
            this.textBoxIpPort.Name = "textBoxIpPort";
            this.textBoxIpPort.Size = new System.Drawing.Size(50, 20);
            this.textBoxIpPort.TabIndex = 10;
            this.textBoxIpPort.Leave += new System.EventHandler(this.textBoxIpPort_Leave);
            // 
            // panelIPNoTranmissionStrs
            // 
            this.panelIPNoTranmissionStrs.Controls.Add(this.label25);
            this.panelIPNoTranmissionStrs.Controls.Add(this.hScrollBarIPNoTransmissionStrs);
            this.panelIPNoTranmissionStrs.Controls.Add(this.textBoxIPNoTransStrs);
            this.panelIPNoTranmissionStrs.Location = new System.Drawing.Point(6, 144);
            this.panelIPNoTranmissionStrs.Name = "panelIPNoTranmissionStrs";
            this.panelIPNoTranmissionStrs.Size = new System.Drawing.Size(262, 24);
            this.panelIPNoTranmissionStrs.TabIndex = 11;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(0, 6);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(84, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Transmissions:";
            // 
            // hScrollBarIPNoTransmissionStrs
            // 
            this.hScrollBarIPNoTransmissionStrs.LargeChange = 10;
            this.hScrollBarIPNoTransmissionStrs.Location = new System.Drawing.Point(90, 2);
            this.hScrollBarIPNoTransmissionStrs.Maximum = 59;
            this.hScrollBarIPNoTransmissionStrs.Minimum = 2;
            this.hScrollBarIPNoTransmissionStrs.Name = "hScrollBarIPNoTransmissionStrs";
            this.hScrollBarIPNoTransmissionStrs.Size = new System.Drawing.Size(120, 17);
            this.hScrollBarIPNoTransmissionStrs.TabIndex = 1;
            this.hScrollBarIPNoTransmissionStrs.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarIPNoTransmissionStrs_Scroll);
            // 
            // textBoxIPNoTransStrs
            // 
            this.textBoxIPNoTransStrs.Location = new System.Drawing.Point(216, 2);
            this.textBoxIPNoTransStrs.Name = "textBoxIPNoTransStrs";
            this.textBoxIPNoTransStrs.Size = new System.Drawing.Size(40, 20);
            this.textBoxIPNoTransStrs.TabIndex = 2;
            this.textBoxIPNoTransStrs.Text = "2";
            // 
            // panelIPDelayTime
            // 
            this.panelIPDelayTime.Controls.Add(this.label26);
            this.panelIPDelayTime.Controls.Add(this.hScrollBarIPDelayTime);
            this.panelIPDelayTime.Controls.Add(this.textBoxIPDelayTime);
            this.panelIPDelayTime.Location = new System.Drawing.Point(6, 174);
            this.panelIPDelayTime.Name = "panelIPDelayTime";
            this.panelIPDelayTime.Size = new System.Drawing.Size(262, 24);
            this.panelIPDelayTime.TabIndex = 12;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(0, 6);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(84, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Delay (mS):";
            // 
            // hScrollBarIPDelayTime
            // 
            this.hScrollBarIPDelayTime.LargeChange = 10;
            this.hScrollBarIPDelayTime.Location = new System.Drawing.Point(90, 2);
            this.hScrollBarIPDelayTime.Maximum = 1009;
            this.hScrollBarIPDelayTime.Name = "hScrollBarIPDelayTime";
            this.hScrollBarIPDelayTime.Size = new System.Drawing.Size(120, 17);
            this.hScrollBarIPDelayTime.TabIndex = 1;
            this.hScrollBarIPDelayTime.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarIPDelayTime_Scroll);
            // 
            // textBoxIPDelayTime
            // 
            this.textBoxIPDelayTime.Location = new System.Drawing.Point(216, 2);
            this.textBoxIPDelayTime.Name = "textBoxIPDelayTime";
            this.textBoxIPDelayTime.Size = new System.Drawing.Size(40, 20);
            this.textBoxIPDelayTime.TabIndex = 2;
            this.textBoxIPDelayTime.Text = "0";
            // 
            // tabPageFeedback
            // 
            this.tabPageFeedback.AutoScroll = true;
            this.tabPageFeedback.Controls.Add(this.label4);
            this.tabPageFeedback.Controls.Add(this.comboBoxFeedbackButton);
            this.tabPageFeedback.Controls.Add(this.label5);
            this.tabPageFeedback.Controls.Add(this.comboBoxFeedbackAction);
            this.tabPageFeedback.Controls.Add(this.label45);
            this.tabPageFeedback.Controls.Add(this.comboBoxFeedbackColor);
            this.tabPageFeedback.Controls.Add(this.groupBoxFeedbackBrightness);
            this.tabPageFeedback.Controls.Add(this.panelBrightnessLevel);
            this.tabPageFeedback.Controls.Add(this.panelFeedback);
            this.tabPageFeedback.Location = new System.Drawing.Point(4, 22);
            this.tabPageFeedback.Name = "tabPageFeedback";
            this.tabPageFeedback.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFeedback.Size = new System.Drawing.Size(286, 312);
            this.tabPageFeedback.TabIndex = 3;
            this.tabPageFeedback.Text = "Button Feedback";
            this.tabPageFeedback.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Button:";
            // 
            // comboBoxFeedbackButton
            // 
            this.comboBoxFeedbackButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFeedbackButton.FormattingEnabled = true;
            this.comboBoxFeedbackButton.Items.AddRange(new object[] {
            "1"});
            this.comboBoxFeedbackButton.Location = new System.Drawing.Point(96, 8);
            this.comboBoxFeedbackButton.Name = "comboBoxFeedbackButton";
            this.comboBoxFeedbackButton.Size = new System.Drawing.Size(60, 21);
            this.comboBoxFeedbackButton.TabIndex = 1;
            this.comboBoxFeedbackButton.SelectedIndexChanged += new System.EventHandler(this.comboBoxFeedbackButton_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Action:";
            // 
            // comboBoxFeedbackAction
            // 
            this.comboBoxFeedbackAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFeedbackAction.FormattingEnabled = true;
            this.comboBoxFeedbackAction.Items.AddRange(new object[] {
            "On",
            "Backlight",
            "Flash",
            "Full Off",
            "On, All Others Off",
            "On, Group Off",
            "On, All Others Backlight",
            "On, Group Backlight"});
            this.comboBoxFeedbackAction.Location = new System.Drawing.Point(96, 35);
            this.comboBoxFeedbackAction.Name = "comboBoxFeedbackAction";
            this.comboBoxFeedbackAction.Size = new System.Drawing.Size(170, 21);
            this.comboBoxFeedbackAction.TabIndex = 3;
            this.comboBoxFeedbackAction.SelectedIndexChanged += new System.EventHandler(this.comboBoxFeedbackAction_SelectedIndexChanged);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(6, 66);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(84, 13);
            this.label45.TabIndex = 4;
            this.label45.Text = "Color:";
            // 
            // comboBoxFeedbackColor
            // 
            this.comboBoxFeedbackColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFeedbackColor.FormattingEnabled = true;
            this.comboBoxFeedbackColor.Items.AddRange(new object[] {
            "Red",
            "Green",
            "Blue",
            "White",
            "Yellow",
            "Orange",
            "Cyan",
            "Magenta"});
            this.comboBoxFeedbackColor.Location = new System.Drawing.Point(96, 62);
            this.comboBoxFeedbackColor.Name = "comboBoxFeedbackColor";
            this.comboBoxFeedbackColor.Size = new System.Drawing.Size(110, 21);
            this.comboBoxFeedbackColor.TabIndex = 5;
            this.comboBoxFeedbackColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxFeedbackColor_SelectedIndexChanged);
            // 
            // groupBoxFeedbackBrightness
            // 
            this.groupBoxFeedbackBrightness.Controls.Add(this.label37);
            this.groupBoxFeedbackBrightness.Controls.Add(this.hScrollBarFeedbackRed);
            this.groupBoxFeedbackBrightness.Controls.Add(this.textBoxFeedbackRed);
            this.groupBoxFeedbackBrightness.Controls.Add(this.label38);
            this.groupBoxFeedbackBrightness.Controls.Add(this.hScrollBarFeedbackGreen);
            this.groupBoxFeedbackBrightness.Controls.Add(this.textBoxFeedbackGreen);
            this.groupBoxFeedbackBrightness.Controls.Add(this.label39);
            this.groupBoxFeedbackBrightness.Controls.Add(this.hScrollBarFeedbackBlue);
            this.groupBoxFeedbackBrightness.Controls.Add(this.textBoxFeedbackBlue);
            this.groupBoxFeedbackBrightness.Controls.Add(this.label40);
            this.groupBoxFeedbackBrightness.Controls.Add(this.label41);
            this.groupBoxFeedbackBrightness.Controls.Add(this.label42);
            this.groupBoxFeedbackBrightness.Location = new System.Drawing.Point(6, 89);
            this.groupBoxFeedbackBrightness.Name = "groupBoxFeedbackBrightness";
            this.groupBoxFeedbackBrightness.Size = new System.Drawing.Size(262, 118);
            this.groupBoxFeedbackBrightness.TabIndex = 6;
            this.groupBoxFeedbackBrightness.Text = "Color Values";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(6, 22);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(50, 13);
            this.label37.TabIndex = 0;
            this.label37.Text = "Red:";
            // 
            // hScrollBarFeedbackRed
            // 
            this.hScrollBarFeedbackRed.LargeChange = 10;
            this.hScrollBarFeedbackRed.Location = new System.Drawing.Point(62, 18);
            this.hScrollBarFeedbackRed.Maximum = 264;
            this.hScrollBarFeedbackRed.Name = "hScrollBarFeedbackRed";
            this.hScrollBarFeedbackRed.Size = new System.Drawing.Size(140, 17);
            this.hScrollBarFeedbackRed.TabIndex = 1;
            this.hScrollBarFeedbackRed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarFeedbackRed_Scroll);
            // 
            // textBoxFeedbackRed
            // 
            this.textBoxFeedbackRed.Location = new System.Drawing.Point(208, 18);
            this.textBoxFeedbackRed.Name = "textBoxFeedbackRed";
            this.textBoxFeedbackRed.Size = new System.Drawing.Size(40, 20);
            this.textBoxFeedbackRed.TabIndex = 2;
            this.textBoxFeedbackRed.Text = "0";
            this.textBoxFeedbackRed.Leave += new System.EventHandler(this.textBoxFeedbackRed_Leave);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(6, 48);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(50, 13);
            this.label38.TabIndex = 3;
            this.label38.Text = "Green:";
            // 
            // hScrollBarFeedbackGreen
            // 
            this.hScrollBarFeedbackGreen.LargeChange = 10;
            this.hScrollBarFeedbackGreen.Location = new System.Drawing.Point(62, 44);
            this.hScrollBarFeedbackGreen.Maximum = 264;
            this.hScrollBarFeedbackGreen.Name = "hScrollBarFeedbackGreen";
            this.hScrollBarFeedbackGreen.Size = new System.Drawing.Size(140, 17);
            this.hScrollBarFeedbackGreen.TabIndex = 4;
            this.hScrollBarFeedbackGreen.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarFeedbackGreen_Scroll);
            // 
            // textBoxFeedbackGreen
            // 
            this.textBoxFeedbackGreen.Location = new System.Drawing.Point(208, 44);
            this.textBoxFeedbackGreen.Name = "textBoxFeedbackGreen";
            this.textBoxFeedbackGreen.Size = new System.Drawing.Size(40, 20);
            this.textBoxFeedbackGreen.TabIndex = 5;
            this.textBoxFeedbackGreen.Text = "0";
            this.textBoxFeedbackGreen.Leave += new System.EventHandler(this.textBoxFeedbackGreen_Leave);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(6, 74);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(50, 13);
            this.label39.TabIndex = 6;
            this.label39.Text = "Blue:";
            // 
            // hScrollBarFeedbackBlue
            // 
            this.hScrollBarFeedbackBlue.LargeChange = 10;
            this.hScrollBarFeedbackBlue.Location = new System.Drawing.Point(62, 70);
            this.hScrollBarFeedbackBlue.Maximum = 264;
            this.hScrollBarFeedbackBlue.Name = "hScrollBarFeedbackBlue";
            this.hScrollBarFeedbackBlue.Size = new System.Drawing.Size(140, 17);
            this.hScrollBarFeedbackBlue.TabIndex = 7;
            this.hScrollBarFeedbackBlue.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarFeedbackBlue_Scroll);
            // 
            // textBoxFeedbackBlue
            // 
            this.textBoxFeedbackBlue.Location = new System.Drawing.Point(208, 70);
            this.textBoxFeedbackBlue.Name = "textBoxFeedbackBlue";
            this.textBoxFeedbackBlue.Size = new System.Drawing.Size(40, 20);
            this.textBoxFeedbackBlue.TabIndex = 8;
            this.textBoxFeedbackBlue.Text = "0";
            this.textBoxFeedbackBlue.Leave += new System.EventHandler(this.textBoxFeedbackBlue_Leave);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(56, 100);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(10, 13);
            this.label40.TabIndex = 9;
            this.label40.Text = "0";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(172, 100);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(22, 13);
            this.label41.TabIndex = 10;
            this.label41.Text = "255";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(200, 100);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 13);
            this.label42.TabIndex = 11;
            this.label42.Text = "(0 - 255)";
            // 
            // panelBrightnessLevel
            // 
            this.panelBrightnessLevel.Controls.Add(this.labelBrightnessLevel);
            this.panelBrightnessLevel.Controls.Add(this.hScrollBarFeedbackBrightnessLevel);
            this.panelBrightnessLevel.Controls.Add(this.textBoxFeedback_BrightnessLevel);
            this.panelBrightnessLevel.Controls.Add(this.label51);
            this.panelBrightnessLevel.Controls.Add(this.label52);
            this.panelBrightnessLevel.Controls.Add(this.label36);
            this.panelBrightnessLevel.Location = new System.Drawing.Point(6, 213);
            this.panelBrightnessLevel.Name = "panelBrightnessLevel";
            this.panelBrightnessLevel.Size = new System.Drawing.Size(262, 46);
            this.panelBrightnessLevel.TabIndex = 7;
            // 
            // labelBrightnessLevel
            // 
            this.labelBrightnessLevel.Location = new System.Drawing.Point(0, 6);
            this.labelBrightnessLevel.Name = "labelBrightnessLevel";
            this.labelBrightnessLevel.Size = new System.Drawing.Size(84, 13);
            this.labelBrightnessLevel.TabIndex = 0;
            this.labelBrightnessLevel.Text = "Brightness:";
            // 
            // hScrollBarFeedbackBrightnessLevel
            // 
            this.hScrollBarFeedbackBrightnessLevel.LargeChange = 10;
            this.hScrollBarFeedbackBrightnessLevel.Location = new System.Drawing.Point(90, 2);
            this.hScrollBarFeedbackBrightnessLevel.Maximum = 264;
            this.hScrollBarFeedbackBrightnessLevel.Minimum = 1;
            this.hScrollBarFeedbackBrightnessLevel.Name = "hScrollBarFeedbackBrightnessLevel";
            this.hScrollBarFeedbackBrightnessLevel.Size = new System.Drawing.Size(120, 17);
            this.hScrollBarFeedbackBrightnessLevel.TabIndex = 1;
            this.hScrollBarFeedbackBrightnessLevel.ValueChanged += new System.EventHandler(this.hScrollBarFeedbackBrightnessLevel_ValueChanged);
            // 
            // textBoxFeedback_BrightnessLevel
            // 
            this.textBoxFeedback_BrightnessLevel.Location = new System.Drawing.Point(216, 2);
            this.textBoxFeedback_BrightnessLevel.Name = "textBoxFeedback_BrightnessLevel";
            this.textBoxFeedback_BrightnessLevel.Size = new System.Drawing.Size(40, 20);
            this.textBoxFeedback_BrightnessLevel.TabIndex = 2;
            this.textBoxFeedback_BrightnessLevel.Text = "1";
            this.textBoxFeedback_BrightnessLevel.Leave += new System.EventHandler(this.textBoxFeedback_BrightnessLevel_Leave);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(84, 32);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(10, 13);
            this.label51.TabIndex = 3;
            this.label51.Text = "1";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(186, 32);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(22, 13);
            this.label52.TabIndex = 4;
            this.label52.Text = "255";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(214, 32);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(59, 13);
            this.label36.TabIndex = 5;
            this.label36.Text = "(1 - 255)";
            // 
            // panelFeedback
            // 
            this.panelFeedback.Controls.Add(this.label43);
            this.panelFeedback.Controls.Add(this.label86);
            this.panelFeedback.Controls.Add(this.label84);
            this.panelFeedback.Controls.Add(this.label87);
            this.panelFeedback.Controls.Add(this.label88);
            this.panelFeedback.Controls.Add(this.label91);
            this.panelFeedback.Controls.Add(this.label92);
            this.panelFeedback.Controls.Add(this.label90);
            this.panelFeedback.Controls.Add(this.label89);
            this.panelFeedback.Controls.Add(this.label44);
            this.panelFeedback.Location = new System.Drawing.Point(6, 265);
            this.panelFeedback.Name = "panelFeedback";
            this.panelFeedback.Size = new System.Drawing.Size(262, 112);
            this.panelFeedback.TabIndex = 8;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(0, 2);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(109, 13);
            this.label43.TabIndex = 0;
            this.label43.Text = "Feedback actions:";
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(0, 25);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(60, 13);
            this.label86.TabIndex = 1;
            this.label86.Text = "On";
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(66, 25);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(60, 13);
            this.label84.TabIndex = 2;
            this.label84.Text = "Backlight";
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(132, 25);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(60, 13);
            this.label87.TabIndex = 3;
            this.label87.Text = "Flash";
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(198, 25);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(60, 13);
            this.label88.TabIndex = 4;
            this.label88.Text = "Full Off";
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(0, 44);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(124, 13);
            this.label91.TabIndex = 5;
            this.label91.Text = "On, all others off";
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(130, 44);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(124, 13);
            this.label92.TabIndex = 6;
            this.label92.Text = "On, group off";
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(0, 63);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(124, 13);
            this.label90.TabIndex = 7;
            this.label90.Text = "On, all others backlight";
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(130, 63);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(124, 13);
            this.label89.TabIndex = 8;
            this.label89.Text = "On, group backlight";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(0, 78);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(301, 13);
            this.label44.TabIndex = 9;
            this.label44.Text = "Group actions use the button feedback groupings.";
            // 
            // tabPageButtonGroupingFeedback
            // 
            this.tabPageButtonGroupingFeedback.AutoScroll = true;
            this.tabPageButtonGroupingFeedback.Controls.Add(this.buttonFeedbackGroupings);
            this.tabPageButtonGroupingFeedback.Controls.Add(this.label72);
            this.tabPageButtonGroupingFeedback.Controls.Add(this.dataGridViewButtonFeedbackGrouping);
            this.tabPageButtonGroupingFeedback.Controls.Add(this.label108);
            this.tabPageButtonGroupingFeedback.Location = new System.Drawing.Point(4, 22);
            this.tabPageButtonGroupingFeedback.Name = "tabPageButtonGroupingFeedback";
            this.tabPageButtonGroupingFeedback.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageButtonGroupingFeedback.Size = new System.Drawing.Size(286, 312);
            this.tabPageButtonGroupingFeedback.TabIndex = 4;
            this.tabPageButtonGroupingFeedback.Text = "Button Grouping Feedback";
            this.tabPageButtonGroupingFeedback.UseVisualStyleBackColor = true;
            // 
            // buttonFeedbackGroupings
            // 
            this.buttonFeedbackGroupings.Location = new System.Drawing.Point(6, 8);
            this.buttonFeedbackGroupings.Name = "buttonFeedbackGroupings";
            this.buttonFeedbackGroupings.Size = new System.Drawing.Size(146, 23);
            this.buttonFeedbackGroupings.TabIndex = 0;
            this.buttonFeedbackGroupings.Text = "Feedback Groupings...";
            this.buttonFeedbackGroupings.UseVisualStyleBackColor = true;
            this.buttonFeedbackGroupings.Click += new System.EventHandler(this.buttonFeedbackGroupings_Click);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 37);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(146, 13);
            this.label72.TabIndex = 1;
            this.label72.Text = "Button feedback groups:";
            // 
            // dataGridViewButtonFeedbackGrouping
            // 
            this.dataGridViewButtonFeedbackGrouping.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewButtonFeedbackGrouping.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnGroupNum,
            this.ColumnGroupName,
            this.ColumnAssignedButtons});
            this.dataGridViewButtonFeedbackGrouping.Location = new System.Drawing.Point(6, 56);
            this.dataGridViewButtonFeedbackGrouping.Name = "dataGridViewButtonFeedbackGrouping";
            this.dataGridViewButtonFeedbackGrouping.Size = new System.Drawing.Size(262, 200);
            this.dataGridViewButtonFeedbackGrouping.TabIndex = 2;
            this.dataGridViewButtonFeedbackGrouping.AllowUserToAddRows = false;
            this.dataGridViewButtonFeedbackGrouping.AllowUserToDeleteRows = false;
            this.dataGridViewButtonFeedbackGrouping.ReadOnly = true;
            this.dataGridViewButtonFeedbackGrouping.RowHeadersVisible = false;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(6, 262);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(289, 13);
            this.label108.TabIndex = 3;
            this.label108.Text = "Groups are used by the group feedback actions.";
            // 
            // tabPageRelay
            // 
            this.tabPageRelay.AutoScroll = true;
            this.tabPageRelay.Controls.Add(this.labelRelay_Relay);
            this.tabPageRelay.Controls.Add(this.comboBoxRelayRelay);
            this.tabPageRelay.Controls.Add(this.label14);
            this.tabPageRelay.Controls.Add(this.comboBoxRelayAction);
            this.tabPageRelay.Location = new System.Drawing.Point(4, 22);
            this.tabPageRelay.Name = "tabPageRelay";
            this.tabPageRelay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRelay.Size = new System.Drawing.Size(286, 312);
            this.tabPageRelay.TabIndex = 5;
            this.tabPageRelay.Text = "Relay";
            this.tabPageRelay.UseVisualStyleBackColor = true;
            // 
            // labelRelay_Relay
            // 
            this.labelRelay_Relay.Location = new System.Drawing.Point(6, 12);
            this.labelRelay_Relay.Name = "labelRelay_Relay";
            this.labelRelay_Relay.Size = new System.Drawing.Size(84, 13);
            this.labelRelay_Relay.TabIndex = 0;
            this.labelRelay_Relay.Text = "Relay:";
            // 
            // comboBoxRelayRelay
            // 
            this.comboBoxRelayRelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRelayRelay.FormattingEnabled = true;
            this.comboBoxRelayRelay.Items.AddRange(new object[] {
            "Relay 1",
            "Relay 2"});
            this.comboBoxRelayRelay.Location = new System.Drawing.Point(96, 8);
            this.comboBoxRelayRelay.Name = "comboBoxRelayRelay";
            this.comboBoxRelayRelay.Size = new System.Drawing.Size(100, 21);
            this.comboBoxRelayRelay.TabIndex = 1;
            this.comboBoxRelayRelay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.comboBoxRelayRelay_MouseDown);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(84, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Action:";
            // 
            // comboBoxRelayAction
            // 
            this.comboBoxRelayAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRelayAction.FormattingEnabled = true;
            this.comboBoxRelayAction.Items.AddRange(new object[] {
            "Reset",
            "Set",
            "Toggle"});
            this.comboBoxRelayAction.Location = new System.Drawing.Point(96, 35);
            this.comboBoxRelayAction.Name = "comboBoxRelayAction";
            this.comboBoxRelayAction.Size = new System.Drawing.Size(100, 21);
            this.comboBoxRelayAction.TabIndex = 3;
            // 
            // tabPageOutput
            // 
            this.tabPageOutput.AutoScroll = true;
            this.tabPageOutput.Controls.Add(this.label27);
            this.tabPageOutput.Controls.Add(this.comboBoxOutputOutputPort);
            this.tabPageOutput.Controls.Add(this.label15);
            this.tabPageOutput.Controls.Add(this.comboBoxOutputAction);
            this.tabPageOutput.Location = new System.Drawing.Point(4, 22);
            this.tabPageOutput.Name = "tabPageOutput";
            this.tabPageOutput.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOutput.Size = new System.Drawing.Size(286, 312);
            this.tabPageOutput.TabIndex = 6;
            this.tabPageOutput.Text = "Output";
            this.tabPageOutput.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(6, 12);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(84, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "Output:";
            // 
            // comboBoxOutputOutputPort
            // 
            this.comboBoxOutputOutputPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutputOutputPort.FormattingEnabled = true;
            this.comboBoxOutputOutputPort.Items.AddRange(new object[] {
            "Output 1",
            "Output 2"});
            this.comboBoxOutputOutputPort.Location = new System.Drawing.Point(96, 8);
            this.comboBoxOutputOutputPort.Name = "comboBoxOutputOutputPort";
            this.comboBoxOutputOutputPort.Size = new System.Drawing.Size(100, 21);
            this.comboBoxOutputOutputPort.TabIndex = 1;
            this.comboBoxOutputOutputPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxOutputOutputPort_SelectedIndexChanged);
            this.comboBoxOutputOutputPort.MouseDown += new System.Windows.Forms.MouseEventHandler(this.comboBoxOutputOutputPort_MouseDown);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Action:";
            // 
            // comboBoxOutputAction
            // 
            this.comboBoxOutputAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutputAction.FormattingEnabled = true;
            this.comboBoxOutputAction.Items.AddRange(new object[] {
            "Reset",
            "Set",
            "Toggle"});
            this.comboBoxOutputAction.Location = new System.Drawing.Point(96, 35);
            this.comboBoxOutputAction.Name = "comboBoxOutputAction";
            this.comboBoxOutputAction.Size = new System.Drawing.Size(100, 21);
            this.comboBoxOutputAction.TabIndex = 3;
            this.comboBoxOutputAction.SelectedIndexChanged += new System.EventHandler(this.comboBoxOutputAction_SelectedIndexChanged);
            // 
            // tabPageDelay
            // 
            this.tabPageDelay.AutoScroll = true;
            this.tabPageDelay.Controls.Add(this.labelDelayMinutes);
            this.tabPageDelay.Controls.Add(this.hScrollBarDelayMinutes);
            this.tabPageDelay.Controls.Add(this.labelDelaySeconds);
            this.tabPageDelay.Controls.Add(this.hScrollBarDelaySeconds);
            this.tabPageDelay.Controls.Add(this.labelDelayTimer);
            this.tabPageDelay.Controls.Add(this.groupBoxCancellableDelay);
            this.tabPageDelay.Location = new System.Drawing.Point(4, 22);
            this.tabPageDelay.Name = "tabPageDelay";
            this.tabPageDelay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDelay.Size = new System.Drawing.Size(286, 312);
            this.tabPageDelay.TabIndex = 7;
            this.tabPageDelay.Text = "Delay";
            this.tabPageDelay.UseVisualStyleBackColor = true;
            // 
            // labelDelayMinutes
            // 
            this.labelDelayMinutes.Location = new System.Drawing.Point(6, 12);
            this.labelDelayMinutes.Name = "labelDelayMinutes";
            this.labelDelayMinutes.Size = new System.Drawing.Size(84, 13);
            this.labelDelayMinutes.TabIndex = 0;
            this.labelDelayMinutes.Text = "Minutes:";
            // 
            // hScrollBarDelayMinutes
            // 
            this.hScrollBarDelayMinutes.LargeChange = 10;
            this.hScrollBarDelayMinutes.Location = new System.Drawing.Point(96, 8);
            this.hScrollBarDelayMinutes.Maximum = 18;
            this.hScrollBarDelayMinutes.Name = "hScrollBarDelayMinutes";
            this.hScrollBarDelayMinutes.Size = new System.Drawing.Size(170, 17);
            this.hScrollBarDelayMinutes.TabIndex = 1;
            this.hScrollBarDelayMinutes.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarDelayMinutes_Scroll);
            // 
            // labelDelaySeconds
            // 
            this.labelDelaySeconds.Location = new System.Drawing.Point(6, 35);
            this.labelDelaySeconds.Name = "labelDelaySeconds";
            this.labelDelaySeconds.Size = new System.Drawing.Size(84, 13);
            this.labelDelaySeconds.TabIndex = 2;
            this.labelDelaySeconds.Text = "Seconds:";
            // 
            // hScrollBarDelaySeconds
            // 
            this.hScrollBarDelaySeconds.LargeChange = 10;
            this.hScrollBarDelaySeconds.Location = new System.Drawing.Point(96, 31);
            this.hScrollBarDelaySeconds.Maximum = 128;
            this.hScrollBarDelaySeconds.Name = "hScrollBarDelaySeconds";
            this.hScrollBarDelaySeconds.Size = new System.Drawing.Size(170, 17);
            this.hScrollBarDelaySeconds.TabIndex = 3;
            this.hScrollBarDelaySeconds.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarDelaySeconds_Scroll);
            // 
            // labelDelayTimer
            // 
            this.labelDelayTimer.Location = new System.Drawing.Point(6, 54);
            this.labelDelayTimer.Name = "labelDelayTimer";
            this.labelDelayTimer.Size = new System.Drawing.Size(260, 23);
            this.labelDelayTimer.TabIndex = 4;
            this.labelDelayTimer.Text = "Set Delay Time";
            this.labelDelayTimer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDelayTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCancellableDelay
            // 
            this.groupBoxCancellableDelay.Controls.Add(this.checkBoxCancellableDelay);
            this.groupBoxCancellableDelay.Controls.Add(this.labelCancelDelay);
            this.groupBoxCancellableDelay.Controls.Add(this.comboBoxCancelDelayActivator);
            this.groupBoxCancellableDelay.Location = new System.Drawing.Point(6, 83);
            this.groupBoxCancellableDelay.Name = "groupBoxCancellableDelay";
            this.groupBoxCancellableDelay.Size = new System.Drawing.Size(262, 72);
            this.groupBoxCancellableDelay.TabIndex = 5;
            this.groupBoxCancellableDelay.Text = "Cancellable Delay";
            // 
            // checkBoxCancellableDelay
            // 
            this.checkBoxCancellableDelay.AutoSize = true;
            this.checkBoxCancellableDelay.Location = new System.Drawing.Point(6, 20);
            this.checkBoxCancellableDelay.Name = "checkBoxCancellableDelay";
            this.checkBoxCancellableDelay.Size = new System.Drawing.Size(186, 17);
            this.checkBoxCancellableDelay.TabIndex = 0;
            this.checkBoxCancellableDelay.Text = "Delay can be cancelled";
            this.checkBoxCancellableDelay.UseVisualStyleBackColor = true;
            this.checkBoxCancellableDelay.CheckedChanged += new System.EventHandler(this.checkBoxCancellableDelay_CheckedChanged);
            // 
            // labelCancelDelay
            // 
            this.labelCancelDelay.Location = new System.Drawing.Point(6, 45);
            this.labelCancelDelay.Name = "labelCancelDelay";
            this.labelCancelDelay.Size = new System.Drawing.Size(84, 13);
            this.labelCancelDelay.TabIndex = 1;
            this.labelCancelDelay.Text = "Cancel on:";
            this.labelCancelDelay.Enabled = false;
            // 
            // comboBoxCancelDelayActivator
            // 
            this.comboBoxCancelDelayActivator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCancelDelayActivator.FormattingEnabled = true;
            this.comboBoxCancelDelayActivator.Items.AddRange(new object[] {
            "Release",
            "Press"});
            this.comboBoxCancelDelayActivator.Location = new System.Drawing.Point(96, 41);
            this.comboBoxCancelDelayActivator.Name = "comboBoxCancelDelayActivator";
            this.comboBoxCancelDelayActivator.Size = new System.Drawing.Size(100, 21);
            this.comboBoxCancelDelayActivator.TabIndex = 2;
            this.comboBoxCancelDelayActivator.Enabled = false;
            // 
            // tabPageAdvanceToggle
            // 
            this.tabPageAdvanceToggle.AutoScroll = true;
            this.tabPageAdvanceToggle.Controls.Add(this.label16);
            this.tabPageAdvanceToggle.Controls.Add(this.comboBoxAdvanceToggleButton);
            this.tabPageAdvanceToggle.Controls.Add(this.groupBoxAdvanceToggleAdvanceTo);
            this.tabPageAdvanceToggle.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvanceToggle.Name = "tabPageAdvanceToggle";
            this.tabPageAdvanceToggle.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvanceToggle.Size = new System.Drawing.Size(286, 312);
            this.tabPageAdvanceToggle.TabIndex = 8;
            this.tabPageAdvanceToggle.Text = "Advance Toggle";
            this.tabPageAdvanceToggle.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Toggle Button:";
            // 
            // comboBoxAdvanceToggleButton
            // 
            this.comboBoxAdvanceToggleButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdvanceToggleButton.FormattingEnabled = true;
            this.comboBoxAdvanceToggleButton.Items.AddRange(new object[] {
            "1"});
            this.comboBoxAdvanceToggleButton.Location = new System.Drawing.Point(96, 8);
            this.comboBoxAdvanceToggleButton.Name = "comboBoxAdvanceToggleButton";
            this.comboBoxAdvanceToggleButton.Size = new System.Drawing.Size(60, 21);
            this.comboBoxAdvanceToggleButton.TabIndex = 1;
            this.comboBoxAdvanceToggleButton.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvanceToggleButton_SelectedIndexChanged);
            // 
            // groupBoxAdvanceToggleAdvanceTo
            // 
            this.groupBoxAdvanceToggleAdvanceTo.Controls.Add(this.radioButtonAdvanceToggle1stPress);
            this.groupBoxAdvanceToggleAdvanceTo.Controls.Add(this.radioButtonAdvanceToggle2ndPress);
            this.groupBoxAdvanceToggleAdvanceTo.Controls.Add(this.radioButtonAdvanceToggle3rdPress);
            this.groupBoxAdvanceToggleAdvanceTo.Controls.Add(this.radioButtonAdvanceToggle4thPress);
            this.groupBoxAdvanceToggleAdvanceTo.Location = new System.Drawing.Point(6, 35);
            this.groupBoxAdvanceToggleAdvanceTo.Name = "groupBoxAdvanceToggleAdvanceTo";
            this.groupBoxAdvanceToggleAdvanceTo.Size = new System.Drawing.Size(262, 70);
            this.groupBoxAdvanceToggleAdvanceTo.TabIndex = 2;
            this.groupBoxAdvanceToggleAdvanceTo.Text = "Advance To";
            // 
            // radioButtonAdvanceToggle1stPress
            // 
            this.radioButtonAdvanceToggle1stPress.AutoSize = true;
            this.radioButtonAdvanceToggle1stPress.Location = new System.Drawing.Point(10, 20);
            this.radioButtonAdvanceToggle1stPress.Name = "radioButtonAdvanceToggle1stPress";
            this.radioButtonAdvanceToggle1stPress.Size = new System.Drawing.Size(95, 17);
            this.radioButtonAdvanceToggle1stPress.TabIndex = 0;
            this.radioButtonAdvanceToggle1stPress.Text = "1st Press";
            this.radioButtonAdvanceToggle1stPress.UseVisualStyleBackColor = true;
            this.radioButtonAdvanceToggle1stPress.Checked = true;
            this.radioButtonAdvanceToggle1stPress.TabStop = true;
            // 
            // radioButtonAdvanceToggle2ndPress
            // 
            this.radioButtonAdvanceToggle2ndPress.AutoSize = true;
            this.radioButtonAdvanceToggle2ndPress.Location = new System.Drawing.Point(140, 20);
            this.radioButtonAdvanceToggle2ndPress.Name = "radioButtonAdvanceToggle2ndPress";
            this.radioButtonAdvanceToggle2ndPress.Size = new System.Drawing.Size(95, 17);
            this.radioButtonAdvanceToggle2ndPress.TabIndex = 1;
            this.radioButtonAdvanceToggle2ndPress.Text = "2nd Press";
            this.radioButtonAdvanceToggle2ndPress.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdvanceToggle3rdPress
            // 
            this.radioButtonAdvanceToggle3rdPress.AutoSize = true;
            this.radioButtonAdvanceToggle3rdPress.Location = new System.Drawing.Point(10, 44);
            this.radioButtonAdvanceToggle3rdPress.Name = "radioButtonAdvanceToggle3rdPress";
            this.radioButtonAdvanceToggle3rdPress.Size = new System.Drawing.Size(95, 17);
            this.radioButtonAdvanceToggle3rdPress.TabIndex = 2;
            this.radioButtonAdvanceToggle3rdPress.Text = "3rd Press";
            this.radioButtonAdvanceToggle3rdPress.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdvanceToggle4thPress
            // 
            this.radioButtonAdvanceToggle4thPress.AutoSize = true;
            this.radioButtonAdvanceToggle4thPress.Location = new System.Drawing.Point(140, 44);
            this.radioButtonAdvanceToggle4thPress.Name = "radioButtonAdvanceToggle4thPress";
            this.radioButtonAdvanceToggle4thPress.Size = new System.Drawing.Size(95, 17);
            this.radioButtonAdvanceToggle4thPress.TabIndex = 3;
            this.radioButtonAdvanceToggle4thPress.Text = "4th Press";
            this.radioButtonAdvanceToggle4thPress.UseVisualStyleBackColor = true;
            // 
            // tabPageBankEnable
            // 
            this.tabPageBankEnable.AutoScroll = true;
            this.tabPageBankEnable.Controls.Add(this.labelBankW);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankW1);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankW2);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankW3);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankW4);
            this.tabPageBankEnable.Controls.Add(this.labelBankX);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankX1);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankX2);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankX3);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankX4);
            this.tabPageBankEnable.Controls.Add(this.labelBankY);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankY1);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankY2);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankY3);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankY4);
            this.tabPageBankEnable.Controls.Add(this.labelBankZ);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankZ1);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankZ2);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankZ3);
            this.tabPageBankEnable.Controls.Add(this.radioButtonBankZ4);
            this.tabPageBankEnable.Location = new System.Drawing.Point(4, 22);
            this.tabPageBankEnable.Name = "tabPageBankEnable";
            this.tabPageBankEnable.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBankEnable.Size = new System.Drawing.Size(286, 312);
            this.tabPageBankEnable.TabIndex = 9;
            this.tabPageBankEnable.Text = "Bank Enable";
            this.tabPageBankEnable.UseVisualStyleBackColor = true;
            // 
            // labelBankW
            // 
            this.labelBankW.Location = new System.Drawing.Point(6, 12);
            this.labelBankW.Name = "labelBankW";
            this.labelBankW.Size = new System.Drawing.Size(60, 13);
            this.labelBankW.TabIndex = 0;
            this.labelBankW.Text = "Bank W:";
            // 
            // radioButtonBankW1
            // 
            this.radioButtonBankW1.AutoSize = true;
            this.radioButtonBankW1.Location = new System.Drawing.Point(72, 10);
            this.radioButtonBankW1.Name = "radioButtonBankW1";
            this.radioButtonBankW1.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankW1.TabIndex = 1;
            this.radioButtonBankW1.Text = "W1";
            this.radioButtonBankW1.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankW2
            // 
            this.radioButtonBankW2.AutoSize = true;
            this.radioButtonBankW2.Location = new System.Drawing.Point(124, 10);
            this.radioButtonBankW2.Name = "radioButtonBankW2";
            this.radioButtonBankW2.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankW2.TabIndex = 2;
            this.radioButtonBankW2.Text = "W2";
            this.radioButtonBankW2.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankW3
            // 
            this.radioButtonBankW3.AutoSize = true;
            this.radioButtonBankW3.Location = new System.Drawing.Point(176, 10);
            this.radioButtonBankW3.Name = "radioButtonBankW3";
            this.radioButtonBankW3.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankW3.TabIndex = 3;
            this.radioButtonBankW3.Text = "W3";
            this.radioButtonBankW3.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankW4
            // 
            this.radioButtonBankW4.AutoSize = true;
            this.radioButtonBankW4.Location = new System.Drawing.Point(228, 10);
            this.radioButtonBankW4.Name = "radioButtonBankW4";
            this.radioButtonBankW4.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankW4.TabIndex = 4;
            this.radioButtonBankW4.Text = "W4";
            this.radioButtonBankW4.UseVisualStyleBackColor = true;
            // 
            // labelBankX
            // 
            this.labelBankX.Location = new System.Drawing.Point(6, 35);
            this.labelBankX.Name = "labelBankX";
            this.labelBankX.Size = new System.Drawing.Size(60, 13);
            this.labelBankX.TabIndex = 5;
            this.labelBankX.Text = "Bank X:";
            // 
            // radioButtonBankX1
            // 
            this.radioButtonBankX1.AutoSize = true;
            this.radioButtonBankX1.Location = new System.Drawing.Point(72, 33);
            this.radioButtonBankX1.Name = "radioButtonBankX1";
            this.radioButtonBankX1.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankX1.TabIndex = 6;
            this.radioButtonBankX1.Text = "X1";
            this.radioButtonBankX1.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankX2
            // 
            this.radioButtonBankX2.AutoSize = true;
            this.radioButtonBankX2.Location = new System.Drawing.Point(124, 33);
            this.radioButtonBankX2.Name = "radioButtonBankX2";
            this.radioButtonBankX2.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankX2.TabIndex = 7;
            this.radioButtonBankX2.Text = "X2";
            this.radioButtonBankX2.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankX3
            // 
            this.radioButtonBankX3.AutoSize = true;
            this.radioButtonBankX3.Location = new System.Drawing.Point(176, 33);
            this.radioButtonBankX3.Name = "radioButtonBankX3";
            this.radioButtonBankX3.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankX3.TabIndex = 8;
            this.radioButtonBankX3.Text = "X3";
            this.radioButtonBankX3.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankX4
            // 
            this.radioButtonBankX4.AutoSize = true;
            this.radioButtonBankX4.Location = new System.Drawing.Point(228, 33);
            this.radioButtonBankX4.Name = "radioButtonBankX4";
            this.radioButtonBankX4.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankX4.TabIndex = 9;
            this.radioButtonBankX4.Text = "X4";
            this.radioButtonBankX4.UseVisualStyleBackColor = true;
            // 
            // labelBankY
            // 
            this.labelBankY.Location = new System.Drawing.Point(6, 58);
            this.labelBankY.Name = "labelBankY";
            this.labelBankY.Size = new System.Drawing.Size(60, 13);
            this.labelBankY.TabIndex = 10;
            this.labelBankY.Text = "Bank Y:";
            // 
            // radioButtonBankY1
            // 
            this.radioButtonBankY1.AutoSize = true;
            this.radioButtonBankY1.Location = new System.Drawing.Point(72, 56);
            this.radioButtonBankY1.Name = "radioButtonBankY1";
            this.radioButtonBankY1.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankY1.TabIndex = 11;
            this.radioButtonBankY1.Text = "Y1";
            this.radioButtonBankY1.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankY2
            // 
            this.radioButtonBankY2.AutoSize = true;
            this.radioButtonBankY2.Location = new System.Drawing.Point(124, 56);
            this.radioButtonBankY2.Name = "radioButtonBankY2";
            this.radioButtonBankY2.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankY2.TabIndex = 12;
            this.radioButtonBankY2.Text = "Y2";
            this.radioButtonBankY2.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankY3
            // 
            this.radioButtonBankY3.AutoSize = true;
            this.radioButtonBankY3.Location = new System.Drawing.Point(176, 56);
            this.radioButtonBankY3.Name = "radioButtonBankY3";
            this.radioButtonBankY3.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankY3.TabIndex = 13;
            this.radioButtonBankY3.Text = "Y3";
            this.radioButtonBankY3.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankY4
            // 
            this.radioButtonBankY4.AutoSize = true;
            this.radioButtonBankY4.Location = new System.Drawing.Point(228, 56);
            this.radioButtonBankY4.Name = "radioButtonBankY4";
            this.radioButtonBankY4.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankY4.TabIndex = 14;
            this.radioButtonBankY4.Text = "Y4";
            this.radioButtonBankY4.UseVisualStyleBackColor = true;
            // 
            // labelBankZ
            // 
            this.labelBankZ.Location = new System.Drawing.Point(6, 81);
            this.labelBankZ.Name = "labelBankZ";
            this.labelBankZ.Size = new System.Drawing.Size(60, 13);
            this.labelBankZ.TabIndex = 15;
            this.labelBankZ.Text = "Bank Z:";
            // 
            // radioButtonBankZ1
            // 
            this.radioButtonBankZ1.AutoSize = true;
            this.radioButtonBankZ1.Location = new System.Drawing.Point(72, 79);
            this.radioButtonBankZ1.Name = "radioButtonBankZ1";
            this.radioButtonBankZ1.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankZ1.TabIndex = 16;
            this.radioButtonBankZ1.Text = "Z1";
            this.radioButtonBankZ1.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankZ2
            // 
            this.radioButtonBankZ2.AutoSize = true;
            this.radioButtonBankZ2.Location = new System.Drawing.Point(124, 79);
            this.radioButtonBankZ2.Name = "radioButtonBankZ2";
            this.radioButtonBankZ2.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankZ2.TabIndex = 17;
            this.radioButtonBankZ2.Text = "Z2";
            this.radioButtonBankZ2.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankZ3
            // 
            this.radioButtonBankZ3.AutoSize = true;
            this.radioButtonBankZ3.Location = new System.Drawing.Point(176, 79);
            this.radioButtonBankZ3.Name = "radioButtonBankZ3";
            this.radioButtonBankZ3.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankZ3.TabIndex = 18;
            this.radioButtonBankZ3.Text = "Z3";
            this.radioButtonBankZ3.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankZ4
            // 
            this.radioButtonBankZ4.AutoSize = true;
            this.radioButtonBankZ4.Location = new System.Drawing.Point(228, 79);
            this.radioButtonBankZ4.Name = "radioButtonBankZ4";
            this.radioButtonBankZ4.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBankZ4.TabIndex = 19;
            this.radioButtonBankZ4.Text = "Z4";
            this.radioButtonBankZ4.UseVisualStyleBackColor = true;
            // 
            // tabPageLockoutButtons
            // 
            this.tabPageLockoutButtons.AutoScroll = true;
            this.tabPageLockoutButtons.Controls.Add(this.label47);
            this.tabPageLockoutButtons.Controls.Add(this.comboBoxLockoutButtonsUnlockMethod);
            this.tabPageLockoutButtons.Controls.Add(this.label46);
            this.tabPageLockoutButtons.Controls.Add(this.comboBoxLockoutButton);
            this.tabPageLockoutButtons.Controls.Add(this.buttonLockoutButtonsAdd);
            this.tabPageLockoutButtons.Controls.Add(this.label28);
            this.tabPageLockoutButtons.Controls.Add(this.listBoxLockoutButtonsCombination);
            this.tabPageLockoutButtons.Controls.Add(this.buttonLockoutButtonsDelete);
            this.tabPageLockoutButtons.Controls.Add(this.buttonLockoutButtonsClear);
            this.tabPageLockoutButtons.Controls.Add(this.label48);
            this.tabPageLockoutButtons.Controls.Add(this.label56);
            this.tabPageLockoutButtons.Location = new System.Drawing.Point(4, 22);
            this.tabPageLockoutButtons.Name = "tabPageLockoutButtons";
            this.tabPageLockoutButtons.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLockoutButtons.Size = new System.Drawing.Size(286, 312);
            this.tabPageLockoutButtons.TabIndex = 10;
            this.tabPageLockoutButtons.Text = "Lockout Buttons";
            this.tabPageLockoutButtons.UseVisualStyleBackColor = true;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(6, 12);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(90, 13);
            this.label47.TabIndex = 0;
            this.label47.Text = "Unlock Method:";
            // 
            // comboBoxLockoutButtonsUnlockMethod
            // 
            this.comboBoxLockoutButtonsUnlockMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLockoutButtonsUnlockMethod.FormattingEnabled = true;
            this.comboBoxLockoutButtonsUnlockMethod.Items.AddRange(new object[] {
            "Multi-Press",
            "Wait For Press"});
            this.comboBoxLockoutButtonsUnlockMethod.Location = new System.Drawing.Point(102, 8);
            this.comboBoxLockoutButtonsUnlockMethod.Name = "comboBoxLockoutButtonsUnlockMethod";
            this.comboBoxLockoutButtonsUnlockMethod.Size = new System.Drawing.Size(120, 21);
            this.comboBoxLockoutButtonsUnlockMethod.TabIndex = 1;
            this.comboBoxLockoutButtonsUnlockMethod.SelectedIndexChanged += new System.EventHandler(this.comboBoxLockoutMethod_SelectedIndexChanged);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(6, 39);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(90, 13);
            this.label46.TabIndex = 2;
            this.label46.Text = "Button:";
            // 
            // comboBoxLockoutButton
            // 
            this.comboBoxLockoutButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLockoutButton.FormattingEnabled = true;
            this.comboBoxLockoutButton.Items.AddRange(new object[] {
            "Button 1",
            "Button 2",
            "Button 3",
            "Button 4",
            "Button 5",
            "Button 6",
            "Button 7",
            "Button 8",
            "Button 9",
            "Button 10",
            "Button 11",
            "Button 12",
            "Button 13",
            "Button 14",
            "Button 15",
            "Button 16",
            "Button 17",
            "Button 18",
            "Button 19",
            "Button 20",
            "Button 21",
            "Button 22",
            "Button 23",
            "Button 24",
            "Button 25"});
            this.comboBoxLockoutButton.Location = new System.Drawing.Point(102, 35);
            this.comboBoxLockoutButton.Name = "comboBoxLockoutButton";
            this.comboBoxLockoutButton.Size = new System.Drawing.Size(90, 21);
            this.comboBoxLockoutButton.TabIndex = 3;
            this.comboBoxLockoutButton.SelectedIndexChanged += new System.EventHandler(this.comboBoxLockoutButton_SelectedIndexChanged);
            // 
            // buttonLockoutButtonsAdd
            // 
            this.buttonLockoutButtonsAdd.Location = new System.Drawing.Point(198, 35);
            this.buttonLockoutButtonsAdd.Name = "buttonLockoutButtonsAdd";
            this.buttonLockoutButtonsAdd.Size = new System.Drawing.Size(60, 23);
            this.buttonLockoutButtonsAdd.TabIndex = 4;
            this.buttonLockoutButtonsAdd.Text = "Add";
            this.buttonLockoutButtonsAdd.UseVisualStyleBackColor = true;
            this.buttonLockoutButtonsAdd.Click += new System.EventHandler(this.buttonLockoutButtonsAdd_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 64);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(121, 13);
            this.label28.TabIndex = 5;
            this.label28.Text = "Button combination:";
            // 
            // listBoxLockoutButtonsCombination
            // 
            this.listBoxLockoutButtonsCombination.FormattingEnabled = true;
            this.listBoxLockoutButtonsCombination.Location = new System.Drawing.Point(6, 83);
            this.listBoxLockoutButtonsCombination.Name = "listBoxLockoutButtonsCombination";
            this.listBoxLockoutButtonsCombination.Size = new System.Drawing.Size(150, 82);
            this.listBoxLockoutButtonsCombination.TabIndex = 6;
            this.listBoxLockoutButtonsCombination.SelectedIndexChanged += new System.EventHandler(this.listBoxLockoutButtonsCombination_SelectedIndexChanged);
            // 
            // buttonLockoutButtonsDelete
            // 
            this.buttonLockoutButtonsDelete.Location = new System.Drawing.Point(162, 83);
            this.buttonLockoutButtonsDelete.Name = "buttonLockoutButtonsDelete";
            this.buttonLockoutButtonsDelete.Size = new System.Drawing.Size(55, 23);
            this.buttonLockoutButtonsDelete.TabIndex = 7;
            this.buttonLockoutButtonsDelete.Text = "Delete";
            this.buttonLockoutButtonsDelete.UseVisualStyleBackColor = true;
            this.buttonLockoutButtonsDelete.Click += new System.EventHandler(this.buttonLockoutButtonsDelete_Click);
            // 
            // buttonLockoutButtonsClear
            // 
            this.buttonLockoutButtonsClear.Location = new System.Drawing.Point(223, 83);
            this.buttonLockoutButtonsClear.Name = "buttonLockoutButtonsClear";
            this.buttonLockoutButtonsClear.Size = new System.Drawing.Size(55, 23);
            this.buttonLockoutButtonsClear.TabIndex = 8;
            this.buttonLockoutButtonsClear.Text = "Clear";
            this.buttonLockoutButtonsClear.UseVisualStyleBackColor = true;
            this.buttonLockoutButtonsClear.Click += new System.EventHandler(this.buttonLockoutButtonsClear_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 171);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(252, 13);
            this.label48.TabIndex = 9;
            this.label48.Text = "Up to four buttons make the combination.";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 190);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(252, 13);
            this.label56.TabIndex = 10;
            this.label56.Text = "Multi-Press: press the buttons together.";
            // 
            // tabPageButtonBacklight
            // 
            this.tabPageButtonBacklight.AutoScroll = true;
            this.tabPageButtonBacklight.Controls.Add(this.groupBoxButtonSetupColor);
            this.tabPageButtonBacklight.Controls.Add(this.checkBoxButtonSetupApplyAllButtons);
            this.tabPageButtonBacklight.Location = new System.Drawing.Point(4, 22);
            this.tabPageButtonBacklight.Name = "tabPageButtonBacklight";
            this.tabPageButtonBacklight.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageButtonBacklight.Size = new System.Drawing.Size(286, 312);
            this.tabPageButtonBacklight.TabIndex = 11;
            this.tabPageButtonBacklight.Text = "Button Backlight";
            this.tabPageButtonBacklight.UseVisualStyleBackColor = true;
            // 
            // groupBoxButtonSetupColor
            // 
            this.groupBoxButtonSetupColor.Controls.Add(this.label63);
            this.groupBoxButtonSetupColor.Controls.Add(this.comboBoxButtonSetupBacklightColor);
            this.groupBoxButtonSetupColor.Controls.Add(this.label62);
            this.groupBoxButtonSetupColor.Controls.Add(this.hScrollBarButtonSetupBacklightLevel);
            this.groupBoxButtonSetupColor.Controls.Add(this.textBoxButtonSetup_BacklightLevel);
            this.groupBoxButtonSetupColor.Controls.Add(this.label65);
            this.groupBoxButtonSetupColor.Location = new System.Drawing.Point(6, 8);
            this.groupBoxButtonSetupColor.Name = "groupBoxButtonSetupColor";
            this.groupBoxButtonSetupColor.Size = new System.Drawing.Size(262, 96);
            this.groupBoxButtonSetupColor.TabIndex = 0;
            this.groupBoxButtonSetupColor.Text = "Backlight";
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(6, 22);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(50, 13);
            this.label63.TabIndex = 0;
            this.label63.Text = "Color:";
            // 
            // comboBoxButtonSetupBacklightColor
            // 
            this.comboBoxButtonSetupBacklightColor.FormattingEnabled = true;
            this.comboBoxButtonSetupBacklightColor.Items.AddRange(new object[] {
            "Red",
            "Green",
            "Blue",
            "Yellow",
            "Orange",
            "Cyan",
            "Magenta"});
            this.comboBoxButtonSetupBacklightColor.Location = new System.Drawing.Point(62, 18);
            this.comboBoxButtonSetupBacklightColor.Name = "comboBoxButtonSetupBacklightColor";
            this.comboBoxButtonSetupBacklightColor.Size = new System.Drawing.Size(110, 21);
            this.comboBoxButtonSetupBacklightColor.TabIndex = 1;
            this.comboBoxButtonSetupBacklightColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxButtonSetupBacklightColor_SelectedIndexChanged);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(6, 49);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(50, 13);
            this.label62.TabIndex = 2;
            this.label62.Text = "Level:";
            // 
            // hScrollBarButtonSetupBacklightLevel
            // 
            this.hScrollBarButtonSetupBacklightLevel.LargeChange = 10;
            this.hScrollBarButtonSetupBacklightLevel.Location = new System.Drawing.Point(62, 45);
            this.hScrollBarButtonSetupBacklightLevel.Maximum = 264;
            this.hScrollBarButtonSetupBacklightLevel.Minimum = 1;
            this.hScrollBarButtonSetupBacklightLevel.Name = "hScrollBarButtonSetupBacklightLevel";
            this.hScrollBarButtonSetupBacklightLevel.Size = new System.Drawing.Size(140, 17);
            this.hScrollBarButtonSetupBacklightLevel.TabIndex = 3;
            this.hScrollBarButtonSetupBacklightLevel.ValueChanged += new System.EventHandler(this.hScrollBarButtonSetupBacklightLevel_ValueChanged);
            // 
            // textBoxButtonSetup_BacklightLevel
            // 
            this.textBoxButtonSetup_BacklightLevel.Location = new System.Drawing.Point(208, 45);
            this.textBoxButtonSetup_BacklightLevel.Name = "textBoxButtonSetup_BacklightLevel";
            this.textBoxButtonSetup_BacklightLevel.Size = new System.Drawing.Size(40, 20);
            this.textBoxButtonSetup_BacklightLevel.TabIndex = 4;
            this.textBoxButtonSetup_BacklightLevel.Text = "1";
            this.textBoxButtonSetup_BacklightLevel.TextChanged += new System.EventHandler(this.textBoxButtonSetup_BacklightLevel_TextChanged);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(56, 75);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(59, 13);
            this.label65.TabIndex = 5;
            this.label65.Text = "(1 - 255)";
            // 
            // checkBoxButtonSetupApplyAllButtons
            // 
            this.checkBoxButtonSetupApplyAllButtons.AutoSize = true;
            this.checkBoxButtonSetupApplyAllButtons.Location = new System.Drawing.Point(6, 112);
            this.checkBoxButtonSetupApplyAllButtons.Name = "checkBoxButtonSetupApplyAllButtons";
            this.checkBoxButtonSetupApplyAllButtons.Size = new System.Drawing.Size(172, 17);
            this.checkBoxButtonSetupApplyAllButtons.TabIndex = 1;
            this.checkBoxButtonSetupApplyAllButtons.Text = "Apply to all buttons";
            this.checkBoxButtonSetupApplyAllButtons.UseVisualStyleBackColor = true;
            this.checkBoxButtonSetupApplyAllButtons.CheckedChanged += new System.EventHandler(this.checkBoxApplyAllButtons_CheckedChanged);
            this.checkBoxButtonSetupApplyAllButtons.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBoxButtonSetupApplyAllButtons_MouseDown);
            // 
            // tabPageButtonBehavior
            // 
            this.tabPageButtonBehavior.AutoScroll = true;
            this.tabPageButtonBehavior.Controls.Add(this.groupBoxButtonSetupRGB);
            this.tabPageButtonBehavior.Controls.Add(this.label105);
            this.tabPageButtonBehavior.Controls.Add(this.label106);
            this.tabPageButtonBehavior.Location = new System.Drawing.Point(4, 22);
            this.tabPageButtonBehavior.Name = "tabPageButtonBehavior";
            this.tabPageButtonBehavior.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageButtonBehavior.Size = new System.Drawing.Size(286, 312);
            this.tabPageButtonBehavior.TabIndex = 12;
            this.tabPageButtonBehavior.Text = "Button Behavior";
            this.tabPageButtonBehavior.UseVisualStyleBackColor = true;
            // 
            // groupBoxButtonSetupRGB
            // 
            this.groupBoxButtonSetupRGB.Controls.Add(this.label96);
            this.groupBoxButtonSetupRGB.Controls.Add(this.hScrollBarButtonSetupRed);
            this.groupBoxButtonSetupRGB.Controls.Add(this.textBoxButtonSetupRed);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label97);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label98);
            this.groupBoxButtonSetupRGB.Controls.Add(this.hScrollBarButtonSetupGreen);
            this.groupBoxButtonSetupRGB.Controls.Add(this.textBoxButtonSetupGreen);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label99);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label100);
            this.groupBoxButtonSetupRGB.Controls.Add(this.hScrollBarButtonSetupBlue);
            this.groupBoxButtonSetupRGB.Controls.Add(this.textBoxButtonSetupBlue);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label101);
            this.groupBoxButtonSetupRGB.Controls.Add(this.buttonSaveRGB);
            this.groupBoxButtonSetupRGB.Controls.Add(this.buttonDefaultRGB);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label102);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label103);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label104);
            this.groupBoxButtonSetupRGB.Location = new System.Drawing.Point(6, 8);
            this.groupBoxButtonSetupRGB.Name = "groupBoxButtonSetupRGB";
            this.groupBoxButtonSetupRGB.Size = new System.Drawing.Size(262, 150);
            this.groupBoxButtonSetupRGB.TabIndex = 0;
            this.groupBoxButtonSetupRGB.Text = "Backlight Color Values";
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(6, 22);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(44, 13);
            this.label96.TabIndex = 0;
            this.label96.Text = "Red:";
            // 
            // hScrollBarButtonSetupRed
            // 
            this.hScrollBarButtonSetupRed.LargeChange = 10;
            this.hScrollBarButtonSetupRed.Location = new System.Drawing.Point(56, 18);
            this.hScrollBarButtonSetupRed.Maximum = 264;
            this.hScrollBarButtonSetupRed.Name = "hScrollBarButtonSetupRed";
            this.hScrollBarButtonSetupRed.Size = new System.Drawing.Size(110, 17);
            this.hScrollBarButtonSetupRed.TabIndex = 1;
            this.hScrollBarButtonSetupRed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarButtonSetupRed_Scroll);
            // 
            // textBoxButtonSetupRed
            // 
            this.textBoxButtonSetupRed.Location = new System.Drawing.Point(172, 18);
            this.textBoxButtonSetupRed.Name = "textBoxButtonSetupRed";
            this.textBoxButtonSetupRed.Size = new System.Drawing.Size(40, 20);
            this.textBoxButtonSetupRed.TabIndex = 2;
            this.textBoxButtonSetupRed.Text = "0";
            this.textBoxButtonSetupRed.Leave += new System.EventHandler(this.textBoxButtonSetupRed_Leave);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(218, 22);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(35, 13);
            this.label97.TabIndex = 3;
            this.label97.Text = "0-255";
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(6, 48);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(44, 13);
            this.label98.TabIndex = 4;
            this.label98.Text = "Green:";
            // 
            // hScrollBarButtonSetupGreen
            // 
            this.hScrollBarButtonSetupGreen.LargeChange = 10;
            this.hScrollBarButtonSetupGreen.Location = new System.Drawing.Point(56, 44);
            this.hScrollBarButtonSetupGreen.Maximum = 264;
            this.hScrollBarButtonSetupGreen.Name = "hScrollBarButtonSetupGreen";
            this.hScrollBarButtonSetupGreen.Size = new System.Drawing.Size(110, 17);
            this.hScrollBarButtonSetupGreen.TabIndex = 5;
            this.hScrollBarButtonSetupGreen.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarButtonSetupGreen_Scroll);
            // 
            // textBoxButtonSetupGreen
            // 
            this.textBoxButtonSetupGreen.Location = new System.Drawing.Point(172, 44);
            this.textBoxButtonSetupGreen.Name = "textBoxButtonSetupGreen";
            this.textBoxButtonSetupGreen.Size = new System.Drawing.Size(40, 20);
            this.textBoxButtonSetupGreen.TabIndex = 6;
            this.textBoxButtonSetupGreen.Text = "0";
            this.textBoxButtonSetupGreen.Leave += new System.EventHandler(this.textBoxButtonSetupGreen_Leave);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(218, 48);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(35, 13);
            this.label99.TabIndex = 7;
            this.label99.Text = "0-255";
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(6, 74);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(44, 13);
            this.label100.TabIndex = 8;
            this.label100.Text = "Blue:";
            // 
            // hScrollBarButtonSetupBlue
            // 
            this.hScrollBarButtonSetupBlue.LargeChange = 10;
            this.hScrollBarButtonSetupBlue.Location = new System.Drawing.Point(56, 70);
            this.hScrollBarButtonSetupBlue.Maximum = 264;
            this.hScrollBarButtonSetupBlue.Name = "hScrollBarButtonSetupBlue";
            this.hScrollBarButtonSetupBlue.Size = new System.Drawing.Size(110, 17);
            this.hScrollBarButtonSetupBlue.TabIndex = 9;
            this.hScrollBarButtonSetupBlue.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarButtonSetupBlue_Scroll);
            // 
            // textBoxButtonSetupBlue
            // 
            this.textBoxButtonSetupBlue.Location = new System.Drawing.Point(172, 70);
            this.textBoxButtonSetupBlue.Name = "textBoxButtonSetupBlue";
            this.textBoxButtonSetupBlue.Size = new System.Drawing.Size(40, 20);
            this.textBoxButtonSetupBlue.TabIndex = 10;
            this.textBoxButtonSetupBlue.Text = "0";
            this.textBoxButtonSetupBlue.Leave += new System.EventHandler(this.textBoxButtonSetupBlue_Leave);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(218, 74);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(35, 13);
            this.label101.TabIndex = 11;
            this.label101.Text = "0-255";
            // 
            // buttonSaveRGB
            // 
            this.buttonSaveRGB.Location = new System.Drawing.Point(6, 96);
            this.buttonSaveRGB.Name = "buttonSaveRGB";
            this.buttonSaveRGB.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveRGB.TabIndex = 12;
            this.buttonSaveRGB.Text = "Save RGB";
            this.buttonSaveRGB.UseVisualStyleBackColor = true;
            this.buttonSaveRGB.Click += new System.EventHandler(this.buttonSaveRGB_Click);
            // 
            // buttonDefaultRGB
            // 
            this.buttonDefaultRGB.Location = new System.Drawing.Point(87, 96);
            this.buttonDefaultRGB.Name = "buttonDefaultRGB";
            this.buttonDefaultRGB.Size = new System.Drawing.Size(84, 23);
            this.buttonDefaultRGB.TabIndex = 13;
            this.buttonDefaultRGB.Text = "Default RGB";
            this.buttonDefaultRGB.UseVisualStyleBackColor = true;
            this.buttonDefaultRGB.Click += new System.EventHandler(this.buttonDefaultRGB_Click);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(6, 129);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(10, 13);
            this.label102.TabIndex = 14;
            this.label102.Text = "R";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(22, 129);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(10, 13);
            this.label103.TabIndex = 15;
            this.label103.Text = "G";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(38, 129);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(10, 13);
            this.label104.TabIndex = 16;
            this.label104.Text = "B";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(6, 164);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(307, 13);
            this.label105.TabIndex = 1;
            this.label105.Text = "Save RGB keeps the values for the selected color.";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(6, 183);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(252, 13);
            this.label106.TabIndex = 2;
            this.label106.Text = "Default RGB restores the default values.";
            // 
            // tabPageVolumeControl
            // 
            this.tabPageVolumeControl.AutoScroll = true;
            this.tabPageVolumeControl.Controls.Add(this.label49);
            this.tabPageVolumeControl.Controls.Add(this.hScrollBarVolControlDefault);
            this.tabPageVolumeControl.Controls.Add(this.textBoxVolControlDefaultValue);
            this.tabPageVolumeControl.Controls.Add(this.label68);
            this.tabPageVolumeControl.Controls.Add(this.labelVolDefaultMax);
            this.tabPageVolumeControl.Controls.Add(this.label69);
            this.tabPageVolumeControl.Controls.Add(this.hScrollBarVolControlMax);
            this.tabPageVolumeControl.Controls.Add(this.textBoxVolControlMaxValue);
            this.tabPageVolumeControl.Controls.Add(this.label70);
            this.tabPageVolumeControl.Controls.Add(this.label71);
            this.tabPageVolumeControl.Location = new System.Drawing.Point(4, 22);
            this.tabPageVolumeControl.Name = "tabPageVolumeControl";
            this.tabPageVolumeControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVolumeControl.Size = new System.Drawing.Size(286, 312);
            this.tabPageVolumeControl.TabIndex = 13;
            this.tabPageVolumeControl.Text = "Volume Control";
            this.tabPageVolumeControl.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(6, 12);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(84, 13);
            this.label49.TabIndex = 0;
            this.label49.Text = "Default:";
            // 
            // hScrollBarVolControlDefault
            // 
            this.hScrollBarVolControlDefault.LargeChange = 10;
            this.hScrollBarVolControlDefault.Location = new System.Drawing.Point(96, 8);
            this.hScrollBarVolControlDefault.Maximum = 100;
            this.hScrollBarVolControlDefault.Name = "hScrollBarVolControlDefault";
            this.hScrollBarVolControlDefault.Size = new System.Drawing.Size(130, 17);
            this.hScrollBarVolControlDefault.TabIndex = 1;
            this.hScrollBarVolControlDefault.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarVolControlDefault_Scroll);
            // 
            // textBoxVolControlDefaultValue
            // 
            this.textBoxVolControlDefaultValue.Location = new System.Drawing.Point(232, 8);
            this.textBoxVolControlDefaultValue.Name = "textBoxVolControlDefaultValue";
            this.textBoxVolControlDefaultValue.Size = new System.Drawing.Size(40, 20);
            this.textBoxVolControlDefaultValue.TabIndex = 2;
            this.textBoxVolControlDefaultValue.Text = "0";
            this.textBoxVolControlDefaultValue.Leave += new System.EventHandler(this.textBoxVolControlDefaultValue_Leave);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(6, 38);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(84, 13);
            this.label68.TabIndex = 3;
            this.label68.Text = "Default max:";
            // 
            // labelVolDefaultMax
            // 
            this.labelVolDefaultMax.Location = new System.Drawing.Point(96, 38);
            this.labelVolDefaultMax.Name = "labelVolDefaultMax";
            this.labelVolDefaultMax.Size = new System.Drawing.Size(40, 13);
            this.labelVolDefaultMax.TabIndex = 4;
            this.labelVolDefaultMax.Text = "100";
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(6, 57);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(84, 13);
            this.label69.TabIndex = 5;
            this.label69.Text = "Maximum:";
            // 
            // hScrollBarVolControlMax
            // 
            this.hScrollBarVolControlMax.LargeChange = 10;
            this.hScrollBarVolControlMax.Location = new System.Drawing.Point(96, 53);
            this.hScrollBarVolControlMax.Maximum = 264;
            this.hScrollBarVolControlMax.Name = "hScrollBarVolControlMax";
            this.hScrollBarVolControlMax.Size = new System.Drawing.Size(130, 17);
            this.hScrollBarVolControlMax.TabIndex = 6;
            this.hScrollBarVolControlMax.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarVolControlMax_Scroll);
            // 
            // textBoxVolControlMaxValue
            // 
            this.textBoxVolControlMaxValue.Location = new System.Drawing.Point(232, 53);
            this.textBoxVolControlMaxValue.Name = "textBoxVolControlMaxValue";
            this.textBoxVolControlMaxValue.Size = new System.Drawing.Size(40, 20);
            this.textBoxVolControlMaxValue.TabIndex = 7;
            this.textBoxVolControlMaxValue.Text = "0";
            this.textBoxVolControlMaxValue.Leave += new System.EventHandler(this.textBoxVolControlMaxValue_Leave);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(6, 79);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(239, 13);
            this.label70.TabIndex = 8;
            this.label70.Text = "The default cannot exceed the maximum.";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(6, 98);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(140, 13);
            this.label71.TabIndex = 9;
            this.label71.Text = "Maximum range: 0 - 255";
            // 
            // tabPageVolumeLED
            // 
            this.tabPageVolumeLED.AutoScroll = true;
            this.tabPageVolumeLED.Controls.Add(this.label53);
            this.tabPageVolumeLED.Controls.Add(this.comboBoxVolumeLEDAction);
            this.tabPageVolumeLED.Controls.Add(this.panelVolumeBrightnessLevel);
            this.tabPageVolumeLED.Location = new System.Drawing.Point(4, 22);
            this.tabPageVolumeLED.Name = "tabPageVolumeLED";
            this.tabPageVolumeLED.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVolumeLED.Size = new System.Drawing.Size(286, 312);
            this.tabPageVolumeLED.TabIndex = 14;
            this.tabPageVolumeLED.Text = "Volume LED";
            this.tabPageVolumeLED.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(6, 12);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(84, 13);
            this.label53.TabIndex = 0;
            this.label53.Text = "Action:";
            // 
            // comboBoxVolumeLEDAction
            // 
            this.comboBoxVolumeLEDAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVolumeLEDAction.FormattingEnabled = true;
            this.comboBoxVolumeLEDAction.Location = new System.Drawing.Point(96, 8);
            this.comboBoxVolumeLEDAction.Name = "comboBoxVolumeLEDAction";
            this.comboBoxVolumeLEDAction.Size = new System.Drawing.Size(120, 21);
            this.comboBoxVolumeLEDAction.TabIndex = 1;
            this.comboBoxVolumeLEDAction.SelectedIndexChanged += new System.EventHandler(this.comboBoxVolumeLEDAction_SelectedIndexChanged);
            // 
            // panelVolumeBrightnessLevel
            // 
            this.panelVolumeBrightnessLevel.Controls.Add(this.labelVolumeBrightness);
            this.panelVolumeBrightnessLevel.Controls.Add(this.hScrollBarVolumeBrightnessLevel);
            this.panelVolumeBrightnessLevel.Controls.Add(this.textBoxVolumeBrightnessLevel);
            this.panelVolumeBrightnessLevel.Controls.Add(this.label31);
            this.panelVolumeBrightnessLevel.Controls.Add(this.label32);
            this.panelVolumeBrightnessLevel.Location = new System.Drawing.Point(6, 35);
            this.panelVolumeBrightnessLevel.Name = "panelVolumeBrightnessLevel";
            this.panelVolumeBrightnessLevel.Size = new System.Drawing.Size(262, 46);
            this.panelVolumeBrightnessLevel.TabIndex = 2;
            // 
            // labelVolumeBrightness
            // 
            this.labelVolumeBrightness.Location = new System.Drawing.Point(0, 6);
            this.labelVolumeBrightness.Name = "labelVolumeBrightness";
            this.labelVolumeBrightness.Size = new System.Drawing.Size(84, 13);
            this.labelVolumeBrightness.TabIndex = 0;
            this.labelVolumeBrightness.Text = "Brightness:";
            // 
            // hScrollBarVolumeBrightnessLevel
            // 
            this.hScrollBarVolumeBrightnessLevel.LargeChange = 10;
            this.hScrollBarVolumeBrightnessLevel.Location = new System.Drawing.Point(90, 2);
            this.hScrollBarVolumeBrightnessLevel.Maximum = 264;
            this.hScrollBarVolumeBrightnessLevel.Minimum = 1;
            this.hScrollBarVolumeBrightnessLevel.Name = "hScrollBarVolumeBrightnessLevel";
            this.hScrollBarVolumeBrightnessLevel.Size = new System.Drawing.Size(120, 17);
            this.hScrollBarVolumeBrightnessLevel.TabIndex = 1;
            this.hScrollBarVolumeBrightnessLevel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarVolumeBrightnessLevel_Scroll);
            // 
            // textBoxVolumeBrightnessLevel
            // 
            this.textBoxVolumeBrightnessLevel.Location = new System.Drawing.Point(216, 2);
            this.textBoxVolumeBrightnessLevel.Name = "textBoxVolumeBrightnessLevel";
            this.textBoxVolumeBrightnessLevel.Size = new System.Drawing.Size(40, 20);
            this.textBoxVolumeBrightnessLevel.TabIndex = 2;
            this.textBoxVolumeBrightnessLevel.Text = "1";
            this.textBoxVolumeBrightnessLevel.Leave += new System.EventHandler(this.textBoxVolumeBrightnessLevel_Leave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(84, 32);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(10, 13);
            this.label31.TabIndex = 3;
            this.label31.Text = "1";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(186, 32);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(22, 13);
            this.label32.TabIndex = 4;
            this.label32.Text = "255";
            // 
            // tabPageMonitorAlarms
            // 
            this.tabPageMonitorAlarms.AutoScroll = true;
            this.tabPageMonitorAlarms.Controls.Add(this.label11);
            this.tabPageMonitorAlarms.Controls.Add(this.comboBox8);
            this.tabPageMonitorAlarms.Controls.Add(this.button1);
            this.tabPageMonitorAlarms.Controls.Add(this.button2);
            this.tabPageMonitorAlarms.Controls.Add(this.label33);
            this.tabPageMonitorAlarms.Controls.Add(this.comboBox10);
            this.tabPageMonitorAlarms.Controls.Add(this.label34);
            this.tabPageMonitorAlarms.Controls.Add(this.comboBox11);
            this.tabPageMonitorAlarms.Controls.Add(this.label35);
            this.tabPageMonitorAlarms.Controls.Add(this.comboBox12);
            this.tabPageMonitorAlarms.Controls.Add(this.label13);
            this.tabPageMonitorAlarms.Controls.Add(this.hScrollBar5);
            this.tabPageMonitorAlarms.Controls.Add(this.textBox4);
            this.tabPageMonitorAlarms.Controls.Add(this.label29);
            this.tabPageMonitorAlarms.Controls.Add(this.hScrollBar6);
            this.tabPageMonitorAlarms.Controls.Add(this.textBox5);
            this.tabPageMonitorAlarms.Location = new System.Drawing.Point(4, 22);
            this.tabPageMonitorAlarms.Name = "tabPageMonitorAlarms";
            this.tabPageMonitorAlarms.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMonitorAlarms.Size = new System.Drawing.Size(286, 312);
            this.tabPageMonitorAlarms.TabIndex = 15;
            this.tabPageMonitorAlarms.Text = "Monitor Alarms";
            this.tabPageMonitorAlarms.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Device:";
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(96, 8);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(170, 21);
            this.comboBox8.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 35);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(115, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Select Device...";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(127, 35);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(78, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Library...";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(6, 68);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(84, 13);
            this.label33.TabIndex = 4;
            this.label33.Text = "Function:";
            // 
            // comboBox10
            // 
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(96, 64);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(170, 21);
            this.comboBox10.TabIndex = 5;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(6, 95);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(84, 13);
            this.label34.TabIndex = 6;
            this.label34.Text = "Action:";
            // 
            // comboBox11
            // 
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new System.Drawing.Point(96, 91);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(170, 21);
            this.comboBox11.TabIndex = 7;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(6, 122);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(84, 13);
            this.label35.TabIndex = 8;
            this.label35.Text = "COM Port:";
            // 
            // comboBox12
            // 
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Location = new System.Drawing.Point(96, 118);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(90, 21);
            this.comboBox12.TabIndex = 9;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 149);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(84, 13);
            this.label13.TabIndex = 10;
            this.label13.Text = "Transmissions:";
            // 
            // hScrollBar5
            // 
            this.hScrollBar5.Location = new System.Drawing.Point(96, 145);
            this.hScrollBar5.Name = "hScrollBar5";
            this.hScrollBar5.Size = new System.Drawing.Size(130, 17);
            this.hScrollBar5.TabIndex = 11;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(232, 145);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(40, 20);
            this.textBox4.TabIndex = 12;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(6, 175);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(84, 13);
            this.label29.TabIndex = 13;
            this.label29.Text = "Delay (ms):";
            // 
            // hScrollBar6
            // 
            this.hScrollBar6.Location = new System.Drawing.Point(96, 171);
            this.hScrollBar6.Name = "hScrollBar6";
            this.hScrollBar6.Size = new System.Drawing.Size(130, 17);
            this.hScrollBar6.TabIndex = 14;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(232, 171);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(40, 20);
            this.textBox5.TabIndex = 15;
            // 
            // tabPageDeviceInterrogation
            // 
            this.tabPageDeviceInterrogation.AutoScroll = true;
            this.tabPageDeviceInterrogation.Controls.Add(this.groupBoxDeviceInterrogPort1);
            this.tabPageDeviceInterrogation.Controls.Add(this.groupBoxDeviceInterrogPort2);
            this.tabPageDeviceInterrogation.Controls.Add(this.groupBoxDeviceInterrogPort3);
            this.tabPageDeviceInterrogation.Controls.Add(this.panel3);
            this.tabPageDeviceInterrogation.Location = new System.Drawing.Point(4, 22);
            this.tabPageDeviceInterrogation.Name = "tabPageDeviceInterrogation";
            this.tabPageDeviceInterrogation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDeviceInterrogation.Size = new System.Drawing.Size(286, 312);
            this.tabPageDeviceInterrogation.TabIndex = 16;
            this.tabPageDeviceInterrogation.Text = "Device Interrogation";
            this.tabPageDeviceInterrogation.UseVisualStyleBackColor = true;
            // 
            // groupBoxDeviceInterrogPort1
            // 
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.label85);
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.textBoxDeviceInterrogManufacturer1);
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.buttonDeviceInterrogSelectDevice1);
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.label82);
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.comboBoxDeviceInterrogDeviceModel1);
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.buttonClearInterrogPort1);
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.buttonInterrogDeviceViewDataPort1);
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.buttonInterrogDeviceRmsNamesPort1);
            this.groupBoxDeviceInterrogPort1.Location = new System.Drawing.Point(6, 8);
            this.groupBoxDeviceInterrogPort1.Name = "groupBoxDeviceInterrogPort1";
            this.groupBoxDeviceInterrogPort1.Size = new System.Drawing.Size(262, 106);
            this.groupBoxDeviceInterrogPort1.TabIndex = 0;
            this.groupBoxDeviceInterrogPort1.Text = "Serial Port 1";
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(6, 20);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(76, 13);
            this.label85.TabIndex = 0;
            this.label85.Text = "Manufacturer:";
            // 
            // textBoxDeviceInterrogManufacturer1
            // 
            this.textBoxDeviceInterrogManufacturer1.Location = new System.Drawing.Point(88, 16);
            this.textBoxDeviceInterrogManufacturer1.Name = "textBoxDeviceInterrogManufacturer1";
            this.textBoxDeviceInterrogManufacturer1.Size = new System.Drawing.Size(104, 20);
            this.textBoxDeviceInterrogManufacturer1.TabIndex = 1;
            this.textBoxDeviceInterrogManufacturer1.ReadOnly = true;
            this.textBoxDeviceInterrogManufacturer1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxDeviceInterrogManufacturer1_MouseClick);
            // 
            // buttonDeviceInterrogSelectDevice1
            // 
            this.buttonDeviceInterrogSelectDevice1.Location = new System.Drawing.Point(198, 16);
            this.buttonDeviceInterrogSelectDevice1.Name = "buttonDeviceInterrogSelectDevice1";
            this.buttonDeviceInterrogSelectDevice1.Size = new System.Drawing.Size(60, 23);
            this.buttonDeviceInterrogSelectDevice1.TabIndex = 2;
            this.buttonDeviceInterrogSelectDevice1.Text = "Select...";
            this.buttonDeviceInterrogSelectDevice1.UseVisualStyleBackColor = true;
            this.buttonDeviceInterrogSelectDevice1.Click += new System.EventHandler(this.buttonDeviceInterrogSelectDevice1_Click);
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(6, 49);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(76, 13);
            this.label82.TabIndex = 3;
            this.label82.Text = "Model:";
            // 
            // comboBoxDeviceInterrogDeviceModel1
            // 
            this.comboBoxDeviceInterrogDeviceModel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeviceInterrogDeviceModel1.FormattingEnabled = true;
            this.comboBoxDeviceInterrogDeviceModel1.Location = new System.Drawing.Point(88, 45);
            this.comboBoxDeviceInterrogDeviceModel1.Name = "comboBoxDeviceInterrogDeviceModel1";
            this.comboBoxDeviceInterrogDeviceModel1.Size = new System.Drawing.Size(104, 21);
            this.comboBoxDeviceInterrogDeviceModel1.TabIndex = 4;
            this.comboBoxDeviceInterrogDeviceModel1.SelectedIndexChanged += new System.EventHandler(this.comboBoxDeviceInterrogDeviceModel1_SelectedIndexChanged);
            this.comboBoxDeviceInterrogDeviceModel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.comboBoxDeviceInterrogDeviceModel1_MouseClick);
            this.comboBoxDeviceInterrogDeviceModel1.MouseHover += new System.EventHandler(this.comboBoxDeviceInterrogDeviceModel1_MouseHover);
            // 
            // buttonClearInterrogPort1
            // 
            this.buttonClearInterrogPort1.Location = new System.Drawing.Point(198, 45);
            this.buttonClearInterrogPort1.Name = "buttonClearInterrogPort1";
            this.buttonClearInterrogPort1.Size = new System.Drawing.Size(60, 23);
            this.buttonClearInterrogPort1.TabIndex = 5;
            this.buttonClearInterrogPort1.Text = "Clear";
            this.buttonClearInterrogPort1.UseVisualStyleBackColor = true;
            this.buttonClearInterrogPort1.Click += new System.EventHandler(this.buttonClearInterrogPort1_Click);
            // 
            // buttonInterrogDeviceViewDataPort1
            // 
            this.buttonInterrogDeviceViewDataPort1.Location = new System.Drawing.Point(6, 74);
            this.buttonInterrogDeviceViewDataPort1.Name = "buttonInterrogDeviceViewDataPort1";
            this.buttonInterrogDeviceViewDataPort1.Size = new System.Drawing.Size(90, 23);
            this.buttonInterrogDeviceViewDataPort1.TabIndex = 6;
            this.buttonInterrogDeviceViewDataPort1.Text = "View Data...";
            this.buttonInterrogDeviceViewDataPort1.UseVisualStyleBackColor = true;
            this.buttonInterrogDeviceViewDataPort1.Click += new System.EventHandler(this.buttonInterrogDeviceViewDataPort1_Click);
            // 
            // buttonInterrogDeviceRmsNamesPort1
            // 
            this.buttonInterrogDeviceRmsNamesPort1.Location = new System.Drawing.Point(102, 74);
            this.buttonInterrogDeviceRmsNamesPort1.Name = "buttonInterrogDeviceRmsNamesPort1";
            this.buttonInterrogDeviceRmsNamesPort1.Size = new System.Drawing.Size(90, 23);
            this.buttonInterrogDeviceRmsNamesPort1.TabIndex = 7;
            this.buttonInterrogDeviceRmsNamesPort1.Text = "RMS Names...";
            this.buttonInterrogDeviceRmsNamesPort1.UseVisualStyleBackColor = true;
            this.buttonInterrogDeviceRmsNamesPort1.Click += new System.EventHandler(this.buttonInterrogDeviceRmsNamesPort1_Click);
            // 
            // groupBoxDeviceInterrogPort2
            // 
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.label81);
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.textBoxDeviceInterrogManufacturer2);
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.buttonDeviceInterrogSelectDevice2);
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.label93);
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.comboBoxDeviceInterrogDeviceModel2);
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.buttonClearInterrogPort2);
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.buttonInterrogDeviceViewDataPort2);
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.buttonInterrogDeviceRmsNamesPort2);
            this.groupBoxDeviceInterrogPort2.Location = new System.Drawing.Point(6, 120);
            this.groupBoxDeviceInterrogPort2.Name = "groupBoxDeviceInterrogPort2";
            this.groupBoxDeviceInterrogPort2.Size = new System.Drawing.Size(262, 106);
            this.groupBoxDeviceInterrogPort2.TabIndex = 1;
            this.groupBoxDeviceInterrogPort2.Text = "Serial Port 2";
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(6, 20);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(76, 13);
            this.label81.TabIndex = 0;
            this.label81.Text = "Manufacturer:";
            // 
            // textBoxDeviceInterrogManufacturer2
            // 
            this.textBoxDeviceInterrogManufacturer2.Location = new System.Drawing.Point(88, 16);
            this.textBoxDeviceInterrogManufacturer2.Name = "textBoxDeviceInterrogManufacturer2";
            this.textBoxDeviceInterrogManufacturer2.Size = new System.Drawing.Size(104, 20);
            this.textBoxDeviceInterrogManufacturer2.TabIndex = 1;
            this.textBoxDeviceInterrogManufacturer2.ReadOnly = true;
            this.textBoxDeviceInterrogManufacturer2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxDeviceInterrogManufacturer2_MouseClick);
            // 
            // buttonDeviceInterrogSelectDevice2
            // 
            this.buttonDeviceInterrogSelectDevice2.Location = new System.Drawing.Point(198, 16);
            this.buttonDeviceInterrogSelectDevice2.Name = "buttonDeviceInterrogSelectDevice2";
            this.buttonDeviceInterrogSelectDevice2.Size = new System.Drawing.Size(60, 23);
            this.buttonDeviceInterrogSelectDevice2.TabIndex = 2;
            this.buttonDeviceInterrogSelectDevice2.Text = "Select...";
            this.buttonDeviceInterrogSelectDevice2.UseVisualStyleBackColor = true;
            this.buttonDeviceInterrogSelectDevice2.Click += new System.EventHandler(this.buttonDeviceInterrogSelectDevice2_Click);
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(6, 49);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(76, 13);
            this.label93.TabIndex = 3;
            this.label93.Text = "Model:";
            // 
            // comboBoxDeviceInterrogDeviceModel2
            // 
            this.comboBoxDeviceInterrogDeviceModel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeviceInterrogDeviceModel2.FormattingEnabled = true;
            this.comboBoxDeviceInterrogDeviceModel2.Location = new System.Drawing.Point(88, 45);
            this.comboBoxDeviceInterrogDeviceModel2.Name = "comboBoxDeviceInterrogDeviceModel2";
            this.comboBoxDeviceInterrogDeviceModel2.Size = new System.Drawing.Size(104, 21);
            this.comboBoxDeviceInterrogDeviceModel2.TabIndex = 4;
            this.comboBoxDeviceInterrogDeviceModel2.SelectedIndexChanged += new System.EventHandler(this.comboBoxDeviceInterrogDeviceModel2_SelectedIndexChanged);
            this.comboBoxDeviceInterrogDeviceModel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.comboBoxDeviceInterrogDeviceModel2_MouseClick);
            this.comboBoxDeviceInterrogDeviceModel2.MouseHover += new System.EventHandler(this.comboBoxDeviceInterrogDeviceModel2_MouseHover);
            // 
            // buttonClearInterrogPort2
            // 
            this.buttonClearInterrogPort2.Location = new System.Drawing.Point(198, 45);
            this.buttonClearInterrogPort2.Name = "buttonClearInterrogPort2";
            this.buttonClearInterrogPort2.Size = new System.Drawing.Size(60, 23);
            this.buttonClearInterrogPort2.TabIndex = 5;
            this.buttonClearInterrogPort2.Text = "Clear";
            this.buttonClearInterrogPort2.UseVisualStyleBackColor = true;
            this.buttonClearInterrogPort2.Click += new System.EventHandler(this.buttonClearInterrogPort2_Click);
            // 
            // buttonInterrogDeviceViewDataPort2
            // 
            this.buttonInterrogDeviceViewDataPort2.Location = new System.Drawing.Point(6, 74);
            this.buttonInterrogDeviceViewDataPort2.Name = "buttonInterrogDeviceViewDataPort2";
            this.buttonInterrogDeviceViewDataPort2.Size = new System.Drawing.Size(90, 23);
            this.buttonInterrogDeviceViewDataPort2.TabIndex = 6;
            this.buttonInterrogDeviceViewDataPort2.Text = "View Data...";
            this.buttonInterrogDeviceViewDataPort2.UseVisualStyleBackColor = true;
            this.buttonInterrogDeviceViewDataPort2.Click += new System.EventHandler(this.buttonInterrogDeviceViewDataPort2_Click);
            // 
            // buttonInterrogDeviceRmsNamesPort2
            // 
            this.buttonInterrogDeviceRmsNamesPort2.Location = new System.Drawing.Point(102, 74);
            this.buttonInterrogDeviceRmsNamesPort2.Name = "buttonInterrogDeviceRmsNamesPort2";
            this.buttonInterrogDeviceRmsNamesPort2.Size = new System.Drawing.Size(90, 23);
            this.buttonInterrogDeviceRmsNamesPort2.TabIndex = 7;
            this.buttonInterrogDeviceRmsNamesPort2.Text = "RMS Names...";
            this.buttonInterrogDeviceRmsNamesPort2.UseVisualStyleBackColor = true;
            this.buttonInterrogDeviceRmsNamesPort2.Click += new System.EventHandler(this.buttonInterrogDeviceRmsNamesPort2_Click);
            // 
            // groupBoxDeviceInterrogPort3
            // 
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.label94);
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.textBoxDeviceInterrogManufacturer3);
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.buttonDeviceInterrogSelectDevice3);
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.label95);
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.comboBoxDeviceInterrogDeviceModel3);
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.buttonClearInterrogPort3);
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.buttonInterrogDeviceViewDataPort3);
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.buttonInterrogDeviceRmsNamesPort3);
            this.groupBoxDeviceInterrogPort3.Location = new System.Drawing.Point(6, 232);
            this.groupBoxDeviceInterrogPort3.Name = "groupBoxDeviceInterrogPort3";
            this.groupBoxDeviceInterrogPort3.Size = new System.Drawing.Size(262, 106);
            this.groupBoxDeviceInterrogPort3.TabIndex = 2;
            this.groupBoxDeviceInterrogPort3.Text = "Serial Port 3";
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(6, 20);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(76, 13);
            this.label94.TabIndex = 0;
            this.label94.Text = "Manufacturer:";
            // 
            // textBoxDeviceInterrogManufacturer3
            // 
            this.textBoxDeviceInterrogManufacturer3.Location = new System.Drawing.Point(88, 16);
            this.textBoxDeviceInterrogManufacturer3.Name = "textBoxDeviceInterrogManufacturer3";
            this.textBoxDeviceInterrogManufacturer3.Size = new System.Drawing.Size(104, 20);
            this.textBoxDeviceInterrogManufacturer3.TabIndex = 1;
            this.textBoxDeviceInterrogManufacturer3.ReadOnly = true;
            this.textBoxDeviceInterrogManufacturer3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxDeviceInterrogManufacturer3_MouseClick);
            // 
            // buttonDeviceInterrogSelectDevice3
            // 
            this.buttonDeviceInterrogSelectDevice3.Location = new System.Drawing.Point(198, 16);
            this.buttonDeviceInterrogSelectDevice3.Name = "buttonDeviceInterrogSelectDevice3";
            this.buttonDeviceInterrogSelectDevice3.Size = new System.Drawing.Size(60, 23);
            this.buttonDeviceInterrogSelectDevice3.TabIndex = 2;
            this.buttonDeviceInterrogSelectDevice3.Text = "Select...";
            this.buttonDeviceInterrogSelectDevice3.UseVisualStyleBackColor = true;
            this.buttonDeviceInterrogSelectDevice3.Click += new System.EventHandler(this.buttonDeviceInterrogSelectDevice3_Click);
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(6, 49);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(76, 13);
            this.label95.TabIndex = 3;
            this.label95.Text = "Model:";
            // 
            // comboBoxDeviceInterrogDeviceModel3
            // 
            this.comboBoxDeviceInterrogDeviceModel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeviceInterrogDeviceModel3.FormattingEnabled = true;
            this.comboBoxDeviceInterrogDeviceModel3.Location = new System.Drawing.Point(88, 45);
            this.comboBoxDeviceInterrogDeviceModel3.Name = "comboBoxDeviceInterrogDeviceModel3";
            this.comboBoxDeviceInterrogDeviceModel3.Size = new System.Drawing.Size(104, 21);
            this.comboBoxDeviceInterrogDeviceModel3.TabIndex = 4;
            this.comboBoxDeviceInterrogDeviceModel3.SelectedIndexChanged += new System.EventHandler(this.comboBoxDeviceInterrogDeviceModel3_SelectedIndexChanged);
            this.comboBoxDeviceInterrogDeviceModel3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.comboBoxDeviceInterrogDeviceModel3_MouseClick);
            this.comboBoxDeviceInterrogDeviceModel3.MouseHover += new System.EventHandler(this.comboBoxDeviceInterrogDeviceModel3_MouseHover);
            // 
            // buttonClearInterrogPort3
            // 
            this.buttonClearInterrogPort3.Location = new System.Drawing.Point(198, 45);
            this.buttonClearInterrogPort3.Name = "buttonClearInterrogPort3";
            this.buttonClearInterrogPort3.Size = new System.Drawing.Size(60, 23);
            this.buttonClearInterrogPort3.TabIndex = 5;
            this.buttonClearInterrogPort3.Text = "Clear";
            this.buttonClearInterrogPort3.UseVisualStyleBackColor = true;
            this.buttonClearInterrogPort3.Click += new System.EventHandler(this.buttonClearInterrogPort3_Click);
            // 
            // buttonInterrogDeviceViewDataPort3
            // 
            this.buttonInterrogDeviceViewDataPort3.Location = new System.Drawing.Point(6, 74);
            this.buttonInterrogDeviceViewDataPort3.Name = "buttonInterrogDeviceViewDataPort3";
            this.buttonInterrogDeviceViewDataPort3.Size = new System.Drawing.Size(90, 23);
            this.buttonInterrogDeviceViewDataPort3.TabIndex = 6;
            this.buttonInterrogDeviceViewDataPort3.Text = "View Data...";
            this.buttonInterrogDeviceViewDataPort3.UseVisualStyleBackColor = true;
            this.buttonInterrogDeviceViewDataPort3.Click += new System.EventHandler(this.buttonInterrogDeviceViewDataPort3_Click);
            // 
            // buttonInterrogDeviceRmsNamesPort3
            // 
            this.buttonInterrogDeviceRmsNamesPort3.Location = new System.Drawing.Point(102, 74);
            this.buttonInterrogDeviceRmsNamesPort3.Name = "buttonInterrogDeviceRmsNamesPort3";
            this.buttonInterrogDeviceRmsNamesPort3.Size = new System.Drawing.Size(90, 23);
            this.buttonInterrogDeviceRmsNamesPort3.TabIndex = 7;
            this.buttonInterrogDeviceRmsNamesPort3.Text = "RMS Names...";
            this.buttonInterrogDeviceRmsNamesPort3.UseVisualStyleBackColor = true;
            this.buttonInterrogDeviceRmsNamesPort3.Click += new System.EventHandler(this.buttonInterrogDeviceRmsNamesPort3_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label64);
            this.panel3.Controls.Add(this.buttonTestInterrogForumula);
            this.panel3.Controls.Add(this.buttonConvertInterrogForumula);
            this.panel3.Location = new System.Drawing.Point(6, 344);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(262, 52);
            this.panel3.TabIndex = 3;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(4, 4);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(140, 13);
            this.label64.TabIndex = 0;
            this.label64.Text = "Interrogation formula:";
            // 
            // buttonTestInterrogForumula
            // 
            this.buttonTestInterrogForumula.Location = new System.Drawing.Point(4, 23);
            this.buttonTestInterrogForumula.Name = "buttonTestInterrogForumula";
            this.buttonTestInterrogForumula.Size = new System.Drawing.Size(109, 23);
            this.buttonTestInterrogForumula.TabIndex = 1;
            this.buttonTestInterrogForumula.Text = "Test Formula...";
            this.buttonTestInterrogForumula.UseVisualStyleBackColor = true;
            this.buttonTestInterrogForumula.Click += new System.EventHandler(this.buttonTestInterrogForumula_Click);
            // 
            // buttonConvertInterrogForumula
            // 
            this.buttonConvertInterrogForumula.Location = new System.Drawing.Point(119, 23);
            this.buttonConvertInterrogForumula.Name = "buttonConvertInterrogForumula";
            this.buttonConvertInterrogForumula.Size = new System.Drawing.Size(127, 23);
            this.buttonConvertInterrogForumula.TabIndex = 2;
            this.buttonConvertInterrogForumula.Text = "Convert Formula...";
            this.buttonConvertInterrogForumula.UseVisualStyleBackColor = true;
            this.buttonConvertInterrogForumula.Click += new System.EventHandler(this.buttonConvertInterrogForumula_Click);
            // 
            // tabPageDisableSchedule
            // 
            this.tabPageDisableSchedule.AutoScroll = true;
            this.tabPageDisableSchedule.Controls.Add(this.label58);
            this.tabPageDisableSchedule.Controls.Add(this.groupBoxRestartSchedule);
            this.tabPageDisableSchedule.Location = new System.Drawing.Point(4, 22);
            this.tabPageDisableSchedule.Name = "tabPageDisableSchedule";
            this.tabPageDisableSchedule.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDisableSchedule.Size = new System.Drawing.Size(286, 312);
            this.tabPageDisableSchedule.TabIndex = 17;
            this.tabPageDisableSchedule.Text = "Disable Schedule";
            this.tabPageDisableSchedule.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 8);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(159, 13);
            this.label58.TabIndex = 0;
            this.label58.Text = "Restart the schedules on:";
            // 
            // groupBoxRestartSchedule
            // 
            this.groupBoxRestartSchedule.Controls.Add(this.labelRestartMonth);
            this.groupBoxRestartSchedule.Controls.Add(this.comboBoxRestartMonth);
            this.groupBoxRestartSchedule.Controls.Add(this.labelRestartDay);
            this.groupBoxRestartSchedule.Controls.Add(this.comboBoxRestartDay);
            this.groupBoxRestartSchedule.Controls.Add(this.groupBoxTime);
            this.groupBoxRestartSchedule.Location = new System.Drawing.Point(6, 27);
            this.groupBoxRestartSchedule.Name = "groupBoxRestartSchedule";
            this.groupBoxRestartSchedule.Size = new System.Drawing.Size(262, 170);
            this.groupBoxRestartSchedule.TabIndex = 1;
            this.groupBoxRestartSchedule.Text = "Restart Schedule";
            // 
            // labelRestartMonth
            // 
            this.labelRestartMonth.Location = new System.Drawing.Point(6, 22);
            this.labelRestartMonth.Name = "labelRestartMonth";
            this.labelRestartMonth.Size = new System.Drawing.Size(50, 13);
            this.labelRestartMonth.TabIndex = 0;
            this.labelRestartMonth.Text = "Month:";
            // 
            // comboBoxRestartMonth
            // 
            this.comboBoxRestartMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRestartMonth.FormattingEnabled = true;
            this.comboBoxRestartMonth.Location = new System.Drawing.Point(62, 18);
            this.comboBoxRestartMonth.Name = "comboBoxRestartMonth";
            this.comboBoxRestartMonth.Size = new System.Drawing.Size(100, 21);
            this.comboBoxRestartMonth.TabIndex = 1;
            // 
            // labelRestartDay
            // 
            this.labelRestartDay.Location = new System.Drawing.Point(6, 49);
            this.labelRestartDay.Name = "labelRestartDay";
            this.labelRestartDay.Size = new System.Drawing.Size(50, 13);
            this.labelRestartDay.TabIndex = 2;
            this.labelRestartDay.Text = "Day:";
            // 
            // comboBoxRestartDay
            // 
            this.comboBoxRestartDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRestartDay.FormattingEnabled = true;
            this.comboBoxRestartDay.Location = new System.Drawing.Point(62, 45);
            this.comboBoxRestartDay.Name = "comboBoxRestartDay";
            this.comboBoxRestartDay.Size = new System.Drawing.Size(60, 21);
            this.comboBoxRestartDay.TabIndex = 3;
            // 
            // groupBoxTime
            // 
            this.groupBoxTime.Controls.Add(this.label54);
            this.groupBoxTime.Controls.Add(this.comboBoxRestartHour);
            this.groupBoxTime.Controls.Add(this.label55);
            this.groupBoxTime.Controls.Add(this.comboBoxRestartMinute);
            this.groupBoxTime.Controls.Add(this.radioButtonSchedulingTimerAM);
            this.groupBoxTime.Controls.Add(this.radioButtonSchedulingTimerPM);
            this.groupBoxTime.Controls.Add(this.labelSchedulingTimeSet);
            this.groupBoxTime.Location = new System.Drawing.Point(6, 72);
            this.groupBoxTime.Name = "groupBoxTime";
            this.groupBoxTime.Size = new System.Drawing.Size(248, 84);
            this.groupBoxTime.TabIndex = 4;
            this.groupBoxTime.Text = "Time";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(6, 22);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(36, 13);
            this.label54.TabIndex = 0;
            this.label54.Text = "Hour:";
            // 
            // comboBoxRestartHour
            // 
            this.comboBoxRestartHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRestartHour.FormattingEnabled = true;
            this.comboBoxRestartHour.Location = new System.Drawing.Point(48, 18);
            this.comboBoxRestartHour.Name = "comboBoxRestartHour";
            this.comboBoxRestartHour.Size = new System.Drawing.Size(50, 21);
            this.comboBoxRestartHour.TabIndex = 1;
            this.comboBoxRestartHour.SelectedIndexChanged += new System.EventHandler(this.comboBoxRestartHour_SelectedIndexChanged);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(104, 22);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(44, 13);
            this.label55.TabIndex = 2;
            this.label55.Text = "Minute:";
            // 
            // comboBoxRestartMinute
            // 
            this.comboBoxRestartMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRestartMinute.FormattingEnabled = true;
            this.comboBoxRestartMinute.Location = new System.Drawing.Point(154, 18);
            this.comboBoxRestartMinute.Name = "comboBoxRestartMinute";
            this.comboBoxRestartMinute.Size = new System.Drawing.Size(50, 21);
            this.comboBoxRestartMinute.TabIndex = 3;
            this.comboBoxRestartMinute.SelectedIndexChanged += new System.EventHandler(this.comboBoxRestartMinute_SelectedIndexChanged);
            // 
            // radioButtonSchedulingTimerAM
            // 
            this.radioButtonSchedulingTimerAM.AutoSize = true;
            this.radioButtonSchedulingTimerAM.Location = new System.Drawing.Point(6, 47);
            this.radioButtonSchedulingTimerAM.Name = "radioButtonSchedulingTimerAM";
            this.radioButtonSchedulingTimerAM.Size = new System.Drawing.Size(46, 17);
            this.radioButtonSchedulingTimerAM.TabIndex = 4;
            this.radioButtonSchedulingTimerAM.Text = "AM";
            this.radioButtonSchedulingTimerAM.UseVisualStyleBackColor = true;
            this.radioButtonSchedulingTimerAM.Checked = true;
            this.radioButtonSchedulingTimerAM.TabStop = true;
            this.radioButtonSchedulingTimerAM.CheckedChanged += new System.EventHandler(this.radioButtonSchedulingTimerAM_CheckedChanged);
            // 
            // radioButtonSchedulingTimerPM
            // 
            this.radioButtonSchedulingTimerPM.AutoSize = true;
            this.radioButtonSchedulingTimerPM.Location = new System.Drawing.Point(58, 47);
            this.radioButtonSchedulingTimerPM.Name = "radioButtonSchedulingTimerPM";
            this.radioButtonSchedulingTimerPM.Size = new System.Drawing.Size(46, 17);
            this.radioButtonSchedulingTimerPM.TabIndex = 5;
            this.radioButtonSchedulingTimerPM.Text = "PM";
            this.radioButtonSchedulingTimerPM.UseVisualStyleBackColor = true;
            // 
            // labelSchedulingTimeSet
            // 
            this.labelSchedulingTimeSet.Location = new System.Drawing.Point(110, 45);
            this.labelSchedulingTimeSet.Name = "labelSchedulingTimeSet";
            this.labelSchedulingTimeSet.Size = new System.Drawing.Size(110, 20);
            this.labelSchedulingTimeSet.TabIndex = 6;
            this.labelSchedulingTimeSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSchedulingTimeSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageDebugMode
            // 
            this.tabPageDebugMode.AutoScroll = true;
            this.tabPageDebugMode.Controls.Add(this.label67);
            this.tabPageDebugMode.Controls.Add(this.panel6);
            this.tabPageDebugMode.Controls.Add(this.label59);
            this.tabPageDebugMode.Controls.Add(this.panel1);
            this.tabPageDebugMode.Controls.Add(this.label107);
            this.tabPageDebugMode.Controls.Add(this.panel2);
            this.tabPageDebugMode.Location = new System.Drawing.Point(4, 22);
            this.tabPageDebugMode.Name = "tabPageDebugMode";
            this.tabPageDebugMode.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDebugMode.Size = new System.Drawing.Size(286, 312);
            this.tabPageDebugMode.TabIndex = 18;
            this.tabPageDebugMode.Text = "Debug Mode";
            this.tabPageDebugMode.UseVisualStyleBackColor = true;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(6, 8);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(72, 13);
            this.label67.TabIndex = 0;
            this.label67.Text = "Test tools:";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.buttonCompileScripts);
            this.panel6.Controls.Add(this.buttonCloneScripts);
            this.panel6.Controls.Add(this.buttonExtractFsf);
            this.panel6.Controls.Add(this.buttonFWSendData);
            this.panel6.Controls.Add(this.buttonSendDataOverIP);
            this.panel6.Controls.Add(this.buttonCreateServers);
            this.panel6.Controls.Add(this.label60);
            this.panel6.Controls.Add(this.label66);
            this.panel6.Location = new System.Drawing.Point(6, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(262, 96);
            this.panel6.TabIndex = 1;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // buttonCompileScripts
            // 
            this.buttonCompileScripts.Location = new System.Drawing.Point(4, 4);
            this.buttonCompileScripts.Name = "buttonCompileScripts";
            this.buttonCompileScripts.Size = new System.Drawing.Size(80, 23);
            this.buttonCompileScripts.TabIndex = 0;
            this.buttonCompileScripts.Text = "Compile Scripts";
            this.buttonCompileScripts.UseVisualStyleBackColor = true;
            this.buttonCompileScripts.Click += new System.EventHandler(this.buttonCompileScripts_Click);
            // 
            // buttonCloneScripts
            // 
            this.buttonCloneScripts.Location = new System.Drawing.Point(90, 4);
            this.buttonCloneScripts.Name = "buttonCloneScripts";
            this.buttonCloneScripts.Size = new System.Drawing.Size(80, 23);
            this.buttonCloneScripts.TabIndex = 1;
            this.buttonCloneScripts.Text = "Clone Scripts";
            this.buttonCloneScripts.UseVisualStyleBackColor = true;
            this.buttonCloneScripts.Click += new System.EventHandler(this.buttonCloneScripts_Click);
            // 
            // buttonExtractFsf
            // 
            this.buttonExtractFsf.Location = new System.Drawing.Point(176, 4);
            this.buttonExtractFsf.Name = "buttonExtractFsf";
            this.buttonExtractFsf.Size = new System.Drawing.Size(80, 23);
            this.buttonExtractFsf.TabIndex = 2;
            this.buttonExtractFsf.Text = "Extract FSF...";
            this.buttonExtractFsf.UseVisualStyleBackColor = true;
            this.buttonExtractFsf.Click += new System.EventHandler(this.buttonExtractFsf_Click);
            // 
            // buttonFWSendData
            // 
            this.buttonFWSendData.Location = new System.Drawing.Point(4, 33);
            this.buttonFWSendData.Name = "buttonFWSendData";
            this.buttonFWSendData.Size = new System.Drawing.Size(80, 23);
            this.buttonFWSendData.TabIndex = 3;
            this.buttonFWSendData.Text = "FW Send Data";
            this.buttonFWSendData.UseVisualStyleBackColor = true;
            this.buttonFWSendData.Click += new System.EventHandler(this.buttonFWSendData_Click);
            // 
            // buttonSendDataOverIP
            // 
            this.buttonSendDataOverIP.Location = new System.Drawing.Point(90, 33);
            this.buttonSendDataOverIP.Name = "buttonSendDataOverIP";
            this.buttonSendDataOverIP.Size = new System.Drawing.Size(80, 23);
            this.buttonSendDataOverIP.TabIndex = 4;
            this.buttonSendDataOverIP.Text = "Data Over IP...";
            this.buttonSendDataOverIP.UseVisualStyleBackColor = true;
            this.buttonSendDataOverIP.Click += new System.EventHandler(this.buttonSendDataOverIP_Click);
            // 
            // buttonCreateServers
            // 
            this.buttonCreateServers.Location = new System.Drawing.Point(176, 33);
            this.buttonCreateServers.Name = "buttonCreateServers";
            this.buttonCreateServers.Size = new System.Drawing.Size(80, 23);
            this.buttonCreateServers.TabIndex = 5;
            this.buttonCreateServers.Text = "Create Servers";
            this.buttonCreateServers.UseVisualStyleBackColor = true;
            this.buttonCreateServers.Click += new System.EventHandler(this.buttonCreateVirtualSenderReceiver_Click);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(4, 66);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(22, 13);
            this.label60.TabIndex = 6;
            this.label60.Text = "FW:";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(32, 66);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(214, 13);
            this.label66.TabIndex = 7;
            this.label66.Text = "Firmware and IP data test windows.";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 129);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(90, 13);
            this.label59.TabIndex = 2;
            this.label59.Text = "Script stream:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonScriptStream);
            this.panel1.Controls.Add(this.buttonScriptToStream);
            this.panel1.Controls.Add(this.buttonDecompressScriptStream);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Location = new System.Drawing.Point(6, 148);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(262, 64);
            this.panel1.TabIndex = 3;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // buttonScriptStream
            // 
            this.buttonScriptStream.Location = new System.Drawing.Point(4, 4);
            this.buttonScriptStream.Name = "buttonScriptStream";
            this.buttonScriptStream.Size = new System.Drawing.Size(80, 23);
            this.buttonScriptStream.TabIndex = 0;
            this.buttonScriptStream.Text = "Script Stream";
            this.buttonScriptStream.UseVisualStyleBackColor = true;
            this.buttonScriptStream.Click += new System.EventHandler(this.buttonScriptStream_Click);
            // 
            // buttonScriptToStream
            // 
            this.buttonScriptToStream.Location = new System.Drawing.Point(90, 4);
            this.buttonScriptToStream.Name = "buttonScriptToStream";
            this.buttonScriptToStream.Size = new System.Drawing.Size(96, 23);
            this.buttonScriptToStream.TabIndex = 1;
            this.buttonScriptToStream.Text = "Stream + Compress";
            this.buttonScriptToStream.UseVisualStyleBackColor = true;
            this.buttonScriptToStream.Click += new System.EventHandler(this.buttonScriptToStreamAndCompress_Click);
            // 
            // buttonDecompressScriptStream
            // 
            this.buttonDecompressScriptStream.Location = new System.Drawing.Point(192, 4);
            this.buttonDecompressScriptStream.Name = "buttonDecompressScriptStream";
            this.buttonDecompressScriptStream.Size = new System.Drawing.Size(66, 23);
            this.buttonDecompressScriptStream.TabIndex = 2;
            this.buttonDecompressScriptStream.Text = "Decompress";
            this.buttonDecompressScriptStream.UseVisualStyleBackColor = true;
            this.buttonDecompressScriptStream.Click += new System.EventHandler(this.buttonDecompressScriptStream_Click);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(4, 33);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(252, 13);
            this.label61.TabIndex = 3;
            this.label61.Text = "Round trip of the script through memory.";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(6, 218);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(121, 13);
            this.label107.TabIndex = 4;
            this.label107.Text = "Script compression:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonZipConfigScript);
            this.panel2.Controls.Add(this.buttonZipper);
            this.panel2.Controls.Add(this.buttonExtractZipConfigScript);
            this.panel2.Location = new System.Drawing.Point(6, 237);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(262, 64);
            this.panel2.TabIndex = 5;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // buttonZipConfigScript
            // 
            this.buttonZipConfigScript.Location = new System.Drawing.Point(4, 4);
            this.buttonZipConfigScript.Name = "buttonZipConfigScript";
            this.buttonZipConfigScript.Size = new System.Drawing.Size(80, 23);
            this.buttonZipConfigScript.TabIndex = 0;
            this.buttonZipConfigScript.Text = "Zip Config";
            this.buttonZipConfigScript.UseVisualStyleBackColor = true;
            this.buttonZipConfigScript.Click += new System.EventHandler(this.buttonZipConfigScript_Click);
            // 
            // buttonZipper
            // 
            this.buttonZipper.Location = new System.Drawing.Point(90, 4);
            this.buttonZipper.Name = "buttonZipper";
            this.buttonZipper.Size = new System.Drawing.Size(80, 23);
            this.buttonZipper.TabIndex = 1;
            this.buttonZipper.Text = "Zipper";
            this.buttonZipper.UseVisualStyleBackColor = true;
            this.buttonZipper.Click += new System.EventHandler(this.buttonZipper_Click);
            // 
            // buttonExtractZipConfigScript
            // 
            this.buttonExtractZipConfigScript.Location = new System.Drawing.Point(176, 4);
            this.buttonExtractZipConfigScript.Name = "buttonExtractZipConfigScript";
            this.buttonExtractZipConfigScript.Size = new System.Drawing.Size(80, 23);
            this.buttonExtractZipConfigScript.TabIndex = 2;
            this.buttonExtractZipConfigScript.Text = "Extract Zip";
            this.buttonExtractZipConfigScript.UseVisualStyleBackColor = true;
            this.buttonExtractZipConfigScript.Click += new System.EventHandler(this.buttonExtractZipConfigScript_Click);
            // 
            // groupBoxScript
            // 
            this.groupBoxScript.Controls.Add(this.labelScriptType);
            this.groupBoxScript.Controls.Add(this.label109);
            this.groupBoxScript.Controls.Add(this.comboBoxScriptDisplayLevel);
            this.groupBoxScript.Controls.Add(this.buttonExpandScriptBox);
            this.groupBoxScript.Controls.Add(this.labelScriptExpandedView);
            this.groupBoxScript.Controls.Add(this.listBoxScript);
            this.groupBoxScript.Controls.Add(this.buttonEventMoveUp);
            this.groupBoxScript.Controls.Add(this.buttonEventMoveDown);
            this.groupBoxScript.Controls.Add(this.buttonSortScriptList);
            this.groupBoxScript.Controls.Add(this.buttonInsertEvent);
            this.groupBoxScript.Controls.Add(this.buttonAddEvent);
            this.groupBoxScript.Controls.Add(this.buttonEditEvent);
            this.groupBoxScript.Controls.Add(this.buttonCopyEvent);
            this.groupBoxScript.Controls.Add(this.buttonPasteEvent);
            this.groupBoxScript.Controls.Add(this.buttonCutEvent);
            this.groupBoxScript.Controls.Add(this.buttonDeleteEvent);
            this.groupBoxScript.Controls.Add(this.buttonClipboard);
            this.groupBoxScript.Controls.Add(this.label57);
            this.groupBoxScript.Controls.Add(this.labelTotalEventsCount);
            this.groupBoxScript.Controls.Add(this.progressBarTotalEventsCount);
            this.groupBoxScript.Location = new System.Drawing.Point(662, 0);
            this.groupBoxScript.Name = "groupBoxScript";
            this.groupBoxScript.Size = new System.Drawing.Size(324, 360);
            this.groupBoxScript.TabIndex = 3;
            this.groupBoxScript.Text = "Script";
            // 
            // labelScriptType
            // 
            this.labelScriptType.AutoSize = true;
            this.labelScriptType.Location = new System.Drawing.Point(6, 18);
            this.labelScriptType.Name = "labelScriptType";
            this.labelScriptType.Size = new System.Drawing.Size(84, 13);
            this.labelScriptType.TabIndex = 0;
            this.labelScriptType.Text = "Button Script";
            this.labelScriptType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(168, 18);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(41, 13);
            this.label109.TabIndex = 1;
            this.label109.Text = "Level:";
            // 
            // comboBoxScriptDisplayLevel
            // 
            this.comboBoxScriptDisplayLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScriptDisplayLevel.FormattingEnabled = true;
            this.comboBoxScriptDisplayLevel.Items.AddRange(new object[] {
            "All",
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxScriptDisplayLevel.Location = new System.Drawing.Point(208, 14);
            this.comboBoxScriptDisplayLevel.Name = "comboBoxScriptDisplayLevel";
            this.comboBoxScriptDisplayLevel.Size = new System.Drawing.Size(46, 21);
            this.comboBoxScriptDisplayLevel.TabIndex = 2;
            this.comboBoxScriptDisplayLevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxScriptDisplayLevel_SelectedIndexChanged);
            // 
            // buttonExpandScriptBox
            // 
            this.buttonExpandScriptBox.Location = new System.Drawing.Point(260, 13);
            this.buttonExpandScriptBox.Name = "buttonExpandScriptBox";
            this.buttonExpandScriptBox.Size = new System.Drawing.Size(58, 23);
            this.buttonExpandScriptBox.TabIndex = 3;
            this.buttonExpandScriptBox.Text = "Expand";
            this.toolTip1.SetToolTip(this.buttonExpandScriptBox, "Show the script in an expanded window.");
            this.buttonExpandScriptBox.UseVisualStyleBackColor = true;
            this.buttonExpandScriptBox.Click += new System.EventHandler(this.buttonExpandScriptBox_Click);
            // 
            // labelScriptExpandedView
            // 
            this.labelScriptExpandedView.AutoSize = true;
            this.labelScriptExpandedView.Location = new System.Drawing.Point(6, 40);
            this.labelScriptExpandedView.Name = "labelScriptExpandedView";
            this.labelScriptExpandedView.Size = new System.Drawing.Size(258, 13);
            this.labelScriptExpandedView.TabIndex = 4;
            this.labelScriptExpandedView.Text = "The script is shown in the expanded view.";
            // 
            // listBoxScript
            // 
            this.listBoxScript.FormattingEnabled = true;
            this.listBoxScript.Location = new System.Drawing.Point(6, 56);
            this.listBoxScript.Name = "listBoxScript";
            this.listBoxScript.Size = new System.Drawing.Size(268, 199);
            this.listBoxScript.TabIndex = 5;
            this.listBoxScript.HorizontalScrollbar = true;
            this.listBoxScript.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxScript.SelectedIndexChanged += new System.EventHandler(this.listBoxScript_SelectedIndexChanged);
            this.listBoxScript.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxScript_KeyDown);
            this.listBoxScript.DoubleClick += new System.EventHandler(this.listBoxScript_DoubleClick);
            // 
            // buttonEventMoveUp
            // 
            this.buttonEventMoveUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEventMoveUp.Image = global::Solecis_Novara.Properties.Resources.TrackUp;
            this.buttonEventMoveUp.Location = new System.Drawing.Point(280, 56);
            this.buttonEventMoveUp.Name = "buttonEventMoveUp";
            this.buttonEventMoveUp.Size = new System.Drawing.Size(36, 36);
            this.buttonEventMoveUp.TabIndex = 6;
            this.toolTip1.SetToolTip(this.buttonEventMoveUp, "Move event(s) up in script order");
            this.buttonEventMoveUp.UseVisualStyleBackColor = true;
            this.buttonEventMoveUp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEventMoveUp.Click += new System.EventHandler(this.buttonEventMoveUp_Click);
            // 
            // buttonEventMoveDown
            // 
            this.buttonEventMoveDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEventMoveDown.Image = global::Solecis_Novara.Properties.Resources.TrackDown;
            this.buttonEventMoveDown.Location = new System.Drawing.Point(280, 96);
            this.buttonEventMoveDown.Name = "buttonEventMoveDown";
            this.buttonEventMoveDown.Size = new System.Drawing.Size(36, 36);
            this.buttonEventMoveDown.TabIndex = 7;
            this.toolTip1.SetToolTip(this.buttonEventMoveDown, "Move event(s) down in script order");
            this.buttonEventMoveDown.UseVisualStyleBackColor = true;
            this.buttonEventMoveDown.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEventMoveDown.Click += new System.EventHandler(this.buttonEventMoveDown_Click);
            // 
            // buttonSortScriptList
            // 
            this.buttonSortScriptList.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSortScriptList.Location = new System.Drawing.Point(280, 136);
            this.buttonSortScriptList.Name = "buttonSortScriptList";
            this.buttonSortScriptList.Size = new System.Drawing.Size(36, 36);
            this.buttonSortScriptList.TabIndex = 8;
            this.buttonSortScriptList.Text = "Sort";
            this.toolTip1.SetToolTip(this.buttonSortScriptList, "Sort the script by button number.");
            this.buttonSortScriptList.UseVisualStyleBackColor = true;
            this.buttonSortScriptList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonSortScriptList.Click += new System.EventHandler(this.buttonSortScriptList_Click);
            // 
            // buttonInsertEvent
            // 
            this.buttonInsertEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInsertEvent.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonInsertEvent.Image = global::Solecis_Novara.Properties.Resources.add_24;
            this.buttonInsertEvent.Location = new System.Drawing.Point(6, 258);
            this.buttonInsertEvent.Name = "buttonInsertEvent";
            this.buttonInsertEvent.Size = new System.Drawing.Size(37, 42);
            this.buttonInsertEvent.TabIndex = 9;
            this.buttonInsertEvent.Text = "Insert";
            this.toolTip1.SetToolTip(this.buttonInsertEvent, "Insert a new event to script\r\nat cursor position.");
            this.buttonInsertEvent.UseVisualStyleBackColor = true;
            this.buttonInsertEvent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonInsertEvent.Click += new System.EventHandler(this.buttonInsertEvent_Click);
            // 
            // buttonAddEvent
            // 
            this.buttonAddEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAddEvent.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonAddEvent.Image = global::Solecis_Novara.Properties.Resources.add_24;
            this.buttonAddEvent.Location = new System.Drawing.Point(45, 258);
            this.buttonAddEvent.Name = "buttonAddEvent";
            this.buttonAddEvent.Size = new System.Drawing.Size(37, 42);
            this.buttonAddEvent.TabIndex = 10;
            this.buttonAddEvent.Text = "Add";
            this.toolTip1.SetToolTip(this.buttonAddEvent, "Add a new event to script.");
            this.buttonAddEvent.UseVisualStyleBackColor = true;
            this.buttonAddEvent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonAddEvent.Click += new System.EventHandler(this.buttonAddEvent_Click);
            // 
            // buttonEditEvent
            // 
            this.buttonEditEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEditEvent.Location = new System.Drawing.Point(84, 258);
            this.buttonEditEvent.Name = "buttonEditEvent";
            this.buttonEditEvent.Size = new System.Drawing.Size(37, 42);
            this.buttonEditEvent.TabIndex = 11;
            this.buttonEditEvent.Text = "Edit";
            this.toolTip1.SetToolTip(this.buttonEditEvent, "Edit the highlighted event.");
            this.buttonEditEvent.UseVisualStyleBackColor = true;
            this.buttonEditEvent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonEditEvent.Click += new System.EventHandler(this.buttonEditEvent_Click);
            // 
            // buttonCopyEvent
            // 
            this.buttonCopyEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCopyEvent.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonCopyEvent.Image = global::Solecis_Novara.Properties.Resources.CopyHS;
            this.buttonCopyEvent.Location = new System.Drawing.Point(123, 258);
            this.buttonCopyEvent.Name = "buttonCopyEvent";
            this.buttonCopyEvent.Size = new System.Drawing.Size(37, 42);
            this.buttonCopyEvent.TabIndex = 12;
            this.buttonCopyEvent.Text = "Copy";
            this.toolTip1.SetToolTip(this.buttonCopyEvent, "Copy event(s) in highlight\r\nblock into clipboard buffer.");
            this.buttonCopyEvent.UseVisualStyleBackColor = true;
            this.buttonCopyEvent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonCopyEvent.Click += new System.EventHandler(this.buttonCopyEvent_Click);
            // 
            // buttonPasteEvent
            // 
            this.buttonPasteEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPasteEvent.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonPasteEvent.Image = global::Solecis_Novara.Properties.Resources.PasteHS;
            this.buttonPasteEvent.Location = new System.Drawing.Point(162, 258);
            this.buttonPasteEvent.Name = "buttonPasteEvent";
            this.buttonPasteEvent.Size = new System.Drawing.Size(37, 42);
            this.buttonPasteEvent.TabIndex = 13;
            this.buttonPasteEvent.Text = "Paste";
            this.toolTip1.SetToolTip(this.buttonPasteEvent, "Paste event(s) from clipboard buffer by\r\ninserting them into current cursor position\r\nor appending them to then bottom of script.");
            this.buttonPasteEvent.UseVisualStyleBackColor = true;
            this.buttonPasteEvent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonPasteEvent.Click += new System.EventHandler(this.buttonPasteEvent_Click);
            // 
            // buttonCutEvent
            // 
            this.buttonCutEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCutEvent.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonCutEvent.Image = global::Solecis_Novara.Properties.Resources.CutHS;
            this.buttonCutEvent.Location = new System.Drawing.Point(201, 258);
            this.buttonCutEvent.Name = "buttonCutEvent";
            this.buttonCutEvent.Size = new System.Drawing.Size(37, 42);
            this.buttonCutEvent.TabIndex = 14;
            this.buttonCutEvent.Text = "Cut";
            this.toolTip1.SetToolTip(this.buttonCutEvent, "Cut event(s) in highlighted block.");
            this.buttonCutEvent.UseVisualStyleBackColor = true;
            this.buttonCutEvent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonCutEvent.Click += new System.EventHandler(this.buttonCutEvent_Click);
            // 
            // buttonDeleteEvent
            // 
            this.buttonDeleteEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDeleteEvent.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonDeleteEvent.Image = global::Solecis_Novara.Properties.Resources.del_24;
            this.buttonDeleteEvent.Location = new System.Drawing.Point(240, 258);
            this.buttonDeleteEvent.Name = "buttonDeleteEvent";
            this.buttonDeleteEvent.Size = new System.Drawing.Size(37, 42);
            this.buttonDeleteEvent.TabIndex = 15;
            this.buttonDeleteEvent.Text = "Delete";
            this.toolTip1.SetToolTip(this.buttonDeleteEvent, "Delete highlighted event(s) from script.");
            this.buttonDeleteEvent.UseVisualStyleBackColor = true;
            this.buttonDeleteEvent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonDeleteEvent.Click += new System.EventHandler(this.buttonDeleteEvent_Click);
            // 
            // buttonClipboard
            // 
            this.buttonClipboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClipboard.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonClipboard.Image = global::Solecis_Novara.Properties.Resources.clipboardHS;
            this.buttonClipboard.Location = new System.Drawing.Point(279, 258);
            this.buttonClipboard.Name = "buttonClipboard";
            this.buttonClipboard.Size = new System.Drawing.Size(39, 42);
            this.buttonClipboard.TabIndex = 16;
            this.buttonClipboard.Text = "Clip";
            this.toolTip1.SetToolTip(this.buttonClipboard, "Display event(s) in clipboard buffer.");
            this.buttonClipboard.UseVisualStyleBackColor = true;
            this.buttonClipboard.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonClipboard.Click += new System.EventHandler(this.buttonClipboard_Click);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 308);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(84, 13);
            this.label57.TabIndex = 17;
            this.label57.Text = "Total Events:";
            // 
            // labelTotalEventsCount
            // 
            this.labelTotalEventsCount.AutoSize = true;
            this.labelTotalEventsCount.Location = new System.Drawing.Point(80, 308);
            this.labelTotalEventsCount.Name = "labelTotalEventsCount";
            this.labelTotalEventsCount.Size = new System.Drawing.Size(10, 13);
            this.labelTotalEventsCount.TabIndex = 18;
            this.labelTotalEventsCount.Text = "0";
            // 
            // progressBarTotalEventsCount
            // 
            this.progressBarTotalEventsCount.Location = new System.Drawing.Point(130, 307);
            this.progressBarTotalEventsCount.Name = "progressBarTotalEventsCount";
            this.progressBarTotalEventsCount.Size = new System.Drawing.Size(188, 13);
            this.progressBarTotalEventsCount.TabIndex = 19;
            // 
            // panelMainBottom
            // 
            this.panelMainBottom.Controls.Add(this.buttonProjectDeviceConfig);
            this.panelMainBottom.Controls.Add(this.buttonProgramDevice);
            this.panelMainBottom.Controls.Add(this.buttonFirmwareUpgrade);
            this.panelMainBottom.Controls.Add(this.buttonSaveProjectScriptData);
            this.panelMainBottom.Controls.Add(this.buttonConfigureSetPassword);
            this.panelMainBottom.Controls.Add(this.buttonConfigureAdvanced);
            this.panelMainBottom.Controls.Add(this.buttonBonjourDownload);
            this.panelMainBottom.Controls.Add(this.buttonProjectDeviceConfig2);
            this.panelMainBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMainBottom.Location = new System.Drawing.Point(0, 629);
            this.panelMainBottom.Name = "panelMainBottom";
            this.panelMainBottom.Size = new System.Drawing.Size(989, 32);
            this.panelMainBottom.TabIndex = 0;
            // 
            // buttonProjectDeviceConfig
            // 
            this.buttonProjectDeviceConfig.Location = new System.Drawing.Point(4, 4);
            this.buttonProjectDeviceConfig.Name = "buttonProjectDeviceConfig";
            this.buttonProjectDeviceConfig.Size = new System.Drawing.Size(208, 23);
            this.buttonProjectDeviceConfig.TabIndex = 0;
            this.buttonProjectDeviceConfig.Text = "Project Device Configuration...";
            this.toolTip1.SetToolTip(this.buttonProjectDeviceConfig, "Show the project device configuration (layout) window.");
            this.buttonProjectDeviceConfig.UseVisualStyleBackColor = true;
            this.buttonProjectDeviceConfig.Click += new System.EventHandler(this.buttonProjectDeviceConfig_Click);
            // 
            // buttonProgramDevice
            // 
            this.buttonProgramDevice.Location = new System.Drawing.Point(218, 4);
            this.buttonProgramDevice.Name = "buttonProgramDevice";
            this.buttonProgramDevice.Size = new System.Drawing.Size(102, 23);
            this.buttonProgramDevice.TabIndex = 1;
            this.buttonProgramDevice.Text = "Program Device";
            this.toolTip1.SetToolTip(this.buttonProgramDevice, "Send the scripts and settings to the tagged keypads.");
            this.buttonProgramDevice.UseVisualStyleBackColor = true;
            this.buttonProgramDevice.Click += new System.EventHandler(this.buttonProgramDevice_Click);
            // 
            // buttonFirmwareUpgrade
            // 
            this.buttonFirmwareUpgrade.Location = new System.Drawing.Point(326, 4);
            this.buttonFirmwareUpgrade.Name = "buttonFirmwareUpgrade";
            this.buttonFirmwareUpgrade.Size = new System.Drawing.Size(109, 23);
            this.buttonFirmwareUpgrade.TabIndex = 2;
            this.buttonFirmwareUpgrade.Text = "Firmware Update";
            this.toolTip1.SetToolTip(this.buttonFirmwareUpgrade, "Update the firmware of the tagged keypads.");
            this.buttonFirmwareUpgrade.UseVisualStyleBackColor = true;
            this.buttonFirmwareUpgrade.Click += new System.EventHandler(this.buttonFirmwareUpgrade_Click);
            // 
            // buttonSaveProjectScriptData
            // 
            this.buttonSaveProjectScriptData.Location = new System.Drawing.Point(441, 4);
            this.buttonSaveProjectScriptData.Name = "buttonSaveProjectScriptData";
            this.buttonSaveProjectScriptData.Size = new System.Drawing.Size(84, 23);
            this.buttonSaveProjectScriptData.TabIndex = 3;
            this.buttonSaveProjectScriptData.Text = "Save Script";
            this.toolTip1.SetToolTip(this.buttonSaveProjectScriptData, "Save the device script.");
            this.buttonSaveProjectScriptData.UseVisualStyleBackColor = true;
            this.buttonSaveProjectScriptData.Click += new System.EventHandler(this.buttonSaveProjectScriptDataSetup_Click);
            // 
            // buttonConfigureSetPassword
            // 
            this.buttonConfigureSetPassword.Location = new System.Drawing.Point(531, 4);
            this.buttonConfigureSetPassword.Name = "buttonConfigureSetPassword";
            this.buttonConfigureSetPassword.Size = new System.Drawing.Size(109, 23);
            this.buttonConfigureSetPassword.TabIndex = 4;
            this.buttonConfigureSetPassword.Text = "Set Password...";
            this.toolTip1.SetToolTip(this.buttonConfigureSetPassword, "Set the keypad password.");
            this.buttonConfigureSetPassword.UseVisualStyleBackColor = true;
            this.buttonConfigureSetPassword.Click += new System.EventHandler(this.buttonConfigureSetPassword_Click);
            // 
            // buttonConfigureAdvanced
            // 
            this.buttonConfigureAdvanced.Location = new System.Drawing.Point(646, 4);
            this.buttonConfigureAdvanced.Name = "buttonConfigureAdvanced";
            this.buttonConfigureAdvanced.Size = new System.Drawing.Size(84, 23);
            this.buttonConfigureAdvanced.TabIndex = 5;
            this.buttonConfigureAdvanced.Text = "Advanced...";
            this.toolTip1.SetToolTip(this.buttonConfigureAdvanced, "Advanced keypad configuration.");
            this.buttonConfigureAdvanced.UseVisualStyleBackColor = true;
            this.buttonConfigureAdvanced.Click += new System.EventHandler(this.buttonConfigureAdvanced_Click);
            // 
            // buttonBonjourDownload
            // 
            this.buttonBonjourDownload.Location = new System.Drawing.Point(736, 4);
            this.buttonBonjourDownload.Name = "buttonBonjourDownload";
            this.buttonBonjourDownload.Size = new System.Drawing.Size(102, 23);
            this.buttonBonjourDownload.TabIndex = 6;
            this.buttonBonjourDownload.Text = "Get Bonjour...";
            this.toolTip1.SetToolTip(this.buttonBonjourDownload, "Download Bonjour for network discovery.");
            this.buttonBonjourDownload.UseVisualStyleBackColor = true;
            this.buttonBonjourDownload.Click += new System.EventHandler(this.buttonBonjourDownload_Click);
            // 
            // buttonProjectDeviceConfig2
            // 
            this.buttonProjectDeviceConfig2.Location = new System.Drawing.Point(844, 4);
            this.buttonProjectDeviceConfig2.Name = "buttonProjectDeviceConfig2";
            this.buttonProjectDeviceConfig2.Size = new System.Drawing.Size(75, 23);
            this.buttonProjectDeviceConfig2.TabIndex = 7;
            this.buttonProjectDeviceConfig2.Text = "Layout...";
            this.toolTip1.SetToolTip(this.buttonProjectDeviceConfig2, "Show the project device configuration (layout) window.");
            this.buttonProjectDeviceConfig2.UseVisualStyleBackColor = true;
            this.buttonProjectDeviceConfig2.Click += new System.EventHandler(this.buttonProjectDeviceConfig2_Click);
            // 
            // ColumnGroupNum
            // 
            this.ColumnGroupNum.Name = "ColumnGroupNum";
            this.ColumnGroupNum.HeaderText = "Group";
            this.ColumnGroupNum.Width = 45;
            // 
            // ColumnGroupName
            // 
            this.ColumnGroupName.Name = "ColumnGroupName";
            this.ColumnGroupName.HeaderText = "Group Name";
            this.ColumnGroupName.Width = 90;
            // 
            // ColumnAssignedButtons
            // 
            this.ColumnAssignedButtons.Name = "ColumnAssignedButtons";
            this.ColumnAssignedButtons.HeaderText = "Assigned Buttons";
            this.ColumnAssignedButtons.Width = 130;
            // 
            // UserControlNovaraCp3000
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.panelMainBottom);
            this.Name = "UserControlNovaraCp3000";
            this.Size = new System.Drawing.Size(989, 661);
            this.Load += new System.EventHandler(this.UserControlNovaraCp3000_Load);
            this.VisibleChanged += new System.EventHandler(this.UserControlNovaraCp3000_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewButtonFeedbackGrouping)).EndInit();
            this.tabPageButtonGroupingFeedback.ResumeLayout(false);
            this.tabPageButtonGroupingFeedback.PerformLayout();
            this.groupBoxCancellableDelay.ResumeLayout(false);
            this.groupBoxCancellableDelay.PerformLayout();
            this.tabPageDebugMode.ResumeLayout(false);
            this.tabPageDebugMode.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelVolumeBrightnessLevel.ResumeLayout(false);
            this.panelVolumeBrightnessLevel.PerformLayout();
            this.tabPageVolumeLED.ResumeLayout(false);
            this.tabPageVolumeLED.PerformLayout();
            this.groupBoxBankToggle.ResumeLayout(false);
            this.groupBoxBankToggle.PerformLayout();
            this.tabTimeout.ResumeLayout(false);
            this.tabTimeout.PerformLayout();
            this.tabSchedule.ResumeLayout(false);
            this.tabSchedule.PerformLayout();
            this.tabControlScriptTypes.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panelTabpageScriptHeaderCover.ResumeLayout(false);
            this.panelTabpageScriptHeaderCover.PerformLayout();
            this.groupBoxScriptTypes.ResumeLayout(false);
            this.groupBoxScriptTypes.PerformLayout();
            this.groupBoxTime.ResumeLayout(false);
            this.groupBoxTime.PerformLayout();
            this.groupBoxRestartSchedule.ResumeLayout(false);
            this.groupBoxRestartSchedule.PerformLayout();
            this.tabPageDisableSchedule.ResumeLayout(false);
            this.tabPageDisableSchedule.PerformLayout();
            this.groupBoxAdvanceToggleAdvanceTo.ResumeLayout(false);
            this.groupBoxAdvanceToggleAdvanceTo.PerformLayout();
            this.panelBrightnessLevel.ResumeLayout(false);
            this.panelBrightnessLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNavGroup3017na)).EndInit();
            this.groupBoxButtonSetupRGB.ResumeLayout(false);
            this.groupBoxButtonSetupRGB.PerformLayout();
            this.tabPageButtonBehavior.ResumeLayout(false);
            this.tabPageButtonBehavior.PerformLayout();
            this.groupBoxDeviceInterrogPort2.ResumeLayout(false);
            this.groupBoxDeviceInterrogPort2.PerformLayout();
            this.groupBoxDeviceInterrogPort3.ResumeLayout(false);
            this.groupBoxDeviceInterrogPort3.PerformLayout();
            this.groupBoxDeviceInterrogPort1.ResumeLayout(false);
            this.groupBoxDeviceInterrogPort1.PerformLayout();
            this.panelFeedback.ResumeLayout(false);
            this.panelFeedback.PerformLayout();
            this.tabPageDeviceInterrogation.ResumeLayout(false);
            this.tabPageDeviceInterrogation.PerformLayout();
            this.groupBoxButtonInfo.ResumeLayout(false);
            this.groupBoxButtonInfo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxPort1.ResumeLayout(false);
            this.groupBoxPort1.PerformLayout();
            this.groupBoxPort2.ResumeLayout(false);
            this.groupBoxPort2.PerformLayout();
            this.groupBoxInputs.ResumeLayout(false);
            this.groupBoxInputs.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panelTabpageHeaderCover.ResumeLayout(false);
            this.panelTabpageHeaderCover.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton18_Cp3017Tr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton22_Cp3017Tr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton19_Cp3017Tr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton21_Cp3017Tr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton20_Cp3017Tr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCenterNavGroup3017tr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3017TR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton23_Cp3017Tr)).EndInit();
            this.groupBoxCP3017TR.ResumeLayout(false);
            this.groupBoxCP3017TR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton20_Cp3017NA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton23_Cp3008)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton23_Cp3017NA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton21_Cp3017NA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton19_Cp3017NA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton22_Cp3017NA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButton18_Cp3017NA)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCP3008)).EndInit();
            this.groupBoxCP3008.ResumeLayout(false);
            this.groupBoxCP3008.PerformLayout();
            this.groupBoxSelectedDevice.ResumeLayout(false);
            this.groupBoxSelectedDevice.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCP3006)).EndInit();
            this.groupBoxCP3006.ResumeLayout(false);
            this.groupBoxCP3006.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCP3017NA)).EndInit();
            this.groupBoxCP3017NA.ResumeLayout(false);
            this.groupBoxCP3017NA.PerformLayout();
            this.panelCp3000MainHeader.ResumeLayout(false);
            this.panelCp3000MainHeader.PerformLayout();
            this.panelIPDelayTime.ResumeLayout(false);
            this.panelIPDelayTime.PerformLayout();
            this.panelIPNoTranmissionStrs.ResumeLayout(false);
            this.panelIPNoTranmissionStrs.PerformLayout();
            this.groupBoxButtonActionPressRelease.ResumeLayout(false);
            this.groupBoxButtonActionPressRelease.PerformLayout();
            this.groupBoxButtonSetupColor.ResumeLayout(false);
            this.groupBoxButtonSetupColor.PerformLayout();
            this.groupBoxFeedbackBrightness.ResumeLayout(false);
            this.groupBoxFeedbackBrightness.PerformLayout();
            this.tabPageMonitorAlarms.ResumeLayout(false);
            this.tabPageMonitorAlarms.PerformLayout();
            this.tabPageButtonBacklight.ResumeLayout(false);
            this.tabPageButtonBacklight.PerformLayout();
            this.tabPageVolumeControl.ResumeLayout(false);
            this.tabPageVolumeControl.PerformLayout();
            this.tabPageLockoutButtons.ResumeLayout(false);
            this.tabPageLockoutButtons.PerformLayout();
            this.tabPageBankEnable.ResumeLayout(false);
            this.tabPageBankEnable.PerformLayout();
            this.tabPageAdvanceToggle.ResumeLayout(false);
            this.tabPageAdvanceToggle.PerformLayout();
            this.tabPageDelay.ResumeLayout(false);
            this.tabPageDelay.PerformLayout();
            this.tabPageOutput.ResumeLayout(false);
            this.tabPageOutput.PerformLayout();
            this.tabPageRelay.ResumeLayout(false);
            this.tabPageRelay.PerformLayout();
            this.tabPageIP.ResumeLayout(false);
            this.tabPageIP.PerformLayout();
            this.tabPageFeedback.ResumeLayout(false);
            this.tabPageFeedback.PerformLayout();
            this.tabPageIR.ResumeLayout(false);
            this.tabPageIR.PerformLayout();
            this.tabPageRS232.ResumeLayout(false);
            this.tabPageRS232.PerformLayout();
            this.tabControlCp3000.ResumeLayout(false);
            this.groupBoxButton.ResumeLayout(false);
            this.groupBoxButton.PerformLayout();
            this.groupBoxButtonEvent.ResumeLayout(false);
            this.groupBoxButtonEvent.PerformLayout();
            this.groupBoxScript.ResumeLayout(false);
            this.groupBoxScript.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.panelMainBottom.ResumeLayout(false);
            this.panelMainBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonViewLibraryIR;
        private System.Windows.Forms.Button buttonConfigureSetPassword;
        private System.Windows.Forms.Button buttonConfigureAdvanced;
        private System.Windows.Forms.Button buttonSendDataOverIP;
        private System.Windows.Forms.Button buttonFWSendData;
        private System.Windows.Forms.Button buttonCompileScripts;
        private System.Windows.Forms.Button buttonCloneScripts;
        private System.Windows.Forms.Button buttonConvertInterrogForumula;
    }
}
