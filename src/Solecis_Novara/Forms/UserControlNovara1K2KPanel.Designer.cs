namespace Solecis_Novara.Forms
{
    partial class UserControlNovara1K2KPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxControlPanel = new System.Windows.Forms.GroupBox();
            this.buttonControlPanel1 = new System.Windows.Forms.Button();
            this.buttonControlPanel2 = new System.Windows.Forms.Button();
            this.buttonControlPanel3 = new System.Windows.Forms.Button();
            this.buttonControlPanel4 = new System.Windows.Forms.Button();
            this.buttonControlPanel5 = new System.Windows.Forms.Button();
            this.buttonControlPanel6 = new System.Windows.Forms.Button();
            this.buttonControlPanel7 = new System.Windows.Forms.Button();
            this.buttonControlPanel8 = new System.Windows.Forms.Button();
            this.buttonControlPanel9 = new System.Windows.Forms.Button();
            this.buttonControlPanel10 = new System.Windows.Forms.Button();
            this.buttonControlPanel11 = new System.Windows.Forms.Button();
            this.buttonControlPanel12 = new System.Windows.Forms.Button();
            this.buttonControlPanel13 = new System.Windows.Forms.Button();
            this.buttonControlPanel14 = new System.Windows.Forms.Button();
            this.buttonControlPanel15 = new System.Windows.Forms.Button();
            this.buttonControlPanel16 = new System.Windows.Forms.Button();
            this.buttonControlPanel17 = new System.Windows.Forms.Button();
            this.buttonControlPanel18 = new System.Windows.Forms.Button();
            this.buttonControlPanel19 = new System.Windows.Forms.Button();
            this.buttonControlPanel20 = new System.Windows.Forms.Button();
            this.buttonControlPanel21 = new System.Windows.Forms.Button();
            this.buttonControlPanel22 = new System.Windows.Forms.Button();
            this.buttonControlPanel23 = new System.Windows.Forms.Button();
            this.buttonControlPanel24 = new System.Windows.Forms.Button();
            this.groupBoxSP2004 = new System.Windows.Forms.GroupBox();
            this.buttonSP2004_9 = new System.Windows.Forms.Button();
            this.buttonSP2004_10 = new System.Windows.Forms.Button();
            this.buttonSP2004_11 = new System.Windows.Forms.Button();
            this.buttonSP2004_12 = new System.Windows.Forms.Button();
            this.groupBoxSP2006 = new System.Windows.Forms.GroupBox();
            this.buttonSP2006_9 = new System.Windows.Forms.Button();
            this.buttonSP2006_10 = new System.Windows.Forms.Button();
            this.buttonSP2006_11 = new System.Windows.Forms.Button();
            this.buttonSP2006_12 = new System.Windows.Forms.Button();
            this.buttonSP2006_13 = new System.Windows.Forms.Button();
            this.buttonSP2006_14 = new System.Windows.Forms.Button();
            this.groupBoxSP2008_9to16 = new System.Windows.Forms.GroupBox();
            this.buttonSP2008_9 = new System.Windows.Forms.Button();
            this.buttonSP2008_10 = new System.Windows.Forms.Button();
            this.buttonSP2008_11 = new System.Windows.Forms.Button();
            this.buttonSP2008_12 = new System.Windows.Forms.Button();
            this.buttonSP2008_13 = new System.Windows.Forms.Button();
            this.buttonSP2008_14 = new System.Windows.Forms.Button();
            this.buttonSP2008_15 = new System.Windows.Forms.Button();
            this.buttonSP2008_16 = new System.Windows.Forms.Button();
            this.groupBoxSP2004_17to24 = new System.Windows.Forms.GroupBox();
            this.buttonSP2004_17 = new System.Windows.Forms.Button();
            this.buttonSP2004_18 = new System.Windows.Forms.Button();
            this.buttonSP2004_19 = new System.Windows.Forms.Button();
            this.buttonSP2004_20 = new System.Windows.Forms.Button();
            this.groupBoxSP2006_17to24 = new System.Windows.Forms.GroupBox();
            this.buttonSP2006_17 = new System.Windows.Forms.Button();
            this.buttonSP2006_18 = new System.Windows.Forms.Button();
            this.buttonSP2006_19 = new System.Windows.Forms.Button();
            this.buttonSP2006_20 = new System.Windows.Forms.Button();
            this.buttonSP2006_21 = new System.Windows.Forms.Button();
            this.buttonSP2006_22 = new System.Windows.Forms.Button();
            this.groupBoxSP2008_17to24 = new System.Windows.Forms.GroupBox();
            this.buttonSP2008_17 = new System.Windows.Forms.Button();
            this.buttonSP2008_18 = new System.Windows.Forms.Button();
            this.buttonSP2008_19 = new System.Windows.Forms.Button();
            this.buttonSP2008_20 = new System.Windows.Forms.Button();
            this.buttonSP2008_21 = new System.Windows.Forms.Button();
            this.buttonSP2008_22 = new System.Windows.Forms.Button();
            this.buttonSP2008_23 = new System.Windows.Forms.Button();
            this.buttonSP2008_24 = new System.Windows.Forms.Button();
            this.buttonAncillaryStartUp = new System.Windows.Forms.Button();
            this.buttonAncillaryTimeOut = new System.Windows.Forms.Button();
            this.buttonInputPortHiLow = new System.Windows.Forms.Button();
            this.buttonInputPortLowHi = new System.Windows.Forms.Button();
            this.buttonProgramDevice = new System.Windows.Forms.Button();
            this.radioButtonDebugPolling = new System.Windows.Forms.RadioButton();
            this.groupBoxButtonAction = new System.Windows.Forms.GroupBox();
            this.textBoxProgramButtonAction = new System.Windows.Forms.TextBox();
            this.groupBoxTimeOut = new System.Windows.Forms.GroupBox();
            this.comboBoxTimeOutPeriods = new System.Windows.Forms.ComboBox();
            this.labelTimeOutHours = new System.Windows.Forms.Label();
            this.hScrollBarTimeOutHours = new System.Windows.Forms.HScrollBar();
            this.labelTimeOutMinutes = new System.Windows.Forms.Label();
            this.hScrollBarTimeOutMinutes = new System.Windows.Forms.HScrollBar();
            this.textBoxTimeOut = new System.Windows.Forms.TextBox();
            this.groupBoxAction = new System.Windows.Forms.GroupBox();
            this.radioButtonActionPress = new System.Windows.Forms.RadioButton();
            this.radioButtonActionRelease = new System.Windows.Forms.RadioButton();
            this.groupBoxBankAssign = new System.Windows.Forms.GroupBox();
            this.radioButtonNoneBankAssign = new System.Windows.Forms.RadioButton();
            this.comboBoxBankAssign = new System.Windows.Forms.ComboBox();
            this.groupBoxToggle = new System.Windows.Forms.GroupBox();
            this.checkBoxEnableToggles = new System.Windows.Forms.CheckBox();
            this.radioButton2Toggle = new System.Windows.Forms.RadioButton();
            this.radioButton3Toggle = new System.Windows.Forms.RadioButton();
            this.radioButton4Toggle = new System.Windows.Forms.RadioButton();
            this.comboBoxToggle = new System.Windows.Forms.ComboBox();
            this.tabControlFunctions = new System.Windows.Forms.TabControl();
            this.tabPageDelay = new System.Windows.Forms.TabPage();
            this.tabPageFeedback = new System.Windows.Forms.TabPage();
            this.tabPageInfrared = new System.Windows.Forms.TabPage();
            this.tabPageRS232 = new System.Windows.Forms.TabPage();
            this.tabPageRelay = new System.Windows.Forms.TabPage();
            this.tabPageAdvanceToggle = new System.Windows.Forms.TabPage();
            this.tabPageBank = new System.Windows.Forms.TabPage();
            this.tabPageLockout = new System.Windows.Forms.TabPage();
            this.labelDelayHours = new System.Windows.Forms.Label();
            this.hScrollBarDelayHours = new System.Windows.Forms.HScrollBar();
            this.labelDelayMinutes = new System.Windows.Forms.Label();
            this.hScrollBarDelayMinutes = new System.Windows.Forms.HScrollBar();
            this.labelDelaySeconds = new System.Windows.Forms.Label();
            this.hScrollBarDelaySeconds = new System.Windows.Forms.HScrollBar();
            this.labelDelayTimer = new System.Windows.Forms.Label();
            this.labelFeedbackButton = new System.Windows.Forms.Label();
            this.comboBoxFeedbackButton = new System.Windows.Forms.ComboBox();
            this.labelFeedbackAction = new System.Windows.Forms.Label();
            this.comboBoxFeedbackAction = new System.Windows.Forms.ComboBox();
            this.labelIRDevice = new System.Windows.Forms.Label();
            this.comboBoxIRDevice = new System.Windows.Forms.ComboBox();
            this.buttonSelectDeviceIR = new System.Windows.Forms.Button();
            this.buttonViewLibraryIR = new System.Windows.Forms.Button();
            this.labelIRFunction = new System.Windows.Forms.Label();
            this.comboBoxIRFunction = new System.Windows.Forms.ComboBox();
            this.labelIRAction = new System.Windows.Forms.Label();
            this.comboBoxIRAction = new System.Windows.Forms.ComboBox();
            this.labelIRCarrier = new System.Windows.Forms.Label();
            this.comboBoxIRCarrier = new System.Windows.Forms.ComboBox();
            this.labelIRPort = new System.Windows.Forms.Label();
            this.comboBoxIRPort = new System.Windows.Forms.ComboBox();
            this.labelIRUnitAddress = new System.Windows.Forms.Label();
            this.comboBoxIRUnitAddress = new System.Windows.Forms.ComboBox();
            this.labelIRNumTransmissionStrings = new System.Windows.Forms.Label();
            this.hScrollBarIRNumTransmissionStrings = new System.Windows.Forms.HScrollBar();
            this.textBoxIRNumTransmissionStrings = new System.Windows.Forms.TextBox();
            this.labelRSDevice = new System.Windows.Forms.Label();
            this.comboBoxRS232Device = new System.Windows.Forms.ComboBox();
            this.buttonChangeDeviceRs232 = new System.Windows.Forms.Button();
            this.buttonViewRS232Library = new System.Windows.Forms.Button();
            this.labelRSFunction = new System.Windows.Forms.Label();
            this.comboBoxRSFunction = new System.Windows.Forms.ComboBox();
            this.buttonLoadNovara = new System.Windows.Forms.Button();
            this.labelRSAction = new System.Windows.Forms.Label();
            this.comboBoxRSAction = new System.Windows.Forms.ComboBox();
            this.labelNumTransmissionStrings = new System.Windows.Forms.Label();
            this.hScrollBarNumTransmissionStrings = new System.Windows.Forms.HScrollBar();
            this.textBoxNumTransmissionStrings = new System.Windows.Forms.TextBox();
            this.labelDelayTimeBetweenStrings = new System.Windows.Forms.Label();
            this.hScrollBarDelayTimeBetweenStrings = new System.Windows.Forms.HScrollBar();
            this.textBoxDelayTimeBetweenStrings = new System.Windows.Forms.TextBox();
            this.labelRelay = new System.Windows.Forms.Label();
            this.comboBoxRelay_Relay = new System.Windows.Forms.ComboBox();
            this.labelRelayAction = new System.Windows.Forms.Label();
            this.comboBoxRelayAction = new System.Windows.Forms.ComboBox();
            this.labelAdvanceToggleButton = new System.Windows.Forms.Label();
            this.comboBoxAdvanceToggleButton = new System.Windows.Forms.ComboBox();
            this.radioButtonAdvanceToggle1stPress = new System.Windows.Forms.RadioButton();
            this.labelBank = new System.Windows.Forms.Label();
            this.labelLockout = new System.Windows.Forms.Label();
            this.listBoxScript = new System.Windows.Forms.ListBox();
            this.buttonAddEvent = new System.Windows.Forms.Button();
            this.buttonInsertEvent = new System.Windows.Forms.Button();
            this.buttonDeleteEvent = new System.Windows.Forms.Button();
            this.buttonCopyEvent = new System.Windows.Forms.Button();
            this.buttonCutEvent = new System.Windows.Forms.Button();
            this.buttonPasteEvent = new System.Windows.Forms.Button();
            this.buttonClipboard = new System.Windows.Forms.Button();
            this.progressBarEvents = new System.Windows.Forms.ProgressBar();
            this.labelEventsPercent = new System.Windows.Forms.Label();
            this.timerStartupNovara = new System.Windows.Forms.Timer(this.components);
            this.timerCOMPortOpen = new System.Windows.Forms.Timer(this.components);
            this.groupBoxControlPanel.SuspendLayout();
            this.groupBoxSP2004.SuspendLayout();
            this.groupBoxSP2006.SuspendLayout();
            this.groupBoxSP2008_9to16.SuspendLayout();
            this.groupBoxSP2004_17to24.SuspendLayout();
            this.groupBoxSP2006_17to24.SuspendLayout();
            this.groupBoxSP2008_17to24.SuspendLayout();
            this.groupBoxButtonAction.SuspendLayout();
            this.groupBoxTimeOut.SuspendLayout();
            this.groupBoxAction.SuspendLayout();
            this.groupBoxBankAssign.SuspendLayout();
            this.groupBoxToggle.SuspendLayout();
            this.tabControlFunctions.SuspendLayout();
            this.tabPageDelay.SuspendLayout();
            this.tabPageFeedback.SuspendLayout();
            this.tabPageInfrared.SuspendLayout();
            this.tabPageRS232.SuspendLayout();
            this.tabPageRelay.SuspendLayout();
            this.tabPageAdvanceToggle.SuspendLayout();
            this.tabPageBank.SuspendLayout();
            this.tabPageLockout.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxControlPanel
            // 
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel1);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel2);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel3);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel4);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel5);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel6);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel7);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel8);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel9);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel10);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel11);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel12);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel13);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel14);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel15);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel16);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel17);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel18);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel19);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel20);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel21);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel22);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel23);
            this.groupBoxControlPanel.Controls.Add(this.buttonControlPanel24);
            this.groupBoxControlPanel.Location = new System.Drawing.Point(10, 10);
            this.groupBoxControlPanel.Name = "groupBoxControlPanel";
            this.groupBoxControlPanel.Size = new System.Drawing.Size(265, 135);
            this.groupBoxControlPanel.TabIndex = 0;
            this.groupBoxControlPanel.TabStop = false;
            this.groupBoxControlPanel.Text = "Control Panel";
            // 
            // buttonControlPanel1
            // 
            this.buttonControlPanel1.Location = new System.Drawing.Point(8, 20);
            this.buttonControlPanel1.Name = "buttonControlPanel1";
            this.buttonControlPanel1.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel1.TabIndex = 0;
            this.buttonControlPanel1.Text = "1";
            this.buttonControlPanel1.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel2
            // 
            this.buttonControlPanel2.Location = new System.Drawing.Point(50, 20);
            this.buttonControlPanel2.Name = "buttonControlPanel2";
            this.buttonControlPanel2.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel2.TabIndex = 1;
            this.buttonControlPanel2.Text = "2";
            this.buttonControlPanel2.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel3
            // 
            this.buttonControlPanel3.Location = new System.Drawing.Point(92, 20);
            this.buttonControlPanel3.Name = "buttonControlPanel3";
            this.buttonControlPanel3.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel3.TabIndex = 2;
            this.buttonControlPanel3.Text = "3";
            this.buttonControlPanel3.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel4
            // 
            this.buttonControlPanel4.Location = new System.Drawing.Point(134, 20);
            this.buttonControlPanel4.Name = "buttonControlPanel4";
            this.buttonControlPanel4.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel4.TabIndex = 3;
            this.buttonControlPanel4.Text = "4";
            this.buttonControlPanel4.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel5
            // 
            this.buttonControlPanel5.Location = new System.Drawing.Point(176, 20);
            this.buttonControlPanel5.Name = "buttonControlPanel5";
            this.buttonControlPanel5.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel5.TabIndex = 4;
            this.buttonControlPanel5.Text = "5";
            this.buttonControlPanel5.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel6
            // 
            this.buttonControlPanel6.Location = new System.Drawing.Point(218, 20);
            this.buttonControlPanel6.Name = "buttonControlPanel6";
            this.buttonControlPanel6.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel6.TabIndex = 5;
            this.buttonControlPanel6.Text = "6";
            this.buttonControlPanel6.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel7
            // 
            this.buttonControlPanel7.Location = new System.Drawing.Point(8, 48);
            this.buttonControlPanel7.Name = "buttonControlPanel7";
            this.buttonControlPanel7.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel7.TabIndex = 6;
            this.buttonControlPanel7.Text = "7";
            this.buttonControlPanel7.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel8
            // 
            this.buttonControlPanel8.Location = new System.Drawing.Point(50, 48);
            this.buttonControlPanel8.Name = "buttonControlPanel8";
            this.buttonControlPanel8.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel8.TabIndex = 7;
            this.buttonControlPanel8.Text = "8";
            this.buttonControlPanel8.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel9
            // 
            this.buttonControlPanel9.Location = new System.Drawing.Point(92, 48);
            this.buttonControlPanel9.Name = "buttonControlPanel9";
            this.buttonControlPanel9.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel9.TabIndex = 8;
            this.buttonControlPanel9.Text = "9";
            this.buttonControlPanel9.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel10
            // 
            this.buttonControlPanel10.Location = new System.Drawing.Point(134, 48);
            this.buttonControlPanel10.Name = "buttonControlPanel10";
            this.buttonControlPanel10.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel10.TabIndex = 9;
            this.buttonControlPanel10.Text = "10";
            this.buttonControlPanel10.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel11
            // 
            this.buttonControlPanel11.Location = new System.Drawing.Point(176, 48);
            this.buttonControlPanel11.Name = "buttonControlPanel11";
            this.buttonControlPanel11.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel11.TabIndex = 10;
            this.buttonControlPanel11.Text = "11";
            this.buttonControlPanel11.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel12
            // 
            this.buttonControlPanel12.Location = new System.Drawing.Point(218, 48);
            this.buttonControlPanel12.Name = "buttonControlPanel12";
            this.buttonControlPanel12.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel12.TabIndex = 11;
            this.buttonControlPanel12.Text = "12";
            this.buttonControlPanel12.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel13
            // 
            this.buttonControlPanel13.Location = new System.Drawing.Point(8, 76);
            this.buttonControlPanel13.Name = "buttonControlPanel13";
            this.buttonControlPanel13.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel13.TabIndex = 12;
            this.buttonControlPanel13.Text = "13";
            this.buttonControlPanel13.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel14
            // 
            this.buttonControlPanel14.Location = new System.Drawing.Point(50, 76);
            this.buttonControlPanel14.Name = "buttonControlPanel14";
            this.buttonControlPanel14.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel14.TabIndex = 13;
            this.buttonControlPanel14.Text = "14";
            this.buttonControlPanel14.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel15
            // 
            this.buttonControlPanel15.Location = new System.Drawing.Point(92, 76);
            this.buttonControlPanel15.Name = "buttonControlPanel15";
            this.buttonControlPanel15.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel15.TabIndex = 14;
            this.buttonControlPanel15.Text = "15";
            this.buttonControlPanel15.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel16
            // 
            this.buttonControlPanel16.Location = new System.Drawing.Point(134, 76);
            this.buttonControlPanel16.Name = "buttonControlPanel16";
            this.buttonControlPanel16.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel16.TabIndex = 15;
            this.buttonControlPanel16.Text = "16";
            this.buttonControlPanel16.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel17
            // 
            this.buttonControlPanel17.Location = new System.Drawing.Point(176, 76);
            this.buttonControlPanel17.Name = "buttonControlPanel17";
            this.buttonControlPanel17.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel17.TabIndex = 16;
            this.buttonControlPanel17.Text = "17";
            this.buttonControlPanel17.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel18
            // 
            this.buttonControlPanel18.Location = new System.Drawing.Point(218, 76);
            this.buttonControlPanel18.Name = "buttonControlPanel18";
            this.buttonControlPanel18.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel18.TabIndex = 17;
            this.buttonControlPanel18.Text = "18";
            this.buttonControlPanel18.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel19
            // 
            this.buttonControlPanel19.Location = new System.Drawing.Point(8, 104);
            this.buttonControlPanel19.Name = "buttonControlPanel19";
            this.buttonControlPanel19.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel19.TabIndex = 18;
            this.buttonControlPanel19.Text = "19";
            this.buttonControlPanel19.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel20
            // 
            this.buttonControlPanel20.Location = new System.Drawing.Point(50, 104);
            this.buttonControlPanel20.Name = "buttonControlPanel20";
            this.buttonControlPanel20.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel20.TabIndex = 19;
            this.buttonControlPanel20.Text = "20";
            this.buttonControlPanel20.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel21
            // 
            this.buttonControlPanel21.Location = new System.Drawing.Point(92, 104);
            this.buttonControlPanel21.Name = "buttonControlPanel21";
            this.buttonControlPanel21.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel21.TabIndex = 20;
            this.buttonControlPanel21.Text = "21";
            this.buttonControlPanel21.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel22
            // 
            this.buttonControlPanel22.Location = new System.Drawing.Point(134, 104);
            this.buttonControlPanel22.Name = "buttonControlPanel22";
            this.buttonControlPanel22.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel22.TabIndex = 21;
            this.buttonControlPanel22.Text = "22";
            this.buttonControlPanel22.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel23
            // 
            this.buttonControlPanel23.Location = new System.Drawing.Point(176, 104);
            this.buttonControlPanel23.Name = "buttonControlPanel23";
            this.buttonControlPanel23.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel23.TabIndex = 22;
            this.buttonControlPanel23.Text = "23";
            this.buttonControlPanel23.UseVisualStyleBackColor = true;
            // 
            // buttonControlPanel24
            // 
            this.buttonControlPanel24.Location = new System.Drawing.Point(218, 104);
            this.buttonControlPanel24.Name = "buttonControlPanel24";
            this.buttonControlPanel24.Size = new System.Drawing.Size(38, 24);
            this.buttonControlPanel24.TabIndex = 23;
            this.buttonControlPanel24.Text = "24";
            this.buttonControlPanel24.UseVisualStyleBackColor = true;
            // 
            // groupBoxSP2004
            // 
            this.groupBoxSP2004.Controls.Add(this.buttonSP2004_9);
            this.groupBoxSP2004.Controls.Add(this.buttonSP2004_10);
            this.groupBoxSP2004.Controls.Add(this.buttonSP2004_11);
            this.groupBoxSP2004.Controls.Add(this.buttonSP2004_12);
            this.groupBoxSP2004.Location = new System.Drawing.Point(10, 150);
            this.groupBoxSP2004.Name = "groupBoxSP2004";
            this.groupBoxSP2004.Size = new System.Drawing.Size(265, 135);
            this.groupBoxSP2004.TabIndex = 1;
            this.groupBoxSP2004.TabStop = false;
            this.groupBoxSP2004.Text = "SP2004 (9 to 16)";
            this.groupBoxSP2004.Visible = false;
            // 
            // buttonSP2004_9
            // 
            this.buttonSP2004_9.Location = new System.Drawing.Point(8, 20);
            this.buttonSP2004_9.Name = "buttonSP2004_9";
            this.buttonSP2004_9.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2004_9.TabIndex = 0;
            this.buttonSP2004_9.Text = "9";
            this.buttonSP2004_9.UseVisualStyleBackColor = true;
            // 
            // buttonSP2004_10
            // 
            this.buttonSP2004_10.Location = new System.Drawing.Point(50, 20);
            this.buttonSP2004_10.Name = "buttonSP2004_10";
            this.buttonSP2004_10.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2004_10.TabIndex = 1;
            this.buttonSP2004_10.Text = "10";
            this.buttonSP2004_10.UseVisualStyleBackColor = true;
            // 
            // buttonSP2004_11
            // 
            this.buttonSP2004_11.Location = new System.Drawing.Point(92, 20);
            this.buttonSP2004_11.Name = "buttonSP2004_11";
            this.buttonSP2004_11.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2004_11.TabIndex = 2;
            this.buttonSP2004_11.Text = "11";
            this.buttonSP2004_11.UseVisualStyleBackColor = true;
            // 
            // buttonSP2004_12
            // 
            this.buttonSP2004_12.Location = new System.Drawing.Point(134, 20);
            this.buttonSP2004_12.Name = "buttonSP2004_12";
            this.buttonSP2004_12.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2004_12.TabIndex = 3;
            this.buttonSP2004_12.Text = "12";
            this.buttonSP2004_12.UseVisualStyleBackColor = true;
            // 
            // groupBoxSP2006
            // 
            this.groupBoxSP2006.Controls.Add(this.buttonSP2006_9);
            this.groupBoxSP2006.Controls.Add(this.buttonSP2006_10);
            this.groupBoxSP2006.Controls.Add(this.buttonSP2006_11);
            this.groupBoxSP2006.Controls.Add(this.buttonSP2006_12);
            this.groupBoxSP2006.Controls.Add(this.buttonSP2006_13);
            this.groupBoxSP2006.Controls.Add(this.buttonSP2006_14);
            this.groupBoxSP2006.Location = new System.Drawing.Point(10, 150);
            this.groupBoxSP2006.Name = "groupBoxSP2006";
            this.groupBoxSP2006.Size = new System.Drawing.Size(265, 135);
            this.groupBoxSP2006.TabIndex = 2;
            this.groupBoxSP2006.TabStop = false;
            this.groupBoxSP2006.Text = "SP2006 (9 to 16)";
            this.groupBoxSP2006.Visible = false;
            // 
            // buttonSP2006_9
            // 
            this.buttonSP2006_9.Location = new System.Drawing.Point(8, 20);
            this.buttonSP2006_9.Name = "buttonSP2006_9";
            this.buttonSP2006_9.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2006_9.TabIndex = 0;
            this.buttonSP2006_9.Text = "9";
            this.buttonSP2006_9.UseVisualStyleBackColor = true;
            // 
            // buttonSP2006_10
            // 
            this.buttonSP2006_10.Location = new System.Drawing.Point(50, 20);
            this.buttonSP2006_10.Name = "buttonSP2006_10";
            this.buttonSP2006_10.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2006_10.TabIndex = 1;
            this.buttonSP2006_10.Text = "10";
            this.buttonSP2006_10.UseVisualStyleBackColor = true;
            // 
            // buttonSP2006_11
            // 
            this.buttonSP2006_11.Location = new System.Drawing.Point(92, 20);
            this.buttonSP2006_11.Name = "buttonSP2006_11";
            this.buttonSP2006_11.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2006_11.TabIndex = 2;
            this.buttonSP2006_11.Text = "11";
            this.buttonSP2006_11.UseVisualStyleBackColor = true;
            // 
            // buttonSP2006_12
            // 
            this.buttonSP2006_12.Location = new System.Drawing.Point(134, 20);
            this.buttonSP2006_12.Name = "buttonSP2006_12";
            this.buttonSP2006_12.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2006_12.TabIndex = 3;
            this.buttonSP2006_12.Text = "12";
            this.buttonSP2006_12.UseVisualStyleBackColor = true;
            // 
            // buttonSP2006_13
            // 
            this.buttonSP2006_13.Location = new System.Drawing.Point(8, 48);
            this.buttonSP2006_13.Name = "buttonSP2006_13";
            this.buttonSP2006_13.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2006_13.TabIndex = 4;
            this.buttonSP2006_13.Text = "13";
            this.buttonSP2006_13.UseVisualStyleBackColor = true;
            // 
            // buttonSP2006_14
            // 
            this.buttonSP2006_14.Location = new System.Drawing.Point(50, 48);
            this.buttonSP2006_14.Name = "buttonSP2006_14";
            this.buttonSP2006_14.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2006_14.TabIndex = 5;
            this.buttonSP2006_14.Text = "14";
            this.buttonSP2006_14.UseVisualStyleBackColor = true;
            // 
            // groupBoxSP2008_9to16
            // 
            this.groupBoxSP2008_9to16.Controls.Add(this.buttonSP2008_9);
            this.groupBoxSP2008_9to16.Controls.Add(this.buttonSP2008_10);
            this.groupBoxSP2008_9to16.Controls.Add(this.buttonSP2008_11);
            this.groupBoxSP2008_9to16.Controls.Add(this.buttonSP2008_12);
            this.groupBoxSP2008_9to16.Controls.Add(this.buttonSP2008_13);
            this.groupBoxSP2008_9to16.Controls.Add(this.buttonSP2008_14);
            this.groupBoxSP2008_9to16.Controls.Add(this.buttonSP2008_15);
            this.groupBoxSP2008_9to16.Controls.Add(this.buttonSP2008_16);
            this.groupBoxSP2008_9to16.Location = new System.Drawing.Point(10, 150);
            this.groupBoxSP2008_9to16.Name = "groupBoxSP2008_9to16";
            this.groupBoxSP2008_9to16.Size = new System.Drawing.Size(265, 135);
            this.groupBoxSP2008_9to16.TabIndex = 3;
            this.groupBoxSP2008_9to16.TabStop = false;
            this.groupBoxSP2008_9to16.Text = "SP2008 (9 to 16)";
            this.groupBoxSP2008_9to16.Visible = false;
            // 
            // buttonSP2008_9
            // 
            this.buttonSP2008_9.Location = new System.Drawing.Point(8, 20);
            this.buttonSP2008_9.Name = "buttonSP2008_9";
            this.buttonSP2008_9.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_9.TabIndex = 0;
            this.buttonSP2008_9.Text = "9";
            this.buttonSP2008_9.UseVisualStyleBackColor = true;
            // 
            // buttonSP2008_10
            // 
            this.buttonSP2008_10.Location = new System.Drawing.Point(50, 20);
            this.buttonSP2008_10.Name = "buttonSP2008_10";
            this.buttonSP2008_10.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_10.TabIndex = 1;
            this.buttonSP2008_10.Text = "10";
            this.buttonSP2008_10.UseVisualStyleBackColor = true;
            // 
            // buttonSP2008_11
            // 
            this.buttonSP2008_11.Location = new System.Drawing.Point(92, 20);
            this.buttonSP2008_11.Name = "buttonSP2008_11";
            this.buttonSP2008_11.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_11.TabIndex = 2;
            this.buttonSP2008_11.Text = "11";
            this.buttonSP2008_11.UseVisualStyleBackColor = true;
            // 
            // buttonSP2008_12
            // 
            this.buttonSP2008_12.Location = new System.Drawing.Point(134, 20);
            this.buttonSP2008_12.Name = "buttonSP2008_12";
            this.buttonSP2008_12.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_12.TabIndex = 3;
            this.buttonSP2008_12.Text = "12";
            this.buttonSP2008_12.UseVisualStyleBackColor = true;
            // 
            // buttonSP2008_13
            // 
            this.buttonSP2008_13.Location = new System.Drawing.Point(8, 48);
            this.buttonSP2008_13.Name = "buttonSP2008_13";
            this.buttonSP2008_13.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_13.TabIndex = 4;
            this.buttonSP2008_13.Text = "13";
            this.buttonSP2008_13.UseVisualStyleBackColor = true;
            // 
            // buttonSP2008_14
            // 
            this.buttonSP2008_14.Location = new System.Drawing.Point(50, 48);
            this.buttonSP2008_14.Name = "buttonSP2008_14";
            this.buttonSP2008_14.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_14.TabIndex = 5;
            this.buttonSP2008_14.Text = "14";
            this.buttonSP2008_14.UseVisualStyleBackColor = true;
            // 
            // buttonSP2008_15
            // 
            this.buttonSP2008_15.Location = new System.Drawing.Point(92, 48);
            this.buttonSP2008_15.Name = "buttonSP2008_15";
            this.buttonSP2008_15.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_15.TabIndex = 6;
            this.buttonSP2008_15.Text = "15";
            this.buttonSP2008_15.UseVisualStyleBackColor = true;
            // 
            // buttonSP2008_16
            // 
            this.buttonSP2008_16.Location = new System.Drawing.Point(134, 48);
            this.buttonSP2008_16.Name = "buttonSP2008_16";
            this.buttonSP2008_16.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_16.TabIndex = 7;
            this.buttonSP2008_16.Text = "16";
            this.buttonSP2008_16.UseVisualStyleBackColor = true;
            // 
            // groupBoxSP2004_17to24
            // 
            this.groupBoxSP2004_17to24.Controls.Add(this.buttonSP2004_17);
            this.groupBoxSP2004_17to24.Controls.Add(this.buttonSP2004_18);
            this.groupBoxSP2004_17to24.Controls.Add(this.buttonSP2004_19);
            this.groupBoxSP2004_17to24.Controls.Add(this.buttonSP2004_20);
            this.groupBoxSP2004_17to24.Location = new System.Drawing.Point(285, 10);
            this.groupBoxSP2004_17to24.Name = "groupBoxSP2004_17to24";
            this.groupBoxSP2004_17to24.Size = new System.Drawing.Size(265, 135);
            this.groupBoxSP2004_17to24.TabIndex = 4;
            this.groupBoxSP2004_17to24.TabStop = false;
            this.groupBoxSP2004_17to24.Text = "SP2004 (17 to 24)";
            this.groupBoxSP2004_17to24.Visible = false;
            // 
            // buttonSP2004_17
            // 
            this.buttonSP2004_17.Location = new System.Drawing.Point(8, 20);
            this.buttonSP2004_17.Name = "buttonSP2004_17";
            this.buttonSP2004_17.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2004_17.TabIndex = 0;
            this.buttonSP2004_17.Text = "17";
            this.buttonSP2004_17.UseVisualStyleBackColor = true;
            // 
            // buttonSP2004_18
            // 
            this.buttonSP2004_18.Location = new System.Drawing.Point(50, 20);
            this.buttonSP2004_18.Name = "buttonSP2004_18";
            this.buttonSP2004_18.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2004_18.TabIndex = 1;
            this.buttonSP2004_18.Text = "18";
            this.buttonSP2004_18.UseVisualStyleBackColor = true;
            // 
            // buttonSP2004_19
            // 
            this.buttonSP2004_19.Location = new System.Drawing.Point(92, 20);
            this.buttonSP2004_19.Name = "buttonSP2004_19";
            this.buttonSP2004_19.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2004_19.TabIndex = 2;
            this.buttonSP2004_19.Text = "19";
            this.buttonSP2004_19.UseVisualStyleBackColor = true;
            // 
            // buttonSP2004_20
            // 
            this.buttonSP2004_20.Location = new System.Drawing.Point(134, 20);
            this.buttonSP2004_20.Name = "buttonSP2004_20";
            this.buttonSP2004_20.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2004_20.TabIndex = 3;
            this.buttonSP2004_20.Text = "20";
            this.buttonSP2004_20.UseVisualStyleBackColor = true;
            // 
            // groupBoxSP2006_17to24
            // 
            this.groupBoxSP2006_17to24.Controls.Add(this.buttonSP2006_17);
            this.groupBoxSP2006_17to24.Controls.Add(this.buttonSP2006_18);
            this.groupBoxSP2006_17to24.Controls.Add(this.buttonSP2006_19);
            this.groupBoxSP2006_17to24.Controls.Add(this.buttonSP2006_20);
            this.groupBoxSP2006_17to24.Controls.Add(this.buttonSP2006_21);
            this.groupBoxSP2006_17to24.Controls.Add(this.buttonSP2006_22);
            this.groupBoxSP2006_17to24.Location = new System.Drawing.Point(285, 10);
            this.groupBoxSP2006_17to24.Name = "groupBoxSP2006_17to24";
            this.groupBoxSP2006_17to24.Size = new System.Drawing.Size(265, 135);
            this.groupBoxSP2006_17to24.TabIndex = 5;
            this.groupBoxSP2006_17to24.TabStop = false;
            this.groupBoxSP2006_17to24.Text = "SP2006 (17 to 24)";
            this.groupBoxSP2006_17to24.Visible = false;
            // 
            // buttonSP2006_17
            // 
            this.buttonSP2006_17.Location = new System.Drawing.Point(8, 20);
            this.buttonSP2006_17.Name = "buttonSP2006_17";
            this.buttonSP2006_17.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2006_17.TabIndex = 0;
            this.buttonSP2006_17.Text = "17";
            this.buttonSP2006_17.UseVisualStyleBackColor = true;
            // 
            // buttonSP2006_18
            // 
            this.buttonSP2006_18.Location = new System.Drawing.Point(50, 20);
            this.buttonSP2006_18.Name = "buttonSP2006_18";
            this.buttonSP2006_18.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2006_18.TabIndex = 1;
            this.buttonSP2006_18.Text = "18";
            this.buttonSP2006_18.UseVisualStyleBackColor = true;
            // 
            // buttonSP2006_19
            // 
            this.buttonSP2006_19.Location = new System.Drawing.Point(92, 20);
            this.buttonSP2006_19.Name = "buttonSP2006_19";
            this.buttonSP2006_19.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2006_19.TabIndex = 2;
            this.buttonSP2006_19.Text = "19";
            this.buttonSP2006_19.UseVisualStyleBackColor = true;
            // 
            // buttonSP2006_20
            // 
            this.buttonSP2006_20.Location = new System.Drawing.Point(134, 20);
            this.buttonSP2006_20.Name = "buttonSP2006_20";
            this.buttonSP2006_20.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2006_20.TabIndex = 3;
            this.buttonSP2006_20.Text = "20";
            this.buttonSP2006_20.UseVisualStyleBackColor = true;
            // 
            // buttonSP2006_21
            // 
            this.buttonSP2006_21.Location = new System.Drawing.Point(8, 48);
            this.buttonSP2006_21.Name = "buttonSP2006_21";
            this.buttonSP2006_21.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2006_21.TabIndex = 4;
            this.buttonSP2006_21.Text = "21";
            this.buttonSP2006_21.UseVisualStyleBackColor = true;
            // 
            // buttonSP2006_22
            // 
            this.buttonSP2006_22.Location = new System.Drawing.Point(50, 48);
            this.buttonSP2006_22.Name = "buttonSP2006_22";
            this.buttonSP2006_22.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2006_22.TabIndex = 5;
            this.buttonSP2006_22.Text = "22";
            this.buttonSP2006_22.UseVisualStyleBackColor = true;
            // 
            // groupBoxSP2008_17to24
            // 
            this.groupBoxSP2008_17to24.Controls.Add(this.buttonSP2008_17);
            this.groupBoxSP2008_17to24.Controls.Add(this.buttonSP2008_18);
            this.groupBoxSP2008_17to24.Controls.Add(this.buttonSP2008_19);
            this.groupBoxSP2008_17to24.Controls.Add(this.buttonSP2008_20);
            this.groupBoxSP2008_17to24.Controls.Add(this.buttonSP2008_21);
            this.groupBoxSP2008_17to24.Controls.Add(this.buttonSP2008_22);
            this.groupBoxSP2008_17to24.Controls.Add(this.buttonSP2008_23);
            this.groupBoxSP2008_17to24.Controls.Add(this.buttonSP2008_24);
            this.groupBoxSP2008_17to24.Location = new System.Drawing.Point(285, 10);
            this.groupBoxSP2008_17to24.Name = "groupBoxSP2008_17to24";
            this.groupBoxSP2008_17to24.Size = new System.Drawing.Size(265, 135);
            this.groupBoxSP2008_17to24.TabIndex = 6;
            this.groupBoxSP2008_17to24.TabStop = false;
            this.groupBoxSP2008_17to24.Text = "SP2008 (17 to 24)";
            this.groupBoxSP2008_17to24.Visible = false;
            // 
            // buttonSP2008_17
            // 
            this.buttonSP2008_17.Location = new System.Drawing.Point(8, 20);
            this.buttonSP2008_17.Name = "buttonSP2008_17";
            this.buttonSP2008_17.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_17.TabIndex = 0;
            this.buttonSP2008_17.Text = "17";
            this.buttonSP2008_17.UseVisualStyleBackColor = true;
            // 
            // buttonSP2008_18
            // 
            this.buttonSP2008_18.Location = new System.Drawing.Point(50, 20);
            this.buttonSP2008_18.Name = "buttonSP2008_18";
            this.buttonSP2008_18.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_18.TabIndex = 1;
            this.buttonSP2008_18.Text = "18";
            this.buttonSP2008_18.UseVisualStyleBackColor = true;
            // 
            // buttonSP2008_19
            // 
            this.buttonSP2008_19.Location = new System.Drawing.Point(92, 20);
            this.buttonSP2008_19.Name = "buttonSP2008_19";
            this.buttonSP2008_19.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_19.TabIndex = 2;
            this.buttonSP2008_19.Text = "19";
            this.buttonSP2008_19.UseVisualStyleBackColor = true;
            // 
            // buttonSP2008_20
            // 
            this.buttonSP2008_20.Location = new System.Drawing.Point(134, 20);
            this.buttonSP2008_20.Name = "buttonSP2008_20";
            this.buttonSP2008_20.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_20.TabIndex = 3;
            this.buttonSP2008_20.Text = "20";
            this.buttonSP2008_20.UseVisualStyleBackColor = true;
            // 
            // buttonSP2008_21
            // 
            this.buttonSP2008_21.Location = new System.Drawing.Point(8, 48);
            this.buttonSP2008_21.Name = "buttonSP2008_21";
            this.buttonSP2008_21.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_21.TabIndex = 4;
            this.buttonSP2008_21.Text = "21";
            this.buttonSP2008_21.UseVisualStyleBackColor = true;
            // 
            // buttonSP2008_22
            // 
            this.buttonSP2008_22.Location = new System.Drawing.Point(50, 48);
            this.buttonSP2008_22.Name = "buttonSP2008_22";
            this.buttonSP2008_22.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_22.TabIndex = 5;
            this.buttonSP2008_22.Text = "22";
            this.buttonSP2008_22.UseVisualStyleBackColor = true;
            // 
            // buttonSP2008_23
            // 
            this.buttonSP2008_23.Location = new System.Drawing.Point(92, 48);
            this.buttonSP2008_23.Name = "buttonSP2008_23";
            this.buttonSP2008_23.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_23.TabIndex = 6;
            this.buttonSP2008_23.Text = "23";
            this.buttonSP2008_23.UseVisualStyleBackColor = true;
            // 
            // buttonSP2008_24
            // 
            this.buttonSP2008_24.Location = new System.Drawing.Point(134, 48);
            this.buttonSP2008_24.Name = "buttonSP2008_24";
            this.buttonSP2008_24.Size = new System.Drawing.Size(38, 24);
            this.buttonSP2008_24.TabIndex = 7;
            this.buttonSP2008_24.Text = "24";
            this.buttonSP2008_24.UseVisualStyleBackColor = true;
            // 
            // buttonAncillaryStartUp
            // 
            this.buttonAncillaryStartUp.Location = new System.Drawing.Point(570, 18);
            this.buttonAncillaryStartUp.Name = "buttonAncillaryStartUp";
            this.buttonAncillaryStartUp.Size = new System.Drawing.Size(130, 25);
            this.buttonAncillaryStartUp.TabIndex = 7;
            this.buttonAncillaryStartUp.Text = "Start Up";
            this.buttonAncillaryStartUp.UseVisualStyleBackColor = true;
            this.buttonAncillaryStartUp.Click += new System.EventHandler(this.buttonAncillaryStartUp_Click);
            // 
            // buttonAncillaryTimeOut
            // 
            this.buttonAncillaryTimeOut.Location = new System.Drawing.Point(710, 18);
            this.buttonAncillaryTimeOut.Name = "buttonAncillaryTimeOut";
            this.buttonAncillaryTimeOut.Size = new System.Drawing.Size(130, 25);
            this.buttonAncillaryTimeOut.TabIndex = 8;
            this.buttonAncillaryTimeOut.Text = "Time Out";
            this.buttonAncillaryTimeOut.UseVisualStyleBackColor = true;
            this.buttonAncillaryTimeOut.Click += new System.EventHandler(this.buttonAncillaryTimeOut_Click);
            // 
            // buttonInputPortHiLow
            // 
            this.buttonInputPortHiLow.Location = new System.Drawing.Point(570, 50);
            this.buttonInputPortHiLow.Name = "buttonInputPortHiLow";
            this.buttonInputPortHiLow.Size = new System.Drawing.Size(130, 25);
            this.buttonInputPortHiLow.TabIndex = 9;
            this.buttonInputPortHiLow.Text = "Input Port (Hi/Low)";
            this.buttonInputPortHiLow.UseVisualStyleBackColor = true;
            this.buttonInputPortHiLow.Click += new System.EventHandler(this.buttonInputPortHiLow_Click);
            // 
            // buttonInputPortLowHi
            // 
            this.buttonInputPortLowHi.Location = new System.Drawing.Point(710, 50);
            this.buttonInputPortLowHi.Name = "buttonInputPortLowHi";
            this.buttonInputPortLowHi.Size = new System.Drawing.Size(130, 25);
            this.buttonInputPortLowHi.TabIndex = 10;
            this.buttonInputPortLowHi.Text = "Input Port (Low/Hi)";
            this.buttonInputPortLowHi.UseVisualStyleBackColor = true;
            this.buttonInputPortLowHi.Click += new System.EventHandler(this.buttonInputPortLowHi_Click);
            // 
            // buttonProgramDevice
            // 
            this.buttonProgramDevice.Location = new System.Drawing.Point(850, 18);
            this.buttonProgramDevice.Name = "buttonProgramDevice";
            this.buttonProgramDevice.Size = new System.Drawing.Size(120, 57);
            this.buttonProgramDevice.TabIndex = 11;
            this.buttonProgramDevice.Text = "Program Device";
            this.buttonProgramDevice.UseVisualStyleBackColor = true;
            this.buttonProgramDevice.Click += new System.EventHandler(this.buttonProgramDevice_Click);
            // 
            // radioButtonDebugPolling
            // 
            this.radioButtonDebugPolling.AutoSize = true;
            this.radioButtonDebugPolling.Location = new System.Drawing.Point(850, 85);
            this.radioButtonDebugPolling.Name = "radioButtonDebugPolling";
            this.radioButtonDebugPolling.Size = new System.Drawing.Size(59, 17);
            this.radioButtonDebugPolling.TabIndex = 12;
            this.radioButtonDebugPolling.TabStop = true;
            this.radioButtonDebugPolling.Text = "Polling";
            this.radioButtonDebugPolling.UseVisualStyleBackColor = true;
            // 
            // groupBoxButtonAction
            // 
            this.groupBoxButtonAction.Controls.Add(this.textBoxProgramButtonAction);
            this.groupBoxButtonAction.Location = new System.Drawing.Point(570, 110);
            this.groupBoxButtonAction.Name = "groupBoxButtonAction";
            this.groupBoxButtonAction.Size = new System.Drawing.Size(400, 50);
            this.groupBoxButtonAction.TabIndex = 13;
            this.groupBoxButtonAction.TabStop = false;
            this.groupBoxButtonAction.Text = "Button Action";
            // 
            // textBoxProgramButtonAction
            // 
            this.textBoxProgramButtonAction.Location = new System.Drawing.Point(8, 20);
            this.textBoxProgramButtonAction.Name = "textBoxProgramButtonAction";
            this.textBoxProgramButtonAction.ReadOnly = true;
            this.textBoxProgramButtonAction.Size = new System.Drawing.Size(384, 20);
            this.textBoxProgramButtonAction.TabIndex = 0;
            // 
            // groupBoxTimeOut
            // 
            this.groupBoxTimeOut.Controls.Add(this.comboBoxTimeOutPeriods);
            this.groupBoxTimeOut.Controls.Add(this.labelTimeOutHours);
            this.groupBoxTimeOut.Controls.Add(this.hScrollBarTimeOutHours);
            this.groupBoxTimeOut.Controls.Add(this.labelTimeOutMinutes);
            this.groupBoxTimeOut.Controls.Add(this.hScrollBarTimeOutMinutes);
            this.groupBoxTimeOut.Controls.Add(this.textBoxTimeOut);
            this.groupBoxTimeOut.Location = new System.Drawing.Point(570, 110);
            this.groupBoxTimeOut.Name = "groupBoxTimeOut";
            this.groupBoxTimeOut.Size = new System.Drawing.Size(400, 170);
            this.groupBoxTimeOut.TabIndex = 14;
            this.groupBoxTimeOut.TabStop = false;
            this.groupBoxTimeOut.Text = "Time Out";
            this.groupBoxTimeOut.Visible = false;
            // 
            // comboBoxTimeOutPeriods
            // 
            this.comboBoxTimeOutPeriods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeOutPeriods.FormattingEnabled = true;
            this.comboBoxTimeOutPeriods.Items.AddRange(new object[] {
            "Time Period 1",
            "Time Period 2",
            "Time Period 3"});
            this.comboBoxTimeOutPeriods.Location = new System.Drawing.Point(8, 20);
            this.comboBoxTimeOutPeriods.Name = "comboBoxTimeOutPeriods";
            this.comboBoxTimeOutPeriods.Size = new System.Drawing.Size(150, 21);
            this.comboBoxTimeOutPeriods.TabIndex = 0;
            this.comboBoxTimeOutPeriods.SelectedIndexChanged += new System.EventHandler(this.comboBoxTimeOutPeriods_SelectedIndexChanged);
            // 
            // labelTimeOutHours
            // 
            this.labelTimeOutHours.AutoSize = true;
            this.labelTimeOutHours.Location = new System.Drawing.Point(8, 52);
            this.labelTimeOutHours.Name = "labelTimeOutHours";
            this.labelTimeOutHours.Size = new System.Drawing.Size(35, 13);
            this.labelTimeOutHours.TabIndex = 1;
            this.labelTimeOutHours.Text = "Hours";
            // 
            // hScrollBarTimeOutHours
            // 
            this.hScrollBarTimeOutHours.LargeChange = 1;
            this.hScrollBarTimeOutHours.Location = new System.Drawing.Point(60, 50);
            this.hScrollBarTimeOutHours.Maximum = 23;
            this.hScrollBarTimeOutHours.Name = "hScrollBarTimeOutHours";
            this.hScrollBarTimeOutHours.Size = new System.Drawing.Size(330, 17);
            this.hScrollBarTimeOutHours.TabIndex = 2;
            this.hScrollBarTimeOutHours.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarTimeOutHours_Scroll);
            // 
            // labelTimeOutMinutes
            // 
            this.labelTimeOutMinutes.AutoSize = true;
            this.labelTimeOutMinutes.Location = new System.Drawing.Point(8, 77);
            this.labelTimeOutMinutes.Name = "labelTimeOutMinutes";
            this.labelTimeOutMinutes.Size = new System.Drawing.Size(44, 13);
            this.labelTimeOutMinutes.TabIndex = 3;
            this.labelTimeOutMinutes.Text = "Minutes";
            // 
            // hScrollBarTimeOutMinutes
            // 
            this.hScrollBarTimeOutMinutes.LargeChange = 1;
            this.hScrollBarTimeOutMinutes.Location = new System.Drawing.Point(60, 75);
            this.hScrollBarTimeOutMinutes.Maximum = 59;
            this.hScrollBarTimeOutMinutes.Name = "hScrollBarTimeOutMinutes";
            this.hScrollBarTimeOutMinutes.Size = new System.Drawing.Size(330, 17);
            this.hScrollBarTimeOutMinutes.TabIndex = 4;
            this.hScrollBarTimeOutMinutes.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarTimeOutMinutes_Scroll);
            // 
            // textBoxTimeOut
            // 
            this.textBoxTimeOut.Multiline = true;
            this.textBoxTimeOut.Location = new System.Drawing.Point(8, 100);
            this.textBoxTimeOut.Name = "textBoxTimeOut";
            this.textBoxTimeOut.ReadOnly = true;
            this.textBoxTimeOut.Size = new System.Drawing.Size(384, 60);
            this.textBoxTimeOut.TabIndex = 5;
            // 
            // groupBoxAction
            // 
            this.groupBoxAction.Controls.Add(this.radioButtonActionPress);
            this.groupBoxAction.Controls.Add(this.radioButtonActionRelease);
            this.groupBoxAction.Location = new System.Drawing.Point(10, 295);
            this.groupBoxAction.Name = "groupBoxAction";
            this.groupBoxAction.Size = new System.Drawing.Size(170, 95);
            this.groupBoxAction.TabIndex = 15;
            this.groupBoxAction.TabStop = false;
            this.groupBoxAction.Text = "Action";
            this.groupBoxAction.Enter += new System.EventHandler(this.groupBoxAction_Enter);
            // 
            // radioButtonActionPress
            // 
            this.radioButtonActionPress.AutoSize = true;
            this.radioButtonActionPress.Location = new System.Drawing.Point(10, 20);
            this.radioButtonActionPress.Name = "radioButtonActionPress";
            this.radioButtonActionPress.Size = new System.Drawing.Size(51, 17);
            this.radioButtonActionPress.TabIndex = 0;
            this.radioButtonActionPress.TabStop = true;
            this.radioButtonActionPress.Text = "Press";
            this.radioButtonActionPress.UseVisualStyleBackColor = true;
            this.radioButtonActionPress.CheckedChanged += new System.EventHandler(this.radioButtonActionPress_CheckedChanged);
            // 
            // radioButtonActionRelease
            // 
            this.radioButtonActionRelease.AutoSize = true;
            this.radioButtonActionRelease.Location = new System.Drawing.Point(10, 45);
            this.radioButtonActionRelease.Name = "radioButtonActionRelease";
            this.radioButtonActionRelease.Size = new System.Drawing.Size(64, 17);
            this.radioButtonActionRelease.TabIndex = 1;
            this.radioButtonActionRelease.TabStop = true;
            this.radioButtonActionRelease.Text = "Release";
            this.radioButtonActionRelease.UseVisualStyleBackColor = true;
            this.radioButtonActionRelease.CheckedChanged += new System.EventHandler(this.radioButtonActionRelease_CheckedChanged);
            // 
            // groupBoxBankAssign
            // 
            this.groupBoxBankAssign.Controls.Add(this.radioButtonNoneBankAssign);
            this.groupBoxBankAssign.Controls.Add(this.comboBoxBankAssign);
            this.groupBoxBankAssign.Location = new System.Drawing.Point(190, 295);
            this.groupBoxBankAssign.Name = "groupBoxBankAssign";
            this.groupBoxBankAssign.Size = new System.Drawing.Size(170, 95);
            this.groupBoxBankAssign.TabIndex = 16;
            this.groupBoxBankAssign.TabStop = false;
            this.groupBoxBankAssign.Text = "Bank Assign";
            this.groupBoxBankAssign.Enter += new System.EventHandler(this.groupBoxBankAssign_Enter);
            // 
            // radioButtonNoneBankAssign
            // 
            this.radioButtonNoneBankAssign.AutoSize = true;
            this.radioButtonNoneBankAssign.Location = new System.Drawing.Point(10, 20);
            this.radioButtonNoneBankAssign.Name = "radioButtonNoneBankAssign";
            this.radioButtonNoneBankAssign.Size = new System.Drawing.Size(51, 17);
            this.radioButtonNoneBankAssign.TabIndex = 0;
            this.radioButtonNoneBankAssign.TabStop = true;
            this.radioButtonNoneBankAssign.Text = "None";
            this.radioButtonNoneBankAssign.UseVisualStyleBackColor = true;
            // 
            // comboBoxBankAssign
            // 
            this.comboBoxBankAssign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBankAssign.FormattingEnabled = true;
            this.comboBoxBankAssign.Items.AddRange(new object[] {
            "Bank 1",
            "Bank 2",
            "Bank 3",
            "Bank 4"});
            this.comboBoxBankAssign.Location = new System.Drawing.Point(10, 45);
            this.comboBoxBankAssign.Name = "comboBoxBankAssign";
            this.comboBoxBankAssign.Size = new System.Drawing.Size(150, 21);
            this.comboBoxBankAssign.TabIndex = 1;
            // 
            // groupBoxToggle
            // 
            this.groupBoxToggle.Controls.Add(this.checkBoxEnableToggles);
            this.groupBoxToggle.Controls.Add(this.radioButton2Toggle);
            this.groupBoxToggle.Controls.Add(this.radioButton3Toggle);
            this.groupBoxToggle.Controls.Add(this.radioButton4Toggle);
            this.groupBoxToggle.Controls.Add(this.comboBoxToggle);
            this.groupBoxToggle.Location = new System.Drawing.Point(370, 295);
            this.groupBoxToggle.Name = "groupBoxToggle";
            this.groupBoxToggle.Size = new System.Drawing.Size(190, 95);
            this.groupBoxToggle.TabIndex = 17;
            this.groupBoxToggle.TabStop = false;
            this.groupBoxToggle.Text = "Toggle";
            this.groupBoxToggle.Enter += new System.EventHandler(this.groupBoxToggle_Enter);
            // 
            // checkBoxEnableToggles
            // 
            this.checkBoxEnableToggles.AutoSize = true;
            this.checkBoxEnableToggles.Location = new System.Drawing.Point(10, 18);
            this.checkBoxEnableToggles.Name = "checkBoxEnableToggles";
            this.checkBoxEnableToggles.Size = new System.Drawing.Size(97, 17);
            this.checkBoxEnableToggles.TabIndex = 0;
            this.checkBoxEnableToggles.Text = "Enable Toggles";
            this.checkBoxEnableToggles.UseVisualStyleBackColor = true;
            this.checkBoxEnableToggles.CheckStateChanged += new System.EventHandler(this.checkBoxEnableToggles_CheckStateChanged);
            // 
            // radioButton2Toggle
            // 
            this.radioButton2Toggle.AutoSize = true;
            this.radioButton2Toggle.Location = new System.Drawing.Point(10, 42);
            this.radioButton2Toggle.Name = "radioButton2Toggle";
            this.radioButton2Toggle.Size = new System.Drawing.Size(31, 17);
            this.radioButton2Toggle.TabIndex = 1;
            this.radioButton2Toggle.TabStop = true;
            this.radioButton2Toggle.Text = "2";
            this.radioButton2Toggle.UseVisualStyleBackColor = true;
            this.radioButton2Toggle.CheckedChanged += new System.EventHandler(this.radioButton2Toggle_CheckedChanged);
            // 
            // radioButton3Toggle
            // 
            this.radioButton3Toggle.AutoSize = true;
            this.radioButton3Toggle.Location = new System.Drawing.Point(55, 42);
            this.radioButton3Toggle.Name = "radioButton3Toggle";
            this.radioButton3Toggle.Size = new System.Drawing.Size(31, 17);
            this.radioButton3Toggle.TabIndex = 2;
            this.radioButton3Toggle.TabStop = true;
            this.radioButton3Toggle.Text = "3";
            this.radioButton3Toggle.UseVisualStyleBackColor = true;
            this.radioButton3Toggle.CheckedChanged += new System.EventHandler(this.radioButton3Toggle_CheckedChanged);
            // 
            // radioButton4Toggle
            // 
            this.radioButton4Toggle.AutoSize = true;
            this.radioButton4Toggle.Location = new System.Drawing.Point(100, 42);
            this.radioButton4Toggle.Name = "radioButton4Toggle";
            this.radioButton4Toggle.Size = new System.Drawing.Size(31, 17);
            this.radioButton4Toggle.TabIndex = 3;
            this.radioButton4Toggle.TabStop = true;
            this.radioButton4Toggle.Text = "4";
            this.radioButton4Toggle.UseVisualStyleBackColor = true;
            this.radioButton4Toggle.CheckedChanged += new System.EventHandler(this.radioButton4Toggle_CheckedChanged);
            // 
            // comboBoxToggle
            // 
            this.comboBoxToggle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxToggle.FormattingEnabled = true;
            this.comboBoxToggle.Location = new System.Drawing.Point(10, 65);
            this.comboBoxToggle.Name = "comboBoxToggle";
            this.comboBoxToggle.Size = new System.Drawing.Size(170, 21);
            this.comboBoxToggle.TabIndex = 4;
            // 
            // tabControlFunctions
            // 
            this.tabControlFunctions.Controls.Add(this.tabPageDelay);
            this.tabControlFunctions.Controls.Add(this.tabPageFeedback);
            this.tabControlFunctions.Controls.Add(this.tabPageInfrared);
            this.tabControlFunctions.Controls.Add(this.tabPageRS232);
            this.tabControlFunctions.Controls.Add(this.tabPageRelay);
            this.tabControlFunctions.Controls.Add(this.tabPageAdvanceToggle);
            this.tabControlFunctions.Controls.Add(this.tabPageBank);
            this.tabControlFunctions.Controls.Add(this.tabPageLockout);
            this.tabControlFunctions.Location = new System.Drawing.Point(10, 400);
            this.tabControlFunctions.Name = "tabControlFunctions";
            this.tabControlFunctions.SelectedIndex = 0;
            this.tabControlFunctions.Size = new System.Drawing.Size(550, 245);
            this.tabControlFunctions.TabIndex = 18;
            this.tabControlFunctions.SelectedIndexChanged += new System.EventHandler(this.tabControlFunctions_SelectedIndexChanged);
            // 
            // tabPageDelay
            // 
            this.tabPageDelay.Controls.Add(this.labelDelayHours);
            this.tabPageDelay.Controls.Add(this.hScrollBarDelayHours);
            this.tabPageDelay.Controls.Add(this.labelDelayMinutes);
            this.tabPageDelay.Controls.Add(this.hScrollBarDelayMinutes);
            this.tabPageDelay.Controls.Add(this.labelDelaySeconds);
            this.tabPageDelay.Controls.Add(this.hScrollBarDelaySeconds);
            this.tabPageDelay.Controls.Add(this.labelDelayTimer);
            this.tabPageDelay.Location = new System.Drawing.Point(4, 22);
            this.tabPageDelay.Name = "tabPageDelay";
            this.tabPageDelay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDelay.Size = new System.Drawing.Size(542, 219);
            this.tabPageDelay.TabIndex = 0;
            this.tabPageDelay.Text = "Delay";
            this.tabPageDelay.UseVisualStyleBackColor = true;
            // 
            // tabPageFeedback
            // 
            this.tabPageFeedback.Controls.Add(this.labelFeedbackButton);
            this.tabPageFeedback.Controls.Add(this.comboBoxFeedbackButton);
            this.tabPageFeedback.Controls.Add(this.labelFeedbackAction);
            this.tabPageFeedback.Controls.Add(this.comboBoxFeedbackAction);
            this.tabPageFeedback.Location = new System.Drawing.Point(4, 22);
            this.tabPageFeedback.Name = "tabPageFeedback";
            this.tabPageFeedback.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFeedback.Size = new System.Drawing.Size(542, 219);
            this.tabPageFeedback.TabIndex = 1;
            this.tabPageFeedback.Text = "Feedback";
            this.tabPageFeedback.UseVisualStyleBackColor = true;
            // 
            // tabPageInfrared
            // 
            this.tabPageInfrared.Controls.Add(this.labelIRDevice);
            this.tabPageInfrared.Controls.Add(this.comboBoxIRDevice);
            this.tabPageInfrared.Controls.Add(this.buttonSelectDeviceIR);
            this.tabPageInfrared.Controls.Add(this.buttonViewLibraryIR);
            this.tabPageInfrared.Controls.Add(this.labelIRFunction);
            this.tabPageInfrared.Controls.Add(this.comboBoxIRFunction);
            this.tabPageInfrared.Controls.Add(this.labelIRAction);
            this.tabPageInfrared.Controls.Add(this.comboBoxIRAction);
            this.tabPageInfrared.Controls.Add(this.labelIRCarrier);
            this.tabPageInfrared.Controls.Add(this.comboBoxIRCarrier);
            this.tabPageInfrared.Controls.Add(this.labelIRPort);
            this.tabPageInfrared.Controls.Add(this.comboBoxIRPort);
            this.tabPageInfrared.Controls.Add(this.labelIRUnitAddress);
            this.tabPageInfrared.Controls.Add(this.comboBoxIRUnitAddress);
            this.tabPageInfrared.Controls.Add(this.labelIRNumTransmissionStrings);
            this.tabPageInfrared.Controls.Add(this.hScrollBarIRNumTransmissionStrings);
            this.tabPageInfrared.Controls.Add(this.textBoxIRNumTransmissionStrings);
            this.tabPageInfrared.Location = new System.Drawing.Point(4, 22);
            this.tabPageInfrared.Name = "tabPageInfrared";
            this.tabPageInfrared.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInfrared.Size = new System.Drawing.Size(542, 219);
            this.tabPageInfrared.TabIndex = 2;
            this.tabPageInfrared.Text = "Infrared";
            this.tabPageInfrared.UseVisualStyleBackColor = true;
            // 
            // tabPageRS232
            // 
            this.tabPageRS232.Controls.Add(this.labelRSDevice);
            this.tabPageRS232.Controls.Add(this.comboBoxRS232Device);
            this.tabPageRS232.Controls.Add(this.buttonChangeDeviceRs232);
            this.tabPageRS232.Controls.Add(this.buttonViewRS232Library);
            this.tabPageRS232.Controls.Add(this.labelRSFunction);
            this.tabPageRS232.Controls.Add(this.comboBoxRSFunction);
            this.tabPageRS232.Controls.Add(this.buttonLoadNovara);
            this.tabPageRS232.Controls.Add(this.labelRSAction);
            this.tabPageRS232.Controls.Add(this.comboBoxRSAction);
            this.tabPageRS232.Controls.Add(this.labelNumTransmissionStrings);
            this.tabPageRS232.Controls.Add(this.hScrollBarNumTransmissionStrings);
            this.tabPageRS232.Controls.Add(this.textBoxNumTransmissionStrings);
            this.tabPageRS232.Controls.Add(this.labelDelayTimeBetweenStrings);
            this.tabPageRS232.Controls.Add(this.hScrollBarDelayTimeBetweenStrings);
            this.tabPageRS232.Controls.Add(this.textBoxDelayTimeBetweenStrings);
            this.tabPageRS232.Location = new System.Drawing.Point(4, 22);
            this.tabPageRS232.Name = "tabPageRS232";
            this.tabPageRS232.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRS232.Size = new System.Drawing.Size(542, 219);
            this.tabPageRS232.TabIndex = 3;
            this.tabPageRS232.Text = "RS-232";
            this.tabPageRS232.UseVisualStyleBackColor = true;
            // 
            // tabPageRelay
            // 
            this.tabPageRelay.Controls.Add(this.labelRelay);
            this.tabPageRelay.Controls.Add(this.comboBoxRelay_Relay);
            this.tabPageRelay.Controls.Add(this.labelRelayAction);
            this.tabPageRelay.Controls.Add(this.comboBoxRelayAction);
            this.tabPageRelay.Location = new System.Drawing.Point(4, 22);
            this.tabPageRelay.Name = "tabPageRelay";
            this.tabPageRelay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRelay.Size = new System.Drawing.Size(542, 219);
            this.tabPageRelay.TabIndex = 4;
            this.tabPageRelay.Text = "Relay";
            this.tabPageRelay.UseVisualStyleBackColor = true;
            // 
            // tabPageAdvanceToggle
            // 
            this.tabPageAdvanceToggle.Controls.Add(this.labelAdvanceToggleButton);
            this.tabPageAdvanceToggle.Controls.Add(this.comboBoxAdvanceToggleButton);
            this.tabPageAdvanceToggle.Controls.Add(this.radioButtonAdvanceToggle1stPress);
            this.tabPageAdvanceToggle.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvanceToggle.Name = "tabPageAdvanceToggle";
            this.tabPageAdvanceToggle.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvanceToggle.Size = new System.Drawing.Size(542, 219);
            this.tabPageAdvanceToggle.TabIndex = 5;
            this.tabPageAdvanceToggle.Text = "Advance Toggle";
            this.tabPageAdvanceToggle.UseVisualStyleBackColor = true;
            // 
            // tabPageBank
            // 
            this.tabPageBank.Controls.Add(this.labelBank);
            this.tabPageBank.Location = new System.Drawing.Point(4, 22);
            this.tabPageBank.Name = "tabPageBank";
            this.tabPageBank.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBank.Size = new System.Drawing.Size(542, 219);
            this.tabPageBank.TabIndex = 6;
            this.tabPageBank.Text = "Bank";
            this.tabPageBank.UseVisualStyleBackColor = true;
            // 
            // tabPageLockout
            // 
            this.tabPageLockout.Controls.Add(this.labelLockout);
            this.tabPageLockout.Location = new System.Drawing.Point(4, 22);
            this.tabPageLockout.Name = "tabPageLockout";
            this.tabPageLockout.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLockout.Size = new System.Drawing.Size(542, 219);
            this.tabPageLockout.TabIndex = 7;
            this.tabPageLockout.Text = "Lockout";
            this.tabPageLockout.UseVisualStyleBackColor = true;
            // 
            // labelDelayHours
            // 
            this.labelDelayHours.AutoSize = true;
            this.labelDelayHours.Location = new System.Drawing.Point(10, 17);
            this.labelDelayHours.Name = "labelDelayHours";
            this.labelDelayHours.Size = new System.Drawing.Size(35, 13);
            this.labelDelayHours.TabIndex = 0;
            this.labelDelayHours.Text = "Hours";
            // 
            // hScrollBarDelayHours
            // 
            this.hScrollBarDelayHours.LargeChange = 1;
            this.hScrollBarDelayHours.Location = new System.Drawing.Point(80, 15);
            this.hScrollBarDelayHours.Maximum = 23;
            this.hScrollBarDelayHours.Name = "hScrollBarDelayHours";
            this.hScrollBarDelayHours.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarDelayHours.TabIndex = 1;
            this.hScrollBarDelayHours.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarDelayHours_Scroll);
            // 
            // labelDelayMinutes
            // 
            this.labelDelayMinutes.AutoSize = true;
            this.labelDelayMinutes.Location = new System.Drawing.Point(10, 47);
            this.labelDelayMinutes.Name = "labelDelayMinutes";
            this.labelDelayMinutes.Size = new System.Drawing.Size(44, 13);
            this.labelDelayMinutes.TabIndex = 2;
            this.labelDelayMinutes.Text = "Minutes";
            // 
            // hScrollBarDelayMinutes
            // 
            this.hScrollBarDelayMinutes.LargeChange = 1;
            this.hScrollBarDelayMinutes.Location = new System.Drawing.Point(80, 45);
            this.hScrollBarDelayMinutes.Maximum = 59;
            this.hScrollBarDelayMinutes.Name = "hScrollBarDelayMinutes";
            this.hScrollBarDelayMinutes.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarDelayMinutes.TabIndex = 3;
            this.hScrollBarDelayMinutes.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarDelayMinutes_Scroll);
            // 
            // labelDelaySeconds
            // 
            this.labelDelaySeconds.AutoSize = true;
            this.labelDelaySeconds.Location = new System.Drawing.Point(10, 77);
            this.labelDelaySeconds.Name = "labelDelaySeconds";
            this.labelDelaySeconds.Size = new System.Drawing.Size(49, 13);
            this.labelDelaySeconds.TabIndex = 4;
            this.labelDelaySeconds.Text = "Seconds";
            // 
            // hScrollBarDelaySeconds
            // 
            this.hScrollBarDelaySeconds.LargeChange = 1;
            this.hScrollBarDelaySeconds.Location = new System.Drawing.Point(80, 75);
            this.hScrollBarDelaySeconds.Maximum = 59;
            this.hScrollBarDelaySeconds.Name = "hScrollBarDelaySeconds";
            this.hScrollBarDelaySeconds.Size = new System.Drawing.Size(300, 17);
            this.hScrollBarDelaySeconds.TabIndex = 5;
            this.hScrollBarDelaySeconds.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarDelaySeconds_Scroll);
            // 
            // labelDelayTimer
            // 
            this.labelDelayTimer.Location = new System.Drawing.Point(10, 110);
            this.labelDelayTimer.Name = "labelDelayTimer";
            this.labelDelayTimer.Size = new System.Drawing.Size(500, 20);
            this.labelDelayTimer.TabIndex = 6;
            this.labelDelayTimer.Text = "Set Delay Time";
            // 
            // labelFeedbackButton
            // 
            this.labelFeedbackButton.AutoSize = true;
            this.labelFeedbackButton.Location = new System.Drawing.Point(10, 15);
            this.labelFeedbackButton.Name = "labelFeedbackButton";
            this.labelFeedbackButton.Size = new System.Drawing.Size(38, 13);
            this.labelFeedbackButton.TabIndex = 0;
            this.labelFeedbackButton.Text = "Button";
            // 
            // comboBoxFeedbackButton
            // 
            this.comboBoxFeedbackButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFeedbackButton.FormattingEnabled = true;
            this.comboBoxFeedbackButton.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24"});
            this.comboBoxFeedbackButton.Location = new System.Drawing.Point(80, 12);
            this.comboBoxFeedbackButton.Name = "comboBoxFeedbackButton";
            this.comboBoxFeedbackButton.Size = new System.Drawing.Size(100, 21);
            this.comboBoxFeedbackButton.TabIndex = 1;
            this.comboBoxFeedbackButton.SelectedIndexChanged += new System.EventHandler(this.comboBoxFeedbackButton_SelectedIndexChanged);
            // 
            // labelFeedbackAction
            // 
            this.labelFeedbackAction.AutoSize = true;
            this.labelFeedbackAction.Location = new System.Drawing.Point(10, 45);
            this.labelFeedbackAction.Name = "labelFeedbackAction";
            this.labelFeedbackAction.Size = new System.Drawing.Size(37, 13);
            this.labelFeedbackAction.TabIndex = 2;
            this.labelFeedbackAction.Text = "Action";
            // 
            // comboBoxFeedbackAction
            // 
            this.comboBoxFeedbackAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFeedbackAction.FormattingEnabled = true;
            this.comboBoxFeedbackAction.Items.AddRange(new object[] {
            "LED On",
            "LED Off",
            "LED Flash"});
            this.comboBoxFeedbackAction.Location = new System.Drawing.Point(80, 42);
            this.comboBoxFeedbackAction.Name = "comboBoxFeedbackAction";
            this.comboBoxFeedbackAction.Size = new System.Drawing.Size(150, 21);
            this.comboBoxFeedbackAction.TabIndex = 3;
            this.comboBoxFeedbackAction.SelectedIndexChanged += new System.EventHandler(this.comboBoxFeedbackAction_SelectedIndexChanged);
            // 
            // labelIRDevice
            // 
            this.labelIRDevice.AutoSize = true;
            this.labelIRDevice.Location = new System.Drawing.Point(10, 15);
            this.labelIRDevice.Name = "labelIRDevice";
            this.labelIRDevice.Size = new System.Drawing.Size(41, 13);
            this.labelIRDevice.TabIndex = 0;
            this.labelIRDevice.Text = "Device";
            // 
            // comboBoxIRDevice
            // 
            this.comboBoxIRDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRDevice.FormattingEnabled = true;
            this.comboBoxIRDevice.Location = new System.Drawing.Point(80, 12);
            this.comboBoxIRDevice.Name = "comboBoxIRDevice";
            this.comboBoxIRDevice.Size = new System.Drawing.Size(250, 21);
            this.comboBoxIRDevice.TabIndex = 1;
            this.comboBoxIRDevice.SelectedIndexChanged += new System.EventHandler(this.comboBoxIRDevice_SelectedIndexChanged);
            // 
            // buttonSelectDeviceIR
            // 
            this.buttonSelectDeviceIR.Location = new System.Drawing.Point(340, 10);
            this.buttonSelectDeviceIR.Name = "buttonSelectDeviceIR";
            this.buttonSelectDeviceIR.Size = new System.Drawing.Size(90, 25);
            this.buttonSelectDeviceIR.TabIndex = 2;
            this.buttonSelectDeviceIR.Text = "Select Device";
            this.buttonSelectDeviceIR.UseVisualStyleBackColor = true;
            this.buttonSelectDeviceIR.Click += new System.EventHandler(this.buttonSelectDeviceIR_Click);
            // 
            // buttonViewLibraryIR
            // 
            this.buttonViewLibraryIR.Location = new System.Drawing.Point(440, 10);
            this.buttonViewLibraryIR.Name = "buttonViewLibraryIR";
            this.buttonViewLibraryIR.Size = new System.Drawing.Size(90, 25);
            this.buttonViewLibraryIR.TabIndex = 3;
            this.buttonViewLibraryIR.Text = "View Library";
            this.buttonViewLibraryIR.UseVisualStyleBackColor = true;
            this.buttonViewLibraryIR.Click += new System.EventHandler(this.buttonViewLibraryIR_Click);
            // 
            // labelIRFunction
            // 
            this.labelIRFunction.AutoSize = true;
            this.labelIRFunction.Location = new System.Drawing.Point(10, 45);
            this.labelIRFunction.Name = "labelIRFunction";
            this.labelIRFunction.Size = new System.Drawing.Size(48, 13);
            this.labelIRFunction.TabIndex = 4;
            this.labelIRFunction.Text = "Function";
            // 
            // comboBoxIRFunction
            // 
            this.comboBoxIRFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRFunction.FormattingEnabled = true;
            this.comboBoxIRFunction.Location = new System.Drawing.Point(80, 42);
            this.comboBoxIRFunction.Name = "comboBoxIRFunction";
            this.comboBoxIRFunction.Size = new System.Drawing.Size(250, 21);
            this.comboBoxIRFunction.TabIndex = 5;
            // 
            // labelIRAction
            // 
            this.labelIRAction.AutoSize = true;
            this.labelIRAction.Location = new System.Drawing.Point(10, 75);
            this.labelIRAction.Name = "labelIRAction";
            this.labelIRAction.Size = new System.Drawing.Size(37, 13);
            this.labelIRAction.TabIndex = 6;
            this.labelIRAction.Text = "Action";
            // 
            // comboBoxIRAction
            // 
            this.comboBoxIRAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRAction.FormattingEnabled = true;
            this.comboBoxIRAction.Items.AddRange(new object[] {
            "Send",
            "Repeat",
            "Stop"});
            this.comboBoxIRAction.Location = new System.Drawing.Point(80, 72);
            this.comboBoxIRAction.Name = "comboBoxIRAction";
            this.comboBoxIRAction.Size = new System.Drawing.Size(120, 21);
            this.comboBoxIRAction.TabIndex = 7;
            // 
            // labelIRCarrier
            // 
            this.labelIRCarrier.AutoSize = true;
            this.labelIRCarrier.Location = new System.Drawing.Point(210, 75);
            this.labelIRCarrier.Name = "labelIRCarrier";
            this.labelIRCarrier.Size = new System.Drawing.Size(40, 13);
            this.labelIRCarrier.TabIndex = 8;
            this.labelIRCarrier.Text = "Carrier";
            // 
            // comboBoxIRCarrier
            // 
            this.comboBoxIRCarrier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRCarrier.FormattingEnabled = true;
            this.comboBoxIRCarrier.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.comboBoxIRCarrier.Location = new System.Drawing.Point(270, 72);
            this.comboBoxIRCarrier.Name = "comboBoxIRCarrier";
            this.comboBoxIRCarrier.Size = new System.Drawing.Size(80, 21);
            this.comboBoxIRCarrier.TabIndex = 9;
            // 
            // labelIRPort
            // 
            this.labelIRPort.AutoSize = true;
            this.labelIRPort.Location = new System.Drawing.Point(10, 105);
            this.labelIRPort.Name = "labelIRPort";
            this.labelIRPort.Size = new System.Drawing.Size(26, 13);
            this.labelIRPort.TabIndex = 10;
            this.labelIRPort.Text = "Port";
            // 
            // comboBoxIRPort
            // 
            this.comboBoxIRPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRPort.FormattingEnabled = true;
            this.comboBoxIRPort.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxIRPort.Location = new System.Drawing.Point(80, 102);
            this.comboBoxIRPort.Name = "comboBoxIRPort";
            this.comboBoxIRPort.Size = new System.Drawing.Size(80, 21);
            this.comboBoxIRPort.TabIndex = 11;
            // 
            // labelIRUnitAddress
            // 
            this.labelIRUnitAddress.AutoSize = true;
            this.labelIRUnitAddress.Location = new System.Drawing.Point(210, 105);
            this.labelIRUnitAddress.Name = "labelIRUnitAddress";
            this.labelIRUnitAddress.Size = new System.Drawing.Size(67, 13);
            this.labelIRUnitAddress.TabIndex = 12;
            this.labelIRUnitAddress.Text = "Unit Address";
            // 
            // comboBoxIRUnitAddress
            // 
            this.comboBoxIRUnitAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRUnitAddress.FormattingEnabled = true;
            this.comboBoxIRUnitAddress.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxIRUnitAddress.Location = new System.Drawing.Point(290, 102);
            this.comboBoxIRUnitAddress.Name = "comboBoxIRUnitAddress";
            this.comboBoxIRUnitAddress.Size = new System.Drawing.Size(80, 21);
            this.comboBoxIRUnitAddress.TabIndex = 13;
            // 
            // labelIRNumTransmissionStrings
            // 
            this.labelIRNumTransmissionStrings.AutoSize = true;
            this.labelIRNumTransmissionStrings.Location = new System.Drawing.Point(10, 142);
            this.labelIRNumTransmissionStrings.Name = "labelIRNumTransmissionStrings";
            this.labelIRNumTransmissionStrings.Size = new System.Drawing.Size(72, 13);
            this.labelIRNumTransmissionStrings.TabIndex = 14;
            this.labelIRNumTransmissionStrings.Text = "Transmissions";
            // 
            // hScrollBarIRNumTransmissionStrings
            // 
            this.hScrollBarIRNumTransmissionStrings.LargeChange = 1;
            this.hScrollBarIRNumTransmissionStrings.Location = new System.Drawing.Point(100, 140);
            this.hScrollBarIRNumTransmissionStrings.Maximum = 10;
            this.hScrollBarIRNumTransmissionStrings.Minimum = 1;
            this.hScrollBarIRNumTransmissionStrings.Name = "hScrollBarIRNumTransmissionStrings";
            this.hScrollBarIRNumTransmissionStrings.Size = new System.Drawing.Size(200, 17);
            this.hScrollBarIRNumTransmissionStrings.TabIndex = 15;
            this.hScrollBarIRNumTransmissionStrings.Value = 1;
            this.hScrollBarIRNumTransmissionStrings.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarIRNumTransmissionStrings_Scroll);
            // 
            // textBoxIRNumTransmissionStrings
            // 
            this.textBoxIRNumTransmissionStrings.Location = new System.Drawing.Point(310, 138);
            this.textBoxIRNumTransmissionStrings.Name = "textBoxIRNumTransmissionStrings";
            this.textBoxIRNumTransmissionStrings.ReadOnly = true;
            this.textBoxIRNumTransmissionStrings.Size = new System.Drawing.Size(40, 20);
            this.textBoxIRNumTransmissionStrings.TabIndex = 16;
            this.textBoxIRNumTransmissionStrings.Text = "1";
            // 
            // labelRSDevice
            // 
            this.labelRSDevice.AutoSize = true;
            this.labelRSDevice.Location = new System.Drawing.Point(10, 15);
            this.labelRSDevice.Name = "labelRSDevice";
            this.labelRSDevice.Size = new System.Drawing.Size(41, 13);
            this.labelRSDevice.TabIndex = 0;
            this.labelRSDevice.Text = "Device";
            // 
            // comboBoxRS232Device
            // 
            this.comboBoxRS232Device.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRS232Device.FormattingEnabled = true;
            this.comboBoxRS232Device.Location = new System.Drawing.Point(80, 12);
            this.comboBoxRS232Device.Name = "comboBoxRS232Device";
            this.comboBoxRS232Device.Size = new System.Drawing.Size(250, 21);
            this.comboBoxRS232Device.TabIndex = 1;
            this.comboBoxRS232Device.SelectedIndexChanged += new System.EventHandler(this.comboBoxRSDevice_SelectedIndexChanged);
            // 
            // buttonChangeDeviceRs232
            // 
            this.buttonChangeDeviceRs232.Location = new System.Drawing.Point(340, 10);
            this.buttonChangeDeviceRs232.Name = "buttonChangeDeviceRs232";
            this.buttonChangeDeviceRs232.Size = new System.Drawing.Size(90, 25);
            this.buttonChangeDeviceRs232.TabIndex = 2;
            this.buttonChangeDeviceRs232.Text = "Select Device";
            this.buttonChangeDeviceRs232.UseVisualStyleBackColor = true;
            this.buttonChangeDeviceRs232.Click += new System.EventHandler(this.buttonSelectDeviceRs232_Click);
            // 
            // buttonViewRS232Library
            // 
            this.buttonViewRS232Library.Location = new System.Drawing.Point(440, 10);
            this.buttonViewRS232Library.Name = "buttonViewRS232Library";
            this.buttonViewRS232Library.Size = new System.Drawing.Size(90, 25);
            this.buttonViewRS232Library.TabIndex = 3;
            this.buttonViewRS232Library.Text = "View Library";
            this.buttonViewRS232Library.UseVisualStyleBackColor = true;
            this.buttonViewRS232Library.Click += new System.EventHandler(this.buttonViewRS232Library_Click);
            // 
            // labelRSFunction
            // 
            this.labelRSFunction.AutoSize = true;
            this.labelRSFunction.Location = new System.Drawing.Point(10, 45);
            this.labelRSFunction.Name = "labelRSFunction";
            this.labelRSFunction.Size = new System.Drawing.Size(48, 13);
            this.labelRSFunction.TabIndex = 4;
            this.labelRSFunction.Text = "Function";
            // 
            // comboBoxRSFunction
            // 
            this.comboBoxRSFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRSFunction.FormattingEnabled = true;
            this.comboBoxRSFunction.Location = new System.Drawing.Point(80, 42);
            this.comboBoxRSFunction.Name = "comboBoxRSFunction";
            this.comboBoxRSFunction.Size = new System.Drawing.Size(250, 21);
            this.comboBoxRSFunction.TabIndex = 5;
            // 
            // buttonLoadNovara
            // 
            this.buttonLoadNovara.Location = new System.Drawing.Point(440, 40);
            this.buttonLoadNovara.Name = "buttonLoadNovara";
            this.buttonLoadNovara.Size = new System.Drawing.Size(90, 25);
            this.buttonLoadNovara.TabIndex = 6;
            this.buttonLoadNovara.Text = "Load Novara";
            this.buttonLoadNovara.UseVisualStyleBackColor = true;
            this.buttonLoadNovara.Click += new System.EventHandler(this.buttonLoadNovara_Click);
            // 
            // labelRSAction
            // 
            this.labelRSAction.AutoSize = true;
            this.labelRSAction.Location = new System.Drawing.Point(10, 75);
            this.labelRSAction.Name = "labelRSAction";
            this.labelRSAction.Size = new System.Drawing.Size(37, 13);
            this.labelRSAction.TabIndex = 7;
            this.labelRSAction.Text = "Action";
            // 
            // comboBoxRSAction
            // 
            this.comboBoxRSAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRSAction.FormattingEnabled = true;
            this.comboBoxRSAction.Items.AddRange(new object[] {
            "None",
            "Multi",
            "Value"});
            this.comboBoxRSAction.Location = new System.Drawing.Point(80, 72);
            this.comboBoxRSAction.Name = "comboBoxRSAction";
            this.comboBoxRSAction.Size = new System.Drawing.Size(120, 21);
            this.comboBoxRSAction.TabIndex = 8;
            this.comboBoxRSAction.SelectedIndexChanged += new System.EventHandler(this.comboBoxRSAction_SelectedIndexChanged);
            // 
            // labelNumTransmissionStrings
            // 
            this.labelNumTransmissionStrings.AutoSize = true;
            this.labelNumTransmissionStrings.Location = new System.Drawing.Point(10, 107);
            this.labelNumTransmissionStrings.Name = "labelNumTransmissionStrings";
            this.labelNumTransmissionStrings.Size = new System.Drawing.Size(72, 13);
            this.labelNumTransmissionStrings.TabIndex = 9;
            this.labelNumTransmissionStrings.Text = "Transmissions";
            // 
            // hScrollBarNumTransmissionStrings
            // 
            this.hScrollBarNumTransmissionStrings.LargeChange = 1;
            this.hScrollBarNumTransmissionStrings.Location = new System.Drawing.Point(100, 105);
            this.hScrollBarNumTransmissionStrings.Maximum = 10;
            this.hScrollBarNumTransmissionStrings.Minimum = 1;
            this.hScrollBarNumTransmissionStrings.Name = "hScrollBarNumTransmissionStrings";
            this.hScrollBarNumTransmissionStrings.Size = new System.Drawing.Size(200, 17);
            this.hScrollBarNumTransmissionStrings.TabIndex = 10;
            this.hScrollBarNumTransmissionStrings.Value = 1;
            this.hScrollBarNumTransmissionStrings.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarNumTransmissionStrings_Scroll);
            // 
            // textBoxNumTransmissionStrings
            // 
            this.textBoxNumTransmissionStrings.Location = new System.Drawing.Point(310, 103);
            this.textBoxNumTransmissionStrings.Name = "textBoxNumTransmissionStrings";
            this.textBoxNumTransmissionStrings.ReadOnly = true;
            this.textBoxNumTransmissionStrings.Size = new System.Drawing.Size(40, 20);
            this.textBoxNumTransmissionStrings.TabIndex = 11;
            this.textBoxNumTransmissionStrings.Text = "1";
            // 
            // labelDelayTimeBetweenStrings
            // 
            this.labelDelayTimeBetweenStrings.AutoSize = true;
            this.labelDelayTimeBetweenStrings.Location = new System.Drawing.Point(10, 137);
            this.labelDelayTimeBetweenStrings.Name = "labelDelayTimeBetweenStrings";
            this.labelDelayTimeBetweenStrings.Size = new System.Drawing.Size(34, 13);
            this.labelDelayTimeBetweenStrings.TabIndex = 12;
            this.labelDelayTimeBetweenStrings.Text = "Delay";
            // 
            // hScrollBarDelayTimeBetweenStrings
            // 
            this.hScrollBarDelayTimeBetweenStrings.LargeChange = 1;
            this.hScrollBarDelayTimeBetweenStrings.Location = new System.Drawing.Point(100, 135);
            this.hScrollBarDelayTimeBetweenStrings.Maximum = 255;
            this.hScrollBarDelayTimeBetweenStrings.Name = "hScrollBarDelayTimeBetweenStrings";
            this.hScrollBarDelayTimeBetweenStrings.Size = new System.Drawing.Size(200, 17);
            this.hScrollBarDelayTimeBetweenStrings.TabIndex = 13;
            this.hScrollBarDelayTimeBetweenStrings.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarDelayTimeBetweenStrings_Scroll);
            // 
            // textBoxDelayTimeBetweenStrings
            // 
            this.textBoxDelayTimeBetweenStrings.Location = new System.Drawing.Point(310, 133);
            this.textBoxDelayTimeBetweenStrings.Name = "textBoxDelayTimeBetweenStrings";
            this.textBoxDelayTimeBetweenStrings.ReadOnly = true;
            this.textBoxDelayTimeBetweenStrings.Size = new System.Drawing.Size(60, 20);
            this.textBoxDelayTimeBetweenStrings.TabIndex = 14;
            this.textBoxDelayTimeBetweenStrings.Text = "0mS";
            // 
            // labelRelay
            // 
            this.labelRelay.AutoSize = true;
            this.labelRelay.Location = new System.Drawing.Point(10, 15);
            this.labelRelay.Name = "labelRelay";
            this.labelRelay.Size = new System.Drawing.Size(34, 13);
            this.labelRelay.TabIndex = 0;
            this.labelRelay.Text = "Relay";
            // 
            // comboBoxRelay_Relay
            // 
            this.comboBoxRelay_Relay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRelay_Relay.FormattingEnabled = true;
            this.comboBoxRelay_Relay.Items.AddRange(new object[] {
            "Relay 1",
            "Relay 2",
            "Relay 3",
            "Relay 4"});
            this.comboBoxRelay_Relay.Location = new System.Drawing.Point(80, 12);
            this.comboBoxRelay_Relay.Name = "comboBoxRelay_Relay";
            this.comboBoxRelay_Relay.Size = new System.Drawing.Size(120, 21);
            this.comboBoxRelay_Relay.TabIndex = 1;
            // 
            // labelRelayAction
            // 
            this.labelRelayAction.AutoSize = true;
            this.labelRelayAction.Location = new System.Drawing.Point(10, 45);
            this.labelRelayAction.Name = "labelRelayAction";
            this.labelRelayAction.Size = new System.Drawing.Size(37, 13);
            this.labelRelayAction.TabIndex = 2;
            this.labelRelayAction.Text = "Action";
            // 
            // comboBoxRelayAction
            // 
            this.comboBoxRelayAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRelayAction.FormattingEnabled = true;
            this.comboBoxRelayAction.Items.AddRange(new object[] {
            "Open",
            "Close",
            "Pulse"});
            this.comboBoxRelayAction.Location = new System.Drawing.Point(80, 42);
            this.comboBoxRelayAction.Name = "comboBoxRelayAction";
            this.comboBoxRelayAction.Size = new System.Drawing.Size(120, 21);
            this.comboBoxRelayAction.TabIndex = 3;
            // 
            // labelAdvanceToggleButton
            // 
            this.labelAdvanceToggleButton.AutoSize = true;
            this.labelAdvanceToggleButton.Location = new System.Drawing.Point(10, 15);
            this.labelAdvanceToggleButton.Name = "labelAdvanceToggleButton";
            this.labelAdvanceToggleButton.Size = new System.Drawing.Size(38, 13);
            this.labelAdvanceToggleButton.TabIndex = 0;
            this.labelAdvanceToggleButton.Text = "Button";
            // 
            // comboBoxAdvanceToggleButton
            // 
            this.comboBoxAdvanceToggleButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdvanceToggleButton.FormattingEnabled = true;
            this.comboBoxAdvanceToggleButton.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24"});
            this.comboBoxAdvanceToggleButton.Location = new System.Drawing.Point(80, 12);
            this.comboBoxAdvanceToggleButton.Name = "comboBoxAdvanceToggleButton";
            this.comboBoxAdvanceToggleButton.Size = new System.Drawing.Size(100, 21);
            this.comboBoxAdvanceToggleButton.TabIndex = 1;
            // 
            // radioButtonAdvanceToggle1stPress
            // 
            this.radioButtonAdvanceToggle1stPress.AutoSize = true;
            this.radioButtonAdvanceToggle1stPress.Location = new System.Drawing.Point(80, 45);
            this.radioButtonAdvanceToggle1stPress.Name = "radioButtonAdvanceToggle1stPress";
            this.radioButtonAdvanceToggle1stPress.Size = new System.Drawing.Size(122, 17);
            this.radioButtonAdvanceToggle1stPress.TabIndex = 2;
            this.radioButtonAdvanceToggle1stPress.TabStop = true;
            this.radioButtonAdvanceToggle1stPress.Text = "Advance to 1st Press";
            this.radioButtonAdvanceToggle1stPress.UseVisualStyleBackColor = true;
            // 
            // labelBank
            // 
            this.labelBank.Location = new System.Drawing.Point(10, 15);
            this.labelBank.Name = "labelBank";
            this.labelBank.Size = new System.Drawing.Size(400, 13);
            this.labelBank.TabIndex = 0;
            this.labelBank.Text = "Selects the bank chosen in Bank Assign.";
            // 
            // labelLockout
            // 
            this.labelLockout.Location = new System.Drawing.Point(10, 15);
            this.labelLockout.Name = "labelLockout";
            this.labelLockout.Size = new System.Drawing.Size(400, 13);
            this.labelLockout.TabIndex = 0;
            this.labelLockout.Text = "Locks out the buttons of the control panel.";
            // 
            // listBoxScript
            // 
            this.listBoxScript.FormattingEnabled = true;
            this.listBoxScript.HorizontalScrollbar = true;
            this.listBoxScript.Location = new System.Drawing.Point(570, 300);
            this.listBoxScript.Name = "listBoxScript";
            this.listBoxScript.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxScript.Size = new System.Drawing.Size(300, 290);
            this.listBoxScript.TabIndex = 19;
            this.listBoxScript.SelectedIndexChanged += new System.EventHandler(this.listBoxScript_SelectedIndexChanged);
            this.listBoxScript.Click += new System.EventHandler(this.listBoxScript_Click);
            this.listBoxScript.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxScript_KeyDown);
            // 
            // buttonAddEvent
            // 
            this.buttonAddEvent.Location = new System.Drawing.Point(880, 300);
            this.buttonAddEvent.Name = "buttonAddEvent";
            this.buttonAddEvent.Size = new System.Drawing.Size(90, 25);
            this.buttonAddEvent.TabIndex = 20;
            this.buttonAddEvent.Text = "Add";
            this.buttonAddEvent.UseVisualStyleBackColor = true;
            this.buttonAddEvent.Click += new System.EventHandler(this.buttonAddEvent_Click);
            // 
            // buttonInsertEvent
            // 
            this.buttonInsertEvent.Enabled = false;
            this.buttonInsertEvent.Location = new System.Drawing.Point(880, 330);
            this.buttonInsertEvent.Name = "buttonInsertEvent";
            this.buttonInsertEvent.Size = new System.Drawing.Size(90, 25);
            this.buttonInsertEvent.TabIndex = 21;
            this.buttonInsertEvent.Text = "Insert";
            this.buttonInsertEvent.UseVisualStyleBackColor = true;
            this.buttonInsertEvent.Click += new System.EventHandler(this.buttonInsertEvent_Click);
            // 
            // buttonDeleteEvent
            // 
            this.buttonDeleteEvent.Enabled = false;
            this.buttonDeleteEvent.Location = new System.Drawing.Point(880, 360);
            this.buttonDeleteEvent.Name = "buttonDeleteEvent";
            this.buttonDeleteEvent.Size = new System.Drawing.Size(90, 25);
            this.buttonDeleteEvent.TabIndex = 22;
            this.buttonDeleteEvent.Text = "Delete";
            this.buttonDeleteEvent.UseVisualStyleBackColor = true;
            this.buttonDeleteEvent.Click += new System.EventHandler(this.buttonDeleteEvent_Click);
            // 
            // buttonCopyEvent
            // 
            this.buttonCopyEvent.Enabled = false;
            this.buttonCopyEvent.Location = new System.Drawing.Point(880, 390);
            this.buttonCopyEvent.Name = "buttonCopyEvent";
            this.buttonCopyEvent.Size = new System.Drawing.Size(90, 25);
            this.buttonCopyEvent.TabIndex = 23;
            this.buttonCopyEvent.Text = "Copy";
            this.buttonCopyEvent.UseVisualStyleBackColor = true;
            this.buttonCopyEvent.Click += new System.EventHandler(this.buttonCopyEvent_Click);
            // 
            // buttonCutEvent
            // 
            this.buttonCutEvent.Enabled = false;
            this.buttonCutEvent.Location = new System.Drawing.Point(880, 420);
            this.buttonCutEvent.Name = "buttonCutEvent";
            this.buttonCutEvent.Size = new System.Drawing.Size(90, 25);
            this.buttonCutEvent.TabIndex = 24;
            this.buttonCutEvent.Text = "Cut";
            this.buttonCutEvent.UseVisualStyleBackColor = true;
            this.buttonCutEvent.Click += new System.EventHandler(this.buttonCutEvent_Click);
            // 
            // buttonPasteEvent
            // 
            this.buttonPasteEvent.Enabled = false;
            this.buttonPasteEvent.Location = new System.Drawing.Point(880, 450);
            this.buttonPasteEvent.Name = "buttonPasteEvent";
            this.buttonPasteEvent.Size = new System.Drawing.Size(90, 25);
            this.buttonPasteEvent.TabIndex = 25;
            this.buttonPasteEvent.Text = "Paste";
            this.buttonPasteEvent.UseVisualStyleBackColor = true;
            this.buttonPasteEvent.Click += new System.EventHandler(this.buttonPasteEvent_Click);
            // 
            // buttonClipboard
            // 
            this.buttonClipboard.Enabled = false;
            this.buttonClipboard.Location = new System.Drawing.Point(880, 480);
            this.buttonClipboard.Name = "buttonClipboard";
            this.buttonClipboard.Size = new System.Drawing.Size(90, 25);
            this.buttonClipboard.TabIndex = 26;
            this.buttonClipboard.Text = "Clipboard";
            this.buttonClipboard.UseVisualStyleBackColor = true;
            this.buttonClipboard.Click += new System.EventHandler(this.buttonClipboard_Click);
            // 
            // progressBarEvents
            // 
            this.progressBarEvents.Location = new System.Drawing.Point(570, 605);
            this.progressBarEvents.Maximum = 1320;
            this.progressBarEvents.Name = "progressBarEvents";
            this.progressBarEvents.Size = new System.Drawing.Size(300, 20);
            this.progressBarEvents.TabIndex = 27;
            // 
            // labelEventsPercent
            // 
            this.labelEventsPercent.AutoSize = true;
            this.labelEventsPercent.Location = new System.Drawing.Point(880, 608);
            this.labelEventsPercent.Name = "labelEventsPercent";
            this.labelEventsPercent.Size = new System.Drawing.Size(21, 13);
            this.labelEventsPercent.TabIndex = 28;
            this.labelEventsPercent.Text = "0%";
            // 
            // timerStartupNovara
            // 
            this.timerStartupNovara.Interval = 500;
            this.timerStartupNovara.Tick += new System.EventHandler(this.timerStartupNovara_Tick);
            // 
            // timerCOMPortOpen
            // 
            this.timerCOMPortOpen.Interval = 1000;
            this.timerCOMPortOpen.Tick += new System.EventHandler(this.timerCOMPortOpen_Tick);
            // 
            // UserControlNovara1K2KPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelEventsPercent);
            this.Controls.Add(this.progressBarEvents);
            this.Controls.Add(this.buttonClipboard);
            this.Controls.Add(this.buttonPasteEvent);
            this.Controls.Add(this.buttonCutEvent);
            this.Controls.Add(this.buttonCopyEvent);
            this.Controls.Add(this.buttonDeleteEvent);
            this.Controls.Add(this.buttonInsertEvent);
            this.Controls.Add(this.buttonAddEvent);
            this.Controls.Add(this.listBoxScript);
            this.Controls.Add(this.tabControlFunctions);
            this.Controls.Add(this.groupBoxToggle);
            this.Controls.Add(this.groupBoxBankAssign);
            this.Controls.Add(this.groupBoxAction);
            this.Controls.Add(this.groupBoxTimeOut);
            this.Controls.Add(this.groupBoxButtonAction);
            this.Controls.Add(this.radioButtonDebugPolling);
            this.Controls.Add(this.buttonProgramDevice);
            this.Controls.Add(this.buttonInputPortLowHi);
            this.Controls.Add(this.buttonInputPortHiLow);
            this.Controls.Add(this.buttonAncillaryTimeOut);
            this.Controls.Add(this.buttonAncillaryStartUp);
            this.Controls.Add(this.groupBoxSP2008_17to24);
            this.Controls.Add(this.groupBoxSP2006_17to24);
            this.Controls.Add(this.groupBoxSP2004_17to24);
            this.Controls.Add(this.groupBoxSP2008_9to16);
            this.Controls.Add(this.groupBoxSP2006);
            this.Controls.Add(this.groupBoxSP2004);
            this.Controls.Add(this.groupBoxControlPanel);
            this.Name = "UserControlNovara1K2KPanel";
            this.Size = new System.Drawing.Size(985, 655);
            this.Load += new System.EventHandler(this.UserControlNovaraPanel_Load);
            this.VisibleChanged += new System.EventHandler(this.UserControlNovaraPanel_VisibleChanged);
            this.groupBoxControlPanel.ResumeLayout(false);
            this.groupBoxSP2004.ResumeLayout(false);
            this.groupBoxSP2006.ResumeLayout(false);
            this.groupBoxSP2008_9to16.ResumeLayout(false);
            this.groupBoxSP2004_17to24.ResumeLayout(false);
            this.groupBoxSP2006_17to24.ResumeLayout(false);
            this.groupBoxSP2008_17to24.ResumeLayout(false);
            this.groupBoxButtonAction.ResumeLayout(false);
            this.groupBoxButtonAction.PerformLayout();
            this.groupBoxTimeOut.ResumeLayout(false);
            this.groupBoxTimeOut.PerformLayout();
            this.groupBoxAction.ResumeLayout(false);
            this.groupBoxAction.PerformLayout();
            this.groupBoxBankAssign.ResumeLayout(false);
            this.groupBoxBankAssign.PerformLayout();
            this.groupBoxToggle.ResumeLayout(false);
            this.groupBoxToggle.PerformLayout();
            this.tabControlFunctions.ResumeLayout(false);
            this.tabPageDelay.ResumeLayout(false);
            this.tabPageDelay.PerformLayout();
            this.tabPageFeedback.ResumeLayout(false);
            this.tabPageFeedback.PerformLayout();
            this.tabPageInfrared.ResumeLayout(false);
            this.tabPageInfrared.PerformLayout();
            this.tabPageRS232.ResumeLayout(false);
            this.tabPageRS232.PerformLayout();
            this.tabPageRelay.ResumeLayout(false);
            this.tabPageRelay.PerformLayout();
            this.tabPageAdvanceToggle.ResumeLayout(false);
            this.tabPageAdvanceToggle.PerformLayout();
            this.tabPageBank.ResumeLayout(false);
            this.tabPageBank.PerformLayout();
            this.tabPageLockout.ResumeLayout(false);
            this.tabPageLockout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxControlPanel;
        private System.Windows.Forms.Button buttonControlPanel1;
        private System.Windows.Forms.Button buttonControlPanel2;
        private System.Windows.Forms.Button buttonControlPanel3;
        private System.Windows.Forms.Button buttonControlPanel4;
        private System.Windows.Forms.Button buttonControlPanel5;
        private System.Windows.Forms.Button buttonControlPanel6;
        private System.Windows.Forms.Button buttonControlPanel7;
        private System.Windows.Forms.Button buttonControlPanel8;
        private System.Windows.Forms.Button buttonControlPanel9;
        private System.Windows.Forms.Button buttonControlPanel10;
        private System.Windows.Forms.Button buttonControlPanel11;
        private System.Windows.Forms.Button buttonControlPanel12;
        private System.Windows.Forms.Button buttonControlPanel13;
        private System.Windows.Forms.Button buttonControlPanel14;
        private System.Windows.Forms.Button buttonControlPanel15;
        private System.Windows.Forms.Button buttonControlPanel16;
        private System.Windows.Forms.Button buttonControlPanel17;
        private System.Windows.Forms.Button buttonControlPanel18;
        private System.Windows.Forms.Button buttonControlPanel19;
        private System.Windows.Forms.Button buttonControlPanel20;
        private System.Windows.Forms.Button buttonControlPanel21;
        private System.Windows.Forms.Button buttonControlPanel22;
        private System.Windows.Forms.Button buttonControlPanel23;
        private System.Windows.Forms.Button buttonControlPanel24;
        internal System.Windows.Forms.GroupBox groupBoxSP2004;
        private System.Windows.Forms.Button buttonSP2004_9;
        private System.Windows.Forms.Button buttonSP2004_10;
        private System.Windows.Forms.Button buttonSP2004_11;
        private System.Windows.Forms.Button buttonSP2004_12;
        internal System.Windows.Forms.GroupBox groupBoxSP2006;
        private System.Windows.Forms.Button buttonSP2006_9;
        private System.Windows.Forms.Button buttonSP2006_10;
        private System.Windows.Forms.Button buttonSP2006_11;
        private System.Windows.Forms.Button buttonSP2006_12;
        private System.Windows.Forms.Button buttonSP2006_13;
        private System.Windows.Forms.Button buttonSP2006_14;
        internal System.Windows.Forms.GroupBox groupBoxSP2008_9to16;
        private System.Windows.Forms.Button buttonSP2008_9;
        private System.Windows.Forms.Button buttonSP2008_10;
        private System.Windows.Forms.Button buttonSP2008_11;
        private System.Windows.Forms.Button buttonSP2008_12;
        private System.Windows.Forms.Button buttonSP2008_13;
        private System.Windows.Forms.Button buttonSP2008_14;
        private System.Windows.Forms.Button buttonSP2008_15;
        private System.Windows.Forms.Button buttonSP2008_16;
        internal System.Windows.Forms.GroupBox groupBoxSP2004_17to24;
        private System.Windows.Forms.Button buttonSP2004_17;
        private System.Windows.Forms.Button buttonSP2004_18;
        private System.Windows.Forms.Button buttonSP2004_19;
        private System.Windows.Forms.Button buttonSP2004_20;
        internal System.Windows.Forms.GroupBox groupBoxSP2006_17to24;
        private System.Windows.Forms.Button buttonSP2006_17;
        private System.Windows.Forms.Button buttonSP2006_18;
        private System.Windows.Forms.Button buttonSP2006_19;
        private System.Windows.Forms.Button buttonSP2006_20;
        private System.Windows.Forms.Button buttonSP2006_21;
        private System.Windows.Forms.Button buttonSP2006_22;
        internal System.Windows.Forms.GroupBox groupBoxSP2008_17to24;
        private System.Windows.Forms.Button buttonSP2008_17;
        private System.Windows.Forms.Button buttonSP2008_18;
        private System.Windows.Forms.Button buttonSP2008_19;
        private System.Windows.Forms.Button buttonSP2008_20;
        private System.Windows.Forms.Button buttonSP2008_21;
        private System.Windows.Forms.Button buttonSP2008_22;
        private System.Windows.Forms.Button buttonSP2008_23;
        private System.Windows.Forms.Button buttonSP2008_24;
        private System.Windows.Forms.Button buttonAncillaryStartUp;
        private System.Windows.Forms.Button buttonAncillaryTimeOut;
        private System.Windows.Forms.Button buttonInputPortHiLow;
        private System.Windows.Forms.Button buttonInputPortLowHi;
        private System.Windows.Forms.Button buttonProgramDevice;
        private System.Windows.Forms.RadioButton radioButtonDebugPolling;
        private System.Windows.Forms.GroupBox groupBoxButtonAction;
        private System.Windows.Forms.TextBox textBoxProgramButtonAction;
        private System.Windows.Forms.GroupBox groupBoxTimeOut;
        private System.Windows.Forms.ComboBox comboBoxTimeOutPeriods;
        private System.Windows.Forms.Label labelTimeOutHours;
        private System.Windows.Forms.HScrollBar hScrollBarTimeOutHours;
        private System.Windows.Forms.Label labelTimeOutMinutes;
        private System.Windows.Forms.HScrollBar hScrollBarTimeOutMinutes;
        private System.Windows.Forms.TextBox textBoxTimeOut;
        private System.Windows.Forms.GroupBox groupBoxAction;
        private System.Windows.Forms.RadioButton radioButtonActionPress;
        private System.Windows.Forms.RadioButton radioButtonActionRelease;
        private System.Windows.Forms.GroupBox groupBoxBankAssign;
        private System.Windows.Forms.RadioButton radioButtonNoneBankAssign;
        private System.Windows.Forms.ComboBox comboBoxBankAssign;
        private System.Windows.Forms.GroupBox groupBoxToggle;
        private System.Windows.Forms.CheckBox checkBoxEnableToggles;
        private System.Windows.Forms.RadioButton radioButton2Toggle;
        private System.Windows.Forms.RadioButton radioButton3Toggle;
        private System.Windows.Forms.RadioButton radioButton4Toggle;
        private System.Windows.Forms.ComboBox comboBoxToggle;
        private System.Windows.Forms.TabControl tabControlFunctions;
        private System.Windows.Forms.TabPage tabPageDelay;
        private System.Windows.Forms.TabPage tabPageFeedback;
        private System.Windows.Forms.TabPage tabPageInfrared;
        private System.Windows.Forms.TabPage tabPageRS232;
        private System.Windows.Forms.TabPage tabPageRelay;
        private System.Windows.Forms.TabPage tabPageAdvanceToggle;
        private System.Windows.Forms.TabPage tabPageBank;
        private System.Windows.Forms.TabPage tabPageLockout;
        private System.Windows.Forms.Label labelDelayHours;
        private System.Windows.Forms.HScrollBar hScrollBarDelayHours;
        private System.Windows.Forms.Label labelDelayMinutes;
        private System.Windows.Forms.HScrollBar hScrollBarDelayMinutes;
        private System.Windows.Forms.Label labelDelaySeconds;
        private System.Windows.Forms.HScrollBar hScrollBarDelaySeconds;
        private System.Windows.Forms.Label labelDelayTimer;
        private System.Windows.Forms.Label labelFeedbackButton;
        private System.Windows.Forms.ComboBox comboBoxFeedbackButton;
        private System.Windows.Forms.Label labelFeedbackAction;
        private System.Windows.Forms.ComboBox comboBoxFeedbackAction;
        private System.Windows.Forms.Label labelIRDevice;
        private System.Windows.Forms.ComboBox comboBoxIRDevice;
        private System.Windows.Forms.Button buttonSelectDeviceIR;
        private System.Windows.Forms.Button buttonViewLibraryIR;
        private System.Windows.Forms.Label labelIRFunction;
        private System.Windows.Forms.ComboBox comboBoxIRFunction;
        private System.Windows.Forms.Label labelIRAction;
        private System.Windows.Forms.ComboBox comboBoxIRAction;
        private System.Windows.Forms.Label labelIRCarrier;
        private System.Windows.Forms.ComboBox comboBoxIRCarrier;
        private System.Windows.Forms.Label labelIRPort;
        private System.Windows.Forms.ComboBox comboBoxIRPort;
        private System.Windows.Forms.Label labelIRUnitAddress;
        private System.Windows.Forms.ComboBox comboBoxIRUnitAddress;
        private System.Windows.Forms.Label labelIRNumTransmissionStrings;
        private System.Windows.Forms.HScrollBar hScrollBarIRNumTransmissionStrings;
        private System.Windows.Forms.TextBox textBoxIRNumTransmissionStrings;
        private System.Windows.Forms.Label labelRSDevice;
        private System.Windows.Forms.ComboBox comboBoxRS232Device;
        private System.Windows.Forms.Button buttonChangeDeviceRs232;
        private System.Windows.Forms.Button buttonViewRS232Library;
        private System.Windows.Forms.Label labelRSFunction;
        private System.Windows.Forms.ComboBox comboBoxRSFunction;
        private System.Windows.Forms.Button buttonLoadNovara;
        private System.Windows.Forms.Label labelRSAction;
        private System.Windows.Forms.ComboBox comboBoxRSAction;
        private System.Windows.Forms.Label labelNumTransmissionStrings;
        private System.Windows.Forms.HScrollBar hScrollBarNumTransmissionStrings;
        private System.Windows.Forms.TextBox textBoxNumTransmissionStrings;
        private System.Windows.Forms.Label labelDelayTimeBetweenStrings;
        private System.Windows.Forms.HScrollBar hScrollBarDelayTimeBetweenStrings;
        private System.Windows.Forms.TextBox textBoxDelayTimeBetweenStrings;
        private System.Windows.Forms.Label labelRelay;
        private System.Windows.Forms.ComboBox comboBoxRelay_Relay;
        private System.Windows.Forms.Label labelRelayAction;
        private System.Windows.Forms.ComboBox comboBoxRelayAction;
        private System.Windows.Forms.Label labelAdvanceToggleButton;
        private System.Windows.Forms.ComboBox comboBoxAdvanceToggleButton;
        private System.Windows.Forms.RadioButton radioButtonAdvanceToggle1stPress;
        private System.Windows.Forms.Label labelBank;
        private System.Windows.Forms.Label labelLockout;
        private System.Windows.Forms.ListBox listBoxScript;
        private System.Windows.Forms.Button buttonAddEvent;
        private System.Windows.Forms.Button buttonInsertEvent;
        private System.Windows.Forms.Button buttonDeleteEvent;
        private System.Windows.Forms.Button buttonCopyEvent;
        private System.Windows.Forms.Button buttonCutEvent;
        private System.Windows.Forms.Button buttonPasteEvent;
        private System.Windows.Forms.Button buttonClipboard;
        private System.Windows.Forms.ProgressBar progressBarEvents;
        private System.Windows.Forms.Label labelEventsPercent;
        private System.Windows.Forms.Timer timerStartupNovara;
        private System.Windows.Forms.Timer timerCOMPortOpen;
    }
}
