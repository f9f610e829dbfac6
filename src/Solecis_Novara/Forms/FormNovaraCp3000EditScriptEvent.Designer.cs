namespace Solecis_Novara.Forms
{
    partial class FormNovaraCp3000EditScriptEvent
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTabpageHeaderCover = new System.Windows.Forms.Panel();
            this.labelTabControlHeader = new System.Windows.Forms.Label();
            this.tabControlCp3000 = new System.Windows.Forms.TabControl();
            this.tabPageFeedback = new System.Windows.Forms.TabPage();
            this.panelFeedback = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxFeedbackButton = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBoxFeedbackAction = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxFeedbackColor = new System.Windows.Forms.ComboBox();
            this.groupBoxFeedbackBrightness = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.hScrollBarFeedbackRed = new System.Windows.Forms.HScrollBar();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxFeedbackRed = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.hScrollBarFeedbackGreen = new System.Windows.Forms.HScrollBar();
            this.label42 = new System.Windows.Forms.Label();
            this.textBoxFeedbackGreen = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.hScrollBarFeedbackBlue = new System.Windows.Forms.HScrollBar();
            this.label45 = new System.Windows.Forms.Label();
            this.textBoxFeedbackBlue = new System.Windows.Forms.TextBox();
            this.panelBrightnessLevel = new System.Windows.Forms.Panel();
            this.labelBrightnessLevel = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.hScrollBarFeedbackBrightnessLevel = new System.Windows.Forms.HScrollBar();
            this.label52 = new System.Windows.Forms.Label();
            this.textBoxFeedback_BrightnessLevel = new System.Windows.Forms.TextBox();
            this.tabPageVolumeLED = new System.Windows.Forms.TabPage();
            this.label53 = new System.Windows.Forms.Label();
            this.comboBoxVolumeLEDAction = new System.Windows.Forms.ComboBox();
            this.panelVolumeBrightnessLevel = new System.Windows.Forms.Panel();
            this.labelVolumeBrightness = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.hScrollBarVolumeBrightnessLevel = new System.Windows.Forms.HScrollBar();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxVolumeBrightnessLevel = new System.Windows.Forms.TextBox();
            this.tabPageRS232 = new System.Windows.Forms.TabPage();
            this.label84 = new System.Windows.Forms.Label();
            this.labelRs232ManufacturerName = new System.Windows.Forms.Label();
            this.buttonSelectDeviceRS232 = new System.Windows.Forms.Button();
            this.buttonChangeDeviceRs232 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxRS232Device = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxRSFunction = new System.Windows.Forms.ComboBox();
            this.label83 = new System.Windows.Forms.Label();
            this.comboBoxRs232Port = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxRSAction = new System.Windows.Forms.ComboBox();
            this.labelNumTransmission = new System.Windows.Forms.Label();
            this.hScrollBarRs232NumTransmissionStrings = new System.Windows.Forms.HScrollBar();
            this.textBoxRs232NumTransmissionStrings = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.labelDelayTimeBetweenStrings = new System.Windows.Forms.Label();
            this.hScrollBarRs232DelayTimeBetweenStrings = new System.Windows.Forms.HScrollBar();
            this.textBoxRs232DelayTimeBetweenStrings = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.tabPageIR = new System.Windows.Forms.TabPage();
            this.labelIRPort = new System.Windows.Forms.Label();
            this.comboBoxIRPort = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonLoadIrFile_2 = new System.Windows.Forms.Button();
            this.buttonClearIRFile = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxIRFunctionCodeName = new System.Windows.Forms.ComboBox();
            this.labelIRCarrier = new System.Windows.Forms.Label();
            this.comboBoxIRCarrier = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBoxIRAction = new System.Windows.Forms.ComboBox();
            this.labelIRNumTransmissionStrings = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.hScrollBarIRNumTransmissionStrings = new System.Windows.Forms.HScrollBar();
            this.label88 = new System.Windows.Forms.Label();
            this.textBoxIRNumTransStrings = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label73 = new System.Windows.Forms.Label();
            this.labelIRManufacturerName = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.labelIRModelName = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.labelIRHandControl = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.richTextBoxIRNotes = new System.Windows.Forms.RichTextBox();
            this.tabPageIP = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBoxIPDevice = new System.Windows.Forms.ComboBox();
            this.buttonSelectDeviceIP = new System.Windows.Forms.Button();
            this.buttonViewLibraryIP = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBoxIPFunction = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBoxIPAction = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBoxIPAddress = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxIpPort = new System.Windows.Forms.TextBox();
            this.panelIPNoTranmissionStrs = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.hScrollBarIPNoTransmissionStrs = new System.Windows.Forms.HScrollBar();
            this.textBoxIPNoTransStrs = new System.Windows.Forms.TextBox();
            this.panelIPDelayTime = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.hScrollBarIPDelayTime = new System.Windows.Forms.HScrollBar();
            this.textBoxIPDelayTime = new System.Windows.Forms.TextBox();
            this.tabPageRelay = new System.Windows.Forms.TabPage();
            this.labelRelay_Relay = new System.Windows.Forms.Label();
            this.comboBoxRelayRelay = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBoxRelayAction = new System.Windows.Forms.ComboBox();
            this.tabPageOutput = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.comboBoxOutputOutputPort = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxOutputAction = new System.Windows.Forms.ComboBox();
            this.tabPageDelay = new System.Windows.Forms.TabPage();
            this.labelDelayMinutes = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.hScrollBarDelayMinutes = new System.Windows.Forms.HScrollBar();
            this.label90 = new System.Windows.Forms.Label();
            this.labelDelaySeconds = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.hScrollBarDelaySeconds = new System.Windows.Forms.HScrollBar();
            this.label92 = new System.Windows.Forms.Label();
            this.labelDelayTimer = new System.Windows.Forms.Label();
            this.groupBoxCancellableDelay = new System.Windows.Forms.GroupBox();
            this.checkBoxCancellableDelay = new System.Windows.Forms.CheckBox();
            this.labelCancelDelay = new System.Windows.Forms.Label();
            this.comboBoxCancelDelayActivator = new System.Windows.Forms.ComboBox();
            this.tabPageAdvanceToggle = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBoxAdvanceToggleButton = new System.Windows.Forms.ComboBox();
            this.groupBoxAdvanceToggleAdvanceTo = new System.Windows.Forms.GroupBox();
            this.radioButtonAdvanceToggle1stPress = new System.Windows.Forms.RadioButton();
            this.radioButtonAdvanceToggle2ndPress = new System.Windows.Forms.RadioButton();
            this.radioButtonAdvanceToggle3rdPress = new System.Windows.Forms.RadioButton();
            this.radioButtonAdvanceToggle4thPress = new System.Windows.Forms.RadioButton();
            this.tabPageBankEnable = new System.Windows.Forms.TabPage();
            this.labelBankW = new System.Windows.Forms.Label();
            this.radioButtonBankW1 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankW2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankW3 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankW4 = new System.Windows.Forms.RadioButton();
            this.labelBankX = new System.Windows.Forms.Label();
            this.radioButtonBankX1 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankX2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankX3 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankX4 = new System.Windows.Forms.RadioButton();
            this.labelBankY = new System.Windows.Forms.Label();
            this.radioButtonBankY1 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankY2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankY3 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankY4 = new System.Windows.Forms.RadioButton();
            this.labelBankZ = new System.Windows.Forms.Label();
            this.radioButtonBankZ1 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankZ2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankZ3 = new System.Windows.Forms.RadioButton();
            this.radioButtonBankZ4 = new System.Windows.Forms.RadioButton();
            this.tabPageLockoutButtons = new System.Windows.Forms.TabPage();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBoxLockoutButtonsUnlockMethod = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBoxLockoutButton = new System.Windows.Forms.ComboBox();
            this.buttonLockoutButtonsAdd = new System.Windows.Forms.Button();
            this.label56 = new System.Windows.Forms.Label();
            this.listBoxLockoutButtonsCombination = new System.Windows.Forms.ListBox();
            this.buttonLockoutButtonsDelete = new System.Windows.Forms.Button();
            this.buttonLockoutButtonsClear = new System.Windows.Forms.Button();
            this.tabPageButtonBacklight = new System.Windows.Forms.TabPage();
            this.groupBoxButtonSetupColor = new System.Windows.Forms.GroupBox();
            this.label62 = new System.Windows.Forms.Label();
            this.comboBoxButtonSetupBacklightColor = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.hScrollBarButtonSetupBacklightLevel = new System.Windows.Forms.HScrollBar();
            this.label65 = new System.Windows.Forms.Label();
            this.textBoxButtonSetup_BacklightLevel = new System.Windows.Forms.TextBox();
            this.groupBoxButtonSetupRGB = new System.Windows.Forms.GroupBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.hScrollBarButtonSetupRed = new System.Windows.Forms.HScrollBar();
            this.label98 = new System.Windows.Forms.Label();
            this.textBoxButtonSetupRed = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.hScrollBarButtonSetupGreen = new System.Windows.Forms.HScrollBar();
            this.label101 = new System.Windows.Forms.Label();
            this.textBoxButtonSetupGreen = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.hScrollBarButtonSetupBlue = new System.Windows.Forms.HScrollBar();
            this.label104 = new System.Windows.Forms.Label();
            this.textBoxButtonSetupBlue = new System.Windows.Forms.TextBox();
            this.buttonSaveRGB = new System.Windows.Forms.Button();
            this.checkBoxButtonSetupApplyAllButtons = new System.Windows.Forms.CheckBox();
            this.tabPageButtonBehavior = new System.Windows.Forms.TabPage();
            this.labelActionType = new System.Windows.Forms.Label();
            this.comboBoxActionType = new System.Windows.Forms.ComboBox();
            this.labelBankAssign = new System.Windows.Forms.Label();
            this.comboBoxBankAssign = new System.Windows.Forms.ComboBox();
            this.labelMaxToggles = new System.Windows.Forms.Label();
            this.comboBoxButtonSetupToggle = new System.Windows.Forms.ComboBox();
            this.tabPageVolumeControl = new System.Windows.Forms.TabPage();
            this.label49 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.hScrollBarVolControlDefault = new System.Windows.Forms.HScrollBar();
            this.labelVolDefaultMax = new System.Windows.Forms.Label();
            this.textBoxVolControlDefaultValue = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.hScrollBarVolControlMax = new System.Windows.Forms.HScrollBar();
            this.label71 = new System.Windows.Forms.Label();
            this.textBoxVolControlMaxValue = new System.Windows.Forms.TextBox();
            this.tabPageDeviceInterrogation = new System.Windows.Forms.TabPage();
            this.groupBoxDeviceInterrogPort1 = new System.Windows.Forms.GroupBox();
            this.label85 = new System.Windows.Forms.Label();
            this.textBoxDeviceInterrogManufacturer1 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.comboBoxDeviceInterrogDeviceModel1 = new System.Windows.Forms.ComboBox();
            this.buttonDeviceInterrogSelectDevice1 = new System.Windows.Forms.Button();
            this.buttonClearInterrogPort1 = new System.Windows.Forms.Button();
            this.buttonDeviceInterrogViewDataPort1 = new System.Windows.Forms.Button();
            this.buttonInterrogDeviceRmsNamesPort1 = new System.Windows.Forms.Button();
            this.groupBoxDeviceInterrogPort2 = new System.Windows.Forms.GroupBox();
            this.label81 = new System.Windows.Forms.Label();
            this.textBoxDeviceInterrogManufacturer2 = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.comboBoxDeviceInterrogDeviceModel2 = new System.Windows.Forms.ComboBox();
            this.buttonDeviceInterrogSelectDevice2 = new System.Windows.Forms.Button();
            this.buttonClearInterrogPort2 = new System.Windows.Forms.Button();
            this.buttonInterrogDeviceViewDataPort2 = new System.Windows.Forms.Button();
            this.buttonInterrogDeviceRmsNamesPort2 = new System.Windows.Forms.Button();
            this.groupBoxDeviceInterrogPort3 = new System.Windows.Forms.GroupBox();
            this.label94 = new System.Windows.Forms.Label();
            this.textBoxDeviceInterrogManufacturer3 = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.comboBoxDeviceInterrogDeviceModel3 = new System.Windows.Forms.ComboBox();
            this.buttonDeviceInterrogSelectDevice3 = new System.Windows.Forms.Button();
            this.buttonClearInterrogPort3 = new System.Windows.Forms.Button();
            this.buttonInterrogDeviceViewDataPort3 = new System.Windows.Forms.Button();
            this.buttonInterrogDeviceRmsNamesPort3 = new System.Windows.Forms.Button();
            this.buttonTestInterrogForumula = new System.Windows.Forms.Button();
            this.tabPageMonitorAlarms = new System.Windows.Forms.TabPage();
            this.label60 = new System.Windows.Forms.Label();
            this.tabPageDisableSchedule = new System.Windows.Forms.TabPage();
            this.groupBoxRestartSchedule = new System.Windows.Forms.GroupBox();
            this.labelRestartMonth = new System.Windows.Forms.Label();
            this.comboBoxRestartMonth = new System.Windows.Forms.ComboBox();
            this.labelRestartDay = new System.Windows.Forms.Label();
            this.comboBoxRestartDay = new System.Windows.Forms.ComboBox();
            this.groupBoxTime = new System.Windows.Forms.GroupBox();
            this.label54 = new System.Windows.Forms.Label();
            this.comboBoxRestartHour = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.comboBoxRestartMinute = new System.Windows.Forms.ComboBox();
            this.radioButtonSchedulingTimerAM = new System.Windows.Forms.RadioButton();
            this.radioButtonSchedulingTimerPM = new System.Windows.Forms.RadioButton();
            this.labelSchedulingTimeSet = new System.Windows.Forms.Label();
            this.tabPageDebugMode = new System.Windows.Forms.TabPage();
            this.buttonCreateServers = new System.Windows.Forms.Button();
            this.buttonBonjourDownload = new System.Windows.Forms.Button();
            this.buttonExtractFsf = new System.Windows.Forms.Button();
            this.tabPageButtonGroupingFeedback = new System.Windows.Forms.TabPage();
            this.label108 = new System.Windows.Forms.Label();
            this.comboBoxButtonGroup = new System.Windows.Forms.ComboBox();
            this.label109 = new System.Windows.Forms.Label();
            this.comboBoxButtonGroupAction = new System.Windows.Forms.ComboBox();
            this.buttonFeedbackGroupings = new System.Windows.Forms.Button();
            this.label110 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelEventCommand = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelTabpageHeaderCover.SuspendLayout();
            this.tabControlCp3000.SuspendLayout();
            this.tabPageFeedback.SuspendLayout();
            this.panelFeedback.SuspendLayout();
            this.groupBoxFeedbackBrightness.SuspendLayout();
            this.panelBrightnessLevel.SuspendLayout();
            this.tabPageVolumeLED.SuspendLayout();
            this.panelVolumeBrightnessLevel.SuspendLayout();
            this.tabPageRS232.SuspendLayout();
            this.tabPageIR.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageIP.SuspendLayout();
            this.panelIPNoTranmissionStrs.SuspendLayout();
            this.panelIPDelayTime.SuspendLayout();
            this.tabPageRelay.SuspendLayout();
            this.tabPageOutput.SuspendLayout();
            this.tabPageDelay.SuspendLayout();
            this.groupBoxCancellableDelay.SuspendLayout();
            this.tabPageAdvanceToggle.SuspendLayout();
            this.groupBoxAdvanceToggleAdvanceTo.SuspendLayout();
            this.tabPageBankEnable.SuspendLayout();
            this.tabPageLockoutButtons.SuspendLayout();
            this.tabPageButtonBacklight.SuspendLayout();
            this.groupBoxButtonSetupColor.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxButtonSetupRGB.SuspendLayout();
            this.tabPageButtonBehavior.SuspendLayout();
            this.tabPageVolumeControl.SuspendLayout();
            this.tabPageDeviceInterrogation.SuspendLayout();
            this.groupBoxDeviceInterrogPort1.SuspendLayout();
            this.groupBoxDeviceInterrogPort2.SuspendLayout();
            this.groupBoxDeviceInterrogPort3.SuspendLayout();
            this.tabPageMonitorAlarms.SuspendLayout();
            this.tabPageDisableSchedule.SuspendLayout();
            this.groupBoxRestartSchedule.SuspendLayout();
            this.groupBoxTime.SuspendLayout();
            this.tabPageDebugMode.SuspendLayout();
            this.tabPageButtonGroupingFeedback.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTabpageHeaderCover
            // 
            this.panelTabpageHeaderCover.Controls.Add(this.labelTabControlHeader);
            this.panelTabpageHeaderCover.Location = new System.Drawing.Point(8, 52);
            this.panelTabpageHeaderCover.Name = "panelTabpageHeaderCover";
            this.panelTabpageHeaderCover.Size = new System.Drawing.Size(544, 24);
            this.panelTabpageHeaderCover.TabIndex = 0;
            // 
            // labelTabControlHeader
            // 
            this.labelTabControlHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTabControlHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTabControlHeader.Location = new System.Drawing.Point(0, 0);
            this.labelTabControlHeader.Name = "labelTabControlHeader";
            this.labelTabControlHeader.Size = new System.Drawing.Size(544, 24);
            this.labelTabControlHeader.TabIndex = 0;
            this.labelTabControlHeader.Text = "Event";
            this.labelTabControlHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControlCp3000
            // 
            this.tabControlCp3000.Controls.Add(this.tabPageFeedback);
            this.tabControlCp3000.Controls.Add(this.tabPageVolumeLED);
            this.tabControlCp3000.Controls.Add(this.tabPageRS232);
            this.tabControlCp3000.Controls.Add(this.tabPageIR);
            this.tabControlCp3000.Controls.Add(this.tabPageIP);
            this.tabControlCp3000.Controls.Add(this.tabPageRelay);
            this.tabControlCp3000.Controls.Add(this.tabPageOutput);
            this.tabControlCp3000.Controls.Add(this.tabPageDelay);
            this.tabControlCp3000.Controls.Add(this.tabPageAdvanceToggle);
            this.tabControlCp3000.Controls.Add(this.tabPageBankEnable);
            this.tabControlCp3000.Controls.Add(this.tabPageLockoutButtons);
            this.tabControlCp3000.Controls.Add(this.tabPageButtonBacklight);
            this.tabControlCp3000.Controls.Add(this.tabPageButtonBehavior);
            this.tabControlCp3000.Controls.Add(this.tabPageVolumeControl);
            this.tabControlCp3000.Controls.Add(this.tabPageDeviceInterrogation);
            this.tabControlCp3000.Controls.Add(this.tabPageMonitorAlarms);
            this.tabControlCp3000.Controls.Add(this.tabPageDisableSchedule);
            this.tabControlCp3000.Controls.Add(this.tabPageDebugMode);
            this.tabControlCp3000.Controls.Add(this.tabPageButtonGroupingFeedback);
            this.tabControlCp3000.Location = new System.Drawing.Point(8, 52);
            this.tabControlCp3000.Name = "tabControlCp3000";
            this.tabControlCp3000.Size = new System.Drawing.Size(544, 378);
            this.tabControlCp3000.TabIndex = 1;
            // 
            // tabPageFeedback
            // 
            this.tabPageFeedback.Controls.Add(this.panelFeedback);
            this.tabPageFeedback.Location = new System.Drawing.Point(4, 22);
            this.tabPageFeedback.Name = "tabPageFeedback";
            this.tabPageFeedback.Size = new System.Drawing.Size(536, 352);
            this.tabPageFeedback.TabIndex = 0;
            this.tabPageFeedback.Text = "Feedback";
            this.tabPageFeedback.UseVisualStyleBackColor = true;
            // 
            // panelFeedback
            // 
            this.panelFeedback.Controls.Add(this.label4);
            this.panelFeedback.Controls.Add(this.comboBoxFeedbackButton);
            this.panelFeedback.Controls.Add(this.label36);
            this.panelFeedback.Controls.Add(this.comboBoxFeedbackAction);
            this.panelFeedback.Controls.Add(this.label5);
            this.panelFeedback.Controls.Add(this.comboBoxFeedbackColor);
            this.panelFeedback.Controls.Add(this.groupBoxFeedbackBrightness);
            this.panelFeedback.Controls.Add(this.panelBrightnessLevel);
            this.panelFeedback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFeedback.Location = new System.Drawing.Point(0, 0);
            this.panelFeedback.Name = "panelFeedback";
            this.panelFeedback.Size = new System.Drawing.Size(536, 352);
            this.panelFeedback.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Button:";
            // 
            // comboBoxFeedbackButton
            // 
            this.comboBoxFeedbackButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFeedbackButton.FormattingEnabled = true;
            this.comboBoxFeedbackButton.Location = new System.Drawing.Point(90, 9);
            this.comboBoxFeedbackButton.Name = "comboBoxFeedbackButton";
            this.comboBoxFeedbackButton.Size = new System.Drawing.Size(80, 21);
            this.comboBoxFeedbackButton.TabIndex = 1;
            this.comboBoxFeedbackButton.SelectedIndexChanged += new System.EventHandler(this.comboBoxFeedbackButton_SelectedIndexChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 40);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(45, 13);
            this.label36.TabIndex = 2;
            this.label36.Text = "Action:";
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
            this.comboBoxFeedbackAction.Location = new System.Drawing.Point(90, 37);
            this.comboBoxFeedbackAction.Name = "comboBoxFeedbackAction";
            this.comboBoxFeedbackAction.Size = new System.Drawing.Size(150, 21);
            this.comboBoxFeedbackAction.TabIndex = 3;
            this.comboBoxFeedbackAction.SelectedIndexChanged += new System.EventHandler(this.comboBoxFeedbackAction_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Color:";
            // 
            // comboBoxFeedbackColor
            // 
            this.comboBoxFeedbackColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFeedbackColor.FormattingEnabled = true;
            this.comboBoxFeedbackColor.Location = new System.Drawing.Point(90, 65);
            this.comboBoxFeedbackColor.Name = "comboBoxFeedbackColor";
            this.comboBoxFeedbackColor.Size = new System.Drawing.Size(150, 21);
            this.comboBoxFeedbackColor.TabIndex = 5;
            this.comboBoxFeedbackColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxFeedbackColor_SelectedIndexChanged);
            // 
            // groupBoxFeedbackBrightness
            // 
            this.groupBoxFeedbackBrightness.Controls.Add(this.label37);
            this.groupBoxFeedbackBrightness.Controls.Add(this.label38);
            this.groupBoxFeedbackBrightness.Controls.Add(this.hScrollBarFeedbackRed);
            this.groupBoxFeedbackBrightness.Controls.Add(this.label39);
            this.groupBoxFeedbackBrightness.Controls.Add(this.textBoxFeedbackRed);
            this.groupBoxFeedbackBrightness.Controls.Add(this.label40);
            this.groupBoxFeedbackBrightness.Controls.Add(this.label41);
            this.groupBoxFeedbackBrightness.Controls.Add(this.hScrollBarFeedbackGreen);
            this.groupBoxFeedbackBrightness.Controls.Add(this.label42);
            this.groupBoxFeedbackBrightness.Controls.Add(this.textBoxFeedbackGreen);
            this.groupBoxFeedbackBrightness.Controls.Add(this.label43);
            this.groupBoxFeedbackBrightness.Controls.Add(this.label44);
            this.groupBoxFeedbackBrightness.Controls.Add(this.hScrollBarFeedbackBlue);
            this.groupBoxFeedbackBrightness.Controls.Add(this.label45);
            this.groupBoxFeedbackBrightness.Controls.Add(this.textBoxFeedbackBlue);
            this.groupBoxFeedbackBrightness.Location = new System.Drawing.Point(10, 96);
            this.groupBoxFeedbackBrightness.Name = "groupBoxFeedbackBrightness";
            this.groupBoxFeedbackBrightness.Size = new System.Drawing.Size(500, 112);
            this.groupBoxFeedbackBrightness.TabIndex = 6;
            this.groupBoxFeedbackBrightness.Text = "RGB";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 24);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(26, 13);
            this.label37.TabIndex = 0;
            this.label37.Text = "Red:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(60, 24);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(10, 13);
            this.label38.TabIndex = 1;
            this.label38.Text = "0";
            // 
            // hScrollBarFeedbackRed
            // 
            this.hScrollBarFeedbackRed.LargeChange = 10;
            this.hScrollBarFeedbackRed.Location = new System.Drawing.Point(80, 22);
            this.hScrollBarFeedbackRed.Maximum = 264;
            this.hScrollBarFeedbackRed.Minimum = 0;
            this.hScrollBarFeedbackRed.Name = "hScrollBarFeedbackRed";
            this.hScrollBarFeedbackRed.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarFeedbackRed.TabIndex = 2;
            this.hScrollBarFeedbackRed.Value = 0;
            this.hScrollBarFeedbackRed.ValueChanged += new System.EventHandler(this.hScrollBarFeedbackRed_ValueChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(386, 24);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(20, 13);
            this.label39.TabIndex = 3;
            this.label39.Text = "255";
            // 
            // textBoxFeedbackRed
            // 
            this.textBoxFeedbackRed.Location = new System.Drawing.Point(430, 21);
            this.textBoxFeedbackRed.Name = "textBoxFeedbackRed";
            this.textBoxFeedbackRed.Size = new System.Drawing.Size(45, 20);
            this.textBoxFeedbackRed.TabIndex = 4;
            this.textBoxFeedbackRed.Text = "0";
            this.textBoxFeedbackRed.Leave += new System.EventHandler(this.textBoxFeedbackRed_Leave);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 52);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(39, 13);
            this.label40.TabIndex = 5;
            this.label40.Text = "Green:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(60, 52);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(10, 13);
            this.label41.TabIndex = 6;
            this.label41.Text = "0";
            // 
            // hScrollBarFeedbackGreen
            // 
            this.hScrollBarFeedbackGreen.LargeChange = 10;
            this.hScrollBarFeedbackGreen.Location = new System.Drawing.Point(80, 50);
            this.hScrollBarFeedbackGreen.Maximum = 264;
            this.hScrollBarFeedbackGreen.Minimum = 0;
            this.hScrollBarFeedbackGreen.Name = "hScrollBarFeedbackGreen";
            this.hScrollBarFeedbackGreen.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarFeedbackGreen.TabIndex = 7;
            this.hScrollBarFeedbackGreen.Value = 0;
            this.hScrollBarFeedbackGreen.ValueChanged += new System.EventHandler(this.hScrollBarFeedbackGreen_ValueChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(386, 52);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(20, 13);
            this.label42.TabIndex = 8;
            this.label42.Text = "255";
            // 
            // textBoxFeedbackGreen
            // 
            this.textBoxFeedbackGreen.Location = new System.Drawing.Point(430, 49);
            this.textBoxFeedbackGreen.Name = "textBoxFeedbackGreen";
            this.textBoxFeedbackGreen.Size = new System.Drawing.Size(45, 20);
            this.textBoxFeedbackGreen.TabIndex = 9;
            this.textBoxFeedbackGreen.Text = "0";
            this.textBoxFeedbackGreen.Leave += new System.EventHandler(this.textBoxFeedbackGreen_Leave);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 80);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(33, 13);
            this.label43.TabIndex = 10;
            this.label43.Text = "Blue:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(60, 80);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(10, 13);
            this.label44.TabIndex = 11;
            this.label44.Text = "0";
            // 
            // hScrollBarFeedbackBlue
            // 
            this.hScrollBarFeedbackBlue.LargeChange = 10;
            this.hScrollBarFeedbackBlue.Location = new System.Drawing.Point(80, 78);
            this.hScrollBarFeedbackBlue.Maximum = 264;
            this.hScrollBarFeedbackBlue.Minimum = 0;
            this.hScrollBarFeedbackBlue.Name = "hScrollBarFeedbackBlue";
            this.hScrollBarFeedbackBlue.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarFeedbackBlue.TabIndex = 12;
            this.hScrollBarFeedbackBlue.Value = 0;
            this.hScrollBarFeedbackBlue.ValueChanged += new System.EventHandler(this.hScrollBarFeedbackBlue_ValueChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(386, 80);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(20, 13);
            this.label45.TabIndex = 13;
            this.label45.Text = "255";
            // 
            // textBoxFeedbackBlue
            // 
            this.textBoxFeedbackBlue.Location = new System.Drawing.Point(430, 77);
            this.textBoxFeedbackBlue.Name = "textBoxFeedbackBlue";
            this.textBoxFeedbackBlue.Size = new System.Drawing.Size(45, 20);
            this.textBoxFeedbackBlue.TabIndex = 14;
            this.textBoxFeedbackBlue.Text = "0";
            this.textBoxFeedbackBlue.Leave += new System.EventHandler(this.textBoxFeedbackBlue_Leave);
            // 
            // panelBrightnessLevel
            // 
            this.panelBrightnessLevel.Controls.Add(this.labelBrightnessLevel);
            this.panelBrightnessLevel.Controls.Add(this.label51);
            this.panelBrightnessLevel.Controls.Add(this.hScrollBarFeedbackBrightnessLevel);
            this.panelBrightnessLevel.Controls.Add(this.label52);
            this.panelBrightnessLevel.Controls.Add(this.textBoxFeedback_BrightnessLevel);
            this.panelBrightnessLevel.Location = new System.Drawing.Point(10, 216);
            this.panelBrightnessLevel.Name = "panelBrightnessLevel";
            this.panelBrightnessLevel.Size = new System.Drawing.Size(500, 52);
            this.panelBrightnessLevel.TabIndex = 7;
            // 
            // labelBrightnessLevel
            // 
            this.labelBrightnessLevel.AutoSize = true;
            this.labelBrightnessLevel.Location = new System.Drawing.Point(0, 4);
            this.labelBrightnessLevel.Name = "labelBrightnessLevel";
            this.labelBrightnessLevel.Size = new System.Drawing.Size(107, 13);
            this.labelBrightnessLevel.TabIndex = 0;
            this.labelBrightnessLevel.Text = "Brightness Level:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(60, 28);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(10, 13);
            this.label51.TabIndex = 1;
            this.label51.Text = "1";
            // 
            // hScrollBarFeedbackBrightnessLevel
            // 
            this.hScrollBarFeedbackBrightnessLevel.LargeChange = 10;
            this.hScrollBarFeedbackBrightnessLevel.Location = new System.Drawing.Point(80, 26);
            this.hScrollBarFeedbackBrightnessLevel.Maximum = 264;
            this.hScrollBarFeedbackBrightnessLevel.Minimum = 1;
            this.hScrollBarFeedbackBrightnessLevel.Name = "hScrollBarFeedbackBrightnessLevel";
            this.hScrollBarFeedbackBrightnessLevel.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarFeedbackBrightnessLevel.TabIndex = 2;
            this.hScrollBarFeedbackBrightnessLevel.Value = 1;
            this.hScrollBarFeedbackBrightnessLevel.ValueChanged += new System.EventHandler(this.hScrollBarFeedbackBrightnessLevel_ValueChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(386, 28);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(20, 13);
            this.label52.TabIndex = 3;
            this.label52.Text = "255";
            // 
            // textBoxFeedback_BrightnessLevel
            // 
            this.textBoxFeedback_BrightnessLevel.Location = new System.Drawing.Point(430, 25);
            this.textBoxFeedback_BrightnessLevel.Name = "textBoxFeedback_BrightnessLevel";
            this.textBoxFeedback_BrightnessLevel.Size = new System.Drawing.Size(45, 20);
            this.textBoxFeedback_BrightnessLevel.TabIndex = 4;
            this.textBoxFeedback_BrightnessLevel.Text = "1";
            this.textBoxFeedback_BrightnessLevel.Leave += new System.EventHandler(this.textBoxFeedback_BrightnessLevel_Leave);
            // 
            // tabPageVolumeLED
            // 
            this.tabPageVolumeLED.Controls.Add(this.label53);
            this.tabPageVolumeLED.Controls.Add(this.comboBoxVolumeLEDAction);
            this.tabPageVolumeLED.Controls.Add(this.panelVolumeBrightnessLevel);
            this.tabPageVolumeLED.Location = new System.Drawing.Point(4, 22);
            this.tabPageVolumeLED.Name = "tabPageVolumeLED";
            this.tabPageVolumeLED.Size = new System.Drawing.Size(536, 352);
            this.tabPageVolumeLED.TabIndex = 1;
            this.tabPageVolumeLED.Text = "Volume LED";
            this.tabPageVolumeLED.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 12);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(45, 13);
            this.label53.TabIndex = 0;
            this.label53.Text = "Action:";
            // 
            // comboBoxVolumeLEDAction
            // 
            this.comboBoxVolumeLEDAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVolumeLEDAction.FormattingEnabled = true;
            this.comboBoxVolumeLEDAction.Location = new System.Drawing.Point(90, 9);
            this.comboBoxVolumeLEDAction.Name = "comboBoxVolumeLEDAction";
            this.comboBoxVolumeLEDAction.Size = new System.Drawing.Size(150, 21);
            this.comboBoxVolumeLEDAction.TabIndex = 1;
            this.comboBoxVolumeLEDAction.SelectedIndexChanged += new System.EventHandler(this.comboBoxVolumeLEDAction_SelectedIndexChanged);
            // 
            // panelVolumeBrightnessLevel
            // 
            this.panelVolumeBrightnessLevel.Controls.Add(this.labelVolumeBrightness);
            this.panelVolumeBrightnessLevel.Controls.Add(this.label32);
            this.panelVolumeBrightnessLevel.Controls.Add(this.hScrollBarVolumeBrightnessLevel);
            this.panelVolumeBrightnessLevel.Controls.Add(this.label31);
            this.panelVolumeBrightnessLevel.Controls.Add(this.textBoxVolumeBrightnessLevel);
            this.panelVolumeBrightnessLevel.Location = new System.Drawing.Point(10, 44);
            this.panelVolumeBrightnessLevel.Name = "panelVolumeBrightnessLevel";
            this.panelVolumeBrightnessLevel.Size = new System.Drawing.Size(500, 52);
            this.panelVolumeBrightnessLevel.TabIndex = 2;
            // 
            // labelVolumeBrightness
            // 
            this.labelVolumeBrightness.AutoSize = true;
            this.labelVolumeBrightness.Location = new System.Drawing.Point(0, 4);
            this.labelVolumeBrightness.Name = "labelVolumeBrightness";
            this.labelVolumeBrightness.Size = new System.Drawing.Size(107, 13);
            this.labelVolumeBrightness.TabIndex = 0;
            this.labelVolumeBrightness.Text = "Brightness Level:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(60, 28);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(10, 13);
            this.label32.TabIndex = 1;
            this.label32.Text = "0";
            // 
            // hScrollBarVolumeBrightnessLevel
            // 
            this.hScrollBarVolumeBrightnessLevel.LargeChange = 10;
            this.hScrollBarVolumeBrightnessLevel.Location = new System.Drawing.Point(80, 26);
            this.hScrollBarVolumeBrightnessLevel.Maximum = 264;
            this.hScrollBarVolumeBrightnessLevel.Minimum = 0;
            this.hScrollBarVolumeBrightnessLevel.Name = "hScrollBarVolumeBrightnessLevel";
            this.hScrollBarVolumeBrightnessLevel.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarVolumeBrightnessLevel.TabIndex = 2;
            this.hScrollBarVolumeBrightnessLevel.Value = 0;
            this.hScrollBarVolumeBrightnessLevel.ValueChanged += new System.EventHandler(this.hScrollBarVolumeBrightnessLevel_ValueChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(386, 28);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(20, 13);
            this.label31.TabIndex = 3;
            this.label31.Text = "255";
            // 
            // textBoxVolumeBrightnessLevel
            // 
            this.textBoxVolumeBrightnessLevel.Location = new System.Drawing.Point(430, 25);
            this.textBoxVolumeBrightnessLevel.Name = "textBoxVolumeBrightnessLevel";
            this.textBoxVolumeBrightnessLevel.ReadOnly = true;
            this.textBoxVolumeBrightnessLevel.Size = new System.Drawing.Size(45, 20);
            this.textBoxVolumeBrightnessLevel.TabIndex = 4;
            this.textBoxVolumeBrightnessLevel.Text = "0";
            // 
            // tabPageRS232
            // 
            this.tabPageRS232.Controls.Add(this.label84);
            this.tabPageRS232.Controls.Add(this.labelRs232ManufacturerName);
            this.tabPageRS232.Controls.Add(this.buttonSelectDeviceRS232);
            this.tabPageRS232.Controls.Add(this.buttonChangeDeviceRs232);
            this.tabPageRS232.Controls.Add(this.label7);
            this.tabPageRS232.Controls.Add(this.comboBoxRS232Device);
            this.tabPageRS232.Controls.Add(this.label8);
            this.tabPageRS232.Controls.Add(this.comboBoxRSFunction);
            this.tabPageRS232.Controls.Add(this.label83);
            this.tabPageRS232.Controls.Add(this.comboBoxRs232Port);
            this.tabPageRS232.Controls.Add(this.label9);
            this.tabPageRS232.Controls.Add(this.comboBoxRSAction);
            this.tabPageRS232.Controls.Add(this.labelNumTransmission);
            this.tabPageRS232.Controls.Add(this.hScrollBarRs232NumTransmissionStrings);
            this.tabPageRS232.Controls.Add(this.textBoxRs232NumTransmissionStrings);
            this.tabPageRS232.Controls.Add(this.label20);
            this.tabPageRS232.Controls.Add(this.labelDelayTimeBetweenStrings);
            this.tabPageRS232.Controls.Add(this.hScrollBarRs232DelayTimeBetweenStrings);
            this.tabPageRS232.Controls.Add(this.textBoxRs232DelayTimeBetweenStrings);
            this.tabPageRS232.Controls.Add(this.label86);
            this.tabPageRS232.Controls.Add(this.label76);
            this.tabPageRS232.Location = new System.Drawing.Point(4, 22);
            this.tabPageRS232.Name = "tabPageRS232";
            this.tabPageRS232.Size = new System.Drawing.Size(536, 352);
            this.tabPageRS232.TabIndex = 2;
            this.tabPageRS232.Text = "RS232";
            this.tabPageRS232.UseVisualStyleBackColor = true;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(10, 12);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(82, 13);
            this.label84.TabIndex = 0;
            this.label84.Text = "Manufacturer:";
            // 
            // labelRs232ManufacturerName
            // 
            this.labelRs232ManufacturerName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelRs232ManufacturerName.Location = new System.Drawing.Point(100, 10);
            this.labelRs232ManufacturerName.Name = "labelRs232ManufacturerName";
            this.labelRs232ManufacturerName.Size = new System.Drawing.Size(200, 17);
            this.labelRs232ManufacturerName.TabIndex = 1;
            // 
            // buttonSelectDeviceRS232
            // 
            this.buttonSelectDeviceRS232.Location = new System.Drawing.Point(310, 8);
            this.buttonSelectDeviceRS232.Name = "buttonSelectDeviceRS232";
            this.buttonSelectDeviceRS232.Size = new System.Drawing.Size(100, 23);
            this.buttonSelectDeviceRS232.TabIndex = 2;
            this.buttonSelectDeviceRS232.Text = "Select Device";
            this.buttonSelectDeviceRS232.UseVisualStyleBackColor = true;
            this.buttonSelectDeviceRS232.Click += new System.EventHandler(this.buttonSelectDeviceRS232_Click);
            // 
            // buttonChangeDeviceRs232
            // 
            this.buttonChangeDeviceRs232.Location = new System.Drawing.Point(416, 8);
            this.buttonChangeDeviceRs232.Name = "buttonChangeDeviceRs232";
            this.buttonChangeDeviceRs232.Size = new System.Drawing.Size(100, 23);
            this.buttonChangeDeviceRs232.TabIndex = 3;
            this.buttonChangeDeviceRs232.Text = "Change Device";
            this.buttonChangeDeviceRs232.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Device:";
            // 
            // comboBoxRS232Device
            // 
            this.comboBoxRS232Device.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRS232Device.FormattingEnabled = true;
            this.comboBoxRS232Device.Location = new System.Drawing.Point(100, 39);
            this.comboBoxRS232Device.Name = "comboBoxRS232Device";
            this.comboBoxRS232Device.Size = new System.Drawing.Size(310, 21);
            this.comboBoxRS232Device.TabIndex = 5;
            this.comboBoxRS232Device.SelectedIndexChanged += new System.EventHandler(this.comboBoxRS232Device_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Function:";
            // 
            // comboBoxRSFunction
            // 
            this.comboBoxRSFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRSFunction.FormattingEnabled = true;
            this.comboBoxRSFunction.Location = new System.Drawing.Point(100, 67);
            this.comboBoxRSFunction.Name = "comboBoxRSFunction";
            this.comboBoxRSFunction.Size = new System.Drawing.Size(310, 21);
            this.comboBoxRSFunction.TabIndex = 7;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(10, 98);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(33, 13);
            this.label83.TabIndex = 8;
            this.label83.Text = "Port:";
            // 
            // comboBoxRs232Port
            // 
            this.comboBoxRs232Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRs232Port.FormattingEnabled = true;
            this.comboBoxRs232Port.Items.AddRange(new object[] {
            "Port 1",
            "Port 2",
            "Port 3"});
            this.comboBoxRs232Port.Location = new System.Drawing.Point(100, 95);
            this.comboBoxRs232Port.Name = "comboBoxRs232Port";
            this.comboBoxRs232Port.Size = new System.Drawing.Size(100, 21);
            this.comboBoxRs232Port.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 126);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 10;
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
            this.comboBoxRSAction.Location = new System.Drawing.Point(100, 123);
            this.comboBoxRSAction.Name = "comboBoxRSAction";
            this.comboBoxRSAction.Size = new System.Drawing.Size(200, 21);
            this.comboBoxRSAction.TabIndex = 11;
            this.comboBoxRSAction.SelectedIndexChanged += new System.EventHandler(this.comboBoxRSAction_SelectedIndexChanged);
            // 
            // labelNumTransmission
            // 
            this.labelNumTransmission.AutoSize = true;
            this.labelNumTransmission.Location = new System.Drawing.Point(10, 160);
            this.labelNumTransmission.Name = "labelNumTransmission";
            this.labelNumTransmission.Size = new System.Drawing.Size(150, 13);
            this.labelNumTransmission.TabIndex = 12;
            this.labelNumTransmission.Text = "Number of Transmissions:";
            // 
            // hScrollBarRs232NumTransmissionStrings
            // 
            this.hScrollBarRs232NumTransmissionStrings.LargeChange = 10;
            this.hScrollBarRs232NumTransmissionStrings.Location = new System.Drawing.Point(160, 158);
            this.hScrollBarRs232NumTransmissionStrings.Maximum = 59;
            this.hScrollBarRs232NumTransmissionStrings.Minimum = 2;
            this.hScrollBarRs232NumTransmissionStrings.Name = "hScrollBarRs232NumTransmissionStrings";
            this.hScrollBarRs232NumTransmissionStrings.Size = new System.Drawing.Size(220, 17);
            this.hScrollBarRs232NumTransmissionStrings.TabIndex = 13;
            this.hScrollBarRs232NumTransmissionStrings.Value = 2;
            this.hScrollBarRs232NumTransmissionStrings.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarRs232NumTransmissionStrings_Scroll);
            // 
            // textBoxRs232NumTransmissionStrings
            // 
            this.textBoxRs232NumTransmissionStrings.Location = new System.Drawing.Point(390, 155);
            this.textBoxRs232NumTransmissionStrings.Name = "textBoxRs232NumTransmissionStrings";
            this.textBoxRs232NumTransmissionStrings.Size = new System.Drawing.Size(45, 20);
            this.textBoxRs232NumTransmissionStrings.TabIndex = 14;
            this.textBoxRs232NumTransmissionStrings.Text = "2";
            this.textBoxRs232NumTransmissionStrings.Leave += new System.EventHandler(this.textBoxRs232NumTransmissionStrings_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(440, 160);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(51, 13);
            this.label20.TabIndex = 15;
            this.label20.Text = "(2 - 50)";
            // 
            // labelDelayTimeBetweenStrings
            // 
            this.labelDelayTimeBetweenStrings.AutoSize = true;
            this.labelDelayTimeBetweenStrings.Location = new System.Drawing.Point(10, 190);
            this.labelDelayTimeBetweenStrings.Name = "labelDelayTimeBetweenStrings";
            this.labelDelayTimeBetweenStrings.Size = new System.Drawing.Size(138, 13);
            this.labelDelayTimeBetweenStrings.TabIndex = 16;
            this.labelDelayTimeBetweenStrings.Text = "Delay Between Strings:";
            // 
            // hScrollBarRs232DelayTimeBetweenStrings
            // 
            this.hScrollBarRs232DelayTimeBetweenStrings.LargeChange = 10;
            this.hScrollBarRs232DelayTimeBetweenStrings.Location = new System.Drawing.Point(160, 188);
            this.hScrollBarRs232DelayTimeBetweenStrings.Maximum = 259;
            this.hScrollBarRs232DelayTimeBetweenStrings.Minimum = 0;
            this.hScrollBarRs232DelayTimeBetweenStrings.Name = "hScrollBarRs232DelayTimeBetweenStrings";
            this.hScrollBarRs232DelayTimeBetweenStrings.Size = new System.Drawing.Size(220, 17);
            this.hScrollBarRs232DelayTimeBetweenStrings.TabIndex = 17;
            this.hScrollBarRs232DelayTimeBetweenStrings.Value = 0;
            this.hScrollBarRs232DelayTimeBetweenStrings.ValueChanged += new System.EventHandler(this.hScrollBarRs232DelayTimeBetweenStrings_ValueChanged);
            // 
            // textBoxRs232DelayTimeBetweenStrings
            // 
            this.textBoxRs232DelayTimeBetweenStrings.Location = new System.Drawing.Point(390, 185);
            this.textBoxRs232DelayTimeBetweenStrings.Name = "textBoxRs232DelayTimeBetweenStrings";
            this.textBoxRs232DelayTimeBetweenStrings.ReadOnly = true;
            this.textBoxRs232DelayTimeBetweenStrings.Size = new System.Drawing.Size(45, 20);
            this.textBoxRs232DelayTimeBetweenStrings.TabIndex = 18;
            this.textBoxRs232DelayTimeBetweenStrings.Text = "0";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(440, 190);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(14, 13);
            this.label86.TabIndex = 19;
            this.label86.Text = "ms";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(160, 210);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(82, 13);
            this.label76.TabIndex = 20;
            this.label76.Text = "(0 - 2500 ms)";
            // 
            // tabPageIR
            // 
            this.tabPageIR.Controls.Add(this.labelIRPort);
            this.tabPageIR.Controls.Add(this.comboBoxIRPort);
            this.tabPageIR.Controls.Add(this.groupBox3);
            this.tabPageIR.Controls.Add(this.label18);
            this.tabPageIR.Controls.Add(this.comboBoxIRFunctionCodeName);
            this.tabPageIR.Controls.Add(this.labelIRCarrier);
            this.tabPageIR.Controls.Add(this.comboBoxIRCarrier);
            this.tabPageIR.Controls.Add(this.label19);
            this.tabPageIR.Controls.Add(this.comboBoxIRAction);
            this.tabPageIR.Controls.Add(this.labelIRNumTransmissionStrings);
            this.tabPageIR.Controls.Add(this.label87);
            this.tabPageIR.Controls.Add(this.hScrollBarIRNumTransmissionStrings);
            this.tabPageIR.Controls.Add(this.label88);
            this.tabPageIR.Controls.Add(this.textBoxIRNumTransStrings);
            this.tabPageIR.Controls.Add(this.label105);
            this.tabPageIR.Controls.Add(this.groupBox1);
            this.tabPageIR.Location = new System.Drawing.Point(4, 22);
            this.tabPageIR.Name = "tabPageIR";
            this.tabPageIR.Size = new System.Drawing.Size(536, 352);
            this.tabPageIR.TabIndex = 3;
            this.tabPageIR.Text = "IR";
            this.tabPageIR.UseVisualStyleBackColor = true;
            // 
            // labelIRPort
            // 
            this.labelIRPort.AutoSize = true;
            this.labelIRPort.Location = new System.Drawing.Point(10, 12);
            this.labelIRPort.Name = "labelIRPort";
            this.labelIRPort.Size = new System.Drawing.Size(51, 13);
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
            this.comboBoxIRPort.Location = new System.Drawing.Point(100, 9);
            this.comboBoxIRPort.Name = "comboBoxIRPort";
            this.comboBoxIRPort.Size = new System.Drawing.Size(100, 21);
            this.comboBoxIRPort.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonLoadIrFile_2);
            this.groupBox3.Controls.Add(this.buttonClearIRFile);
            this.groupBox3.Location = new System.Drawing.Point(290, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(230, 46);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "IR File";
            // 
            // buttonLoadIrFile_2
            // 
            this.buttonLoadIrFile_2.Location = new System.Drawing.Point(10, 16);
            this.buttonLoadIrFile_2.Name = "buttonLoadIrFile_2";
            this.buttonLoadIrFile_2.Size = new System.Drawing.Size(100, 23);
            this.buttonLoadIrFile_2.TabIndex = 0;
            this.buttonLoadIrFile_2.Text = "Load IR File";
            this.buttonLoadIrFile_2.UseVisualStyleBackColor = true;
            this.buttonLoadIrFile_2.Click += new System.EventHandler(this.buttonLoadIrFile_2_Click);
            // 
            // buttonClearIRFile
            // 
            this.buttonClearIRFile.Location = new System.Drawing.Point(118, 16);
            this.buttonClearIRFile.Name = "buttonClearIRFile";
            this.buttonClearIRFile.Size = new System.Drawing.Size(100, 23);
            this.buttonClearIRFile.TabIndex = 1;
            this.buttonClearIRFile.Text = "Clear IR File";
            this.buttonClearIRFile.UseVisualStyleBackColor = true;
            this.buttonClearIRFile.Click += new System.EventHandler(this.buttonClearIRFile_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 42);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 13);
            this.label18.TabIndex = 3;
            this.label18.Text = "Function Code:";
            // 
            // comboBoxIRFunctionCodeName
            // 
            this.comboBoxIRFunctionCodeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRFunctionCodeName.FormattingEnabled = true;
            this.comboBoxIRFunctionCodeName.Location = new System.Drawing.Point(100, 39);
            this.comboBoxIRFunctionCodeName.Name = "comboBoxIRFunctionCodeName";
            this.comboBoxIRFunctionCodeName.Size = new System.Drawing.Size(180, 21);
            this.comboBoxIRFunctionCodeName.TabIndex = 4;
            // 
            // labelIRCarrier
            // 
            this.labelIRCarrier.AutoSize = true;
            this.labelIRCarrier.Location = new System.Drawing.Point(10, 70);
            this.labelIRCarrier.Name = "labelIRCarrier";
            this.labelIRCarrier.Size = new System.Drawing.Size(51, 13);
            this.labelIRCarrier.TabIndex = 5;
            this.labelIRCarrier.Text = "Carrier:";
            // 
            // comboBoxIRCarrier
            // 
            this.comboBoxIRCarrier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRCarrier.FormattingEnabled = true;
            this.comboBoxIRCarrier.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.comboBoxIRCarrier.Location = new System.Drawing.Point(100, 67);
            this.comboBoxIRCarrier.Name = "comboBoxIRCarrier";
            this.comboBoxIRCarrier.Size = new System.Drawing.Size(100, 21);
            this.comboBoxIRCarrier.TabIndex = 6;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 98);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 13);
            this.label19.TabIndex = 7;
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
            this.comboBoxIRAction.Location = new System.Drawing.Point(100, 95);
            this.comboBoxIRAction.Name = "comboBoxIRAction";
            this.comboBoxIRAction.Size = new System.Drawing.Size(180, 21);
            this.comboBoxIRAction.TabIndex = 8;
            this.comboBoxIRAction.SelectedIndexChanged += new System.EventHandler(this.comboBoxIRAction_SelectedIndexChanged);
            // 
            // labelIRNumTransmissionStrings
            // 
            this.labelIRNumTransmissionStrings.AutoSize = true;
            this.labelIRNumTransmissionStrings.Location = new System.Drawing.Point(10, 130);
            this.labelIRNumTransmissionStrings.Name = "labelIRNumTransmissionStrings";
            this.labelIRNumTransmissionStrings.Size = new System.Drawing.Size(88, 13);
            this.labelIRNumTransmissionStrings.TabIndex = 9;
            this.labelIRNumTransmissionStrings.Text = "Transmissions:";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(100, 130);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(14, 13);
            this.label87.TabIndex = 10;
            this.label87.Text = "10";
            // 
            // hScrollBarIRNumTransmissionStrings
            // 
            this.hScrollBarIRNumTransmissionStrings.LargeChange = 10;
            this.hScrollBarIRNumTransmissionStrings.Location = new System.Drawing.Point(120, 128);
            this.hScrollBarIRNumTransmissionStrings.Maximum = 209;
            this.hScrollBarIRNumTransmissionStrings.Minimum = 1;
            this.hScrollBarIRNumTransmissionStrings.Name = "hScrollBarIRNumTransmissionStrings";
            this.hScrollBarIRNumTransmissionStrings.Size = new System.Drawing.Size(130, 17);
            this.hScrollBarIRNumTransmissionStrings.TabIndex = 11;
            this.hScrollBarIRNumTransmissionStrings.Value = 1;
            this.hScrollBarIRNumTransmissionStrings.ValueChanged += new System.EventHandler(this.hScrollBarIRNumTransmissionStrings_ValueChanged);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(254, 130);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(26, 13);
            this.label88.TabIndex = 12;
            this.label88.Text = "2000";
            // 
            // textBoxIRNumTransStrings
            // 
            this.textBoxIRNumTransStrings.Location = new System.Drawing.Point(100, 150);
            this.textBoxIRNumTransStrings.Name = "textBoxIRNumTransStrings";
            this.textBoxIRNumTransStrings.ReadOnly = true;
            this.textBoxIRNumTransStrings.Size = new System.Drawing.Size(45, 20);
            this.textBoxIRNumTransStrings.TabIndex = 13;
            this.textBoxIRNumTransStrings.Text = "10";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(150, 154);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(14, 13);
            this.label105.TabIndex = 14;
            this.label105.Text = "ms";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label73);
            this.groupBox1.Controls.Add(this.labelIRManufacturerName);
            this.groupBox1.Controls.Add(this.label74);
            this.groupBox1.Controls.Add(this.labelIRModelName);
            this.groupBox1.Controls.Add(this.label75);
            this.groupBox1.Controls.Add(this.labelIRHandControl);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.richTextBoxIRNotes);
            this.groupBox1.Location = new System.Drawing.Point(290, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(230, 240);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.Text = "IR File Data";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(8, 22);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(82, 13);
            this.label73.TabIndex = 0;
            this.label73.Text = "Manufacturer:";
            // 
            // labelIRManufacturerName
            // 
            this.labelIRManufacturerName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIRManufacturerName.Location = new System.Drawing.Point(100, 20);
            this.labelIRManufacturerName.Name = "labelIRManufacturerName";
            this.labelIRManufacturerName.Size = new System.Drawing.Size(122, 17);
            this.labelIRManufacturerName.TabIndex = 1;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(8, 46);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(39, 13);
            this.label74.TabIndex = 2;
            this.label74.Text = "Model:";
            // 
            // labelIRModelName
            // 
            this.labelIRModelName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIRModelName.Location = new System.Drawing.Point(100, 44);
            this.labelIRModelName.Name = "labelIRModelName";
            this.labelIRModelName.Size = new System.Drawing.Size(122, 17);
            this.labelIRModelName.TabIndex = 3;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(8, 70);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(82, 13);
            this.label75.TabIndex = 4;
            this.label75.Text = "Hand Control:";
            // 
            // labelIRHandControl
            // 
            this.labelIRHandControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIRHandControl.Location = new System.Drawing.Point(100, 68);
            this.labelIRHandControl.Name = "labelIRHandControl";
            this.labelIRHandControl.Size = new System.Drawing.Size(122, 17);
            this.labelIRHandControl.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 94);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(39, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Notes:";
            // 
            // richTextBoxIRNotes
            // 
            this.richTextBoxIRNotes.Location = new System.Drawing.Point(8, 112);
            this.richTextBoxIRNotes.Name = "richTextBoxIRNotes";
            this.richTextBoxIRNotes.ReadOnly = true;
            this.richTextBoxIRNotes.Size = new System.Drawing.Size(214, 120);
            this.richTextBoxIRNotes.TabIndex = 7;
            this.richTextBoxIRNotes.Text = "";
            // 
            // tabPageIP
            // 
            this.tabPageIP.Controls.Add(this.label24);
            this.tabPageIP.Controls.Add(this.comboBoxIPDevice);
            this.tabPageIP.Controls.Add(this.buttonSelectDeviceIP);
            this.tabPageIP.Controls.Add(this.buttonViewLibraryIP);
            this.tabPageIP.Controls.Add(this.label25);
            this.tabPageIP.Controls.Add(this.comboBoxIPFunction);
            this.tabPageIP.Controls.Add(this.label26);
            this.tabPageIP.Controls.Add(this.comboBoxIPAction);
            this.tabPageIP.Controls.Add(this.label46);
            this.tabPageIP.Controls.Add(this.textBoxIPAddress);
            this.tabPageIP.Controls.Add(this.label21);
            this.tabPageIP.Controls.Add(this.textBoxIpPort);
            this.tabPageIP.Controls.Add(this.panelIPNoTranmissionStrs);
            this.tabPageIP.Controls.Add(this.panelIPDelayTime);
            this.tabPageIP.Location = new System.Drawing.Point(4, 22);
            this.tabPageIP.Name = "tabPageIP";
            this.tabPageIP.Size = new System.Drawing.Size(536, 352);
            this.tabPageIP.TabIndex = 4;
            this.tabPageIP.Text = "IP";
            this.tabPageIP.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 12);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(45, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Device:";
            // 
            // comboBoxIPDevice
            // 
            this.comboBoxIPDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIPDevice.FormattingEnabled = true;
            this.comboBoxIPDevice.Location = new System.Drawing.Point(100, 9);
            this.comboBoxIPDevice.Name = "comboBoxIPDevice";
            this.comboBoxIPDevice.Size = new System.Drawing.Size(200, 21);
            this.comboBoxIPDevice.TabIndex = 1;
            // 
            // buttonSelectDeviceIP
            // 
            this.buttonSelectDeviceIP.Location = new System.Drawing.Point(310, 8);
            this.buttonSelectDeviceIP.Name = "buttonSelectDeviceIP";
            this.buttonSelectDeviceIP.Size = new System.Drawing.Size(100, 23);
            this.buttonSelectDeviceIP.TabIndex = 2;
            this.buttonSelectDeviceIP.Text = "Select Device";
            this.buttonSelectDeviceIP.UseVisualStyleBackColor = true;
            // 
            // buttonViewLibraryIP
            // 
            this.buttonViewLibraryIP.Location = new System.Drawing.Point(416, 8);
            this.buttonViewLibraryIP.Name = "buttonViewLibraryIP";
            this.buttonViewLibraryIP.Size = new System.Drawing.Size(100, 23);
            this.buttonViewLibraryIP.TabIndex = 3;
            this.buttonViewLibraryIP.Text = "View Library";
            this.buttonViewLibraryIP.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 40);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(57, 13);
            this.label25.TabIndex = 4;
            this.label25.Text = "Function:";
            // 
            // comboBoxIPFunction
            // 
            this.comboBoxIPFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIPFunction.FormattingEnabled = true;
            this.comboBoxIPFunction.Location = new System.Drawing.Point(100, 37);
            this.comboBoxIPFunction.Name = "comboBoxIPFunction";
            this.comboBoxIPFunction.Size = new System.Drawing.Size(200, 21);
            this.comboBoxIPFunction.TabIndex = 5;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 68);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(45, 13);
            this.label26.TabIndex = 6;
            this.label26.Text = "Action:";
            // 
            // comboBoxIPAction
            // 
            this.comboBoxIPAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIPAction.FormattingEnabled = true;
            this.comboBoxIPAction.Location = new System.Drawing.Point(100, 65);
            this.comboBoxIPAction.Name = "comboBoxIPAction";
            this.comboBoxIPAction.Size = new System.Drawing.Size(200, 21);
            this.comboBoxIPAction.TabIndex = 7;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 96);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(70, 13);
            this.label46.TabIndex = 8;
            this.label46.Text = "IP Address:";
            // 
            // textBoxIPAddress
            // 
            this.textBoxIPAddress.Location = new System.Drawing.Point(100, 93);
            this.textBoxIPAddress.Name = "textBoxIPAddress";
            this.textBoxIPAddress.Size = new System.Drawing.Size(120, 20);
            this.textBoxIPAddress.TabIndex = 9;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(230, 96);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(33, 13);
            this.label21.TabIndex = 10;
            this.label21.Text = "Port:";
            // 
            // textBoxIpPort
            // 
            this.textBoxIpPort.Location = new System.Drawing.Point(270, 93);
            this.textBoxIpPort.Name = "textBoxIpPort";
            this.textBoxIpPort.Size = new System.Drawing.Size(60, 20);
            this.textBoxIpPort.TabIndex = 11;
            // 
            // panelIPNoTranmissionStrs
            // 
            this.panelIPNoTranmissionStrs.Controls.Add(this.label23);
            this.panelIPNoTranmissionStrs.Controls.Add(this.hScrollBarIPNoTransmissionStrs);
            this.panelIPNoTranmissionStrs.Controls.Add(this.textBoxIPNoTransStrs);
            this.panelIPNoTranmissionStrs.Location = new System.Drawing.Point(10, 124);
            this.panelIPNoTranmissionStrs.Name = "panelIPNoTranmissionStrs";
            this.panelIPNoTranmissionStrs.Size = new System.Drawing.Size(500, 28);
            this.panelIPNoTranmissionStrs.TabIndex = 12;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(0, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(150, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Number of Transmissions:";
            // 
            // hScrollBarIPNoTransmissionStrs
            // 
            this.hScrollBarIPNoTransmissionStrs.LargeChange = 10;
            this.hScrollBarIPNoTransmissionStrs.Location = new System.Drawing.Point(150, 4);
            this.hScrollBarIPNoTransmissionStrs.Maximum = 59;
            this.hScrollBarIPNoTransmissionStrs.Minimum = 2;
            this.hScrollBarIPNoTransmissionStrs.Name = "hScrollBarIPNoTransmissionStrs";
            this.hScrollBarIPNoTransmissionStrs.Size = new System.Drawing.Size(220, 17);
            this.hScrollBarIPNoTransmissionStrs.TabIndex = 1;
            this.hScrollBarIPNoTransmissionStrs.Value = 2;
            // 
            // textBoxIPNoTransStrs
            // 
            this.textBoxIPNoTransStrs.Location = new System.Drawing.Point(380, 2);
            this.textBoxIPNoTransStrs.Name = "textBoxIPNoTransStrs";
            this.textBoxIPNoTransStrs.Size = new System.Drawing.Size(45, 20);
            this.textBoxIPNoTransStrs.TabIndex = 2;
            this.textBoxIPNoTransStrs.Text = "2";
            // 
            // panelIPDelayTime
            // 
            this.panelIPDelayTime.Controls.Add(this.label22);
            this.panelIPDelayTime.Controls.Add(this.hScrollBarIPDelayTime);
            this.panelIPDelayTime.Controls.Add(this.textBoxIPDelayTime);
            this.panelIPDelayTime.Location = new System.Drawing.Point(10, 156);
            this.panelIPDelayTime.Name = "panelIPDelayTime";
            this.panelIPDelayTime.Size = new System.Drawing.Size(500, 28);
            this.panelIPDelayTime.TabIndex = 13;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(0, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(138, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Delay Between Strings:";
            // 
            // hScrollBarIPDelayTime
            // 
            this.hScrollBarIPDelayTime.LargeChange = 10;
            this.hScrollBarIPDelayTime.Location = new System.Drawing.Point(150, 4);
            this.hScrollBarIPDelayTime.Maximum = 259;
            this.hScrollBarIPDelayTime.Minimum = 0;
            this.hScrollBarIPDelayTime.Name = "hScrollBarIPDelayTime";
            this.hScrollBarIPDelayTime.Size = new System.Drawing.Size(220, 17);
            this.hScrollBarIPDelayTime.TabIndex = 1;
            this.hScrollBarIPDelayTime.Value = 0;
            // 
            // textBoxIPDelayTime
            // 
            this.textBoxIPDelayTime.Location = new System.Drawing.Point(380, 2);
            this.textBoxIPDelayTime.Name = "textBoxIPDelayTime";
            this.textBoxIPDelayTime.Size = new System.Drawing.Size(45, 20);
            this.textBoxIPDelayTime.TabIndex = 2;
            this.textBoxIPDelayTime.Text = "0";
            // 
            // tabPageRelay
            // 
            this.tabPageRelay.Controls.Add(this.labelRelay_Relay);
            this.tabPageRelay.Controls.Add(this.comboBoxRelayRelay);
            this.tabPageRelay.Controls.Add(this.label14);
            this.tabPageRelay.Controls.Add(this.comboBoxRelayAction);
            this.tabPageRelay.Location = new System.Drawing.Point(4, 22);
            this.tabPageRelay.Name = "tabPageRelay";
            this.tabPageRelay.Size = new System.Drawing.Size(536, 352);
            this.tabPageRelay.TabIndex = 5;
            this.tabPageRelay.Text = "Relay";
            this.tabPageRelay.UseVisualStyleBackColor = true;
            // 
            // labelRelay_Relay
            // 
            this.labelRelay_Relay.AutoSize = true;
            this.labelRelay_Relay.Location = new System.Drawing.Point(10, 12);
            this.labelRelay_Relay.Name = "labelRelay_Relay";
            this.labelRelay_Relay.Size = new System.Drawing.Size(39, 13);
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
            this.comboBoxRelayRelay.Location = new System.Drawing.Point(100, 9);
            this.comboBoxRelayRelay.Name = "comboBoxRelayRelay";
            this.comboBoxRelayRelay.Size = new System.Drawing.Size(120, 21);
            this.comboBoxRelayRelay.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 13);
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
            this.comboBoxRelayAction.Location = new System.Drawing.Point(100, 37);
            this.comboBoxRelayAction.Name = "comboBoxRelayAction";
            this.comboBoxRelayAction.Size = new System.Drawing.Size(120, 21);
            this.comboBoxRelayAction.TabIndex = 3;
            // 
            // tabPageOutput
            // 
            this.tabPageOutput.Controls.Add(this.label27);
            this.tabPageOutput.Controls.Add(this.comboBoxOutputOutputPort);
            this.tabPageOutput.Controls.Add(this.label15);
            this.tabPageOutput.Controls.Add(this.comboBoxOutputAction);
            this.tabPageOutput.Location = new System.Drawing.Point(4, 22);
            this.tabPageOutput.Name = "tabPageOutput";
            this.tabPageOutput.Size = new System.Drawing.Size(536, 352);
            this.tabPageOutput.TabIndex = 6;
            this.tabPageOutput.Text = "Output";
            this.tabPageOutput.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 12);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(76, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "Output Port:";
            // 
            // comboBoxOutputOutputPort
            // 
            this.comboBoxOutputOutputPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutputOutputPort.FormattingEnabled = true;
            this.comboBoxOutputOutputPort.Items.AddRange(new object[] {
            "Output 1",
            "Output 2"});
            this.comboBoxOutputOutputPort.Location = new System.Drawing.Point(100, 9);
            this.comboBoxOutputOutputPort.Name = "comboBoxOutputOutputPort";
            this.comboBoxOutputOutputPort.Size = new System.Drawing.Size(120, 21);
            this.comboBoxOutputOutputPort.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 13);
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
            this.comboBoxOutputAction.Location = new System.Drawing.Point(100, 37);
            this.comboBoxOutputAction.Name = "comboBoxOutputAction";
            this.comboBoxOutputAction.Size = new System.Drawing.Size(120, 21);
            this.comboBoxOutputAction.TabIndex = 3;
            // 
            // tabPageDelay
            // 
            this.tabPageDelay.Controls.Add(this.labelDelayMinutes);
            this.tabPageDelay.Controls.Add(this.label89);
            this.tabPageDelay.Controls.Add(this.hScrollBarDelayMinutes);
            this.tabPageDelay.Controls.Add(this.label90);
            this.tabPageDelay.Controls.Add(this.labelDelaySeconds);
            this.tabPageDelay.Controls.Add(this.label91);
            this.tabPageDelay.Controls.Add(this.hScrollBarDelaySeconds);
            this.tabPageDelay.Controls.Add(this.label92);
            this.tabPageDelay.Controls.Add(this.labelDelayTimer);
            this.tabPageDelay.Controls.Add(this.groupBoxCancellableDelay);
            this.tabPageDelay.Location = new System.Drawing.Point(4, 22);
            this.tabPageDelay.Name = "tabPageDelay";
            this.tabPageDelay.Size = new System.Drawing.Size(536, 352);
            this.tabPageDelay.TabIndex = 7;
            this.tabPageDelay.Text = "Delay";
            this.tabPageDelay.UseVisualStyleBackColor = true;
            // 
            // labelDelayMinutes
            // 
            this.labelDelayMinutes.AutoSize = true;
            this.labelDelayMinutes.Location = new System.Drawing.Point(10, 14);
            this.labelDelayMinutes.Name = "labelDelayMinutes";
            this.labelDelayMinutes.Size = new System.Drawing.Size(51, 13);
            this.labelDelayMinutes.TabIndex = 0;
            this.labelDelayMinutes.Text = "Minutes:";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(80, 14);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(10, 13);
            this.label89.TabIndex = 1;
            this.label89.Text = "0";
            // 
            // hScrollBarDelayMinutes
            // 
            this.hScrollBarDelayMinutes.LargeChange = 1;
            this.hScrollBarDelayMinutes.Location = new System.Drawing.Point(100, 12);
            this.hScrollBarDelayMinutes.Maximum = 10;
            this.hScrollBarDelayMinutes.Minimum = 0;
            this.hScrollBarDelayMinutes.Name = "hScrollBarDelayMinutes";
            this.hScrollBarDelayMinutes.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarDelayMinutes.TabIndex = 2;
            this.hScrollBarDelayMinutes.Value = 0;
            this.hScrollBarDelayMinutes.ValueChanged += new System.EventHandler(this.hScrollBarDelayMinutes_ValueChanged);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(406, 14);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(14, 13);
            this.label90.TabIndex = 3;
            this.label90.Text = "10";
            // 
            // labelDelaySeconds
            // 
            this.labelDelaySeconds.AutoSize = true;
            this.labelDelaySeconds.Location = new System.Drawing.Point(10, 44);
            this.labelDelaySeconds.Name = "labelDelaySeconds";
            this.labelDelaySeconds.Size = new System.Drawing.Size(51, 13);
            this.labelDelaySeconds.TabIndex = 4;
            this.labelDelaySeconds.Text = "Seconds:";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(80, 44);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(10, 13);
            this.label91.TabIndex = 5;
            this.label91.Text = "0";
            // 
            // hScrollBarDelaySeconds
            // 
            this.hScrollBarDelaySeconds.LargeChange = 1;
            this.hScrollBarDelaySeconds.Location = new System.Drawing.Point(100, 42);
            this.hScrollBarDelaySeconds.Maximum = 119;
            this.hScrollBarDelaySeconds.Minimum = 0;
            this.hScrollBarDelaySeconds.Name = "hScrollBarDelaySeconds";
            this.hScrollBarDelaySeconds.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarDelaySeconds.TabIndex = 6;
            this.hScrollBarDelaySeconds.Value = 0;
            this.hScrollBarDelaySeconds.ValueChanged += new System.EventHandler(this.hScrollBarDelaySeconds_ValueChanged);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(406, 44);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(26, 13);
            this.label92.TabIndex = 7;
            this.label92.Text = "59.5";
            // 
            // labelDelayTimer
            // 
            this.labelDelayTimer.Location = new System.Drawing.Point(10, 76);
            this.labelDelayTimer.Name = "labelDelayTimer";
            this.labelDelayTimer.Size = new System.Drawing.Size(500, 16);
            this.labelDelayTimer.TabIndex = 8;
            this.labelDelayTimer.Text = "Time Delay Events:";
            // 
            // groupBoxCancellableDelay
            // 
            this.groupBoxCancellableDelay.Controls.Add(this.checkBoxCancellableDelay);
            this.groupBoxCancellableDelay.Controls.Add(this.labelCancelDelay);
            this.groupBoxCancellableDelay.Controls.Add(this.comboBoxCancelDelayActivator);
            this.groupBoxCancellableDelay.Location = new System.Drawing.Point(10, 104);
            this.groupBoxCancellableDelay.Name = "groupBoxCancellableDelay";
            this.groupBoxCancellableDelay.Size = new System.Drawing.Size(300, 76);
            this.groupBoxCancellableDelay.TabIndex = 9;
            this.groupBoxCancellableDelay.Text = "Cancellable Delay";
            // 
            // checkBoxCancellableDelay
            // 
            this.checkBoxCancellableDelay.AutoSize = true;
            this.checkBoxCancellableDelay.Location = new System.Drawing.Point(10, 20);
            this.checkBoxCancellableDelay.Name = "checkBoxCancellableDelay";
            this.checkBoxCancellableDelay.Size = new System.Drawing.Size(120, 17);
            this.checkBoxCancellableDelay.TabIndex = 0;
            this.checkBoxCancellableDelay.Text = "Cancellable";
            this.checkBoxCancellableDelay.UseVisualStyleBackColor = true;
            this.checkBoxCancellableDelay.CheckedChanged += new System.EventHandler(this.checkBoxCancellableDelay_CheckedChanged);
            // 
            // labelCancelDelay
            // 
            this.labelCancelDelay.AutoSize = true;
            this.labelCancelDelay.Enabled = false;
            this.labelCancelDelay.Location = new System.Drawing.Point(10, 48);
            this.labelCancelDelay.Name = "labelCancelDelay";
            this.labelCancelDelay.Size = new System.Drawing.Size(64, 13);
            this.labelCancelDelay.TabIndex = 1;
            this.labelCancelDelay.Text = "Cancel on:";
            // 
            // comboBoxCancelDelayActivator
            // 
            this.comboBoxCancelDelayActivator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCancelDelayActivator.Enabled = false;
            this.comboBoxCancelDelayActivator.FormattingEnabled = true;
            this.comboBoxCancelDelayActivator.Items.AddRange(new object[] {
            "Release",
            "Press"});
            this.comboBoxCancelDelayActivator.Location = new System.Drawing.Point(90, 45);
            this.comboBoxCancelDelayActivator.Name = "comboBoxCancelDelayActivator";
            this.comboBoxCancelDelayActivator.Size = new System.Drawing.Size(120, 21);
            this.comboBoxCancelDelayActivator.TabIndex = 2;
            // 
            // tabPageAdvanceToggle
            // 
            this.tabPageAdvanceToggle.Controls.Add(this.label16);
            this.tabPageAdvanceToggle.Controls.Add(this.comboBoxAdvanceToggleButton);
            this.tabPageAdvanceToggle.Controls.Add(this.groupBoxAdvanceToggleAdvanceTo);
            this.tabPageAdvanceToggle.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvanceToggle.Name = "tabPageAdvanceToggle";
            this.tabPageAdvanceToggle.Size = new System.Drawing.Size(536, 352);
            this.tabPageAdvanceToggle.TabIndex = 8;
            this.tabPageAdvanceToggle.Text = "Advance Toggle";
            this.tabPageAdvanceToggle.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Toggle Button:";
            // 
            // comboBoxAdvanceToggleButton
            // 
            this.comboBoxAdvanceToggleButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdvanceToggleButton.FormattingEnabled = true;
            this.comboBoxAdvanceToggleButton.Location = new System.Drawing.Point(100, 9);
            this.comboBoxAdvanceToggleButton.Name = "comboBoxAdvanceToggleButton";
            this.comboBoxAdvanceToggleButton.Size = new System.Drawing.Size(80, 21);
            this.comboBoxAdvanceToggleButton.TabIndex = 1;
            // 
            // groupBoxAdvanceToggleAdvanceTo
            // 
            this.groupBoxAdvanceToggleAdvanceTo.Controls.Add(this.radioButtonAdvanceToggle1stPress);
            this.groupBoxAdvanceToggleAdvanceTo.Controls.Add(this.radioButtonAdvanceToggle2ndPress);
            this.groupBoxAdvanceToggleAdvanceTo.Controls.Add(this.radioButtonAdvanceToggle3rdPress);
            this.groupBoxAdvanceToggleAdvanceTo.Controls.Add(this.radioButtonAdvanceToggle4thPress);
            this.groupBoxAdvanceToggleAdvanceTo.Location = new System.Drawing.Point(10, 40);
            this.groupBoxAdvanceToggleAdvanceTo.Name = "groupBoxAdvanceToggleAdvanceTo";
            this.groupBoxAdvanceToggleAdvanceTo.Size = new System.Drawing.Size(300, 70);
            this.groupBoxAdvanceToggleAdvanceTo.TabIndex = 2;
            this.groupBoxAdvanceToggleAdvanceTo.Text = "Advance To";
            // 
            // radioButtonAdvanceToggle1stPress
            // 
            this.radioButtonAdvanceToggle1stPress.AutoSize = true;
            this.radioButtonAdvanceToggle1stPress.Location = new System.Drawing.Point(10, 20);
            this.radioButtonAdvanceToggle1stPress.Name = "radioButtonAdvanceToggle1stPress";
            this.radioButtonAdvanceToggle1stPress.Size = new System.Drawing.Size(70, 17);
            this.radioButtonAdvanceToggle1stPress.TabIndex = 0;
            this.radioButtonAdvanceToggle1stPress.Text = "1st Press";
            this.radioButtonAdvanceToggle1stPress.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdvanceToggle2ndPress
            // 
            this.radioButtonAdvanceToggle2ndPress.AutoSize = true;
            this.radioButtonAdvanceToggle2ndPress.Location = new System.Drawing.Point(90, 20);
            this.radioButtonAdvanceToggle2ndPress.Name = "radioButtonAdvanceToggle2ndPress";
            this.radioButtonAdvanceToggle2ndPress.Size = new System.Drawing.Size(72, 17);
            this.radioButtonAdvanceToggle2ndPress.TabIndex = 1;
            this.radioButtonAdvanceToggle2ndPress.Text = "2nd Press";
            this.radioButtonAdvanceToggle2ndPress.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdvanceToggle3rdPress
            // 
            this.radioButtonAdvanceToggle3rdPress.AutoSize = true;
            this.radioButtonAdvanceToggle3rdPress.Location = new System.Drawing.Point(10, 44);
            this.radioButtonAdvanceToggle3rdPress.Name = "radioButtonAdvanceToggle3rdPress";
            this.radioButtonAdvanceToggle3rdPress.Size = new System.Drawing.Size(69, 17);
            this.radioButtonAdvanceToggle3rdPress.TabIndex = 2;
            this.radioButtonAdvanceToggle3rdPress.Text = "3rd Press";
            this.radioButtonAdvanceToggle3rdPress.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdvanceToggle4thPress
            // 
            this.radioButtonAdvanceToggle4thPress.AutoSize = true;
            this.radioButtonAdvanceToggle4thPress.Location = new System.Drawing.Point(90, 44);
            this.radioButtonAdvanceToggle4thPress.Name = "radioButtonAdvanceToggle4thPress";
            this.radioButtonAdvanceToggle4thPress.Size = new System.Drawing.Size(69, 17);
            this.radioButtonAdvanceToggle4thPress.TabIndex = 3;
            this.radioButtonAdvanceToggle4thPress.Text = "4th Press";
            this.radioButtonAdvanceToggle4thPress.UseVisualStyleBackColor = true;
            // 
            // tabPageBankEnable
            // 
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
            this.tabPageBankEnable.Size = new System.Drawing.Size(536, 352);
            this.tabPageBankEnable.TabIndex = 9;
            this.tabPageBankEnable.Text = "Bank Enable";
            this.tabPageBankEnable.UseVisualStyleBackColor = true;
            // 
            // labelBankW
            // 
            this.labelBankW.AutoSize = true;
            this.labelBankW.Location = new System.Drawing.Point(10, 14);
            this.labelBankW.Name = "labelBankW";
            this.labelBankW.Size = new System.Drawing.Size(45, 13);
            this.labelBankW.TabIndex = 0;
            this.labelBankW.Text = "Bank W:";
            // 
            // radioButtonBankW1
            // 
            this.radioButtonBankW1.AutoSize = true;
            this.radioButtonBankW1.Location = new System.Drawing.Point(70, 12);
            this.radioButtonBankW1.Name = "radioButtonBankW1";
            this.radioButtonBankW1.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankW1.TabIndex = 1;
            this.radioButtonBankW1.Text = "W1";
            this.radioButtonBankW1.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankW2
            // 
            this.radioButtonBankW2.AutoSize = true;
            this.radioButtonBankW2.Location = new System.Drawing.Point(130, 12);
            this.radioButtonBankW2.Name = "radioButtonBankW2";
            this.radioButtonBankW2.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankW2.TabIndex = 2;
            this.radioButtonBankW2.Text = "W2";
            this.radioButtonBankW2.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankW3
            // 
            this.radioButtonBankW3.AutoSize = true;
            this.radioButtonBankW3.Location = new System.Drawing.Point(190, 12);
            this.radioButtonBankW3.Name = "radioButtonBankW3";
            this.radioButtonBankW3.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankW3.TabIndex = 3;
            this.radioButtonBankW3.Text = "W3";
            this.radioButtonBankW3.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankW4
            // 
            this.radioButtonBankW4.AutoSize = true;
            this.radioButtonBankW4.Location = new System.Drawing.Point(250, 12);
            this.radioButtonBankW4.Name = "radioButtonBankW4";
            this.radioButtonBankW4.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankW4.TabIndex = 4;
            this.radioButtonBankW4.Text = "W4";
            this.radioButtonBankW4.UseVisualStyleBackColor = true;
            // 
            // labelBankX
            // 
            this.labelBankX.AutoSize = true;
            this.labelBankX.Location = new System.Drawing.Point(10, 42);
            this.labelBankX.Name = "labelBankX";
            this.labelBankX.Size = new System.Drawing.Size(45, 13);
            this.labelBankX.TabIndex = 5;
            this.labelBankX.Text = "Bank X:";
            // 
            // radioButtonBankX1
            // 
            this.radioButtonBankX1.AutoSize = true;
            this.radioButtonBankX1.Location = new System.Drawing.Point(70, 40);
            this.radioButtonBankX1.Name = "radioButtonBankX1";
            this.radioButtonBankX1.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankX1.TabIndex = 6;
            this.radioButtonBankX1.Text = "X1";
            this.radioButtonBankX1.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankX2
            // 
            this.radioButtonBankX2.AutoSize = true;
            this.radioButtonBankX2.Location = new System.Drawing.Point(130, 40);
            this.radioButtonBankX2.Name = "radioButtonBankX2";
            this.radioButtonBankX2.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankX2.TabIndex = 7;
            this.radioButtonBankX2.Text = "X2";
            this.radioButtonBankX2.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankX3
            // 
            this.radioButtonBankX3.AutoSize = true;
            this.radioButtonBankX3.Location = new System.Drawing.Point(190, 40);
            this.radioButtonBankX3.Name = "radioButtonBankX3";
            this.radioButtonBankX3.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankX3.TabIndex = 8;
            this.radioButtonBankX3.Text = "X3";
            this.radioButtonBankX3.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankX4
            // 
            this.radioButtonBankX4.AutoSize = true;
            this.radioButtonBankX4.Location = new System.Drawing.Point(250, 40);
            this.radioButtonBankX4.Name = "radioButtonBankX4";
            this.radioButtonBankX4.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankX4.TabIndex = 9;
            this.radioButtonBankX4.Text = "X4";
            this.radioButtonBankX4.UseVisualStyleBackColor = true;
            // 
            // labelBankY
            // 
            this.labelBankY.AutoSize = true;
            this.labelBankY.Location = new System.Drawing.Point(10, 70);
            this.labelBankY.Name = "labelBankY";
            this.labelBankY.Size = new System.Drawing.Size(45, 13);
            this.labelBankY.TabIndex = 10;
            this.labelBankY.Text = "Bank Y:";
            // 
            // radioButtonBankY1
            // 
            this.radioButtonBankY1.AutoSize = true;
            this.radioButtonBankY1.Location = new System.Drawing.Point(70, 68);
            this.radioButtonBankY1.Name = "radioButtonBankY1";
            this.radioButtonBankY1.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankY1.TabIndex = 11;
            this.radioButtonBankY1.Text = "Y1";
            this.radioButtonBankY1.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankY2
            // 
            this.radioButtonBankY2.AutoSize = true;
            this.radioButtonBankY2.Location = new System.Drawing.Point(130, 68);
            this.radioButtonBankY2.Name = "radioButtonBankY2";
            this.radioButtonBankY2.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankY2.TabIndex = 12;
            this.radioButtonBankY2.Text = "Y2";
            this.radioButtonBankY2.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankY3
            // 
            this.radioButtonBankY3.AutoSize = true;
            this.radioButtonBankY3.Location = new System.Drawing.Point(190, 68);
            this.radioButtonBankY3.Name = "radioButtonBankY3";
            this.radioButtonBankY3.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankY3.TabIndex = 13;
            this.radioButtonBankY3.Text = "Y3";
            this.radioButtonBankY3.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankY4
            // 
            this.radioButtonBankY4.AutoSize = true;
            this.radioButtonBankY4.Location = new System.Drawing.Point(250, 68);
            this.radioButtonBankY4.Name = "radioButtonBankY4";
            this.radioButtonBankY4.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankY4.TabIndex = 14;
            this.radioButtonBankY4.Text = "Y4";
            this.radioButtonBankY4.UseVisualStyleBackColor = true;
            // 
            // labelBankZ
            // 
            this.labelBankZ.AutoSize = true;
            this.labelBankZ.Location = new System.Drawing.Point(10, 98);
            this.labelBankZ.Name = "labelBankZ";
            this.labelBankZ.Size = new System.Drawing.Size(45, 13);
            this.labelBankZ.TabIndex = 15;
            this.labelBankZ.Text = "Bank Z:";
            // 
            // radioButtonBankZ1
            // 
            this.radioButtonBankZ1.AutoSize = true;
            this.radioButtonBankZ1.Location = new System.Drawing.Point(70, 96);
            this.radioButtonBankZ1.Name = "radioButtonBankZ1";
            this.radioButtonBankZ1.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankZ1.TabIndex = 16;
            this.radioButtonBankZ1.Text = "Z1";
            this.radioButtonBankZ1.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankZ2
            // 
            this.radioButtonBankZ2.AutoSize = true;
            this.radioButtonBankZ2.Location = new System.Drawing.Point(130, 96);
            this.radioButtonBankZ2.Name = "radioButtonBankZ2";
            this.radioButtonBankZ2.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankZ2.TabIndex = 17;
            this.radioButtonBankZ2.Text = "Z2";
            this.radioButtonBankZ2.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankZ3
            // 
            this.radioButtonBankZ3.AutoSize = true;
            this.radioButtonBankZ3.Location = new System.Drawing.Point(190, 96);
            this.radioButtonBankZ3.Name = "radioButtonBankZ3";
            this.radioButtonBankZ3.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankZ3.TabIndex = 18;
            this.radioButtonBankZ3.Text = "Z3";
            this.radioButtonBankZ3.UseVisualStyleBackColor = true;
            // 
            // radioButtonBankZ4
            // 
            this.radioButtonBankZ4.AutoSize = true;
            this.radioButtonBankZ4.Location = new System.Drawing.Point(250, 96);
            this.radioButtonBankZ4.Name = "radioButtonBankZ4";
            this.radioButtonBankZ4.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBankZ4.TabIndex = 19;
            this.radioButtonBankZ4.Text = "Z4";
            this.radioButtonBankZ4.UseVisualStyleBackColor = true;
            // 
            // tabPageLockoutButtons
            // 
            this.tabPageLockoutButtons.Controls.Add(this.label28);
            this.tabPageLockoutButtons.Controls.Add(this.comboBoxLockoutButtonsUnlockMethod);
            this.tabPageLockoutButtons.Controls.Add(this.label47);
            this.tabPageLockoutButtons.Controls.Add(this.comboBoxLockoutButton);
            this.tabPageLockoutButtons.Controls.Add(this.buttonLockoutButtonsAdd);
            this.tabPageLockoutButtons.Controls.Add(this.label56);
            this.tabPageLockoutButtons.Controls.Add(this.listBoxLockoutButtonsCombination);
            this.tabPageLockoutButtons.Controls.Add(this.buttonLockoutButtonsDelete);
            this.tabPageLockoutButtons.Controls.Add(this.buttonLockoutButtonsClear);
            this.tabPageLockoutButtons.Location = new System.Drawing.Point(4, 22);
            this.tabPageLockoutButtons.Name = "tabPageLockoutButtons";
            this.tabPageLockoutButtons.Size = new System.Drawing.Size(536, 352);
            this.tabPageLockoutButtons.TabIndex = 10;
            this.tabPageLockoutButtons.Text = "Lockout Buttons";
            this.tabPageLockoutButtons.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 12);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(88, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Unlock Method:";
            // 
            // comboBoxLockoutButtonsUnlockMethod
            // 
            this.comboBoxLockoutButtonsUnlockMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLockoutButtonsUnlockMethod.FormattingEnabled = true;
            this.comboBoxLockoutButtonsUnlockMethod.Items.AddRange(new object[] {
            "Multi-Press",
            "Wait For Press"});
            this.comboBoxLockoutButtonsUnlockMethod.Location = new System.Drawing.Point(100, 9);
            this.comboBoxLockoutButtonsUnlockMethod.Name = "comboBoxLockoutButtonsUnlockMethod";
            this.comboBoxLockoutButtonsUnlockMethod.Size = new System.Drawing.Size(150, 21);
            this.comboBoxLockoutButtonsUnlockMethod.TabIndex = 1;
            this.comboBoxLockoutButtonsUnlockMethod.SelectedIndexChanged += new System.EventHandler(this.comboBoxLockoutButtonsUnlockMethod_SelectedIndexChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 42);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(45, 13);
            this.label47.TabIndex = 2;
            this.label47.Text = "Button:";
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
            "Button 22"});
            this.comboBoxLockoutButton.Location = new System.Drawing.Point(100, 39);
            this.comboBoxLockoutButton.Name = "comboBoxLockoutButton";
            this.comboBoxLockoutButton.Size = new System.Drawing.Size(100, 21);
            this.comboBoxLockoutButton.TabIndex = 3;
            this.comboBoxLockoutButton.SelectedIndexChanged += new System.EventHandler(this.comboBoxLockoutButton_SelectedIndexChanged);
            // 
            // buttonLockoutButtonsAdd
            // 
            this.buttonLockoutButtonsAdd.Location = new System.Drawing.Point(210, 38);
            this.buttonLockoutButtonsAdd.Name = "buttonLockoutButtonsAdd";
            this.buttonLockoutButtonsAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonLockoutButtonsAdd.TabIndex = 4;
            this.buttonLockoutButtonsAdd.Text = "Add";
            this.buttonLockoutButtonsAdd.UseVisualStyleBackColor = true;
            this.buttonLockoutButtonsAdd.Click += new System.EventHandler(this.buttonLockoutButtonsAdd_Click);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(10, 72);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(157, 13);
            this.label56.TabIndex = 5;
            this.label56.Text = "Combination Button Press:";
            // 
            // listBoxLockoutButtonsCombination
            // 
            this.listBoxLockoutButtonsCombination.FormattingEnabled = true;
            this.listBoxLockoutButtonsCombination.Location = new System.Drawing.Point(10, 90);
            this.listBoxLockoutButtonsCombination.Name = "listBoxLockoutButtonsCombination";
            this.listBoxLockoutButtonsCombination.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxLockoutButtonsCombination.Size = new System.Drawing.Size(190, 69);
            this.listBoxLockoutButtonsCombination.TabIndex = 6;
            this.listBoxLockoutButtonsCombination.SelectedIndexChanged += new System.EventHandler(this.listBoxLockoutButtonsCombination_SelectedIndexChanged);
            // 
            // buttonLockoutButtonsDelete
            // 
            this.buttonLockoutButtonsDelete.Location = new System.Drawing.Point(210, 90);
            this.buttonLockoutButtonsDelete.Name = "buttonLockoutButtonsDelete";
            this.buttonLockoutButtonsDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonLockoutButtonsDelete.TabIndex = 7;
            this.buttonLockoutButtonsDelete.Text = "Delete";
            this.buttonLockoutButtonsDelete.UseVisualStyleBackColor = true;
            this.buttonLockoutButtonsDelete.Click += new System.EventHandler(this.buttonLockoutButtonsDelete_Click);
            // 
            // buttonLockoutButtonsClear
            // 
            this.buttonLockoutButtonsClear.Location = new System.Drawing.Point(210, 119);
            this.buttonLockoutButtonsClear.Name = "buttonLockoutButtonsClear";
            this.buttonLockoutButtonsClear.Size = new System.Drawing.Size(75, 23);
            this.buttonLockoutButtonsClear.TabIndex = 8;
            this.buttonLockoutButtonsClear.Text = "Clear";
            this.buttonLockoutButtonsClear.UseVisualStyleBackColor = true;
            this.buttonLockoutButtonsClear.Click += new System.EventHandler(this.buttonLockoutButtonsClear_Click);
            // 
            // tabPageButtonBacklight
            // 
            this.tabPageButtonBacklight.Controls.Add(this.groupBoxButtonSetupColor);
            this.tabPageButtonBacklight.Controls.Add(this.groupBoxButtonSetupRGB);
            this.tabPageButtonBacklight.Controls.Add(this.checkBoxButtonSetupApplyAllButtons);
            this.tabPageButtonBacklight.Location = new System.Drawing.Point(4, 22);
            this.tabPageButtonBacklight.Name = "tabPageButtonBacklight";
            this.tabPageButtonBacklight.Size = new System.Drawing.Size(536, 352);
            this.tabPageButtonBacklight.TabIndex = 11;
            this.tabPageButtonBacklight.Text = "Button Backlight";
            this.tabPageButtonBacklight.UseVisualStyleBackColor = true;
            // 
            // groupBoxButtonSetupColor
            // 
            this.groupBoxButtonSetupColor.Controls.Add(this.label62);
            this.groupBoxButtonSetupColor.Controls.Add(this.comboBoxButtonSetupBacklightColor);
            this.groupBoxButtonSetupColor.Controls.Add(this.panel2);
            this.groupBoxButtonSetupColor.Location = new System.Drawing.Point(10, 6);
            this.groupBoxButtonSetupColor.Name = "groupBoxButtonSetupColor";
            this.groupBoxButtonSetupColor.Size = new System.Drawing.Size(510, 100);
            this.groupBoxButtonSetupColor.TabIndex = 0;
            this.groupBoxButtonSetupColor.Text = "Backlight Color";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(10, 24);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(39, 13);
            this.label62.TabIndex = 0;
            this.label62.Text = "Color:";
            // 
            // comboBoxButtonSetupBacklightColor
            // 
            this.comboBoxButtonSetupBacklightColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxButtonSetupBacklightColor.FormattingEnabled = true;
            this.comboBoxButtonSetupBacklightColor.Location = new System.Drawing.Point(90, 21);
            this.comboBoxButtonSetupBacklightColor.Name = "comboBoxButtonSetupBacklightColor";
            this.comboBoxButtonSetupBacklightColor.Size = new System.Drawing.Size(150, 21);
            this.comboBoxButtonSetupBacklightColor.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label48);
            this.panel2.Controls.Add(this.label63);
            this.panel2.Controls.Add(this.hScrollBarButtonSetupBacklightLevel);
            this.panel2.Controls.Add(this.label65);
            this.panel2.Controls.Add(this.textBoxButtonSetup_BacklightLevel);
            this.panel2.Location = new System.Drawing.Point(10, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(490, 46);
            this.panel2.TabIndex = 2;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(0, 4);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(101, 13);
            this.label48.TabIndex = 0;
            this.label48.Text = "Backlight Level:";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(60, 26);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(10, 13);
            this.label63.TabIndex = 1;
            this.label63.Text = "1";
            // 
            // hScrollBarButtonSetupBacklightLevel
            // 
            this.hScrollBarButtonSetupBacklightLevel.LargeChange = 10;
            this.hScrollBarButtonSetupBacklightLevel.Location = new System.Drawing.Point(80, 24);
            this.hScrollBarButtonSetupBacklightLevel.Maximum = 264;
            this.hScrollBarButtonSetupBacklightLevel.Minimum = 1;
            this.hScrollBarButtonSetupBacklightLevel.Name = "hScrollBarButtonSetupBacklightLevel";
            this.hScrollBarButtonSetupBacklightLevel.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarButtonSetupBacklightLevel.TabIndex = 2;
            this.hScrollBarButtonSetupBacklightLevel.Value = 1;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(386, 26);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(20, 13);
            this.label65.TabIndex = 3;
            this.label65.Text = "255";
            // 
            // textBoxButtonSetup_BacklightLevel
            // 
            this.textBoxButtonSetup_BacklightLevel.Location = new System.Drawing.Point(430, 23);
            this.textBoxButtonSetup_BacklightLevel.Name = "textBoxButtonSetup_BacklightLevel";
            this.textBoxButtonSetup_BacklightLevel.Size = new System.Drawing.Size(45, 20);
            this.textBoxButtonSetup_BacklightLevel.TabIndex = 4;
            this.textBoxButtonSetup_BacklightLevel.Text = "1";
            // 
            // groupBoxButtonSetupRGB
            // 
            this.groupBoxButtonSetupRGB.Controls.Add(this.label96);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label97);
            this.groupBoxButtonSetupRGB.Controls.Add(this.hScrollBarButtonSetupRed);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label98);
            this.groupBoxButtonSetupRGB.Controls.Add(this.textBoxButtonSetupRed);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label99);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label100);
            this.groupBoxButtonSetupRGB.Controls.Add(this.hScrollBarButtonSetupGreen);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label101);
            this.groupBoxButtonSetupRGB.Controls.Add(this.textBoxButtonSetupGreen);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label102);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label103);
            this.groupBoxButtonSetupRGB.Controls.Add(this.hScrollBarButtonSetupBlue);
            this.groupBoxButtonSetupRGB.Controls.Add(this.label104);
            this.groupBoxButtonSetupRGB.Controls.Add(this.textBoxButtonSetupBlue);
            this.groupBoxButtonSetupRGB.Controls.Add(this.buttonSaveRGB);
            this.groupBoxButtonSetupRGB.Location = new System.Drawing.Point(10, 112);
            this.groupBoxButtonSetupRGB.Name = "groupBoxButtonSetupRGB";
            this.groupBoxButtonSetupRGB.Size = new System.Drawing.Size(510, 136);
            this.groupBoxButtonSetupRGB.TabIndex = 1;
            this.groupBoxButtonSetupRGB.Text = "RGB";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(10, 24);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(26, 13);
            this.label96.TabIndex = 0;
            this.label96.Text = "Red:";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(60, 24);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(10, 13);
            this.label97.TabIndex = 1;
            this.label97.Text = "0";
            // 
            // hScrollBarButtonSetupRed
            // 
            this.hScrollBarButtonSetupRed.LargeChange = 10;
            this.hScrollBarButtonSetupRed.Location = new System.Drawing.Point(80, 22);
            this.hScrollBarButtonSetupRed.Maximum = 264;
            this.hScrollBarButtonSetupRed.Minimum = 0;
            this.hScrollBarButtonSetupRed.Name = "hScrollBarButtonSetupRed";
            this.hScrollBarButtonSetupRed.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarButtonSetupRed.TabIndex = 2;
            this.hScrollBarButtonSetupRed.Value = 0;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(386, 24);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(20, 13);
            this.label98.TabIndex = 3;
            this.label98.Text = "255";
            // 
            // textBoxButtonSetupRed
            // 
            this.textBoxButtonSetupRed.Location = new System.Drawing.Point(430, 21);
            this.textBoxButtonSetupRed.Name = "textBoxButtonSetupRed";
            this.textBoxButtonSetupRed.Size = new System.Drawing.Size(45, 20);
            this.textBoxButtonSetupRed.TabIndex = 4;
            this.textBoxButtonSetupRed.Text = "0";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(10, 52);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(39, 13);
            this.label99.TabIndex = 5;
            this.label99.Text = "Green:";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(60, 52);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(10, 13);
            this.label100.TabIndex = 6;
            this.label100.Text = "0";
            // 
            // hScrollBarButtonSetupGreen
            // 
            this.hScrollBarButtonSetupGreen.LargeChange = 10;
            this.hScrollBarButtonSetupGreen.Location = new System.Drawing.Point(80, 50);
            this.hScrollBarButtonSetupGreen.Maximum = 264;
            this.hScrollBarButtonSetupGreen.Minimum = 0;
            this.hScrollBarButtonSetupGreen.Name = "hScrollBarButtonSetupGreen";
            this.hScrollBarButtonSetupGreen.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarButtonSetupGreen.TabIndex = 7;
            this.hScrollBarButtonSetupGreen.Value = 0;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(386, 52);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(20, 13);
            this.label101.TabIndex = 8;
            this.label101.Text = "255";
            // 
            // textBoxButtonSetupGreen
            // 
            this.textBoxButtonSetupGreen.Location = new System.Drawing.Point(430, 49);
            this.textBoxButtonSetupGreen.Name = "textBoxButtonSetupGreen";
            this.textBoxButtonSetupGreen.Size = new System.Drawing.Size(45, 20);
            this.textBoxButtonSetupGreen.TabIndex = 9;
            this.textBoxButtonSetupGreen.Text = "0";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(10, 80);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(33, 13);
            this.label102.TabIndex = 10;
            this.label102.Text = "Blue:";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(60, 80);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(10, 13);
            this.label103.TabIndex = 11;
            this.label103.Text = "0";
            // 
            // hScrollBarButtonSetupBlue
            // 
            this.hScrollBarButtonSetupBlue.LargeChange = 10;
            this.hScrollBarButtonSetupBlue.Location = new System.Drawing.Point(80, 78);
            this.hScrollBarButtonSetupBlue.Maximum = 264;
            this.hScrollBarButtonSetupBlue.Minimum = 0;
            this.hScrollBarButtonSetupBlue.Name = "hScrollBarButtonSetupBlue";
            this.hScrollBarButtonSetupBlue.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarButtonSetupBlue.TabIndex = 12;
            this.hScrollBarButtonSetupBlue.Value = 0;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(386, 80);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(20, 13);
            this.label104.TabIndex = 13;
            this.label104.Text = "255";
            // 
            // textBoxButtonSetupBlue
            // 
            this.textBoxButtonSetupBlue.Location = new System.Drawing.Point(430, 77);
            this.textBoxButtonSetupBlue.Name = "textBoxButtonSetupBlue";
            this.textBoxButtonSetupBlue.Size = new System.Drawing.Size(45, 20);
            this.textBoxButtonSetupBlue.TabIndex = 14;
            this.textBoxButtonSetupBlue.Text = "0";
            // 
            // buttonSaveRGB
            // 
            this.buttonSaveRGB.Location = new System.Drawing.Point(405, 104);
            this.buttonSaveRGB.Name = "buttonSaveRGB";
            this.buttonSaveRGB.Size = new System.Drawing.Size(70, 23);
            this.buttonSaveRGB.TabIndex = 15;
            this.buttonSaveRGB.Text = "Save RGB";
            this.buttonSaveRGB.UseVisualStyleBackColor = true;
            // 
            // checkBoxButtonSetupApplyAllButtons
            // 
            this.checkBoxButtonSetupApplyAllButtons.AutoSize = true;
            this.checkBoxButtonSetupApplyAllButtons.Location = new System.Drawing.Point(10, 256);
            this.checkBoxButtonSetupApplyAllButtons.Name = "checkBoxButtonSetupApplyAllButtons";
            this.checkBoxButtonSetupApplyAllButtons.Size = new System.Drawing.Size(140, 17);
            this.checkBoxButtonSetupApplyAllButtons.TabIndex = 2;
            this.checkBoxButtonSetupApplyAllButtons.Text = "Apply to all buttons";
            this.checkBoxButtonSetupApplyAllButtons.UseVisualStyleBackColor = true;
            // 
            // tabPageButtonBehavior
            // 
            this.tabPageButtonBehavior.Controls.Add(this.labelActionType);
            this.tabPageButtonBehavior.Controls.Add(this.comboBoxActionType);
            this.tabPageButtonBehavior.Controls.Add(this.labelBankAssign);
            this.tabPageButtonBehavior.Controls.Add(this.comboBoxBankAssign);
            this.tabPageButtonBehavior.Controls.Add(this.labelMaxToggles);
            this.tabPageButtonBehavior.Controls.Add(this.comboBoxButtonSetupToggle);
            this.tabPageButtonBehavior.Location = new System.Drawing.Point(4, 22);
            this.tabPageButtonBehavior.Name = "tabPageButtonBehavior";
            this.tabPageButtonBehavior.Size = new System.Drawing.Size(536, 352);
            this.tabPageButtonBehavior.TabIndex = 12;
            this.tabPageButtonBehavior.Text = "Button Behavior";
            this.tabPageButtonBehavior.UseVisualStyleBackColor = true;
            // 
            // labelActionType
            // 
            this.labelActionType.AutoSize = true;
            this.labelActionType.Location = new System.Drawing.Point(10, 12);
            this.labelActionType.Name = "labelActionType";
            this.labelActionType.Size = new System.Drawing.Size(76, 13);
            this.labelActionType.TabIndex = 0;
            this.labelActionType.Text = "Action Type:";
            // 
            // comboBoxActionType
            // 
            this.comboBoxActionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActionType.FormattingEnabled = true;
            this.comboBoxActionType.Location = new System.Drawing.Point(100, 9);
            this.comboBoxActionType.Name = "comboBoxActionType";
            this.comboBoxActionType.Size = new System.Drawing.Size(150, 21);
            this.comboBoxActionType.TabIndex = 1;
            // 
            // labelBankAssign
            // 
            this.labelBankAssign.AutoSize = true;
            this.labelBankAssign.Location = new System.Drawing.Point(10, 40);
            this.labelBankAssign.Name = "labelBankAssign";
            this.labelBankAssign.Size = new System.Drawing.Size(76, 13);
            this.labelBankAssign.TabIndex = 2;
            this.labelBankAssign.Text = "Bank Assign:";
            // 
            // comboBoxBankAssign
            // 
            this.comboBoxBankAssign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankAssign.FormattingEnabled = true;
            this.comboBoxBankAssign.Location = new System.Drawing.Point(100, 37);
            this.comboBoxBankAssign.Name = "comboBoxBankAssign";
            this.comboBoxBankAssign.Size = new System.Drawing.Size(150, 21);
            this.comboBoxBankAssign.TabIndex = 3;
            // 
            // labelMaxToggles
            // 
            this.labelMaxToggles.AutoSize = true;
            this.labelMaxToggles.Location = new System.Drawing.Point(10, 68);
            this.labelMaxToggles.Name = "labelMaxToggles";
            this.labelMaxToggles.Size = new System.Drawing.Size(76, 13);
            this.labelMaxToggles.TabIndex = 4;
            this.labelMaxToggles.Text = "Max Toggles:";
            // 
            // comboBoxButtonSetupToggle
            // 
            this.comboBoxButtonSetupToggle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxButtonSetupToggle.FormattingEnabled = true;
            this.comboBoxButtonSetupToggle.Location = new System.Drawing.Point(100, 65);
            this.comboBoxButtonSetupToggle.Name = "comboBoxButtonSetupToggle";
            this.comboBoxButtonSetupToggle.Size = new System.Drawing.Size(150, 21);
            this.comboBoxButtonSetupToggle.TabIndex = 5;
            // 
            // tabPageVolumeControl
            // 
            this.tabPageVolumeControl.Controls.Add(this.label49);
            this.tabPageVolumeControl.Controls.Add(this.label68);
            this.tabPageVolumeControl.Controls.Add(this.hScrollBarVolControlDefault);
            this.tabPageVolumeControl.Controls.Add(this.labelVolDefaultMax);
            this.tabPageVolumeControl.Controls.Add(this.textBoxVolControlDefaultValue);
            this.tabPageVolumeControl.Controls.Add(this.label69);
            this.tabPageVolumeControl.Controls.Add(this.label70);
            this.tabPageVolumeControl.Controls.Add(this.hScrollBarVolControlMax);
            this.tabPageVolumeControl.Controls.Add(this.label71);
            this.tabPageVolumeControl.Controls.Add(this.textBoxVolControlMaxValue);
            this.tabPageVolumeControl.Location = new System.Drawing.Point(4, 22);
            this.tabPageVolumeControl.Name = "tabPageVolumeControl";
            this.tabPageVolumeControl.Size = new System.Drawing.Size(536, 352);
            this.tabPageVolumeControl.TabIndex = 13;
            this.tabPageVolumeControl.Text = "Volume Control";
            this.tabPageVolumeControl.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 12);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(88, 13);
            this.label49.TabIndex = 0;
            this.label49.Text = "Default Value:";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(60, 34);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(10, 13);
            this.label68.TabIndex = 1;
            this.label68.Text = "0";
            // 
            // hScrollBarVolControlDefault
            // 
            this.hScrollBarVolControlDefault.LargeChange = 10;
            this.hScrollBarVolControlDefault.Location = new System.Drawing.Point(80, 32);
            this.hScrollBarVolControlDefault.Maximum = 109;
            this.hScrollBarVolControlDefault.Minimum = 0;
            this.hScrollBarVolControlDefault.Name = "hScrollBarVolControlDefault";
            this.hScrollBarVolControlDefault.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarVolControlDefault.TabIndex = 2;
            this.hScrollBarVolControlDefault.Value = 0;
            // 
            // labelVolDefaultMax
            // 
            this.labelVolDefaultMax.AutoSize = true;
            this.labelVolDefaultMax.Location = new System.Drawing.Point(386, 34);
            this.labelVolDefaultMax.Name = "labelVolDefaultMax";
            this.labelVolDefaultMax.Size = new System.Drawing.Size(20, 13);
            this.labelVolDefaultMax.TabIndex = 3;
            this.labelVolDefaultMax.Text = "100";
            // 
            // textBoxVolControlDefaultValue
            // 
            this.textBoxVolControlDefaultValue.Location = new System.Drawing.Point(430, 31);
            this.textBoxVolControlDefaultValue.Name = "textBoxVolControlDefaultValue";
            this.textBoxVolControlDefaultValue.Size = new System.Drawing.Size(45, 20);
            this.textBoxVolControlDefaultValue.TabIndex = 4;
            this.textBoxVolControlDefaultValue.Text = "0";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(10, 66);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(64, 13);
            this.label69.TabIndex = 5;
            this.label69.Text = "Max Value:";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(60, 88);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(10, 13);
            this.label70.TabIndex = 6;
            this.label70.Text = "0";
            // 
            // hScrollBarVolControlMax
            // 
            this.hScrollBarVolControlMax.LargeChange = 10;
            this.hScrollBarVolControlMax.Location = new System.Drawing.Point(80, 86);
            this.hScrollBarVolControlMax.Maximum = 109;
            this.hScrollBarVolControlMax.Minimum = 0;
            this.hScrollBarVolControlMax.Name = "hScrollBarVolControlMax";
            this.hScrollBarVolControlMax.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarVolControlMax.TabIndex = 7;
            this.hScrollBarVolControlMax.Value = 0;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(386, 88);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(20, 13);
            this.label71.TabIndex = 8;
            this.label71.Text = "100";
            // 
            // textBoxVolControlMaxValue
            // 
            this.textBoxVolControlMaxValue.Location = new System.Drawing.Point(430, 85);
            this.textBoxVolControlMaxValue.Name = "textBoxVolControlMaxValue";
            this.textBoxVolControlMaxValue.Size = new System.Drawing.Size(45, 20);
            this.textBoxVolControlMaxValue.TabIndex = 9;
            this.textBoxVolControlMaxValue.Text = "0";
            // 
            // tabPageDeviceInterrogation
            // 
            this.tabPageDeviceInterrogation.Controls.Add(this.groupBoxDeviceInterrogPort1);
            this.tabPageDeviceInterrogation.Controls.Add(this.groupBoxDeviceInterrogPort2);
            this.tabPageDeviceInterrogation.Controls.Add(this.groupBoxDeviceInterrogPort3);
            this.tabPageDeviceInterrogation.Controls.Add(this.buttonTestInterrogForumula);
            this.tabPageDeviceInterrogation.Location = new System.Drawing.Point(4, 22);
            this.tabPageDeviceInterrogation.Name = "tabPageDeviceInterrogation";
            this.tabPageDeviceInterrogation.Size = new System.Drawing.Size(536, 352);
            this.tabPageDeviceInterrogation.TabIndex = 14;
            this.tabPageDeviceInterrogation.Text = "Device Interrogation";
            this.tabPageDeviceInterrogation.UseVisualStyleBackColor = true;
            // 
            // groupBoxDeviceInterrogPort1
            // 
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.label85);
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.textBoxDeviceInterrogManufacturer1);
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.label82);
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.comboBoxDeviceInterrogDeviceModel1);
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.buttonDeviceInterrogSelectDevice1);
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.buttonClearInterrogPort1);
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.buttonDeviceInterrogViewDataPort1);
            this.groupBoxDeviceInterrogPort1.Controls.Add(this.buttonInterrogDeviceRmsNamesPort1);
            this.groupBoxDeviceInterrogPort1.Location = new System.Drawing.Point(10, 4);
            this.groupBoxDeviceInterrogPort1.Name = "groupBoxDeviceInterrogPort1";
            this.groupBoxDeviceInterrogPort1.Size = new System.Drawing.Size(510, 94);
            this.groupBoxDeviceInterrogPort1.TabIndex = 0;
            this.groupBoxDeviceInterrogPort1.Text = "Port 1";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(10, 22);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(82, 13);
            this.label85.TabIndex = 0;
            this.label85.Text = "Manufacturer:";
            // 
            // textBoxDeviceInterrogManufacturer1
            // 
            this.textBoxDeviceInterrogManufacturer1.Location = new System.Drawing.Point(100, 19);
            this.textBoxDeviceInterrogManufacturer1.Name = "textBoxDeviceInterrogManufacturer1";
            this.textBoxDeviceInterrogManufacturer1.ReadOnly = true;
            this.textBoxDeviceInterrogManufacturer1.Size = new System.Drawing.Size(200, 20);
            this.textBoxDeviceInterrogManufacturer1.TabIndex = 1;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(10, 50);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(39, 13);
            this.label82.TabIndex = 2;
            this.label82.Text = "Model:";
            // 
            // comboBoxDeviceInterrogDeviceModel1
            // 
            this.comboBoxDeviceInterrogDeviceModel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeviceInterrogDeviceModel1.FormattingEnabled = true;
            this.comboBoxDeviceInterrogDeviceModel1.Location = new System.Drawing.Point(100, 47);
            this.comboBoxDeviceInterrogDeviceModel1.Name = "comboBoxDeviceInterrogDeviceModel1";
            this.comboBoxDeviceInterrogDeviceModel1.Size = new System.Drawing.Size(200, 21);
            this.comboBoxDeviceInterrogDeviceModel1.TabIndex = 3;
            // 
            // buttonDeviceInterrogSelectDevice1
            // 
            this.buttonDeviceInterrogSelectDevice1.Location = new System.Drawing.Point(310, 18);
            this.buttonDeviceInterrogSelectDevice1.Name = "buttonDeviceInterrogSelectDevice1";
            this.buttonDeviceInterrogSelectDevice1.Size = new System.Drawing.Size(90, 23);
            this.buttonDeviceInterrogSelectDevice1.TabIndex = 4;
            this.buttonDeviceInterrogSelectDevice1.Text = "Select Device";
            this.buttonDeviceInterrogSelectDevice1.UseVisualStyleBackColor = true;
            // 
            // buttonClearInterrogPort1
            // 
            this.buttonClearInterrogPort1.Location = new System.Drawing.Point(406, 18);
            this.buttonClearInterrogPort1.Name = "buttonClearInterrogPort1";
            this.buttonClearInterrogPort1.Size = new System.Drawing.Size(90, 23);
            this.buttonClearInterrogPort1.TabIndex = 5;
            this.buttonClearInterrogPort1.Text = "Clear";
            this.buttonClearInterrogPort1.UseVisualStyleBackColor = true;
            // 
            // buttonDeviceInterrogViewDataPort1
            // 
            this.buttonDeviceInterrogViewDataPort1.Location = new System.Drawing.Point(310, 46);
            this.buttonDeviceInterrogViewDataPort1.Name = "buttonDeviceInterrogViewDataPort1";
            this.buttonDeviceInterrogViewDataPort1.Size = new System.Drawing.Size(90, 23);
            this.buttonDeviceInterrogViewDataPort1.TabIndex = 6;
            this.buttonDeviceInterrogViewDataPort1.Text = "View Data";
            this.buttonDeviceInterrogViewDataPort1.UseVisualStyleBackColor = true;
            // 
            // buttonInterrogDeviceRmsNamesPort1
            // 
            this.buttonInterrogDeviceRmsNamesPort1.Location = new System.Drawing.Point(406, 46);
            this.buttonInterrogDeviceRmsNamesPort1.Name = "buttonInterrogDeviceRmsNamesPort1";
            this.buttonInterrogDeviceRmsNamesPort1.Size = new System.Drawing.Size(90, 23);
            this.buttonInterrogDeviceRmsNamesPort1.TabIndex = 7;
            this.buttonInterrogDeviceRmsNamesPort1.Text = "RMS Names";
            this.buttonInterrogDeviceRmsNamesPort1.UseVisualStyleBackColor = true;
            // 
            // groupBoxDeviceInterrogPort2
            // 
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.label81);
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.textBoxDeviceInterrogManufacturer2);
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.label93);
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.comboBoxDeviceInterrogDeviceModel2);
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.buttonDeviceInterrogSelectDevice2);
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.buttonClearInterrogPort2);
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.buttonInterrogDeviceViewDataPort2);
            this.groupBoxDeviceInterrogPort2.Controls.Add(this.buttonInterrogDeviceRmsNamesPort2);
            this.groupBoxDeviceInterrogPort2.Location = new System.Drawing.Point(10, 102);
            this.groupBoxDeviceInterrogPort2.Name = "groupBoxDeviceInterrogPort2";
            this.groupBoxDeviceInterrogPort2.Size = new System.Drawing.Size(510, 94);
            this.groupBoxDeviceInterrogPort2.TabIndex = 1;
            this.groupBoxDeviceInterrogPort2.Text = "Port 2";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(10, 22);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(82, 13);
            this.label81.TabIndex = 0;
            this.label81.Text = "Manufacturer:";
            // 
            // textBoxDeviceInterrogManufacturer2
            // 
            this.textBoxDeviceInterrogManufacturer2.Location = new System.Drawing.Point(100, 19);
            this.textBoxDeviceInterrogManufacturer2.Name = "textBoxDeviceInterrogManufacturer2";
            this.textBoxDeviceInterrogManufacturer2.ReadOnly = true;
            this.textBoxDeviceInterrogManufacturer2.Size = new System.Drawing.Size(200, 20);
            this.textBoxDeviceInterrogManufacturer2.TabIndex = 1;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(10, 50);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(39, 13);
            this.label93.TabIndex = 2;
            this.label93.Text = "Model:";
            // 
            // comboBoxDeviceInterrogDeviceModel2
            // 
            this.comboBoxDeviceInterrogDeviceModel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeviceInterrogDeviceModel2.FormattingEnabled = true;
            this.comboBoxDeviceInterrogDeviceModel2.Location = new System.Drawing.Point(100, 47);
            this.comboBoxDeviceInterrogDeviceModel2.Name = "comboBoxDeviceInterrogDeviceModel2";
            this.comboBoxDeviceInterrogDeviceModel2.Size = new System.Drawing.Size(200, 21);
            this.comboBoxDeviceInterrogDeviceModel2.TabIndex = 3;
            // 
            // buttonDeviceInterrogSelectDevice2
            // 
            this.buttonDeviceInterrogSelectDevice2.Location = new System.Drawing.Point(310, 18);
            this.buttonDeviceInterrogSelectDevice2.Name = "buttonDeviceInterrogSelectDevice2";
            this.buttonDeviceInterrogSelectDevice2.Size = new System.Drawing.Size(90, 23);
            this.buttonDeviceInterrogSelectDevice2.TabIndex = 4;
            this.buttonDeviceInterrogSelectDevice2.Text = "Select Device";
            this.buttonDeviceInterrogSelectDevice2.UseVisualStyleBackColor = true;
            // 
            // buttonClearInterrogPort2
            // 
            this.buttonClearInterrogPort2.Location = new System.Drawing.Point(406, 18);
            this.buttonClearInterrogPort2.Name = "buttonClearInterrogPort2";
            this.buttonClearInterrogPort2.Size = new System.Drawing.Size(90, 23);
            this.buttonClearInterrogPort2.TabIndex = 5;
            this.buttonClearInterrogPort2.Text = "Clear";
            this.buttonClearInterrogPort2.UseVisualStyleBackColor = true;
            // 
            // buttonInterrogDeviceViewDataPort2
            // 
            this.buttonInterrogDeviceViewDataPort2.Location = new System.Drawing.Point(310, 46);
            this.buttonInterrogDeviceViewDataPort2.Name = "buttonInterrogDeviceViewDataPort2";
            this.buttonInterrogDeviceViewDataPort2.Size = new System.Drawing.Size(90, 23);
            this.buttonInterrogDeviceViewDataPort2.TabIndex = 6;
            this.buttonInterrogDeviceViewDataPort2.Text = "View Data";
            this.buttonInterrogDeviceViewDataPort2.UseVisualStyleBackColor = true;
            // 
            // buttonInterrogDeviceRmsNamesPort2
            // 
            this.buttonInterrogDeviceRmsNamesPort2.Location = new System.Drawing.Point(406, 46);
            this.buttonInterrogDeviceRmsNamesPort2.Name = "buttonInterrogDeviceRmsNamesPort2";
            this.buttonInterrogDeviceRmsNamesPort2.Size = new System.Drawing.Size(90, 23);
            this.buttonInterrogDeviceRmsNamesPort2.TabIndex = 7;
            this.buttonInterrogDeviceRmsNamesPort2.Text = "RMS Names";
            this.buttonInterrogDeviceRmsNamesPort2.UseVisualStyleBackColor = true;
            // 
            // groupBoxDeviceInterrogPort3
            // 
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.label94);
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.textBoxDeviceInterrogManufacturer3);
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.label95);
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.comboBoxDeviceInterrogDeviceModel3);
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.buttonDeviceInterrogSelectDevice3);
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.buttonClearInterrogPort3);
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.buttonInterrogDeviceViewDataPort3);
            this.groupBoxDeviceInterrogPort3.Controls.Add(this.buttonInterrogDeviceRmsNamesPort3);
            this.groupBoxDeviceInterrogPort3.Location = new System.Drawing.Point(10, 200);
            this.groupBoxDeviceInterrogPort3.Name = "groupBoxDeviceInterrogPort3";
            this.groupBoxDeviceInterrogPort3.Size = new System.Drawing.Size(510, 94);
            this.groupBoxDeviceInterrogPort3.TabIndex = 2;
            this.groupBoxDeviceInterrogPort3.Text = "Port 3";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(10, 22);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(82, 13);
            this.label94.TabIndex = 0;
            this.label94.Text = "Manufacturer:";
            // 
            // textBoxDeviceInterrogManufacturer3
            // 
            this.textBoxDeviceInterrogManufacturer3.Location = new System.Drawing.Point(100, 19);
            this.textBoxDeviceInterrogManufacturer3.Name = "textBoxDeviceInterrogManufacturer3";
            this.textBoxDeviceInterrogManufacturer3.ReadOnly = true;
            this.textBoxDeviceInterrogManufacturer3.Size = new System.Drawing.Size(200, 20);
            this.textBoxDeviceInterrogManufacturer3.TabIndex = 1;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(10, 50);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(39, 13);
            this.label95.TabIndex = 2;
            this.label95.Text = "Model:";
            // 
            // comboBoxDeviceInterrogDeviceModel3
            // 
            this.comboBoxDeviceInterrogDeviceModel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeviceInterrogDeviceModel3.FormattingEnabled = true;
            this.comboBoxDeviceInterrogDeviceModel3.Location = new System.Drawing.Point(100, 47);
            this.comboBoxDeviceInterrogDeviceModel3.Name = "comboBoxDeviceInterrogDeviceModel3";
            this.comboBoxDeviceInterrogDeviceModel3.Size = new System.Drawing.Size(200, 21);
            this.comboBoxDeviceInterrogDeviceModel3.TabIndex = 3;
            // 
            // buttonDeviceInterrogSelectDevice3
            // 
            this.buttonDeviceInterrogSelectDevice3.Location = new System.Drawing.Point(310, 18);
            this.buttonDeviceInterrogSelectDevice3.Name = "buttonDeviceInterrogSelectDevice3";
            this.buttonDeviceInterrogSelectDevice3.Size = new System.Drawing.Size(90, 23);
            this.buttonDeviceInterrogSelectDevice3.TabIndex = 4;
            this.buttonDeviceInterrogSelectDevice3.Text = "Select Device";
            this.buttonDeviceInterrogSelectDevice3.UseVisualStyleBackColor = true;
            // 
            // buttonClearInterrogPort3
            // 
            this.buttonClearInterrogPort3.Location = new System.Drawing.Point(406, 18);
            this.buttonClearInterrogPort3.Name = "buttonClearInterrogPort3";
            this.buttonClearInterrogPort3.Size = new System.Drawing.Size(90, 23);
            this.buttonClearInterrogPort3.TabIndex = 5;
            this.buttonClearInterrogPort3.Text = "Clear";
            this.buttonClearInterrogPort3.UseVisualStyleBackColor = true;
            // 
            // buttonInterrogDeviceViewDataPort3
            // 
            this.buttonInterrogDeviceViewDataPort3.Location = new System.Drawing.Point(310, 46);
            this.buttonInterrogDeviceViewDataPort3.Name = "buttonInterrogDeviceViewDataPort3";
            this.buttonInterrogDeviceViewDataPort3.Size = new System.Drawing.Size(90, 23);
            this.buttonInterrogDeviceViewDataPort3.TabIndex = 6;
            this.buttonInterrogDeviceViewDataPort3.Text = "View Data";
            this.buttonInterrogDeviceViewDataPort3.UseVisualStyleBackColor = true;
            // 
            // buttonInterrogDeviceRmsNamesPort3
            // 
            this.buttonInterrogDeviceRmsNamesPort3.Location = new System.Drawing.Point(406, 46);
            this.buttonInterrogDeviceRmsNamesPort3.Name = "buttonInterrogDeviceRmsNamesPort3";
            this.buttonInterrogDeviceRmsNamesPort3.Size = new System.Drawing.Size(90, 23);
            this.buttonInterrogDeviceRmsNamesPort3.TabIndex = 7;
            this.buttonInterrogDeviceRmsNamesPort3.Text = "RMS Names";
            this.buttonInterrogDeviceRmsNamesPort3.UseVisualStyleBackColor = true;
            // 
            // buttonTestInterrogForumula
            // 
            this.buttonTestInterrogForumula.Location = new System.Drawing.Point(10, 300);
            this.buttonTestInterrogForumula.Name = "buttonTestInterrogForumula";
            this.buttonTestInterrogForumula.Size = new System.Drawing.Size(100, 23);
            this.buttonTestInterrogForumula.TabIndex = 3;
            this.buttonTestInterrogForumula.Text = "Test Formula";
            this.buttonTestInterrogForumula.UseVisualStyleBackColor = true;
            // 
            // tabPageMonitorAlarms
            // 
            this.tabPageMonitorAlarms.Controls.Add(this.label60);
            this.tabPageMonitorAlarms.Location = new System.Drawing.Point(4, 22);
            this.tabPageMonitorAlarms.Name = "tabPageMonitorAlarms";
            this.tabPageMonitorAlarms.Size = new System.Drawing.Size(536, 352);
            this.tabPageMonitorAlarms.TabIndex = 15;
            this.tabPageMonitorAlarms.Text = "Monitor Alarms";
            this.tabPageMonitorAlarms.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(10, 12);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(88, 13);
            this.label60.TabIndex = 0;
            this.label60.Text = "Monitor Alarms";
            // 
            // tabPageDisableSchedule
            // 
            this.tabPageDisableSchedule.Controls.Add(this.groupBoxRestartSchedule);
            this.tabPageDisableSchedule.Location = new System.Drawing.Point(4, 22);
            this.tabPageDisableSchedule.Name = "tabPageDisableSchedule";
            this.tabPageDisableSchedule.Size = new System.Drawing.Size(536, 352);
            this.tabPageDisableSchedule.TabIndex = 16;
            this.tabPageDisableSchedule.Text = "Disable Schedule";
            this.tabPageDisableSchedule.UseVisualStyleBackColor = true;
            // 
            // groupBoxRestartSchedule
            // 
            this.groupBoxRestartSchedule.Controls.Add(this.labelRestartMonth);
            this.groupBoxRestartSchedule.Controls.Add(this.comboBoxRestartMonth);
            this.groupBoxRestartSchedule.Controls.Add(this.labelRestartDay);
            this.groupBoxRestartSchedule.Controls.Add(this.comboBoxRestartDay);
            this.groupBoxRestartSchedule.Controls.Add(this.groupBoxTime);
            this.groupBoxRestartSchedule.Location = new System.Drawing.Point(10, 6);
            this.groupBoxRestartSchedule.Name = "groupBoxRestartSchedule";
            this.groupBoxRestartSchedule.Size = new System.Drawing.Size(400, 170);
            this.groupBoxRestartSchedule.TabIndex = 0;
            this.groupBoxRestartSchedule.Text = "Restart Schedule";
            // 
            // labelRestartMonth
            // 
            this.labelRestartMonth.AutoSize = true;
            this.labelRestartMonth.Location = new System.Drawing.Point(10, 24);
            this.labelRestartMonth.Name = "labelRestartMonth";
            this.labelRestartMonth.Size = new System.Drawing.Size(39, 13);
            this.labelRestartMonth.TabIndex = 0;
            this.labelRestartMonth.Text = "Month:";
            // 
            // comboBoxRestartMonth
            // 
            this.comboBoxRestartMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRestartMonth.FormattingEnabled = true;
            this.comboBoxRestartMonth.Location = new System.Drawing.Point(80, 21);
            this.comboBoxRestartMonth.Name = "comboBoxRestartMonth";
            this.comboBoxRestartMonth.Size = new System.Drawing.Size(100, 21);
            this.comboBoxRestartMonth.TabIndex = 1;
            // 
            // labelRestartDay
            // 
            this.labelRestartDay.AutoSize = true;
            this.labelRestartDay.Location = new System.Drawing.Point(10, 52);
            this.labelRestartDay.Name = "labelRestartDay";
            this.labelRestartDay.Size = new System.Drawing.Size(26, 13);
            this.labelRestartDay.TabIndex = 2;
            this.labelRestartDay.Text = "Day:";
            // 
            // comboBoxRestartDay
            // 
            this.comboBoxRestartDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRestartDay.FormattingEnabled = true;
            this.comboBoxRestartDay.Location = new System.Drawing.Point(80, 49);
            this.comboBoxRestartDay.Name = "comboBoxRestartDay";
            this.comboBoxRestartDay.Size = new System.Drawing.Size(100, 21);
            this.comboBoxRestartDay.TabIndex = 3;
            // 
            // groupBoxTime
            // 
            this.groupBoxTime.Controls.Add(this.label54);
            this.groupBoxTime.Controls.Add(this.comboBoxRestartHour);
            this.groupBoxTime.Controls.Add(this.label58);
            this.groupBoxTime.Controls.Add(this.label55);
            this.groupBoxTime.Controls.Add(this.comboBoxRestartMinute);
            this.groupBoxTime.Controls.Add(this.radioButtonSchedulingTimerAM);
            this.groupBoxTime.Controls.Add(this.radioButtonSchedulingTimerPM);
            this.groupBoxTime.Controls.Add(this.labelSchedulingTimeSet);
            this.groupBoxTime.Location = new System.Drawing.Point(10, 78);
            this.groupBoxTime.Name = "groupBoxTime";
            this.groupBoxTime.Size = new System.Drawing.Size(380, 84);
            this.groupBoxTime.TabIndex = 4;
            this.groupBoxTime.Text = "Time";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 24);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(33, 13);
            this.label54.TabIndex = 0;
            this.label54.Text = "Hour:";
            // 
            // comboBoxRestartHour
            // 
            this.comboBoxRestartHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRestartHour.FormattingEnabled = true;
            this.comboBoxRestartHour.Location = new System.Drawing.Point(60, 21);
            this.comboBoxRestartHour.Name = "comboBoxRestartHour";
            this.comboBoxRestartHour.Size = new System.Drawing.Size(50, 21);
            this.comboBoxRestartHour.TabIndex = 1;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(114, 24);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(10, 13);
            this.label58.TabIndex = 2;
            this.label58.Text = ":";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(126, 24);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(45, 13);
            this.label55.TabIndex = 3;
            this.label55.Text = "Minute:";
            // 
            // comboBoxRestartMinute
            // 
            this.comboBoxRestartMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRestartMinute.FormattingEnabled = true;
            this.comboBoxRestartMinute.Location = new System.Drawing.Point(176, 21);
            this.comboBoxRestartMinute.Name = "comboBoxRestartMinute";
            this.comboBoxRestartMinute.Size = new System.Drawing.Size(50, 21);
            this.comboBoxRestartMinute.TabIndex = 4;
            // 
            // radioButtonSchedulingTimerAM
            // 
            this.radioButtonSchedulingTimerAM.AutoSize = true;
            this.radioButtonSchedulingTimerAM.Location = new System.Drawing.Point(240, 22);
            this.radioButtonSchedulingTimerAM.Name = "radioButtonSchedulingTimerAM";
            this.radioButtonSchedulingTimerAM.Size = new System.Drawing.Size(41, 17);
            this.radioButtonSchedulingTimerAM.TabIndex = 5;
            this.radioButtonSchedulingTimerAM.Text = "AM";
            this.radioButtonSchedulingTimerAM.UseVisualStyleBackColor = true;
            // 
            // radioButtonSchedulingTimerPM
            // 
            this.radioButtonSchedulingTimerPM.AutoSize = true;
            this.radioButtonSchedulingTimerPM.Location = new System.Drawing.Point(290, 22);
            this.radioButtonSchedulingTimerPM.Name = "radioButtonSchedulingTimerPM";
            this.radioButtonSchedulingTimerPM.Size = new System.Drawing.Size(41, 17);
            this.radioButtonSchedulingTimerPM.TabIndex = 6;
            this.radioButtonSchedulingTimerPM.Text = "PM";
            this.radioButtonSchedulingTimerPM.UseVisualStyleBackColor = true;
            // 
            // labelSchedulingTimeSet
            // 
            this.labelSchedulingTimeSet.Location = new System.Drawing.Point(10, 54);
            this.labelSchedulingTimeSet.Name = "labelSchedulingTimeSet";
            this.labelSchedulingTimeSet.Size = new System.Drawing.Size(360, 16);
            this.labelSchedulingTimeSet.TabIndex = 7;
            // 
            // tabPageDebugMode
            // 
            this.tabPageDebugMode.Controls.Add(this.buttonCreateServers);
            this.tabPageDebugMode.Controls.Add(this.buttonBonjourDownload);
            this.tabPageDebugMode.Controls.Add(this.buttonExtractFsf);
            this.tabPageDebugMode.Location = new System.Drawing.Point(4, 22);
            this.tabPageDebugMode.Name = "tabPageDebugMode";
            this.tabPageDebugMode.Size = new System.Drawing.Size(536, 352);
            this.tabPageDebugMode.TabIndex = 17;
            this.tabPageDebugMode.Text = "Debug Mode";
            this.tabPageDebugMode.UseVisualStyleBackColor = true;
            // 
            // buttonCreateServers
            // 
            this.buttonCreateServers.Location = new System.Drawing.Point(10, 10);
            this.buttonCreateServers.Name = "buttonCreateServers";
            this.buttonCreateServers.Size = new System.Drawing.Size(120, 23);
            this.buttonCreateServers.TabIndex = 0;
            this.buttonCreateServers.Text = "Create Servers";
            this.buttonCreateServers.UseVisualStyleBackColor = true;
            // 
            // buttonBonjourDownload
            // 
            this.buttonBonjourDownload.Location = new System.Drawing.Point(10, 40);
            this.buttonBonjourDownload.Name = "buttonBonjourDownload";
            this.buttonBonjourDownload.Size = new System.Drawing.Size(120, 23);
            this.buttonBonjourDownload.TabIndex = 1;
            this.buttonBonjourDownload.Text = "Service Download";
            this.buttonBonjourDownload.UseVisualStyleBackColor = true;
            // 
            // buttonExtractFsf
            // 
            this.buttonExtractFsf.Location = new System.Drawing.Point(10, 70);
            this.buttonExtractFsf.Name = "buttonExtractFsf";
            this.buttonExtractFsf.Size = new System.Drawing.Size(120, 23);
            this.buttonExtractFsf.TabIndex = 2;
            this.buttonExtractFsf.Text = "Extract FSF";
            this.buttonExtractFsf.UseVisualStyleBackColor = true;
            // 
            // tabPageButtonGroupingFeedback
            // 
            this.tabPageButtonGroupingFeedback.Controls.Add(this.label108);
            this.tabPageButtonGroupingFeedback.Controls.Add(this.comboBoxButtonGroup);
            this.tabPageButtonGroupingFeedback.Controls.Add(this.label109);
            this.tabPageButtonGroupingFeedback.Controls.Add(this.comboBoxButtonGroupAction);
            this.tabPageButtonGroupingFeedback.Controls.Add(this.buttonFeedbackGroupings);
            this.tabPageButtonGroupingFeedback.Controls.Add(this.label110);
            this.tabPageButtonGroupingFeedback.Location = new System.Drawing.Point(4, 22);
            this.tabPageButtonGroupingFeedback.Name = "tabPageButtonGroupingFeedback";
            this.tabPageButtonGroupingFeedback.Size = new System.Drawing.Size(536, 352);
            this.tabPageButtonGroupingFeedback.TabIndex = 18;
            this.tabPageButtonGroupingFeedback.Text = "Button Grouping Feedback";
            this.tabPageButtonGroupingFeedback.UseVisualStyleBackColor = true;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(10, 12);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(82, 13);
            this.label108.TabIndex = 0;
            this.label108.Text = "Button Group:";
            // 
            // comboBoxButtonGroup
            // 
            this.comboBoxButtonGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxButtonGroup.FormattingEnabled = true;
            this.comboBoxButtonGroup.Location = new System.Drawing.Point(100, 9);
            this.comboBoxButtonGroup.Name = "comboBoxButtonGroup";
            this.comboBoxButtonGroup.Size = new System.Drawing.Size(150, 21);
            this.comboBoxButtonGroup.TabIndex = 1;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(10, 40);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(45, 13);
            this.label109.TabIndex = 2;
            this.label109.Text = "Action:";
            // 
            // comboBoxButtonGroupAction
            // 
            this.comboBoxButtonGroupAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxButtonGroupAction.FormattingEnabled = true;
            this.comboBoxButtonGroupAction.Location = new System.Drawing.Point(100, 37);
            this.comboBoxButtonGroupAction.Name = "comboBoxButtonGroupAction";
            this.comboBoxButtonGroupAction.Size = new System.Drawing.Size(150, 21);
            this.comboBoxButtonGroupAction.TabIndex = 3;
            // 
            // buttonFeedbackGroupings
            // 
            this.buttonFeedbackGroupings.Location = new System.Drawing.Point(100, 66);
            this.buttonFeedbackGroupings.Name = "buttonFeedbackGroupings";
            this.buttonFeedbackGroupings.Size = new System.Drawing.Size(150, 23);
            this.buttonFeedbackGroupings.TabIndex = 4;
            this.buttonFeedbackGroupings.Text = "Feedback Groupings";
            this.buttonFeedbackGroupings.UseVisualStyleBackColor = true;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(10, 100);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(305, 13);
            this.label110.TabIndex = 5;
            this.label110.Text = "Assign buttons to groups with Feedback Groupings.";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.labelEventCommand);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(560, 44);
            this.panel6.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Event:";
            // 
            // labelEventCommand
            // 
            this.labelEventCommand.Location = new System.Drawing.Point(56, 8);
            this.labelEventCommand.Name = "labelEventCommand";
            this.labelEventCommand.Size = new System.Drawing.Size(496, 30);
            this.labelEventCommand.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonSave);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 436);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 44);
            this.panel1.TabIndex = 3;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(376, 10);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(80, 26);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(464, 10);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 26);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormNovaraCp3000EditScriptEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(560, 480);
            this.Controls.Add(this.panelTabpageHeaderCover);
            this.Controls.Add(this.tabControlCp3000);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNovaraCp3000EditScriptEvent";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Script Event";
            this.Load += new System.EventHandler(this.FormNovaraCp3000EditScriptEvent_Load);
            this.Shown += new System.EventHandler(this.FormNovaraCp3000EditScriptEvent_Shown);
            this.panel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabPageButtonGroupingFeedback.ResumeLayout(false);
            this.tabPageButtonGroupingFeedback.PerformLayout();
            this.tabPageDebugMode.ResumeLayout(false);
            this.groupBoxTime.ResumeLayout(false);
            this.groupBoxTime.PerformLayout();
            this.groupBoxRestartSchedule.ResumeLayout(false);
            this.groupBoxRestartSchedule.PerformLayout();
            this.tabPageDisableSchedule.ResumeLayout(false);
            this.tabPageMonitorAlarms.ResumeLayout(false);
            this.tabPageMonitorAlarms.PerformLayout();
            this.groupBoxDeviceInterrogPort3.ResumeLayout(false);
            this.groupBoxDeviceInterrogPort3.PerformLayout();
            this.groupBoxDeviceInterrogPort2.ResumeLayout(false);
            this.groupBoxDeviceInterrogPort2.PerformLayout();
            this.groupBoxDeviceInterrogPort1.ResumeLayout(false);
            this.groupBoxDeviceInterrogPort1.PerformLayout();
            this.tabPageDeviceInterrogation.ResumeLayout(false);
            this.tabPageVolumeControl.ResumeLayout(false);
            this.tabPageVolumeControl.PerformLayout();
            this.tabPageButtonBehavior.ResumeLayout(false);
            this.tabPageButtonBehavior.PerformLayout();
            this.groupBoxButtonSetupRGB.ResumeLayout(false);
            this.groupBoxButtonSetupRGB.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBoxButtonSetupColor.ResumeLayout(false);
            this.groupBoxButtonSetupColor.PerformLayout();
            this.tabPageButtonBacklight.ResumeLayout(false);
            this.tabPageButtonBacklight.PerformLayout();
            this.tabPageLockoutButtons.ResumeLayout(false);
            this.tabPageLockoutButtons.PerformLayout();
            this.tabPageBankEnable.ResumeLayout(false);
            this.tabPageBankEnable.PerformLayout();
            this.groupBoxAdvanceToggleAdvanceTo.ResumeLayout(false);
            this.groupBoxAdvanceToggleAdvanceTo.PerformLayout();
            this.tabPageAdvanceToggle.ResumeLayout(false);
            this.tabPageAdvanceToggle.PerformLayout();
            this.groupBoxCancellableDelay.ResumeLayout(false);
            this.groupBoxCancellableDelay.PerformLayout();
            this.tabPageDelay.ResumeLayout(false);
            this.tabPageDelay.PerformLayout();
            this.tabPageOutput.ResumeLayout(false);
            this.tabPageOutput.PerformLayout();
            this.tabPageRelay.ResumeLayout(false);
            this.tabPageRelay.PerformLayout();
            this.panelIPDelayTime.ResumeLayout(false);
            this.panelIPDelayTime.PerformLayout();
            this.panelIPNoTranmissionStrs.ResumeLayout(false);
            this.panelIPNoTranmissionStrs.PerformLayout();
            this.tabPageIP.ResumeLayout(false);
            this.tabPageIP.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tabPageIR.ResumeLayout(false);
            this.tabPageIR.PerformLayout();
            this.tabPageRS232.ResumeLayout(false);
            this.tabPageRS232.PerformLayout();
            this.panelVolumeBrightnessLevel.ResumeLayout(false);
            this.panelVolumeBrightnessLevel.PerformLayout();
            this.tabPageVolumeLED.ResumeLayout(false);
            this.tabPageVolumeLED.PerformLayout();
            this.panelBrightnessLevel.ResumeLayout(false);
            this.panelBrightnessLevel.PerformLayout();
            this.groupBoxFeedbackBrightness.ResumeLayout(false);
            this.groupBoxFeedbackBrightness.PerformLayout();
            this.panelFeedback.ResumeLayout(false);
            this.panelFeedback.PerformLayout();
            this.tabPageFeedback.ResumeLayout(false);
            this.tabControlCp3000.ResumeLayout(false);
            this.panelTabpageHeaderCover.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
