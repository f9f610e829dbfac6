using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// UserControl for AMX AV Panel - Control interface for the enova AVX-400-SP device
    /// </summary>
    public partial class UserControlEnovaPanel : UserControl, IMessageFilter
    {

        #region Declarations

        /// <summary>
        /// Builds the whole control tree. Layout is suspended and every TrackBar, PictureBox and
        /// NumericUpDown is put in BeginInit before its properties are set. This lets Minimum,
        /// Maximum and Value be assigned in any order, and layout runs once at the matching
        /// ResumeLayout and EndInit calls. A control added here without its EndInit stays in
        /// initialising state.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panelEnova = new System.Windows.Forms.Panel();
            groupBoxDebug = new System.Windows.Forms.GroupBox();
            radioButtonDebugPoll = new System.Windows.Forms.RadioButton();
            textBoxDebugComPortStatus = new System.Windows.Forms.TextBox();
            labelPortStatus = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            textBoxDebugCommandSentAscII = new System.Windows.Forms.TextBox();
            label61 = new System.Windows.Forms.Label();
            textBoxDebugDataFromSerial = new System.Windows.Forms.TextBox();
            textBoxDebugFeedback = new System.Windows.Forms.TextBox();
            label62 = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            textBoxDebugCommandSent = new System.Windows.Forms.TextBox();
            label59 = new System.Windows.Forms.Label();
            groupBoxEnovaSwitcher = new System.Windows.Forms.GroupBox();
            radioButtonAvx400Active = new System.Windows.Forms.RadioButton();
            labelFirmwareVersion = new System.Windows.Forms.Label();
            labelInput4 = new System.Windows.Forms.Label();
            labelInput3 = new System.Windows.Forms.Label();
            labelInput2 = new System.Windows.Forms.Label();
            labelInput1 = new System.Windows.Forms.Label();
            pictureBoxLEDSelectInput = new System.Windows.Forms.PictureBox();
            pictureBoxInput4 = new System.Windows.Forms.PictureBox();
            pictureBoxInput3 = new System.Windows.Forms.PictureBox();
            pictureBoxInput2 = new System.Windows.Forms.PictureBox();
            pictureBoxInput1 = new System.Windows.Forms.PictureBox();
            pictureBoxLEDAxLink = new System.Windows.Forms.PictureBox();
            pictureBoxInputLED4 = new System.Windows.Forms.PictureBox();
            pictureBoxInputLED3 = new System.Windows.Forms.PictureBox();
            pictureBoxInputLED2 = new System.Windows.Forms.PictureBox();
            pictureBoxInputLED1 = new System.Windows.Forms.PictureBox();
            pictureBoxEnovaReceiver = new System.Windows.Forms.PictureBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            tabControlDeviceSetup = new System.Windows.Forms.TabControl();
            tabPageInput = new System.Windows.Forms.TabPage();
            panelInput = new System.Windows.Forms.Panel();
            groupBoxInputControl = new System.Windows.Forms.GroupBox();
            panel5 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            buttonActiveInput4 = new System.Windows.Forms.Button();
            labelConnectionTypeInput4 = new System.Windows.Forms.Label();
            buttonActiveInput3 = new System.Windows.Forms.Button();
            labelConnectionTypeInput3 = new System.Windows.Forms.Label();
            buttonActiveInput2 = new System.Windows.Forms.Button();
            labelConnectionTypeInput2 = new System.Windows.Forms.Label();
            buttonActiveInput1 = new System.Windows.Forms.Button();
            labelConnectionTypeInput1 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panelInputSettings = new System.Windows.Forms.Panel();
            panelVideogainPercent = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            panelVideoEQ = new System.Windows.Forms.Panel();
            textBoxVideoEQ = new System.Windows.Forms.TextBox();
            pictureBoxRightInputVideoEQ = new System.Windows.Forms.PictureBox();
            pictureBoxLeftInputVideoEQ = new System.Windows.Forms.PictureBox();
            label55 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            trackBarInputVideoEQ = new System.Windows.Forms.TrackBar();
            panelRedVideoGain = new System.Windows.Forms.Panel();
            label10 = new System.Windows.Forms.Label();
            pictureBoxLeftInputVideoGainRed = new System.Windows.Forms.PictureBox();
            pictureBoxRightInputVideoGainRed = new System.Windows.Forms.PictureBox();
            labelRedVideoGain = new System.Windows.Forms.Label();
            trackBarInputVideoGainRed = new System.Windows.Forms.TrackBar();
            textBoxRedVideoGain = new System.Windows.Forms.TextBox();
            panelNonComposite = new System.Windows.Forms.Panel();
            pictureBoxLeftInputVideoGainBlue = new System.Windows.Forms.PictureBox();
            pictureBoxRightInputVideoGainBlue = new System.Windows.Forms.PictureBox();
            trackBarInputVideoGainBlue = new System.Windows.Forms.TrackBar();
            pictureBoxLeftInputVideoGainGreen = new System.Windows.Forms.PictureBox();
            label12 = new System.Windows.Forms.Label();
            textBoxBlueVideoGain = new System.Windows.Forms.TextBox();
            textBoxGreenVideoGain = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            pictureBoxRightInputVideoGainGreen = new System.Windows.Forms.PictureBox();
            trackBarInputVideoGainGreen = new System.Windows.Forms.TrackBar();
            buttonDefaultSettings = new System.Windows.Forms.Button();
            textBoxAudioAtten = new System.Windows.Forms.TextBox();
            pictureBoxDownInputControlAudioAttenuation = new System.Windows.Forms.PictureBox();
            pictureBoxUpInputControlAudioAttenuation = new System.Windows.Forms.PictureBox();
            label9 = new System.Windows.Forms.Label();
            TrackBarInputControlAudioAttenuation = new System.Windows.Forms.TrackBar();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            tabPageAudio = new System.Windows.Forms.TabPage();
            panelAudio = new System.Windows.Forms.Panel();
            groupBoxAudioLineOut = new System.Windows.Forms.GroupBox();
            textBoxBalanceOutVol = new System.Windows.Forms.TextBox();
            pictureBoxDownAudioBalanceOutVol = new System.Windows.Forms.PictureBox();
            pictureBoxUpAudioBalanceOutVol = new System.Windows.Forms.PictureBox();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            trackBarAudioBalanceOutVolume = new System.Windows.Forms.TrackBar();
            groupBoxAudioAmpOut = new System.Windows.Forms.GroupBox();
            textBoxEQ7 = new System.Windows.Forms.TextBox();
            textBoxEQ6 = new System.Windows.Forms.TextBox();
            textBoxEQ5 = new System.Windows.Forms.TextBox();
            textBoxEQ4 = new System.Windows.Forms.TextBox();
            textBoxEQ3 = new System.Windows.Forms.TextBox();
            textBoxEQ2 = new System.Windows.Forms.TextBox();
            textBoxEQ1 = new System.Windows.Forms.TextBox();
            textBoxAmpOutVol = new System.Windows.Forms.TextBox();
            label58 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            buttonAudioAmpOutCenterAll = new System.Windows.Forms.Button();
            pictureBoxDownAudioAmpEQ7 = new System.Windows.Forms.PictureBox();
            pictureBoxDownAudioAmpEQ6 = new System.Windows.Forms.PictureBox();
            pictureBoxDownAudioAmpEQ5 = new System.Windows.Forms.PictureBox();
            pictureBoxDownAudioAmpEQ4 = new System.Windows.Forms.PictureBox();
            pictureBoxDownAudioAmpEQ3 = new System.Windows.Forms.PictureBox();
            pictureBoxDownAudioAmpEQ2 = new System.Windows.Forms.PictureBox();
            pictureBoxDownAudioAmpEQ1 = new System.Windows.Forms.PictureBox();
            pictureBoxDownAudioAmpOutVol = new System.Windows.Forms.PictureBox();
            pictureBoxUpAudioAmpEQ7 = new System.Windows.Forms.PictureBox();
            pictureBoxUpAudioAmpEQ6 = new System.Windows.Forms.PictureBox();
            pictureBoxUpAudioAmpEQ5 = new System.Windows.Forms.PictureBox();
            pictureBoxUpAudioAmpEQ4 = new System.Windows.Forms.PictureBox();
            pictureBoxUpAudioAmpEQ3 = new System.Windows.Forms.PictureBox();
            pictureBoxUpAudioAmpEQ2 = new System.Windows.Forms.PictureBox();
            pictureBoxUpAudioAmpEQ1 = new System.Windows.Forms.PictureBox();
            pictureBoxUpAudioAmpOutVol = new System.Windows.Forms.PictureBox();
            label30 = new System.Windows.Forms.Label();
            trackBarAmplifierOutEq7 = new System.Windows.Forms.TrackBar();
            trackBarAmplifierOutEq6 = new System.Windows.Forms.TrackBar();
            label29 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            trackBarAmplifierOutEq5 = new System.Windows.Forms.TrackBar();
            trackBarAmplifierOutEq4 = new System.Windows.Forms.TrackBar();
            trackBarAmplifierOutEq3 = new System.Windows.Forms.TrackBar();
            trackBarAmplifierOutEq2 = new System.Windows.Forms.TrackBar();
            trackBarAmplifierOutEq1 = new System.Windows.Forms.TrackBar();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            trackBarAudioAmpOutVolume = new System.Windows.Forms.TrackBar();
            groupBoxAudioLineIn = new System.Windows.Forms.GroupBox();
            textBoxAuxInAtten = new System.Windows.Forms.TextBox();
            pictureBoxDownAudioAuxInAttenuation = new System.Windows.Forms.PictureBox();
            pictureBoxUpAudioAuxInAttenuation = new System.Windows.Forms.PictureBox();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            trackBarAudioAuxInAttenuation = new System.Windows.Forms.TrackBar();
            tabPageDisplay = new System.Windows.Forms.TabPage();
            panelDisplay = new System.Windows.Forms.Panel();
            groupBoxDisplayPowerDown = new System.Windows.Forms.GroupBox();
            labelHdmiPowerDownWarning = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            labelDelayTimer = new System.Windows.Forms.Label();
            hScrollBarPowerDownDelayMinutes = new System.Windows.Forms.HScrollBar();
            labelDelaySeconds = new System.Windows.Forms.Label();
            labelDelayHours = new System.Windows.Forms.Label();
            hScrollBarPowerDownDelaySeconds = new System.Windows.Forms.HScrollBar();
            labelDelayMinutes = new System.Windows.Forms.Label();
            hScrollBarPowerDownDelayHours = new System.Windows.Forms.HScrollBar();
            buttonProgramDevice = new System.Windows.Forms.Button();
            groupBoxDisplaySwitchingMode = new System.Windows.Forms.GroupBox();
            labelHdmiPriorityWarning = new System.Windows.Forms.Label();
            checkBoxDisplayUnmuteAudio = new System.Windows.Forms.CheckBox();
            checkBoxDisableWallplateButtons = new System.Windows.Forms.CheckBox();
            groupBoxPrioritySwitching = new System.Windows.Forms.GroupBox();
            labelPriority4 = new System.Windows.Forms.Label();
            labelPriority3 = new System.Windows.Forms.Label();
            labelPriority1 = new System.Windows.Forms.Label();
            comboBoxBehavior1stPriorityInput = new System.Windows.Forms.ComboBox();
            labelPriority2 = new System.Windows.Forms.Label();
            comboBoxBehavior4thPriorityInput = new System.Windows.Forms.ComboBox();
            comboBoxBehavior2ndPriorityInput = new System.Windows.Forms.ComboBox();
            comboBoxBehavior3rdPriorityInput = new System.Windows.Forms.ComboBox();
            radioButtonSwitchingModePrioritySwitching = new System.Windows.Forms.RadioButton();
            radioButtonSwitchingModeToggle = new System.Windows.Forms.RadioButton();
            radioButtonSwitchingModeTakeover = new System.Windows.Forms.RadioButton();
            groupBoxDisplayControl = new System.Windows.Forms.GroupBox();
            panelPollingRate = new System.Windows.Forms.Panel();
            label64 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            numericUpDownDisplayPollRate = new System.Windows.Forms.NumericUpDown();
            panelDisplayMakeModel = new System.Windows.Forms.Panel();
            comboBoxMake = new System.Windows.Forms.ComboBox();
            label69 = new System.Windows.Forms.Label();
            listBoxModel = new System.Windows.Forms.ListBox();
            label92 = new System.Windows.Forms.Label();
            label93 = new System.Windows.Forms.Label();
            comboBoxType = new System.Windows.Forms.ComboBox();
            checkBoxDisplayEnabled = new System.Windows.Forms.CheckBox();
            panel1 = new System.Windows.Forms.Panel();
            groupBox2 = new System.Windows.Forms.GroupBox();
            label36 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            comboBox1 = new System.Windows.Forms.ComboBox();
            comboBox2 = new System.Windows.Forms.ComboBox();
            comboBox3 = new System.Windows.Forms.ComboBox();
            comboBox4 = new System.Windows.Forms.ComboBox();
            radioButton1 = new System.Windows.Forms.RadioButton();
            radioButton2 = new System.Windows.Forms.RadioButton();
            radioButton3 = new System.Windows.Forms.RadioButton();
            groupBox4 = new System.Windows.Forms.GroupBox();
            textBox1 = new System.Windows.Forms.TextBox();
            label40 = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            checkBox1 = new System.Windows.Forms.CheckBox();
            groupBox5 = new System.Windows.Forms.GroupBox();
            label41 = new System.Windows.Forms.Label();
            trackBar1 = new System.Windows.Forms.TrackBar();
            label42 = new System.Windows.Forms.Label();
            trackBar2 = new System.Windows.Forms.TrackBar();
            label43 = new System.Windows.Forms.Label();
            trackBar3 = new System.Windows.Forms.TrackBar();
            label44 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            trackBar4 = new System.Windows.Forms.TrackBar();
            label46 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            trackBar5 = new System.Windows.Forms.TrackBar();
            label51 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            label54 = new System.Windows.Forms.Label();
            button2 = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            button4 = new System.Windows.Forms.Button();
            button5 = new System.Windows.Forms.Button();
            timerDoQueueAndGetFeedback = new System.Windows.Forms.Timer(components);
            timerStartupEnova = new System.Windows.Forms.Timer(components);
            timerFlash = new System.Windows.Forms.Timer(components);
            timerWaitCheckQueueCleared = new System.Windows.Forms.Timer(components);
            timerWaitForFeedback = new System.Windows.Forms.Timer(components);
            timerSerialFeedback = new System.Windows.Forms.Timer(components);
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            labelCOMPort = new System.Windows.Forms.Label();
            panelEnova.SuspendLayout();
            groupBoxDebug.SuspendLayout();
            groupBoxEnovaSwitcher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLEDSelectInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInput4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInput3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLEDAxLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInputLED4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInputLED3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInputLED2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInputLED1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxEnovaReceiver)).BeginInit();
            groupBox3.SuspendLayout();
            tabControlDeviceSetup.SuspendLayout();
            tabPageInput.SuspendLayout();
            panelInput.SuspendLayout();
            groupBoxInputControl.SuspendLayout();
            panel2.SuspendLayout();
            panelInputSettings.SuspendLayout();
            panelVideogainPercent.SuspendLayout();
            panelVideoEQ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxRightInputVideoEQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLeftInputVideoEQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarInputVideoEQ)).BeginInit();
            panelRedVideoGain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLeftInputVideoGainRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxRightInputVideoGainRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarInputVideoGainRed)).BeginInit();
            panelNonComposite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLeftInputVideoGainBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxRightInputVideoGainBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarInputVideoGainBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLeftInputVideoGainGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxRightInputVideoGainGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarInputVideoGainGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownInputControlAudioAttenuation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpInputControlAudioAttenuation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TrackBarInputControlAudioAttenuation)).BeginInit();
            tabPageAudio.SuspendLayout();
            panelAudio.SuspendLayout();
            groupBoxAudioLineOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioBalanceOutVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioBalanceOutVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAudioBalanceOutVolume)).BeginInit();
            groupBoxAudioAmpOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpEQ7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpEQ6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpEQ5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpEQ4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpEQ3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpEQ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpEQ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpOutVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpEQ7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpEQ6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpEQ5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpEQ4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpEQ3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpEQ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpEQ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpOutVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAmplifierOutEq7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAmplifierOutEq6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAmplifierOutEq5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAmplifierOutEq4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAmplifierOutEq3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAmplifierOutEq2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAmplifierOutEq1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAudioAmpOutVolume)).BeginInit();
            groupBoxAudioLineIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAuxInAttenuation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAuxInAttenuation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAudioAuxInAttenuation)).BeginInit();
            tabPageDisplay.SuspendLayout();
            panelDisplay.SuspendLayout();
            groupBoxDisplayPowerDown.SuspendLayout();
            groupBoxDisplaySwitchingMode.SuspendLayout();
            groupBoxPrioritySwitching.SuspendLayout();
            groupBoxDisplayControl.SuspendLayout();
            panelPollingRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownDisplayPollRate)).BeginInit();
            panelDisplayMakeModel.SuspendLayout();
            panel1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar5)).BeginInit();
            SuspendLayout();
            // 
            // panelEnova
            // 
            panelEnova.Controls.Add(groupBoxDebug);
            panelEnova.Controls.Add(groupBoxEnovaSwitcher);
            panelEnova.Controls.Add(groupBox3);
            panelEnova.Dock = System.Windows.Forms.DockStyle.Fill;
            panelEnova.Location = new System.Drawing.Point(0, 0);
            panelEnova.Name = "panelEnova";
            panelEnova.Size = new System.Drawing.Size(985, 655);
            panelEnova.TabIndex = 3;
            // 
            // groupBoxDebug
            // 
            groupBoxDebug.BackColor = System.Drawing.Color.Yellow;
            groupBoxDebug.Controls.Add(radioButtonDebugPoll);
            groupBoxDebug.Controls.Add(textBoxDebugComPortStatus);
            groupBoxDebug.Controls.Add(labelPortStatus);
            groupBoxDebug.Controls.Add(label11);
            groupBoxDebug.Controls.Add(textBoxDebugCommandSentAscII);
            groupBoxDebug.Controls.Add(label61);
            groupBoxDebug.Controls.Add(textBoxDebugDataFromSerial);
            groupBoxDebug.Controls.Add(textBoxDebugFeedback);
            groupBoxDebug.Controls.Add(label62);
            groupBoxDebug.Controls.Add(label60);
            groupBoxDebug.Controls.Add(textBoxDebugCommandSent);
            groupBoxDebug.Controls.Add(label59);
            groupBoxDebug.Location = new System.Drawing.Point(5, 3);
            groupBoxDebug.Name = "groupBoxDebug";
            groupBoxDebug.Size = new System.Drawing.Size(975, 69);
            groupBoxDebug.TabIndex = 14;
            groupBoxDebug.TabStop = false;
            groupBoxDebug.Text = "DEBUGGING";
            groupBoxDebug.Visible = false;
            // 
            // radioButtonDebugPoll
            // 
            radioButtonDebugPoll.AutoSize = true;
            radioButtonDebugPoll.Location = new System.Drawing.Point(881, 39);
            radioButtonDebugPoll.Name = "radioButtonDebugPoll";
            radioButtonDebugPoll.Size = new System.Drawing.Size(14, 13);
            radioButtonDebugPoll.TabIndex = 10;
            radioButtonDebugPoll.TabStop = true;
            radioButtonDebugPoll.UseVisualStyleBackColor = true;
            // 
            // textBoxDebugComPortStatus
            // 
            textBoxDebugComPortStatus.BackColor = System.Drawing.Color.White;
            textBoxDebugComPortStatus.Location = new System.Drawing.Point(535, 37);
            textBoxDebugComPortStatus.Name = "textBoxDebugComPortStatus";
            textBoxDebugComPortStatus.ReadOnly = true;
            textBoxDebugComPortStatus.Size = new System.Drawing.Size(81, 20);
            textBoxDebugComPortStatus.TabIndex = 9;
            textBoxDebugComPortStatus.Text = "Closed";
            // 
            // labelPortStatus
            // 
            labelPortStatus.Location = new System.Drawing.Point(453, 39);
            labelPortStatus.Name = "labelPortStatus";
            labelPortStatus.Size = new System.Drawing.Size(85, 13);
            labelPortStatus.TabIndex = 8;
            labelPortStatus.Text = "COMPortStatus:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(796, 39);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(85, 13);
            label11.TabIndex = 6;
            label11.Text = "ByteReadPolling";
            // 
            // textBoxDebugCommandSentAscII
            // 
            textBoxDebugCommandSentAscII.BackColor = System.Drawing.Color.White;
            textBoxDebugCommandSentAscII.Location = new System.Drawing.Point(87, 36);
            textBoxDebugCommandSentAscII.Name = "textBoxDebugCommandSentAscII";
            textBoxDebugCommandSentAscII.ReadOnly = true;
            textBoxDebugCommandSentAscII.Size = new System.Drawing.Size(358, 20);
            textBoxDebugCommandSentAscII.TabIndex = 5;
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new System.Drawing.Point(6, 39);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(81, 13);
            label61.TabIndex = 4;
            label61.Text = "Command ASC:";
            // 
            // textBoxDebugDataFromSerial
            // 
            textBoxDebugDataFromSerial.BackColor = System.Drawing.Color.White;
            textBoxDebugDataFromSerial.Location = new System.Drawing.Point(742, 36);
            textBoxDebugDataFromSerial.Name = "textBoxDebugDataFromSerial";
            textBoxDebugDataFromSerial.ReadOnly = true;
            textBoxDebugDataFromSerial.Size = new System.Drawing.Size(38, 20);
            textBoxDebugDataFromSerial.TabIndex = 1;
            // 
            // textBoxDebugFeedback
            // 
            textBoxDebugFeedback.BackColor = System.Drawing.Color.White;
            textBoxDebugFeedback.Location = new System.Drawing.Point(509, 13);
            textBoxDebugFeedback.Name = "textBoxDebugFeedback";
            textBoxDebugFeedback.ReadOnly = true;
            textBoxDebugFeedback.Size = new System.Drawing.Size(452, 20);
            textBoxDebugFeedback.TabIndex = 3;
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(634, 39);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(109, 13);
            label62.TabIndex = 0;
            label62.Text = "BytelengthFromSerial:";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new System.Drawing.Point(453, 16);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(58, 13);
            label60.TabIndex = 2;
            label60.Text = "Feedback:";
            // 
            // textBoxDebugCommandSent
            // 
            textBoxDebugCommandSent.BackColor = System.Drawing.Color.White;
            textBoxDebugCommandSent.Location = new System.Drawing.Point(87, 13);
            textBoxDebugCommandSent.Name = "textBoxDebugCommandSent";
            textBoxDebugCommandSent.ReadOnly = true;
            textBoxDebugCommandSent.Size = new System.Drawing.Size(358, 20);
            textBoxDebugCommandSent.TabIndex = 1;
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(6, 16);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(82, 13);
            label59.TabIndex = 0;
            label59.Text = "Command Sent:";
            // 
            // groupBoxEnovaSwitcher
            // 
            groupBoxEnovaSwitcher.Controls.Add(labelCOMPort);
            groupBoxEnovaSwitcher.Controls.Add(radioButtonAvx400Active);
            groupBoxEnovaSwitcher.Controls.Add(labelFirmwareVersion);
            groupBoxEnovaSwitcher.Controls.Add(labelInput4);
            groupBoxEnovaSwitcher.Controls.Add(labelInput3);
            groupBoxEnovaSwitcher.Controls.Add(labelInput2);
            groupBoxEnovaSwitcher.Controls.Add(labelInput1);
            groupBoxEnovaSwitcher.Controls.Add(pictureBoxLEDSelectInput);
            groupBoxEnovaSwitcher.Controls.Add(pictureBoxInput4);
            groupBoxEnovaSwitcher.Controls.Add(pictureBoxInput3);
            groupBoxEnovaSwitcher.Controls.Add(pictureBoxInput2);
            groupBoxEnovaSwitcher.Controls.Add(pictureBoxInput1);
            groupBoxEnovaSwitcher.Controls.Add(pictureBoxLEDAxLink);
            groupBoxEnovaSwitcher.Controls.Add(pictureBoxInputLED4);
            groupBoxEnovaSwitcher.Controls.Add(pictureBoxInputLED3);
            groupBoxEnovaSwitcher.Controls.Add(pictureBoxInputLED2);
            groupBoxEnovaSwitcher.Controls.Add(pictureBoxInputLED1);
            groupBoxEnovaSwitcher.Controls.Add(pictureBoxEnovaReceiver);
            groupBoxEnovaSwitcher.Location = new System.Drawing.Point(13, 8);
            groupBoxEnovaSwitcher.Name = "groupBoxEnovaSwitcher";
            groupBoxEnovaSwitcher.Size = new System.Drawing.Size(953, 235);
            groupBoxEnovaSwitcher.TabIndex = 8;
            groupBoxEnovaSwitcher.TabStop = false;
            groupBoxEnovaSwitcher.Text = "enova Device";
            // 
            // radioButtonAvx400Active
            // 
            radioButtonAvx400Active.BackColor = System.Drawing.Color.FromArgb(((int)((byte)64)), ((int)((byte)64)), ((int)((byte)64)));
            radioButtonAvx400Active.Location = new System.Drawing.Point(912, 171);
            radioButtonAvx400Active.Name = "radioButtonAvx400Active";
            radioButtonAvx400Active.Size = new System.Drawing.Size(13, 13);
            radioButtonAvx400Active.TabIndex = 83;
            radioButtonAvx400Active.TabStop = true;
            toolTip1.SetToolTip(radioButtonAvx400Active, "Comunication indicator\r\nbetween DCS and AVX-400-SP.");
            radioButtonAvx400Active.UseVisualStyleBackColor = false;
            // 
            // labelFirmwareVersion
            // 
            labelFirmwareVersion.Location = new System.Drawing.Point(797, 199);
            labelFirmwareVersion.Name = "labelFirmwareVersion";
            labelFirmwareVersion.Size = new System.Drawing.Size(133, 13);
            labelFirmwareVersion.TabIndex = 82;
            labelFirmwareVersion.Text = "Firmware Version 00.00";
            labelFirmwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelInput4
            // 
            labelInput4.BackColor = System.Drawing.Color.Transparent;
            labelInput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            labelInput4.ForeColor = System.Drawing.Color.Yellow;
            labelInput4.Location = new System.Drawing.Point(378, 86);
            labelInput4.Name = "labelInput4";
            labelInput4.Size = new System.Drawing.Size(70, 13);
            labelInput4.TabIndex = 81;
            labelInput4.Text = "None";
            labelInput4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput3
            // 
            labelInput3.BackColor = System.Drawing.Color.Transparent;
            labelInput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            labelInput3.ForeColor = System.Drawing.Color.Yellow;
            labelInput3.Location = new System.Drawing.Point(287, 86);
            labelInput3.Name = "labelInput3";
            labelInput3.Size = new System.Drawing.Size(70, 13);
            labelInput3.TabIndex = 80;
            labelInput3.Text = "None";
            labelInput3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput2
            // 
            labelInput2.BackColor = System.Drawing.Color.Transparent;
            labelInput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            labelInput2.ForeColor = System.Drawing.Color.Yellow;
            labelInput2.Location = new System.Drawing.Point(194, 86);
            labelInput2.Name = "labelInput2";
            labelInput2.Size = new System.Drawing.Size(70, 13);
            labelInput2.TabIndex = 79;
            labelInput2.Text = "None";
            labelInput2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInput1
            // 
            labelInput1.BackColor = System.Drawing.Color.Transparent;
            labelInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            labelInput1.ForeColor = System.Drawing.Color.Yellow;
            labelInput1.Location = new System.Drawing.Point(101, 86);
            labelInput1.Name = "labelInput1";
            labelInput1.Size = new System.Drawing.Size(70, 13);
            labelInput1.TabIndex = 78;
            labelInput1.Text = "None";
            labelInput1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxLEDSelectInput
            // 
            pictureBoxLEDSelectInput.BackColor = System.Drawing.Color.Transparent;
            pictureBoxLEDSelectInput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            pictureBoxLEDSelectInput.Image = Properties.Resources.enova_gray_LED_OFF;
            pictureBoxLEDSelectInput.Location = new System.Drawing.Point(68, 125);
            pictureBoxLEDSelectInput.Name = "pictureBoxLEDSelectInput";
            pictureBoxLEDSelectInput.Size = new System.Drawing.Size(16, 16);
            pictureBoxLEDSelectInput.TabIndex = 77;
            pictureBoxLEDSelectInput.TabStop = false;
            // 
            // pictureBoxInput4
            // 
            pictureBoxInput4.BackColor = System.Drawing.Color.Transparent;
            pictureBoxInput4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBoxInput4.Image = Properties.Resources.AVX_400_Front_DCS_PortActiveYellow;
            pictureBoxInput4.Location = new System.Drawing.Point(382, 99);
            pictureBoxInput4.Name = "pictureBoxInput4";
            pictureBoxInput4.Size = new System.Drawing.Size(61, 49);
            pictureBoxInput4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBoxInput4.TabIndex = 76;
            pictureBoxInput4.TabStop = false;
            pictureBoxInput4.Visible = false;
            pictureBoxInput4.Click += new System.EventHandler(pictureBoxInput4_Click);
            pictureBoxInput4.MouseLeave += new System.EventHandler(pictureBoxInput4_MouseLeave);
            pictureBoxInput4.MouseHover += new System.EventHandler(pictureBoxInput4_MouseHover);
            // 
            // pictureBoxInput3
            // 
            pictureBoxInput3.ErrorImage = null;
            pictureBoxInput3.Image = Properties.Resources.AVX_400_Front_DCS_PortActiveYellow;
            pictureBoxInput3.Location = new System.Drawing.Point(291, 99);
            pictureBoxInput3.Name = "pictureBoxInput3";
            pictureBoxInput3.Size = new System.Drawing.Size(61, 49);
            pictureBoxInput3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBoxInput3.TabIndex = 75;
            pictureBoxInput3.TabStop = false;
            pictureBoxInput3.Visible = false;
            pictureBoxInput3.Click += new System.EventHandler(pictureBoxInput3_Click);
            pictureBoxInput3.MouseLeave += new System.EventHandler(pictureBoxInput3_MouseLeave);
            pictureBoxInput3.MouseHover += new System.EventHandler(pictureBoxInput3_MouseHover);
            // 
            // pictureBoxInput2
            // 
            pictureBoxInput2.BackColor = System.Drawing.Color.Transparent;
            pictureBoxInput2.Image = Properties.Resources.AVX_400_Front_DCS_PortActiveYellow;
            pictureBoxInput2.InitialImage = null;
            pictureBoxInput2.Location = new System.Drawing.Point(199, 99);
            pictureBoxInput2.Name = "pictureBoxInput2";
            pictureBoxInput2.Size = new System.Drawing.Size(61, 49);
            pictureBoxInput2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBoxInput2.TabIndex = 74;
            pictureBoxInput2.TabStop = false;
            pictureBoxInput2.Visible = false;
            pictureBoxInput2.Click += new System.EventHandler(pictureBoxInput2_Click);
            pictureBoxInput2.MouseLeave += new System.EventHandler(pictureBoxInput2_MouseLeave);
            pictureBoxInput2.MouseHover += new System.EventHandler(pictureBoxInput2_MouseHover);
            // 
            // pictureBoxInput1
            // 
            pictureBoxInput1.Image = Properties.Resources.AVX_400_Front_DCS_PortActiveYellow;
            pictureBoxInput1.Location = new System.Drawing.Point(105, 99);
            pictureBoxInput1.Name = "pictureBoxInput1";
            pictureBoxInput1.Size = new System.Drawing.Size(61, 49);
            pictureBoxInput1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBoxInput1.TabIndex = 73;
            pictureBoxInput1.TabStop = false;
            pictureBoxInput1.Visible = false;
            pictureBoxInput1.Click += new System.EventHandler(pictureBoxInput1_Click);
            pictureBoxInput1.MouseLeave += new System.EventHandler(pictureBoxInput1_MouseLeave);
            pictureBoxInput1.MouseHover += new System.EventHandler(pictureBoxInput1_MouseHover);
            // 
            // pictureBoxLEDAxLink
            // 
            pictureBoxLEDAxLink.BackColor = System.Drawing.Color.Transparent;
            pictureBoxLEDAxLink.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            pictureBoxLEDAxLink.Image = Properties.Resources.enova_green_LED_OFF;
            pictureBoxLEDAxLink.Location = new System.Drawing.Point(659, 119);
            pictureBoxLEDAxLink.Name = "pictureBoxLEDAxLink";
            pictureBoxLEDAxLink.Size = new System.Drawing.Size(16, 16);
            pictureBoxLEDAxLink.TabIndex = 71;
            pictureBoxLEDAxLink.TabStop = false;
            // 
            // pictureBoxInputLED4
            // 
            pictureBoxInputLED4.BackColor = System.Drawing.Color.Transparent;
            pictureBoxInputLED4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            pictureBoxInputLED4.Image = Properties.Resources.enova_red_LED_OFF;
            pictureBoxInputLED4.Location = new System.Drawing.Point(451, 119);
            pictureBoxInputLED4.Name = "pictureBoxInputLED4";
            pictureBoxInputLED4.Size = new System.Drawing.Size(16, 16);
            pictureBoxInputLED4.TabIndex = 70;
            pictureBoxInputLED4.TabStop = false;
            // 
            // pictureBoxInputLED3
            // 
            pictureBoxInputLED3.BackColor = System.Drawing.Color.Transparent;
            pictureBoxInputLED3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            pictureBoxInputLED3.Image = Properties.Resources.enova_red_LED_OFF;
            pictureBoxInputLED3.Location = new System.Drawing.Point(359, 119);
            pictureBoxInputLED3.Name = "pictureBoxInputLED3";
            pictureBoxInputLED3.Size = new System.Drawing.Size(16, 16);
            pictureBoxInputLED3.TabIndex = 69;
            pictureBoxInputLED3.TabStop = false;
            // 
            // pictureBoxInputLED2
            // 
            pictureBoxInputLED2.BackColor = System.Drawing.Color.Transparent;
            pictureBoxInputLED2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            pictureBoxInputLED2.Image = Properties.Resources.enova_red_LED_OFF;
            pictureBoxInputLED2.Location = new System.Drawing.Point(266, 119);
            pictureBoxInputLED2.Name = "pictureBoxInputLED2";
            pictureBoxInputLED2.Size = new System.Drawing.Size(16, 16);
            pictureBoxInputLED2.TabIndex = 68;
            pictureBoxInputLED2.TabStop = false;
            // 
            // pictureBoxInputLED1
            // 
            pictureBoxInputLED1.BackColor = System.Drawing.Color.Transparent;
            pictureBoxInputLED1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            pictureBoxInputLED1.Image = Properties.Resources.enova_red_LED_OFF;
            pictureBoxInputLED1.InitialImage = Properties.Resources.enova_red_LED_OFF;
            pictureBoxInputLED1.Location = new System.Drawing.Point(174, 119);
            pictureBoxInputLED1.Name = "pictureBoxInputLED1";
            pictureBoxInputLED1.Size = new System.Drawing.Size(16, 16);
            pictureBoxInputLED1.TabIndex = 67;
            pictureBoxInputLED1.TabStop = false;
            // 
            // pictureBoxEnovaReceiver
            // 
            pictureBoxEnovaReceiver.Image = Properties.Resources.Avx4002;
            pictureBoxEnovaReceiver.Location = new System.Drawing.Point(24, 22);
            pictureBoxEnovaReceiver.Name = "pictureBoxEnovaReceiver";
            pictureBoxEnovaReceiver.Size = new System.Drawing.Size(906, 167);
            pictureBoxEnovaReceiver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBoxEnovaReceiver.TabIndex = 0;
            pictureBoxEnovaReceiver.TabStop = false;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(tabControlDeviceSetup);
            groupBox3.Location = new System.Drawing.Point(13, 272);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(953, 357);
            groupBox3.TabIndex = 13;
            groupBox3.TabStop = false;
            groupBox3.Text = "Device Setup";
            // 
            // tabControlDeviceSetup
            // 
            tabControlDeviceSetup.Controls.Add(tabPageInput);
            tabControlDeviceSetup.Controls.Add(tabPageAudio);
            tabControlDeviceSetup.Controls.Add(tabPageDisplay);
            tabControlDeviceSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlDeviceSetup.Location = new System.Drawing.Point(3, 16);
            tabControlDeviceSetup.Name = "tabControlDeviceSetup";
            tabControlDeviceSetup.SelectedIndex = 0;
            tabControlDeviceSetup.Size = new System.Drawing.Size(947, 338);
            tabControlDeviceSetup.TabIndex = 0;
            // 
            // tabPageInput
            // 
            tabPageInput.Controls.Add(panelInput);
            tabPageInput.Location = new System.Drawing.Point(4, 22);
            tabPageInput.Name = "tabPageInput";
            tabPageInput.Padding = new System.Windows.Forms.Padding(3);
            tabPageInput.Size = new System.Drawing.Size(939, 312);
            tabPageInput.TabIndex = 2;
            tabPageInput.Text = "Input";
            tabPageInput.UseVisualStyleBackColor = true;
            // 
            // panelInput
            // 
            panelInput.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            panelInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelInput.Controls.Add(groupBoxInputControl);
            panelInput.Dock = System.Windows.Forms.DockStyle.Fill;
            panelInput.Location = new System.Drawing.Point(3, 3);
            panelInput.Name = "panelInput";
            panelInput.Size = new System.Drawing.Size(933, 306);
            panelInput.TabIndex = 48;
            // 
            // groupBoxInputControl
            // 
            groupBoxInputControl.Controls.Add(panel5);
            groupBoxInputControl.Controls.Add(panel2);
            groupBoxInputControl.Controls.Add(panel3);
            groupBoxInputControl.Controls.Add(buttonActiveInput4);
            groupBoxInputControl.Controls.Add(labelConnectionTypeInput4);
            groupBoxInputControl.Controls.Add(buttonActiveInput3);
            groupBoxInputControl.Controls.Add(labelConnectionTypeInput3);
            groupBoxInputControl.Controls.Add(buttonActiveInput2);
            groupBoxInputControl.Controls.Add(labelConnectionTypeInput2);
            groupBoxInputControl.Controls.Add(buttonActiveInput1);
            groupBoxInputControl.Controls.Add(labelConnectionTypeInput1);
            groupBoxInputControl.Controls.Add(label1);
            groupBoxInputControl.Controls.Add(panelInputSettings);
            groupBoxInputControl.Location = new System.Drawing.Point(16, 10);
            groupBoxInputControl.Name = "groupBoxInputControl";
            groupBoxInputControl.Size = new System.Drawing.Size(906, 285);
            groupBoxInputControl.TabIndex = 15;
            groupBoxInputControl.TabStop = false;
            groupBoxInputControl.Text = "Input Control";
            // 
            // panel5
            // 
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel5.Location = new System.Drawing.Point(244, 39);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(1, 6);
            panel5.TabIndex = 20;
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(panel4);
            panel2.Location = new System.Drawing.Point(26, 38);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1, 6);
            panel2.TabIndex = 19;
            // 
            // panel4
            // 
            panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel4.Location = new System.Drawing.Point(0, -1);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(1, 8);
            panel4.TabIndex = 20;
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Location = new System.Drawing.Point(26, 38);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(219, 1);
            panel3.TabIndex = 18;
            // 
            // buttonActiveInput4
            // 
            buttonActiveInput4.BackColor = System.Drawing.SystemColors.ControlLight;
            buttonActiveInput4.Location = new System.Drawing.Point(212, 48);
            buttonActiveInput4.Name = "buttonActiveInput4";
            buttonActiveInput4.Size = new System.Drawing.Size(33, 33);
            buttonActiveInput4.TabIndex = 3;
            buttonActiveInput4.Text = "4";
            buttonActiveInput4.UseVisualStyleBackColor = false;
            buttonActiveInput4.Click += new System.EventHandler(buttonActiveInput4_Click);
            // 
            // labelConnectionTypeInput4
            // 
            labelConnectionTypeInput4.Location = new System.Drawing.Point(197, 85);
            labelConnectionTypeInput4.Name = "labelConnectionTypeInput4";
            labelConnectionTypeInput4.Size = new System.Drawing.Size(62, 13);
            labelConnectionTypeInput4.TabIndex = 7;
            labelConnectionTypeInput4.Text = "None";
            labelConnectionTypeInput4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonActiveInput3
            // 
            buttonActiveInput3.BackColor = System.Drawing.SystemColors.ControlLight;
            buttonActiveInput3.Location = new System.Drawing.Point(150, 48);
            buttonActiveInput3.Name = "buttonActiveInput3";
            buttonActiveInput3.Size = new System.Drawing.Size(33, 33);
            buttonActiveInput3.TabIndex = 2;
            buttonActiveInput3.Text = "3";
            buttonActiveInput3.UseVisualStyleBackColor = false;
            buttonActiveInput3.Click += new System.EventHandler(buttonActiveInput3_Click);
            // 
            // labelConnectionTypeInput3
            // 
            labelConnectionTypeInput3.Location = new System.Drawing.Point(135, 85);
            labelConnectionTypeInput3.Name = "labelConnectionTypeInput3";
            labelConnectionTypeInput3.Size = new System.Drawing.Size(62, 13);
            labelConnectionTypeInput3.TabIndex = 6;
            labelConnectionTypeInput3.Text = "None";
            labelConnectionTypeInput3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonActiveInput2
            // 
            buttonActiveInput2.BackColor = System.Drawing.SystemColors.ControlLight;
            buttonActiveInput2.Location = new System.Drawing.Point(88, 48);
            buttonActiveInput2.Name = "buttonActiveInput2";
            buttonActiveInput2.Size = new System.Drawing.Size(33, 33);
            buttonActiveInput2.TabIndex = 1;
            buttonActiveInput2.Text = "2";
            buttonActiveInput2.UseVisualStyleBackColor = false;
            buttonActiveInput2.Click += new System.EventHandler(buttonActiveInput2_Click);
            // 
            // labelConnectionTypeInput2
            // 
            labelConnectionTypeInput2.Location = new System.Drawing.Point(73, 85);
            labelConnectionTypeInput2.Name = "labelConnectionTypeInput2";
            labelConnectionTypeInput2.Size = new System.Drawing.Size(62, 13);
            labelConnectionTypeInput2.TabIndex = 5;
            labelConnectionTypeInput2.Text = "None";
            labelConnectionTypeInput2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonActiveInput1
            // 
            buttonActiveInput1.BackColor = System.Drawing.SystemColors.ControlLight;
            buttonActiveInput1.Location = new System.Drawing.Point(26, 48);
            buttonActiveInput1.Name = "buttonActiveInput1";
            buttonActiveInput1.Size = new System.Drawing.Size(33, 33);
            buttonActiveInput1.TabIndex = 0;
            buttonActiveInput1.Text = "1";
            buttonActiveInput1.UseVisualStyleBackColor = false;
            buttonActiveInput1.Click += new System.EventHandler(buttonActiveInput1_Click);
            // 
            // labelConnectionTypeInput1
            // 
            labelConnectionTypeInput1.Location = new System.Drawing.Point(11, 85);
            labelConnectionTypeInput1.Name = "labelConnectionTypeInput1";
            labelConnectionTypeInput1.Size = new System.Drawing.Size(62, 13);
            labelConnectionTypeInput1.TabIndex = 4;
            labelConnectionTypeInput1.Text = "None";
            labelConnectionTypeInput1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            label1.Location = new System.Drawing.Point(105, 23);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 13);
            label1.TabIndex = 17;
            label1.Text = "Active Input";
            // 
            // panelInputSettings
            // 
            panelInputSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelInputSettings.Controls.Add(panelVideogainPercent);
            panelInputSettings.Controls.Add(panelVideoEQ);
            panelInputSettings.Controls.Add(panelRedVideoGain);
            panelInputSettings.Controls.Add(panelNonComposite);
            panelInputSettings.Controls.Add(buttonDefaultSettings);
            panelInputSettings.Controls.Add(textBoxAudioAtten);
            panelInputSettings.Controls.Add(pictureBoxDownInputControlAudioAttenuation);
            panelInputSettings.Controls.Add(pictureBoxUpInputControlAudioAttenuation);
            panelInputSettings.Controls.Add(label9);
            panelInputSettings.Controls.Add(TrackBarInputControlAudioAttenuation);
            panelInputSettings.Controls.Add(label5);
            panelInputSettings.Controls.Add(label6);
            panelInputSettings.Controls.Add(label7);
            panelInputSettings.Controls.Add(label8);
            panelInputSettings.Location = new System.Drawing.Point(288, 19);
            panelInputSettings.Name = "panelInputSettings";
            panelInputSettings.Size = new System.Drawing.Size(599, 255);
            panelInputSettings.TabIndex = 16;
            // 
            // panelVideogainPercent
            // 
            panelVideogainPercent.Controls.Add(label4);
            panelVideogainPercent.Controls.Add(label3);
            panelVideogainPercent.Location = new System.Drawing.Point(165, 159);
            panelVideogainPercent.Name = "panelVideogainPercent";
            panelVideogainPercent.Size = new System.Drawing.Size(308, 20);
            panelVideogainPercent.TabIndex = 67;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(215, 2);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(33, 13);
            label4.TabIndex = 56;
            label4.Text = "100%";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(68, 2);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(13, 13);
            label3.TabIndex = 55;
            label3.Text = "0";
            // 
            // panelVideoEQ
            // 
            panelVideoEQ.Controls.Add(textBoxVideoEQ);
            panelVideoEQ.Controls.Add(pictureBoxRightInputVideoEQ);
            panelVideoEQ.Controls.Add(pictureBoxLeftInputVideoEQ);
            panelVideoEQ.Controls.Add(label55);
            panelVideoEQ.Controls.Add(label31);
            panelVideoEQ.Controls.Add(label14);
            panelVideoEQ.Controls.Add(trackBarInputVideoEQ);
            panelVideoEQ.Location = new System.Drawing.Point(165, 182);
            panelVideoEQ.Name = "panelVideoEQ";
            panelVideoEQ.Size = new System.Drawing.Size(308, 69);
            panelVideoEQ.TabIndex = 66;
            // 
            // textBoxVideoEQ
            // 
            textBoxVideoEQ.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            textBoxVideoEQ.Location = new System.Drawing.Point(255, 23);
            textBoxVideoEQ.Name = "textBoxVideoEQ";
            textBoxVideoEQ.ReadOnly = true;
            textBoxVideoEQ.Size = new System.Drawing.Size(34, 20);
            textBoxVideoEQ.TabIndex = 62;
            textBoxVideoEQ.Text = "25%";
            // 
            // pictureBoxRightInputVideoEQ
            // 
            pictureBoxRightInputVideoEQ.Image = Properties.Resources.TrackRight;
            pictureBoxRightInputVideoEQ.Location = new System.Drawing.Point(232, 25);
            pictureBoxRightInputVideoEQ.Name = "pictureBoxRightInputVideoEQ";
            pictureBoxRightInputVideoEQ.Size = new System.Drawing.Size(16, 16);
            pictureBoxRightInputVideoEQ.TabIndex = 54;
            pictureBoxRightInputVideoEQ.TabStop = false;
            pictureBoxRightInputVideoEQ.Click += new System.EventHandler(pictureBoxRightInputVideoEQ_Click);
            // 
            // pictureBoxLeftInputVideoEQ
            // 
            pictureBoxLeftInputVideoEQ.Image = Properties.Resources.TrackLeft;
            pictureBoxLeftInputVideoEQ.Location = new System.Drawing.Point(54, 25);
            pictureBoxLeftInputVideoEQ.Name = "pictureBoxLeftInputVideoEQ";
            pictureBoxLeftInputVideoEQ.Size = new System.Drawing.Size(16, 16);
            pictureBoxLeftInputVideoEQ.TabIndex = 51;
            pictureBoxLeftInputVideoEQ.TabStop = false;
            pictureBoxLeftInputVideoEQ.Click += new System.EventHandler(pictureBoxLeftInputVideoEQ_Click);
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new System.Drawing.Point(215, 53);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(33, 13);
            label55.TabIndex = 58;
            label55.Text = "100%";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(68, 53);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(13, 13);
            label31.TabIndex = 57;
            label31.Text = "0";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(133, 8);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(52, 13);
            label14.TabIndex = 42;
            label14.Text = "Video EQ";
            // 
            // trackBarInputVideoEQ
            // 
            trackBarInputVideoEQ.Location = new System.Drawing.Point(62, 23);
            trackBarInputVideoEQ.Maximum = 120;
            trackBarInputVideoEQ.Name = "trackBarInputVideoEQ";
            trackBarInputVideoEQ.Size = new System.Drawing.Size(178, 45);
            trackBarInputVideoEQ.TabIndex = 8;
            trackBarInputVideoEQ.TickFrequency = 2;
            trackBarInputVideoEQ.Value = 30;
            trackBarInputVideoEQ.ValueChanged += new System.EventHandler(trackBarInputVideoEQ_ValueChanged);
            trackBarInputVideoEQ.MouseUp += new System.Windows.Forms.MouseEventHandler(trackBarInputVideoEQ_MouseUp);
            // 
            // panelRedVideoGain
            // 
            panelRedVideoGain.Controls.Add(label10);
            panelRedVideoGain.Controls.Add(pictureBoxLeftInputVideoGainRed);
            panelRedVideoGain.Controls.Add(pictureBoxRightInputVideoGainRed);
            panelRedVideoGain.Controls.Add(labelRedVideoGain);
            panelRedVideoGain.Controls.Add(trackBarInputVideoGainRed);
            panelRedVideoGain.Controls.Add(textBoxRedVideoGain);
            panelRedVideoGain.Location = new System.Drawing.Point(134, 28);
            panelRedVideoGain.Name = "panelRedVideoGain";
            panelRedVideoGain.Size = new System.Drawing.Size(339, 51);
            panelRedVideoGain.TabIndex = 65;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(157, 2);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(59, 13);
            label10.TabIndex = 35;
            label10.Text = "Video Gain";
            // 
            // pictureBoxLeftInputVideoGainRed
            // 
            pictureBoxLeftInputVideoGainRed.Image = Properties.Resources.TrackLeft;
            pictureBoxLeftInputVideoGainRed.Location = new System.Drawing.Point(85, 24);
            pictureBoxLeftInputVideoGainRed.Name = "pictureBoxLeftInputVideoGainRed";
            pictureBoxLeftInputVideoGainRed.Size = new System.Drawing.Size(16, 16);
            pictureBoxLeftInputVideoGainRed.TabIndex = 48;
            pictureBoxLeftInputVideoGainRed.TabStop = false;
            pictureBoxLeftInputVideoGainRed.Click += new System.EventHandler(pictureBoxLeftInputVideoGainRed_Click);
            // 
            // pictureBoxRightInputVideoGainRed
            // 
            pictureBoxRightInputVideoGainRed.Image = Properties.Resources.TrackRight;
            pictureBoxRightInputVideoGainRed.Location = new System.Drawing.Point(263, 24);
            pictureBoxRightInputVideoGainRed.Name = "pictureBoxRightInputVideoGainRed";
            pictureBoxRightInputVideoGainRed.Size = new System.Drawing.Size(16, 16);
            pictureBoxRightInputVideoGainRed.TabIndex = 47;
            pictureBoxRightInputVideoGainRed.TabStop = false;
            pictureBoxRightInputVideoGainRed.Click += new System.EventHandler(pictureBoxRightInputVideoGainRed_Click);
            // 
            // labelRedVideoGain
            // 
            labelRedVideoGain.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelRedVideoGain.Location = new System.Drawing.Point(3, 25);
            labelRedVideoGain.Name = "labelRedVideoGain";
            labelRedVideoGain.Size = new System.Drawing.Size(80, 13);
            labelRedVideoGain.TabIndex = 36;
            labelRedVideoGain.Text = "Red";
            labelRedVideoGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // trackBarInputVideoGainRed
            // 
            trackBarInputVideoGainRed.Location = new System.Drawing.Point(93, 21);
            trackBarInputVideoGainRed.Maximum = 220;
            trackBarInputVideoGainRed.Name = "trackBarInputVideoGainRed";
            trackBarInputVideoGainRed.Size = new System.Drawing.Size(178, 45);
            trackBarInputVideoGainRed.TabIndex = 5;
            trackBarInputVideoGainRed.TickFrequency = 4;
            trackBarInputVideoGainRed.Value = 110;
            trackBarInputVideoGainRed.ValueChanged += new System.EventHandler(trackBarInputVideoGainRed_ValueChanged);
            trackBarInputVideoGainRed.MouseUp += new System.Windows.Forms.MouseEventHandler(trackBarInputVideoGainRed_MouseUp);
            // 
            // textBoxRedVideoGain
            // 
            textBoxRedVideoGain.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            textBoxRedVideoGain.Location = new System.Drawing.Point(286, 22);
            textBoxRedVideoGain.Name = "textBoxRedVideoGain";
            textBoxRedVideoGain.ReadOnly = true;
            textBoxRedVideoGain.Size = new System.Drawing.Size(34, 20);
            textBoxRedVideoGain.TabIndex = 59;
            textBoxRedVideoGain.Text = "50%";
            // 
            // panelNonComposite
            // 
            panelNonComposite.Controls.Add(pictureBoxLeftInputVideoGainBlue);
            panelNonComposite.Controls.Add(pictureBoxRightInputVideoGainBlue);
            panelNonComposite.Controls.Add(trackBarInputVideoGainBlue);
            panelNonComposite.Controls.Add(pictureBoxLeftInputVideoGainGreen);
            panelNonComposite.Controls.Add(label12);
            panelNonComposite.Controls.Add(textBoxBlueVideoGain);
            panelNonComposite.Controls.Add(textBoxGreenVideoGain);
            panelNonComposite.Controls.Add(label13);
            panelNonComposite.Controls.Add(pictureBoxRightInputVideoGainGreen);
            panelNonComposite.Controls.Add(trackBarInputVideoGainGreen);
            panelNonComposite.Location = new System.Drawing.Point(165, 81);
            panelNonComposite.Name = "panelNonComposite";
            panelNonComposite.Size = new System.Drawing.Size(308, 78);
            panelNonComposite.TabIndex = 21;
            // 
            // pictureBoxLeftInputVideoGainBlue
            // 
            pictureBoxLeftInputVideoGainBlue.Image = Properties.Resources.TrackLeft;
            pictureBoxLeftInputVideoGainBlue.Location = new System.Drawing.Point(54, 50);
            pictureBoxLeftInputVideoGainBlue.Name = "pictureBoxLeftInputVideoGainBlue";
            pictureBoxLeftInputVideoGainBlue.Size = new System.Drawing.Size(16, 16);
            pictureBoxLeftInputVideoGainBlue.TabIndex = 50;
            pictureBoxLeftInputVideoGainBlue.TabStop = false;
            pictureBoxLeftInputVideoGainBlue.Click += new System.EventHandler(pictureBoxLeftInputVideoGainBlue_Click);
            // 
            // pictureBoxRightInputVideoGainBlue
            // 
            pictureBoxRightInputVideoGainBlue.Image = Properties.Resources.TrackRight;
            pictureBoxRightInputVideoGainBlue.Location = new System.Drawing.Point(232, 50);
            pictureBoxRightInputVideoGainBlue.Name = "pictureBoxRightInputVideoGainBlue";
            pictureBoxRightInputVideoGainBlue.Size = new System.Drawing.Size(16, 16);
            pictureBoxRightInputVideoGainBlue.TabIndex = 53;
            pictureBoxRightInputVideoGainBlue.TabStop = false;
            pictureBoxRightInputVideoGainBlue.Click += new System.EventHandler(pictureBoxRightInputVideoGainBlue_Click);
            // 
            // trackBarInputVideoGainBlue
            // 
            trackBarInputVideoGainBlue.Location = new System.Drawing.Point(62, 47);
            trackBarInputVideoGainBlue.Maximum = 220;
            trackBarInputVideoGainBlue.Name = "trackBarInputVideoGainBlue";
            trackBarInputVideoGainBlue.Size = new System.Drawing.Size(178, 45);
            trackBarInputVideoGainBlue.TabIndex = 7;
            trackBarInputVideoGainBlue.TickFrequency = 4;
            trackBarInputVideoGainBlue.Value = 110;
            trackBarInputVideoGainBlue.ValueChanged += new System.EventHandler(trackBarInputVideoGainBlue_ValueChanged);
            trackBarInputVideoGainBlue.MouseUp += new System.Windows.Forms.MouseEventHandler(trackBarInputVideoGainBlue_MouseUp);
            // 
            // pictureBoxLeftInputVideoGainGreen
            // 
            pictureBoxLeftInputVideoGainGreen.Image = Properties.Resources.TrackLeft;
            pictureBoxLeftInputVideoGainGreen.Location = new System.Drawing.Point(54, 13);
            pictureBoxLeftInputVideoGainGreen.Name = "pictureBoxLeftInputVideoGainGreen";
            pictureBoxLeftInputVideoGainGreen.Size = new System.Drawing.Size(16, 16);
            pictureBoxLeftInputVideoGainGreen.TabIndex = 49;
            pictureBoxLeftInputVideoGainGreen.TabStop = false;
            pictureBoxLeftInputVideoGainGreen.Click += new System.EventHandler(pictureBoxLeftInputVideoGainGreen_Click);
            // 
            // label12
            // 
            label12.Location = new System.Drawing.Point(4, 13);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(48, 13);
            label12.TabIndex = 38;
            label12.Text = "Green";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxBlueVideoGain
            // 
            textBoxBlueVideoGain.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            textBoxBlueVideoGain.Location = new System.Drawing.Point(255, 47);
            textBoxBlueVideoGain.Name = "textBoxBlueVideoGain";
            textBoxBlueVideoGain.ReadOnly = true;
            textBoxBlueVideoGain.Size = new System.Drawing.Size(34, 20);
            textBoxBlueVideoGain.TabIndex = 61;
            textBoxBlueVideoGain.Text = "50%";
            // 
            // textBoxGreenVideoGain
            // 
            textBoxGreenVideoGain.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            textBoxGreenVideoGain.Location = new System.Drawing.Point(255, 13);
            textBoxGreenVideoGain.Name = "textBoxGreenVideoGain";
            textBoxGreenVideoGain.ReadOnly = true;
            textBoxGreenVideoGain.Size = new System.Drawing.Size(34, 20);
            textBoxGreenVideoGain.TabIndex = 60;
            textBoxGreenVideoGain.Text = "50%";
            // 
            // label13
            // 
            label13.Location = new System.Drawing.Point(7, 50);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(45, 13);
            label13.TabIndex = 40;
            label13.Text = "Blue";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBoxRightInputVideoGainGreen
            // 
            pictureBoxRightInputVideoGainGreen.Image = Properties.Resources.TrackRight;
            pictureBoxRightInputVideoGainGreen.Location = new System.Drawing.Point(232, 13);
            pictureBoxRightInputVideoGainGreen.Name = "pictureBoxRightInputVideoGainGreen";
            pictureBoxRightInputVideoGainGreen.Size = new System.Drawing.Size(16, 16);
            pictureBoxRightInputVideoGainGreen.TabIndex = 52;
            pictureBoxRightInputVideoGainGreen.TabStop = false;
            pictureBoxRightInputVideoGainGreen.Click += new System.EventHandler(pictureBoxRightInputVideoGainGreen_Click);
            // 
            // trackBarInputVideoGainGreen
            // 
            trackBarInputVideoGainGreen.Location = new System.Drawing.Point(62, 10);
            trackBarInputVideoGainGreen.Maximum = 220;
            trackBarInputVideoGainGreen.Name = "trackBarInputVideoGainGreen";
            trackBarInputVideoGainGreen.Size = new System.Drawing.Size(178, 45);
            trackBarInputVideoGainGreen.TabIndex = 6;
            trackBarInputVideoGainGreen.TickFrequency = 4;
            trackBarInputVideoGainGreen.Value = 110;
            trackBarInputVideoGainGreen.ValueChanged += new System.EventHandler(trackBarInputVideoGainGreen_ValueChanged);
            trackBarInputVideoGainGreen.MouseUp += new System.Windows.Forms.MouseEventHandler(trackBarInputVideoGainGreen_MouseUp);
            // 
            // buttonDefaultSettings
            // 
            buttonDefaultSettings.Location = new System.Drawing.Point(487, 221);
            buttonDefaultSettings.Name = "buttonDefaultSettings";
            buttonDefaultSettings.Size = new System.Drawing.Size(97, 23);
            buttonDefaultSettings.TabIndex = 64;
            buttonDefaultSettings.Text = "Default Settings";
            toolTip1.SetToolTip(buttonDefaultSettings, "Reset all settings for active\r\ninput to default settings.");
            buttonDefaultSettings.UseVisualStyleBackColor = true;
            buttonDefaultSettings.Click += new System.EventHandler(buttonDefaultSettings_Click);
            // 
            // textBoxAudioAtten
            // 
            textBoxAudioAtten.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            textBoxAudioAtten.Location = new System.Drawing.Point(60, 133);
            textBoxAudioAtten.Name = "textBoxAudioAtten";
            textBoxAudioAtten.ReadOnly = true;
            textBoxAudioAtten.Size = new System.Drawing.Size(45, 20);
            textBoxAudioAtten.TabIndex = 63;
            textBoxAudioAtten.Text = "0dB";
            // 
            // pictureBoxDownInputControlAudioAttenuation
            // 
            pictureBoxDownInputControlAudioAttenuation.Image = Properties.Resources.TrackDown;
            pictureBoxDownInputControlAudioAttenuation.Location = new System.Drawing.Point(31, 229);
            pictureBoxDownInputControlAudioAttenuation.Name = "pictureBoxDownInputControlAudioAttenuation";
            pictureBoxDownInputControlAudioAttenuation.Size = new System.Drawing.Size(16, 16);
            pictureBoxDownInputControlAudioAttenuation.TabIndex = 46;
            pictureBoxDownInputControlAudioAttenuation.TabStop = false;
            pictureBoxDownInputControlAudioAttenuation.Click += new System.EventHandler(pictureBoxDownInputControlAudioAttenuation_Click);
            // 
            // pictureBoxUpInputControlAudioAttenuation
            // 
            pictureBoxUpInputControlAudioAttenuation.Image = Properties.Resources.TrackUp;
            pictureBoxUpInputControlAudioAttenuation.Location = new System.Drawing.Point(31, 50);
            pictureBoxUpInputControlAudioAttenuation.Name = "pictureBoxUpInputControlAudioAttenuation";
            pictureBoxUpInputControlAudioAttenuation.Size = new System.Drawing.Size(16, 16);
            pictureBoxUpInputControlAudioAttenuation.TabIndex = 45;
            pictureBoxUpInputControlAudioAttenuation.TabStop = false;
            pictureBoxUpInputControlAudioAttenuation.Click += new System.EventHandler(pictureBoxUpInputControlAudioAttenuation_Click);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(270, 3);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(105, 13);
            label9.TabIndex = 33;
            label9.Text = "Active Input Settings";
            // 
            // TrackBarInputControlAudioAttenuation
            // 
            TrackBarInputControlAudioAttenuation.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            TrackBarInputControlAudioAttenuation.Location = new System.Drawing.Point(28, 57);
            TrackBarInputControlAudioAttenuation.Maximum = 48;
            TrackBarInputControlAudioAttenuation.Minimum = -200;
            TrackBarInputControlAudioAttenuation.Name = "TrackBarInputControlAudioAttenuation";
            TrackBarInputControlAudioAttenuation.Orientation = System.Windows.Forms.Orientation.Vertical;
            TrackBarInputControlAudioAttenuation.Size = new System.Drawing.Size(45, 180);
            TrackBarInputControlAudioAttenuation.TabIndex = 4;
            TrackBarInputControlAudioAttenuation.TickFrequency = 4;
            TrackBarInputControlAudioAttenuation.ValueChanged += new System.EventHandler(TrackBarInputControlAudioAttenuation_ValueChanged);
            TrackBarInputControlAudioAttenuation.MouseUp += new System.Windows.Forms.MouseEventHandler(TrackBarInputControlAudioAttenuation_MouseUp);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(12, 32);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(91, 13);
            label5.TabIndex = 29;
            label5.Text = "Audio Attenuation";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(70, 63);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(38, 13);
            label6.TabIndex = 30;
            label6.Text = "+24dB";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(76, 95);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(26, 13);
            label7.TabIndex = 31;
            label7.Text = "0dB";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(70, 217);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(41, 13);
            label8.TabIndex = 32;
            label8.Text = "-100dB";
            // 
            // tabPageAudio
            // 
            tabPageAudio.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            tabPageAudio.Controls.Add(panelAudio);
            tabPageAudio.Location = new System.Drawing.Point(4, 22);
            tabPageAudio.Name = "tabPageAudio";
            tabPageAudio.Padding = new System.Windows.Forms.Padding(3);
            tabPageAudio.Size = new System.Drawing.Size(939, 312);
            tabPageAudio.TabIndex = 1;
            tabPageAudio.Text = "Audio";
            tabPageAudio.UseVisualStyleBackColor = true;
            // 
            // panelAudio
            // 
            panelAudio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelAudio.Controls.Add(groupBoxAudioLineOut);
            panelAudio.Controls.Add(groupBoxAudioAmpOut);
            panelAudio.Controls.Add(groupBoxAudioLineIn);
            panelAudio.Dock = System.Windows.Forms.DockStyle.Fill;
            panelAudio.Location = new System.Drawing.Point(3, 3);
            panelAudio.Name = "panelAudio";
            panelAudio.Size = new System.Drawing.Size(933, 306);
            panelAudio.TabIndex = 49;
            // 
            // groupBoxAudioLineOut
            // 
            groupBoxAudioLineOut.Controls.Add(textBoxBalanceOutVol);
            groupBoxAudioLineOut.Controls.Add(pictureBoxDownAudioBalanceOutVol);
            groupBoxAudioLineOut.Controls.Add(pictureBoxUpAudioBalanceOutVol);
            groupBoxAudioLineOut.Controls.Add(label19);
            groupBoxAudioLineOut.Controls.Add(label20);
            groupBoxAudioLineOut.Controls.Add(label21);
            groupBoxAudioLineOut.Controls.Add(label22);
            groupBoxAudioLineOut.Controls.Add(trackBarAudioBalanceOutVolume);
            groupBoxAudioLineOut.Location = new System.Drawing.Point(146, 10);
            groupBoxAudioLineOut.Name = "groupBoxAudioLineOut";
            groupBoxAudioLineOut.Size = new System.Drawing.Size(115, 277);
            groupBoxAudioLineOut.TabIndex = 153;
            groupBoxAudioLineOut.TabStop = false;
            groupBoxAudioLineOut.Text = "Line Out";
            // 
            // textBoxBalanceOutVol
            // 
            textBoxBalanceOutVol.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            textBoxBalanceOutVol.Location = new System.Drawing.Point(53, 136);
            textBoxBalanceOutVol.Name = "textBoxBalanceOutVol";
            textBoxBalanceOutVol.ReadOnly = true;
            textBoxBalanceOutVol.Size = new System.Drawing.Size(45, 20);
            textBoxBalanceOutVol.TabIndex = 161;
            textBoxBalanceOutVol.Text = "0dB";
            // 
            // pictureBoxDownAudioBalanceOutVol
            // 
            pictureBoxDownAudioBalanceOutVol.Image = Properties.Resources.TrackDown;
            pictureBoxDownAudioBalanceOutVol.Location = new System.Drawing.Point(25, 231);
            pictureBoxDownAudioBalanceOutVol.Name = "pictureBoxDownAudioBalanceOutVol";
            pictureBoxDownAudioBalanceOutVol.Size = new System.Drawing.Size(16, 16);
            pictureBoxDownAudioBalanceOutVol.TabIndex = 160;
            pictureBoxDownAudioBalanceOutVol.TabStop = false;
            pictureBoxDownAudioBalanceOutVol.Click += new System.EventHandler(pictureBoxDownAudioBalanceOutVol_Click);
            // 
            // pictureBoxUpAudioBalanceOutVol
            // 
            pictureBoxUpAudioBalanceOutVol.Image = Properties.Resources.TrackUp;
            pictureBoxUpAudioBalanceOutVol.Location = new System.Drawing.Point(25, 51);
            pictureBoxUpAudioBalanceOutVol.Name = "pictureBoxUpAudioBalanceOutVol";
            pictureBoxUpAudioBalanceOutVol.Size = new System.Drawing.Size(16, 16);
            pictureBoxUpAudioBalanceOutVol.TabIndex = 160;
            pictureBoxUpAudioBalanceOutVol.TabStop = false;
            pictureBoxUpAudioBalanceOutVol.Click += new System.EventHandler(pictureBoxUpAudioBalanceOutVol_Click);
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(51, 217);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(41, 13);
            label19.TabIndex = 37;
            label19.Text = "-100dB";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(52, 97);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(26, 13);
            label20.TabIndex = 36;
            label20.Text = "0dB";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(51, 59);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(38, 13);
            label21.TabIndex = 35;
            label21.Text = "+24dB";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(25, 24);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(42, 13);
            label22.TabIndex = 34;
            label22.Text = "Volume";
            // 
            // trackBarAudioBalanceOutVolume
            // 
            trackBarAudioBalanceOutVolume.Location = new System.Drawing.Point(22, 59);
            trackBarAudioBalanceOutVolume.Maximum = 48;
            trackBarAudioBalanceOutVolume.Minimum = -200;
            trackBarAudioBalanceOutVolume.Name = "trackBarAudioBalanceOutVolume";
            trackBarAudioBalanceOutVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            trackBarAudioBalanceOutVolume.Size = new System.Drawing.Size(45, 180);
            trackBarAudioBalanceOutVolume.TabIndex = 2;
            trackBarAudioBalanceOutVolume.TickFrequency = 4;
            trackBarAudioBalanceOutVolume.ValueChanged += new System.EventHandler(trackBarAudioBalanceOutVolume_ValueChanged);
            trackBarAudioBalanceOutVolume.MouseUp += new System.Windows.Forms.MouseEventHandler(trackBarAudioBalanceOutVolume_MouseUp);
            // 
            // groupBoxAudioAmpOut
            // 
            groupBoxAudioAmpOut.Controls.Add(textBoxEQ7);
            groupBoxAudioAmpOut.Controls.Add(textBoxEQ6);
            groupBoxAudioAmpOut.Controls.Add(textBoxEQ5);
            groupBoxAudioAmpOut.Controls.Add(textBoxEQ4);
            groupBoxAudioAmpOut.Controls.Add(textBoxEQ3);
            groupBoxAudioAmpOut.Controls.Add(textBoxEQ2);
            groupBoxAudioAmpOut.Controls.Add(textBoxEQ1);
            groupBoxAudioAmpOut.Controls.Add(textBoxAmpOutVol);
            groupBoxAudioAmpOut.Controls.Add(label58);
            groupBoxAudioAmpOut.Controls.Add(label57);
            groupBoxAudioAmpOut.Controls.Add(label56);
            groupBoxAudioAmpOut.Controls.Add(label35);
            groupBoxAudioAmpOut.Controls.Add(label34);
            groupBoxAudioAmpOut.Controls.Add(label33);
            groupBoxAudioAmpOut.Controls.Add(label32);
            groupBoxAudioAmpOut.Controls.Add(buttonAudioAmpOutCenterAll);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxDownAudioAmpEQ7);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxDownAudioAmpEQ6);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxDownAudioAmpEQ5);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxDownAudioAmpEQ4);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxDownAudioAmpEQ3);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxDownAudioAmpEQ2);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxDownAudioAmpEQ1);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxDownAudioAmpOutVol);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxUpAudioAmpEQ7);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxUpAudioAmpEQ6);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxUpAudioAmpEQ5);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxUpAudioAmpEQ4);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxUpAudioAmpEQ3);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxUpAudioAmpEQ2);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxUpAudioAmpEQ1);
            groupBoxAudioAmpOut.Controls.Add(pictureBoxUpAudioAmpOutVol);
            groupBoxAudioAmpOut.Controls.Add(label30);
            groupBoxAudioAmpOut.Controls.Add(trackBarAmplifierOutEq7);
            groupBoxAudioAmpOut.Controls.Add(trackBarAmplifierOutEq6);
            groupBoxAudioAmpOut.Controls.Add(label29);
            groupBoxAudioAmpOut.Controls.Add(label28);
            groupBoxAudioAmpOut.Controls.Add(label27);
            groupBoxAudioAmpOut.Controls.Add(trackBarAmplifierOutEq5);
            groupBoxAudioAmpOut.Controls.Add(trackBarAmplifierOutEq4);
            groupBoxAudioAmpOut.Controls.Add(trackBarAmplifierOutEq3);
            groupBoxAudioAmpOut.Controls.Add(trackBarAmplifierOutEq2);
            groupBoxAudioAmpOut.Controls.Add(trackBarAmplifierOutEq1);
            groupBoxAudioAmpOut.Controls.Add(label23);
            groupBoxAudioAmpOut.Controls.Add(label24);
            groupBoxAudioAmpOut.Controls.Add(label25);
            groupBoxAudioAmpOut.Controls.Add(label26);
            groupBoxAudioAmpOut.Controls.Add(trackBarAudioAmpOutVolume);
            groupBoxAudioAmpOut.Location = new System.Drawing.Point(278, 10);
            groupBoxAudioAmpOut.Name = "groupBoxAudioAmpOut";
            groupBoxAudioAmpOut.Size = new System.Drawing.Size(638, 277);
            groupBoxAudioAmpOut.TabIndex = 152;
            groupBoxAudioAmpOut.TabStop = false;
            groupBoxAudioAmpOut.Text = "Amplifier Out";
            // 
            // textBoxEQ7
            // 
            textBoxEQ7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            textBoxEQ7.Location = new System.Drawing.Point(429, 29);
            textBoxEQ7.Name = "textBoxEQ7";
            textBoxEQ7.ReadOnly = true;
            textBoxEQ7.Size = new System.Drawing.Size(45, 20);
            textBoxEQ7.TabIndex = 204;
            textBoxEQ7.Text = "0dB";
            textBoxEQ7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEQ6
            // 
            textBoxEQ6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            textBoxEQ6.Location = new System.Drawing.Point(382, 29);
            textBoxEQ6.Name = "textBoxEQ6";
            textBoxEQ6.ReadOnly = true;
            textBoxEQ6.Size = new System.Drawing.Size(45, 20);
            textBoxEQ6.TabIndex = 203;
            textBoxEQ6.Text = "0dB";
            textBoxEQ6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEQ5
            // 
            textBoxEQ5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            textBoxEQ5.Location = new System.Drawing.Point(335, 29);
            textBoxEQ5.Name = "textBoxEQ5";
            textBoxEQ5.ReadOnly = true;
            textBoxEQ5.Size = new System.Drawing.Size(45, 20);
            textBoxEQ5.TabIndex = 202;
            textBoxEQ5.Text = "0dB";
            textBoxEQ5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEQ4
            // 
            textBoxEQ4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            textBoxEQ4.Location = new System.Drawing.Point(288, 29);
            textBoxEQ4.Name = "textBoxEQ4";
            textBoxEQ4.ReadOnly = true;
            textBoxEQ4.Size = new System.Drawing.Size(45, 20);
            textBoxEQ4.TabIndex = 201;
            textBoxEQ4.Text = "0dB";
            textBoxEQ4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEQ3
            // 
            textBoxEQ3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            textBoxEQ3.Location = new System.Drawing.Point(241, 29);
            textBoxEQ3.Name = "textBoxEQ3";
            textBoxEQ3.ReadOnly = true;
            textBoxEQ3.Size = new System.Drawing.Size(45, 20);
            textBoxEQ3.TabIndex = 200;
            textBoxEQ3.Text = "0dB";
            textBoxEQ3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEQ2
            // 
            textBoxEQ2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            textBoxEQ2.Location = new System.Drawing.Point(194, 29);
            textBoxEQ2.Name = "textBoxEQ2";
            textBoxEQ2.ReadOnly = true;
            textBoxEQ2.Size = new System.Drawing.Size(45, 20);
            textBoxEQ2.TabIndex = 199;
            textBoxEQ2.Text = "0dB";
            textBoxEQ2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEQ1
            // 
            textBoxEQ1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            textBoxEQ1.Location = new System.Drawing.Point(147, 29);
            textBoxEQ1.Name = "textBoxEQ1";
            textBoxEQ1.ReadOnly = true;
            textBoxEQ1.Size = new System.Drawing.Size(45, 20);
            textBoxEQ1.TabIndex = 198;
            textBoxEQ1.Text = "0dB";
            textBoxEQ1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxAmpOutVol
            // 
            textBoxAmpOutVol.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            textBoxAmpOutVol.Location = new System.Drawing.Point(65, 136);
            textBoxAmpOutVol.Name = "textBoxAmpOutVol";
            textBoxAmpOutVol.ReadOnly = true;
            textBoxAmpOutVol.Size = new System.Drawing.Size(45, 20);
            textBoxAmpOutVol.TabIndex = 162;
            textBoxAmpOutVol.Text = "0dB";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(435, 251);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(39, 13);
            label58.TabIndex = 197;
            label58.Text = "10KHz";
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(390, 251);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(33, 13);
            label57.TabIndex = 196;
            label57.Text = "5KHz";
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(341, 251);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(42, 13);
            label56.TabIndex = 195;
            label56.Text = "2.5KHz";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(294, 251);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(33, 13);
            label35.TabIndex = 194;
            label35.Text = "1KHz";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(249, 251);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(38, 13);
            label34.TabIndex = 193;
            label34.Text = "500Hz";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(200, 251);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(38, 13);
            label33.TabIndex = 192;
            label33.Text = "250Hz";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(152, 251);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(38, 13);
            label32.TabIndex = 191;
            label32.Text = "100Hz";
            // 
            // buttonAudioAmpOutCenterAll
            // 
            buttonAudioAmpOutCenterAll.Location = new System.Drawing.Point(531, 241);
            buttonAudioAmpOutCenterAll.Name = "buttonAudioAmpOutCenterAll";
            buttonAudioAmpOutCenterAll.Size = new System.Drawing.Size(97, 23);
            buttonAudioAmpOutCenterAll.TabIndex = 154;
            buttonAudioAmpOutCenterAll.Text = "Default Settings";
            toolTip1.SetToolTip(buttonAudioAmpOutCenterAll, "Reset all Amplifier Out values\r\nto default settings.");
            buttonAudioAmpOutCenterAll.UseVisualStyleBackColor = true;
            buttonAudioAmpOutCenterAll.Click += new System.EventHandler(buttonAudioAmpOutCenterAll_Click);
            // 
            // pictureBoxDownAudioAmpEQ7
            // 
            pictureBoxDownAudioAmpEQ7.Image = Properties.Resources.TrackDown;
            pictureBoxDownAudioAmpEQ7.Location = new System.Drawing.Point(443, 231);
            pictureBoxDownAudioAmpEQ7.Name = "pictureBoxDownAudioAmpEQ7";
            pictureBoxDownAudioAmpEQ7.Size = new System.Drawing.Size(16, 16);
            pictureBoxDownAudioAmpEQ7.TabIndex = 176;
            pictureBoxDownAudioAmpEQ7.TabStop = false;
            pictureBoxDownAudioAmpEQ7.Click += new System.EventHandler(pictureBoxDownAudioAmpEQ7_Click);
            // 
            // pictureBoxDownAudioAmpEQ6
            // 
            pictureBoxDownAudioAmpEQ6.Image = Properties.Resources.TrackDown;
            pictureBoxDownAudioAmpEQ6.Location = new System.Drawing.Point(396, 231);
            pictureBoxDownAudioAmpEQ6.Name = "pictureBoxDownAudioAmpEQ6";
            pictureBoxDownAudioAmpEQ6.Size = new System.Drawing.Size(16, 16);
            pictureBoxDownAudioAmpEQ6.TabIndex = 175;
            pictureBoxDownAudioAmpEQ6.TabStop = false;
            pictureBoxDownAudioAmpEQ6.Click += new System.EventHandler(pictureBoxDownAudioAmpEQ6_Click);
            // 
            // pictureBoxDownAudioAmpEQ5
            // 
            pictureBoxDownAudioAmpEQ5.Image = Properties.Resources.TrackDown;
            pictureBoxDownAudioAmpEQ5.Location = new System.Drawing.Point(349, 231);
            pictureBoxDownAudioAmpEQ5.Name = "pictureBoxDownAudioAmpEQ5";
            pictureBoxDownAudioAmpEQ5.Size = new System.Drawing.Size(16, 16);
            pictureBoxDownAudioAmpEQ5.TabIndex = 174;
            pictureBoxDownAudioAmpEQ5.TabStop = false;
            pictureBoxDownAudioAmpEQ5.Click += new System.EventHandler(pictureBoxDownAudioAmpEQ5_Click);
            // 
            // pictureBoxDownAudioAmpEQ4
            // 
            pictureBoxDownAudioAmpEQ4.Image = Properties.Resources.TrackDown;
            pictureBoxDownAudioAmpEQ4.Location = new System.Drawing.Point(302, 231);
            pictureBoxDownAudioAmpEQ4.Name = "pictureBoxDownAudioAmpEQ4";
            pictureBoxDownAudioAmpEQ4.Size = new System.Drawing.Size(16, 16);
            pictureBoxDownAudioAmpEQ4.TabIndex = 173;
            pictureBoxDownAudioAmpEQ4.TabStop = false;
            pictureBoxDownAudioAmpEQ4.Click += new System.EventHandler(pictureBoxDownAudioAmpEQ4_Click);
            // 
            // pictureBoxDownAudioAmpEQ3
            // 
            pictureBoxDownAudioAmpEQ3.Image = Properties.Resources.TrackDown;
            pictureBoxDownAudioAmpEQ3.Location = new System.Drawing.Point(255, 231);
            pictureBoxDownAudioAmpEQ3.Name = "pictureBoxDownAudioAmpEQ3";
            pictureBoxDownAudioAmpEQ3.Size = new System.Drawing.Size(16, 16);
            pictureBoxDownAudioAmpEQ3.TabIndex = 172;
            pictureBoxDownAudioAmpEQ3.TabStop = false;
            pictureBoxDownAudioAmpEQ3.Click += new System.EventHandler(pictureBoxDownAudioAmpEQ3_Click);
            // 
            // pictureBoxDownAudioAmpEQ2
            // 
            pictureBoxDownAudioAmpEQ2.Image = Properties.Resources.TrackDown;
            pictureBoxDownAudioAmpEQ2.Location = new System.Drawing.Point(208, 231);
            pictureBoxDownAudioAmpEQ2.Name = "pictureBoxDownAudioAmpEQ2";
            pictureBoxDownAudioAmpEQ2.Size = new System.Drawing.Size(16, 16);
            pictureBoxDownAudioAmpEQ2.TabIndex = 171;
            pictureBoxDownAudioAmpEQ2.TabStop = false;
            pictureBoxDownAudioAmpEQ2.Click += new System.EventHandler(pictureBoxDownAudioAmpEQ2_Click);
            // 
            // pictureBoxDownAudioAmpEQ1
            // 
            pictureBoxDownAudioAmpEQ1.Image = Properties.Resources.TrackDown;
            pictureBoxDownAudioAmpEQ1.Location = new System.Drawing.Point(161, 231);
            pictureBoxDownAudioAmpEQ1.Name = "pictureBoxDownAudioAmpEQ1";
            pictureBoxDownAudioAmpEQ1.Size = new System.Drawing.Size(16, 16);
            pictureBoxDownAudioAmpEQ1.TabIndex = 170;
            pictureBoxDownAudioAmpEQ1.TabStop = false;
            pictureBoxDownAudioAmpEQ1.Click += new System.EventHandler(pictureBoxDownAudioAmpEQ1_Click);
            // 
            // pictureBoxDownAudioAmpOutVol
            // 
            pictureBoxDownAudioAmpOutVol.Image = Properties.Resources.TrackDown;
            pictureBoxDownAudioAmpOutVol.Location = new System.Drawing.Point(37, 231);
            pictureBoxDownAudioAmpOutVol.Name = "pictureBoxDownAudioAmpOutVol";
            pictureBoxDownAudioAmpOutVol.Size = new System.Drawing.Size(16, 16);
            pictureBoxDownAudioAmpOutVol.TabIndex = 169;
            pictureBoxDownAudioAmpOutVol.TabStop = false;
            pictureBoxDownAudioAmpOutVol.Click += new System.EventHandler(pictureBoxDownAudioAmpOutVol_Click);
            // 
            // pictureBoxUpAudioAmpEQ7
            // 
            pictureBoxUpAudioAmpEQ7.Image = Properties.Resources.TrackUp;
            pictureBoxUpAudioAmpEQ7.Location = new System.Drawing.Point(443, 51);
            pictureBoxUpAudioAmpEQ7.Name = "pictureBoxUpAudioAmpEQ7";
            pictureBoxUpAudioAmpEQ7.Size = new System.Drawing.Size(16, 16);
            pictureBoxUpAudioAmpEQ7.TabIndex = 168;
            pictureBoxUpAudioAmpEQ7.TabStop = false;
            pictureBoxUpAudioAmpEQ7.Click += new System.EventHandler(pictureBoxUpAudioAmpEQ7_Click);
            // 
            // pictureBoxUpAudioAmpEQ6
            // 
            pictureBoxUpAudioAmpEQ6.Image = Properties.Resources.TrackUp;
            pictureBoxUpAudioAmpEQ6.Location = new System.Drawing.Point(396, 51);
            pictureBoxUpAudioAmpEQ6.Name = "pictureBoxUpAudioAmpEQ6";
            pictureBoxUpAudioAmpEQ6.Size = new System.Drawing.Size(16, 16);
            pictureBoxUpAudioAmpEQ6.TabIndex = 167;
            pictureBoxUpAudioAmpEQ6.TabStop = false;
            pictureBoxUpAudioAmpEQ6.Click += new System.EventHandler(pictureBoxUpAudioAmpEQ6_Click);
            // 
            // pictureBoxUpAudioAmpEQ5
            // 
            pictureBoxUpAudioAmpEQ5.Image = Properties.Resources.TrackUp;
            pictureBoxUpAudioAmpEQ5.Location = new System.Drawing.Point(349, 51);
            pictureBoxUpAudioAmpEQ5.Name = "pictureBoxUpAudioAmpEQ5";
            pictureBoxUpAudioAmpEQ5.Size = new System.Drawing.Size(16, 16);
            pictureBoxUpAudioAmpEQ5.TabIndex = 166;
            pictureBoxUpAudioAmpEQ5.TabStop = false;
            pictureBoxUpAudioAmpEQ5.Click += new System.EventHandler(pictureBoxUpAudioAmpEQ5_Click);
            // 
            // pictureBoxUpAudioAmpEQ4
            // 
            pictureBoxUpAudioAmpEQ4.Image = Properties.Resources.TrackUp;
            pictureBoxUpAudioAmpEQ4.Location = new System.Drawing.Point(302, 51);
            pictureBoxUpAudioAmpEQ4.Name = "pictureBoxUpAudioAmpEQ4";
            pictureBoxUpAudioAmpEQ4.Size = new System.Drawing.Size(16, 16);
            pictureBoxUpAudioAmpEQ4.TabIndex = 165;
            pictureBoxUpAudioAmpEQ4.TabStop = false;
            pictureBoxUpAudioAmpEQ4.Click += new System.EventHandler(pictureBoxUpAudioAmpEQ4_Click);
            // 
            // pictureBoxUpAudioAmpEQ3
            // 
            pictureBoxUpAudioAmpEQ3.Image = Properties.Resources.TrackUp;
            pictureBoxUpAudioAmpEQ3.Location = new System.Drawing.Point(255, 51);
            pictureBoxUpAudioAmpEQ3.Name = "pictureBoxUpAudioAmpEQ3";
            pictureBoxUpAudioAmpEQ3.Size = new System.Drawing.Size(16, 16);
            pictureBoxUpAudioAmpEQ3.TabIndex = 164;
            pictureBoxUpAudioAmpEQ3.TabStop = false;
            pictureBoxUpAudioAmpEQ3.Click += new System.EventHandler(pictureBoxUpAudioAmpEQ3_Click);
            // 
            // pictureBoxUpAudioAmpEQ2
            // 
            pictureBoxUpAudioAmpEQ2.Image = Properties.Resources.TrackUp;
            pictureBoxUpAudioAmpEQ2.Location = new System.Drawing.Point(208, 51);
            pictureBoxUpAudioAmpEQ2.Name = "pictureBoxUpAudioAmpEQ2";
            pictureBoxUpAudioAmpEQ2.Size = new System.Drawing.Size(16, 16);
            pictureBoxUpAudioAmpEQ2.TabIndex = 163;
            pictureBoxUpAudioAmpEQ2.TabStop = false;
            pictureBoxUpAudioAmpEQ2.Click += new System.EventHandler(pictureBoxUpAudioAmpEQ2_Click);
            // 
            // pictureBoxUpAudioAmpEQ1
            // 
            pictureBoxUpAudioAmpEQ1.Image = Properties.Resources.TrackUp;
            pictureBoxUpAudioAmpEQ1.Location = new System.Drawing.Point(161, 51);
            pictureBoxUpAudioAmpEQ1.Name = "pictureBoxUpAudioAmpEQ1";
            pictureBoxUpAudioAmpEQ1.Size = new System.Drawing.Size(16, 16);
            pictureBoxUpAudioAmpEQ1.TabIndex = 162;
            pictureBoxUpAudioAmpEQ1.TabStop = false;
            pictureBoxUpAudioAmpEQ1.Click += new System.EventHandler(pictureBoxUpAudioAmpEQ1_Click);
            // 
            // pictureBoxUpAudioAmpOutVol
            // 
            pictureBoxUpAudioAmpOutVol.Image = Properties.Resources.TrackUp;
            pictureBoxUpAudioAmpOutVol.Location = new System.Drawing.Point(37, 51);
            pictureBoxUpAudioAmpOutVol.Name = "pictureBoxUpAudioAmpOutVol";
            pictureBoxUpAudioAmpOutVol.Size = new System.Drawing.Size(16, 16);
            pictureBoxUpAudioAmpOutVol.TabIndex = 161;
            pictureBoxUpAudioAmpOutVol.TabStop = false;
            pictureBoxUpAudioAmpOutVol.Click += new System.EventHandler(pictureBoxUpAudioAmpOutVol_Click);
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(485, 143);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(26, 13);
            label30.TabIndex = 53;
            label30.Text = "0dB";
            // 
            // trackBarAmplifierOutEq7
            // 
            trackBarAmplifierOutEq7.Location = new System.Drawing.Point(440, 59);
            trackBarAmplifierOutEq7.Maximum = 40;
            trackBarAmplifierOutEq7.Minimum = -40;
            trackBarAmplifierOutEq7.Name = "trackBarAmplifierOutEq7";
            trackBarAmplifierOutEq7.Orientation = System.Windows.Forms.Orientation.Vertical;
            trackBarAmplifierOutEq7.Size = new System.Drawing.Size(45, 180);
            trackBarAmplifierOutEq7.TabIndex = 10;
            trackBarAmplifierOutEq7.TickFrequency = 2;
            trackBarAmplifierOutEq7.ValueChanged += new System.EventHandler(trackBarAmplifierOutEq7_ValueChanged);
            trackBarAmplifierOutEq7.MouseUp += new System.Windows.Forms.MouseEventHandler(trackBarAmplifierOutEq7_MouseUp);
            // 
            // trackBarAmplifierOutEq6
            // 
            trackBarAmplifierOutEq6.Location = new System.Drawing.Point(393, 59);
            trackBarAmplifierOutEq6.Maximum = 40;
            trackBarAmplifierOutEq6.Minimum = -40;
            trackBarAmplifierOutEq6.Name = "trackBarAmplifierOutEq6";
            trackBarAmplifierOutEq6.Orientation = System.Windows.Forms.Orientation.Vertical;
            trackBarAmplifierOutEq6.Size = new System.Drawing.Size(45, 180);
            trackBarAmplifierOutEq6.TabIndex = 9;
            trackBarAmplifierOutEq6.TickFrequency = 2;
            trackBarAmplifierOutEq6.ValueChanged += new System.EventHandler(trackBarAmplifierOutEq6_ValueChanged);
            trackBarAmplifierOutEq6.MouseUp += new System.Windows.Forms.MouseEventHandler(trackBarAmplifierOutEq6_MouseUp);
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(475, 59);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(38, 13);
            label29.TabIndex = 50;
            label29.Text = "+20dB";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(478, 217);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(35, 13);
            label28.TabIndex = 49;
            label28.Text = "-20dB";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(283, 11);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(50, 13);
            label27.TabIndex = 48;
            label27.Text = "Equalizer";
            // 
            // trackBarAmplifierOutEq5
            // 
            trackBarAmplifierOutEq5.Location = new System.Drawing.Point(346, 59);
            trackBarAmplifierOutEq5.Maximum = 40;
            trackBarAmplifierOutEq5.Minimum = -40;
            trackBarAmplifierOutEq5.Name = "trackBarAmplifierOutEq5";
            trackBarAmplifierOutEq5.Orientation = System.Windows.Forms.Orientation.Vertical;
            trackBarAmplifierOutEq5.Size = new System.Drawing.Size(45, 180);
            trackBarAmplifierOutEq5.TabIndex = 8;
            trackBarAmplifierOutEq5.TickFrequency = 2;
            trackBarAmplifierOutEq5.ValueChanged += new System.EventHandler(trackBarAmplifierOutEq5_ValueChanged);
            trackBarAmplifierOutEq5.MouseUp += new System.Windows.Forms.MouseEventHandler(trackBarAmplifierOutEq5_MouseUp);
            // 
            // trackBarAmplifierOutEq4
            // 
            trackBarAmplifierOutEq4.Location = new System.Drawing.Point(299, 59);
            trackBarAmplifierOutEq4.Maximum = 40;
            trackBarAmplifierOutEq4.Minimum = -40;
            trackBarAmplifierOutEq4.Name = "trackBarAmplifierOutEq4";
            trackBarAmplifierOutEq4.Orientation = System.Windows.Forms.Orientation.Vertical;
            trackBarAmplifierOutEq4.Size = new System.Drawing.Size(45, 180);
            trackBarAmplifierOutEq4.TabIndex = 7;
            trackBarAmplifierOutEq4.TickFrequency = 2;
            trackBarAmplifierOutEq4.ValueChanged += new System.EventHandler(trackBarAmplifierOutEq4_ValueChanged);
            trackBarAmplifierOutEq4.MouseUp += new System.Windows.Forms.MouseEventHandler(trackBarAmplifierOutEq4_MouseUp);
            // 
            // trackBarAmplifierOutEq3
            // 
            trackBarAmplifierOutEq3.Location = new System.Drawing.Point(252, 59);
            trackBarAmplifierOutEq3.Maximum = 40;
            trackBarAmplifierOutEq3.Minimum = -40;
            trackBarAmplifierOutEq3.Name = "trackBarAmplifierOutEq3";
            trackBarAmplifierOutEq3.Orientation = System.Windows.Forms.Orientation.Vertical;
            trackBarAmplifierOutEq3.Size = new System.Drawing.Size(45, 180);
            trackBarAmplifierOutEq3.TabIndex = 6;
            trackBarAmplifierOutEq3.TickFrequency = 2;
            trackBarAmplifierOutEq3.ValueChanged += new System.EventHandler(trackBarAmplifierOutEq3_ValueChanged);
            trackBarAmplifierOutEq3.MouseUp += new System.Windows.Forms.MouseEventHandler(trackBarAmplifierOutEq3_MouseUp);
            // 
            // trackBarAmplifierOutEq2
            // 
            trackBarAmplifierOutEq2.Location = new System.Drawing.Point(205, 59);
            trackBarAmplifierOutEq2.Maximum = 40;
            trackBarAmplifierOutEq2.Minimum = -40;
            trackBarAmplifierOutEq2.Name = "trackBarAmplifierOutEq2";
            trackBarAmplifierOutEq2.Orientation = System.Windows.Forms.Orientation.Vertical;
            trackBarAmplifierOutEq2.Size = new System.Drawing.Size(45, 180);
            trackBarAmplifierOutEq2.TabIndex = 5;
            trackBarAmplifierOutEq2.TickFrequency = 2;
            trackBarAmplifierOutEq2.ValueChanged += new System.EventHandler(trackBarAmplifierOutEq2_ValueChanged);
            trackBarAmplifierOutEq2.MouseUp += new System.Windows.Forms.MouseEventHandler(trackBarAmplifierOutEq2_MouseUp);
            // 
            // trackBarAmplifierOutEq1
            // 
            trackBarAmplifierOutEq1.Location = new System.Drawing.Point(158, 59);
            trackBarAmplifierOutEq1.Maximum = 40;
            trackBarAmplifierOutEq1.Minimum = -40;
            trackBarAmplifierOutEq1.Name = "trackBarAmplifierOutEq1";
            trackBarAmplifierOutEq1.Orientation = System.Windows.Forms.Orientation.Vertical;
            trackBarAmplifierOutEq1.Size = new System.Drawing.Size(45, 180);
            trackBarAmplifierOutEq1.TabIndex = 4;
            trackBarAmplifierOutEq1.TickFrequency = 2;
            trackBarAmplifierOutEq1.ValueChanged += new System.EventHandler(trackBarAmplifierOutEq1_ValueChanged);
            trackBarAmplifierOutEq1.MouseUp += new System.Windows.Forms.MouseEventHandler(trackBarAmplifierOutEq1_MouseUp);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(62, 217);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(41, 13);
            label23.TabIndex = 42;
            label23.Text = "-100dB";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(68, 97);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(26, 13);
            label24.TabIndex = 41;
            label24.Text = "0dB";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(62, 59);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(38, 13);
            label25.TabIndex = 40;
            label25.Text = "+24dB";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(39, 24);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(42, 13);
            label26.TabIndex = 39;
            label26.Text = "Volume";
            // 
            // trackBarAudioAmpOutVolume
            // 
            trackBarAudioAmpOutVolume.Location = new System.Drawing.Point(34, 59);
            trackBarAudioAmpOutVolume.Maximum = 48;
            trackBarAudioAmpOutVolume.Minimum = -200;
            trackBarAudioAmpOutVolume.Name = "trackBarAudioAmpOutVolume";
            trackBarAudioAmpOutVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            trackBarAudioAmpOutVolume.Size = new System.Drawing.Size(45, 180);
            trackBarAudioAmpOutVolume.TabIndex = 3;
            trackBarAudioAmpOutVolume.TickFrequency = 4;
            trackBarAudioAmpOutVolume.ValueChanged += new System.EventHandler(trackBarAudioAmpOutVolume_ValueChanged);
            trackBarAudioAmpOutVolume.MouseUp += new System.Windows.Forms.MouseEventHandler(trackBarAudioAmpOutVolume_MouseUp);
            // 
            // groupBoxAudioLineIn
            // 
            groupBoxAudioLineIn.Controls.Add(textBoxAuxInAtten);
            groupBoxAudioLineIn.Controls.Add(pictureBoxDownAudioAuxInAttenuation);
            groupBoxAudioLineIn.Controls.Add(pictureBoxUpAudioAuxInAttenuation);
            groupBoxAudioLineIn.Controls.Add(label15);
            groupBoxAudioLineIn.Controls.Add(label16);
            groupBoxAudioLineIn.Controls.Add(label17);
            groupBoxAudioLineIn.Controls.Add(label18);
            groupBoxAudioLineIn.Controls.Add(trackBarAudioAuxInAttenuation);
            groupBoxAudioLineIn.Location = new System.Drawing.Point(16, 10);
            groupBoxAudioLineIn.Name = "groupBoxAudioLineIn";
            groupBoxAudioLineIn.Size = new System.Drawing.Size(115, 277);
            groupBoxAudioLineIn.TabIndex = 151;
            groupBoxAudioLineIn.TabStop = false;
            groupBoxAudioLineIn.Text = "Line In";
            // 
            // textBoxAuxInAtten
            // 
            textBoxAuxInAtten.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            textBoxAuxInAtten.Location = new System.Drawing.Point(54, 136);
            textBoxAuxInAtten.Name = "textBoxAuxInAtten";
            textBoxAuxInAtten.ReadOnly = true;
            textBoxAuxInAtten.Size = new System.Drawing.Size(45, 20);
            textBoxAuxInAtten.TabIndex = 160;
            textBoxAuxInAtten.Text = "0dB";
            // 
            // pictureBoxDownAudioAuxInAttenuation
            // 
            pictureBoxDownAudioAuxInAttenuation.Image = Properties.Resources.TrackDown;
            pictureBoxDownAudioAuxInAttenuation.Location = new System.Drawing.Point(25, 231);
            pictureBoxDownAudioAuxInAttenuation.Name = "pictureBoxDownAudioAuxInAttenuation";
            pictureBoxDownAudioAuxInAttenuation.Size = new System.Drawing.Size(16, 16);
            pictureBoxDownAudioAuxInAttenuation.TabIndex = 159;
            pictureBoxDownAudioAuxInAttenuation.TabStop = false;
            pictureBoxDownAudioAuxInAttenuation.Click += new System.EventHandler(pictureBoxDownAudioAuxInAttenuation_Click);
            // 
            // pictureBoxUpAudioAuxInAttenuation
            // 
            pictureBoxUpAudioAuxInAttenuation.Image = Properties.Resources.TrackUp;
            pictureBoxUpAudioAuxInAttenuation.Location = new System.Drawing.Point(25, 51);
            pictureBoxUpAudioAuxInAttenuation.Name = "pictureBoxUpAudioAuxInAttenuation";
            pictureBoxUpAudioAuxInAttenuation.Size = new System.Drawing.Size(16, 16);
            pictureBoxUpAudioAuxInAttenuation.TabIndex = 158;
            pictureBoxUpAudioAuxInAttenuation.TabStop = false;
            pictureBoxUpAudioAuxInAttenuation.Click += new System.EventHandler(pictureBoxUpAudioAuxInAttenuation_Click);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(51, 217);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(41, 13);
            label15.TabIndex = 37;
            label15.Text = "-100dB";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(54, 97);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(26, 13);
            label16.TabIndex = 36;
            label16.Text = "0dB";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(51, 59);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(38, 13);
            label17.TabIndex = 35;
            label17.Text = "+24dB";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(19, 24);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(61, 13);
            label18.TabIndex = 34;
            label18.Text = "Attenuation";
            // 
            // trackBarAudioAuxInAttenuation
            // 
            trackBarAudioAuxInAttenuation.Location = new System.Drawing.Point(22, 59);
            trackBarAudioAuxInAttenuation.Maximum = 48;
            trackBarAudioAuxInAttenuation.Minimum = -200;
            trackBarAudioAuxInAttenuation.Name = "trackBarAudioAuxInAttenuation";
            trackBarAudioAuxInAttenuation.Orientation = System.Windows.Forms.Orientation.Vertical;
            trackBarAudioAuxInAttenuation.Size = new System.Drawing.Size(45, 180);
            trackBarAudioAuxInAttenuation.TabIndex = 1;
            trackBarAudioAuxInAttenuation.TickFrequency = 4;
            trackBarAudioAuxInAttenuation.ValueChanged += new System.EventHandler(trackBarAudioAuxInAttenuation_ValueChanged);
            trackBarAudioAuxInAttenuation.MouseUp += new System.Windows.Forms.MouseEventHandler(trackBarAudioAuxInAttenuation_MouseUp);
            // 
            // tabPageDisplay
            // 
            tabPageDisplay.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            tabPageDisplay.Controls.Add(panelDisplay);
            tabPageDisplay.Location = new System.Drawing.Point(4, 22);
            tabPageDisplay.Name = "tabPageDisplay";
            tabPageDisplay.Padding = new System.Windows.Forms.Padding(3);
            tabPageDisplay.Size = new System.Drawing.Size(939, 312);
            tabPageDisplay.TabIndex = 0;
            tabPageDisplay.Text = "Display";
            tabPageDisplay.UseVisualStyleBackColor = true;
            // 
            // panelDisplay
            // 
            panelDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelDisplay.Controls.Add(groupBoxDisplayPowerDown);
            panelDisplay.Controls.Add(buttonProgramDevice);
            panelDisplay.Controls.Add(groupBoxDisplaySwitchingMode);
            panelDisplay.Controls.Add(groupBoxDisplayControl);
            panelDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            panelDisplay.Location = new System.Drawing.Point(3, 3);
            panelDisplay.Name = "panelDisplay";
            panelDisplay.Size = new System.Drawing.Size(933, 306);
            panelDisplay.TabIndex = 47;
            // 
            // groupBoxDisplayPowerDown
            // 
            groupBoxDisplayPowerDown.Controls.Add(labelHdmiPowerDownWarning);
            groupBoxDisplayPowerDown.Controls.Add(label2);
            groupBoxDisplayPowerDown.Controls.Add(labelDelayTimer);
            groupBoxDisplayPowerDown.Controls.Add(hScrollBarPowerDownDelayMinutes);
            groupBoxDisplayPowerDown.Controls.Add(labelDelaySeconds);
            groupBoxDisplayPowerDown.Controls.Add(labelDelayHours);
            groupBoxDisplayPowerDown.Controls.Add(hScrollBarPowerDownDelaySeconds);
            groupBoxDisplayPowerDown.Controls.Add(labelDelayMinutes);
            groupBoxDisplayPowerDown.Controls.Add(hScrollBarPowerDownDelayHours);
            groupBoxDisplayPowerDown.Location = new System.Drawing.Point(386, 143);
            groupBoxDisplayPowerDown.Name = "groupBoxDisplayPowerDown";
            groupBoxDisplayPowerDown.Size = new System.Drawing.Size(533, 114);
            groupBoxDisplayPowerDown.TabIndex = 18;
            groupBoxDisplayPowerDown.TabStop = false;
            groupBoxDisplayPowerDown.Text = "Display Power Down";
            toolTip1.SetToolTip(groupBoxDisplayPowerDown, "Use the sliders to set the amount of time\r\nbefore the display device powers down;\r\nPower down feature is not applicable to\r\nHDMI input.");
            // 
            // labelHdmiPowerDownWarning
            // 
            labelHdmiPowerDownWarning.ForeColor = System.Drawing.Color.Red;
            labelHdmiPowerDownWarning.Location = new System.Drawing.Point(10, 92);
            labelHdmiPowerDownWarning.Name = "labelHdmiPowerDownWarning";
            labelHdmiPowerDownWarning.Size = new System.Drawing.Size(505, 13);
            labelHdmiPowerDownWarning.TabIndex = 22;
            labelHdmiPowerDownWarning.Text = "Power Down feature is not applicable for HDMI input.";
            labelHdmiPowerDownWarning.Visible = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(11, 23);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(227, 13);
            label2.TabIndex = 21;
            label2.Text = "Display inactive power down time (0 to disable)";
            // 
            // labelDelayTimer
            // 
            labelDelayTimer.BackColor = System.Drawing.Color.LemonChiffon;
            labelDelayTimer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            labelDelayTimer.ForeColor = System.Drawing.SystemColors.ControlText;
            labelDelayTimer.Location = new System.Drawing.Point(242, 23);
            labelDelayTimer.Name = "labelDelayTimer";
            labelDelayTimer.Size = new System.Drawing.Size(273, 15);
            labelDelayTimer.TabIndex = 20;
            labelDelayTimer.Text = "Power Down Time Delay";
            labelDelayTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hScrollBarPowerDownDelayMinutes
            // 
            hScrollBarPowerDownDelayMinutes.LargeChange = 1;
            hScrollBarPowerDownDelayMinutes.Location = new System.Drawing.Point(187, 61);
            hScrollBarPowerDownDelayMinutes.Maximum = 59;
            hScrollBarPowerDownDelayMinutes.Name = "hScrollBarPowerDownDelayMinutes";
            hScrollBarPowerDownDelayMinutes.Size = new System.Drawing.Size(155, 21);
            hScrollBarPowerDownDelayMinutes.TabIndex = 17;
            hScrollBarPowerDownDelayMinutes.Scroll += new System.Windows.Forms.ScrollEventHandler(hScrollBarDisplayPowerDownMinutes_Scroll);
            // 
            // labelDelaySeconds
            // 
            labelDelaySeconds.AutoSize = true;
            labelDelaySeconds.ForeColor = System.Drawing.SystemColors.HotTrack;
            labelDelaySeconds.Location = new System.Drawing.Point(357, 44);
            labelDelaySeconds.Name = "labelDelaySeconds";
            labelDelaySeconds.Size = new System.Drawing.Size(49, 13);
            labelDelaySeconds.TabIndex = 19;
            labelDelaySeconds.Text = "Seconds";
            // 
            // labelDelayHours
            // 
            labelDelayHours.AutoSize = true;
            labelDelayHours.ForeColor = System.Drawing.SystemColors.HotTrack;
            labelDelayHours.Location = new System.Drawing.Point(10, 44);
            labelDelayHours.Name = "labelDelayHours";
            labelDelayHours.Size = new System.Drawing.Size(35, 13);
            labelDelayHours.TabIndex = 14;
            labelDelayHours.Text = "Hours";
            // 
            // hScrollBarPowerDownDelaySeconds
            // 
            hScrollBarPowerDownDelaySeconds.LargeChange = 1;
            hScrollBarPowerDownDelaySeconds.Location = new System.Drawing.Point(360, 61);
            hScrollBarPowerDownDelaySeconds.Maximum = 59;
            hScrollBarPowerDownDelaySeconds.Name = "hScrollBarPowerDownDelaySeconds";
            hScrollBarPowerDownDelaySeconds.Size = new System.Drawing.Size(155, 21);
            hScrollBarPowerDownDelaySeconds.TabIndex = 18;
            hScrollBarPowerDownDelaySeconds.Scroll += new System.Windows.Forms.ScrollEventHandler(hScrollBarDisplayPowerDownSeconds_Scroll);
            // 
            // labelDelayMinutes
            // 
            labelDelayMinutes.AutoSize = true;
            labelDelayMinutes.ForeColor = System.Drawing.SystemColors.HotTrack;
            labelDelayMinutes.Location = new System.Drawing.Point(184, 44);
            labelDelayMinutes.Name = "labelDelayMinutes";
            labelDelayMinutes.Size = new System.Drawing.Size(44, 13);
            labelDelayMinutes.TabIndex = 15;
            labelDelayMinutes.Text = "Minutes";
            // 
            // hScrollBarPowerDownDelayHours
            // 
            hScrollBarPowerDownDelayHours.LargeChange = 1;
            hScrollBarPowerDownDelayHours.Location = new System.Drawing.Point(13, 61);
            hScrollBarPowerDownDelayHours.Maximum = 12;
            hScrollBarPowerDownDelayHours.Name = "hScrollBarPowerDownDelayHours";
            hScrollBarPowerDownDelayHours.Size = new System.Drawing.Size(155, 21);
            hScrollBarPowerDownDelayHours.TabIndex = 16;
            hScrollBarPowerDownDelayHours.Scroll += new System.Windows.Forms.ScrollEventHandler(hScrollBarDisplayPowerDownHours_Scroll);
            // 
            // buttonProgramDevice
            // 
            buttonProgramDevice.Image = Properties.Resources.ProgramDevice1;
            buttonProgramDevice.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonProgramDevice.Location = new System.Drawing.Point(802, 262);
            buttonProgramDevice.Name = "buttonProgramDevice";
            buttonProgramDevice.Size = new System.Drawing.Size(117, 35);
            buttonProgramDevice.TabIndex = 16;
            buttonProgramDevice.Text = "Program Device";
            buttonProgramDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(buttonProgramDevice, "Send configuration settings and display\r\ncontrol data to the AVX-400-SP.");
            buttonProgramDevice.UseVisualStyleBackColor = true;
            buttonProgramDevice.Click += new System.EventHandler(buttonProgramDevice_Click);
            // 
            // groupBoxDisplaySwitchingMode
            // 
            groupBoxDisplaySwitchingMode.Controls.Add(labelHdmiPriorityWarning);
            groupBoxDisplaySwitchingMode.Controls.Add(checkBoxDisplayUnmuteAudio);
            groupBoxDisplaySwitchingMode.Controls.Add(checkBoxDisableWallplateButtons);
            groupBoxDisplaySwitchingMode.Controls.Add(groupBoxPrioritySwitching);
            groupBoxDisplaySwitchingMode.Controls.Add(radioButtonSwitchingModePrioritySwitching);
            groupBoxDisplaySwitchingMode.Controls.Add(radioButtonSwitchingModeToggle);
            groupBoxDisplaySwitchingMode.Controls.Add(radioButtonSwitchingModeTakeover);
            groupBoxDisplaySwitchingMode.Location = new System.Drawing.Point(386, 10);
            groupBoxDisplaySwitchingMode.Name = "groupBoxDisplaySwitchingMode";
            groupBoxDisplaySwitchingMode.Size = new System.Drawing.Size(533, 126);
            groupBoxDisplaySwitchingMode.TabIndex = 15;
            groupBoxDisplaySwitchingMode.TabStop = false;
            groupBoxDisplaySwitchingMode.Text = "Switching Mode";
            // 
            // labelHdmiPriorityWarning
            // 
            labelHdmiPriorityWarning.ForeColor = System.Drawing.Color.Red;
            labelHdmiPriorityWarning.Location = new System.Drawing.Point(118, 107);
            labelHdmiPriorityWarning.Name = "labelHdmiPriorityWarning";
            labelHdmiPriorityWarning.Size = new System.Drawing.Size(409, 14);
            labelHdmiPriorityWarning.TabIndex = 19;
            labelHdmiPriorityWarning.Text = "Priority Switching is not applicable when HDMI input exists.";
            labelHdmiPriorityWarning.Visible = false;
            // 
            // checkBoxDisplayUnmuteAudio
            // 
            checkBoxDisplayUnmuteAudio.AutoSize = true;
            checkBoxDisplayUnmuteAudio.Enabled = false;
            checkBoxDisplayUnmuteAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            checkBoxDisplayUnmuteAudio.Location = new System.Drawing.Point(442, 64);
            checkBoxDisplayUnmuteAudio.Name = "checkBoxDisplayUnmuteAudio";
            checkBoxDisplayUnmuteAudio.Size = new System.Drawing.Size(63, 30);
            checkBoxDisplayUnmuteAudio.TabIndex = 24;
            checkBoxDisplayUnmuteAudio.Text = "Unmute\r\nAudio";
            toolTip1.SetToolTip(checkBoxDisplayUnmuteAudio, "Unmutes audio on wallplate button press,\r\n'Program Device' is needed for this feature\r\nto take effect.");
            checkBoxDisplayUnmuteAudio.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableWallplateButtons
            // 
            checkBoxDisableWallplateButtons.AutoSize = true;
            checkBoxDisableWallplateButtons.Location = new System.Drawing.Point(442, 23);
            checkBoxDisableWallplateButtons.Name = "checkBoxDisableWallplateButtons";
            checkBoxDisableWallplateButtons.Size = new System.Drawing.Size(89, 30);
            checkBoxDisableWallplateButtons.TabIndex = 23;
            checkBoxDisableWallplateButtons.Text = "Disable Wall\r\nPlate Buttons";
            toolTip1.SetToolTip(checkBoxDisableWallplateButtons, "Disable source input switching via wall plate\r\nbutton, 'Program Device' is needed for this\r\nfeature to take effect.");
            checkBoxDisableWallplateButtons.UseVisualStyleBackColor = true;
            checkBoxDisableWallplateButtons.CheckedChanged += new System.EventHandler(checkBoxDisableWallplateButtons_CheckedChanged);
            // 
            // groupBoxPrioritySwitching
            // 
            groupBoxPrioritySwitching.Controls.Add(labelPriority4);
            groupBoxPrioritySwitching.Controls.Add(labelPriority3);
            groupBoxPrioritySwitching.Controls.Add(labelPriority1);
            groupBoxPrioritySwitching.Controls.Add(comboBoxBehavior1stPriorityInput);
            groupBoxPrioritySwitching.Controls.Add(labelPriority2);
            groupBoxPrioritySwitching.Controls.Add(comboBoxBehavior4thPriorityInput);
            groupBoxPrioritySwitching.Controls.Add(comboBoxBehavior2ndPriorityInput);
            groupBoxPrioritySwitching.Controls.Add(comboBoxBehavior3rdPriorityInput);
            groupBoxPrioritySwitching.Enabled = false;
            groupBoxPrioritySwitching.Location = new System.Drawing.Point(121, 22);
            groupBoxPrioritySwitching.Name = "groupBoxPrioritySwitching";
            groupBoxPrioritySwitching.Size = new System.Drawing.Size(311, 81);
            groupBoxPrioritySwitching.TabIndex = 22;
            groupBoxPrioritySwitching.TabStop = false;
            groupBoxPrioritySwitching.Text = "Priority Switching";
            // 
            // labelPriority4
            // 
            labelPriority4.AutoSize = true;
            labelPriority4.Enabled = false;
            labelPriority4.Location = new System.Drawing.Point(165, 51);
            labelPriority4.Name = "labelPriority4";
            labelPriority4.Size = new System.Drawing.Size(89, 13);
            labelPriority4.TabIndex = 10;
            labelPriority4.Text = "4th Priority Input -";
            // 
            // labelPriority3
            // 
            labelPriority3.AutoSize = true;
            labelPriority3.Enabled = false;
            labelPriority3.Location = new System.Drawing.Point(162, 22);
            labelPriority3.Name = "labelPriority3";
            labelPriority3.Size = new System.Drawing.Size(92, 13);
            labelPriority3.TabIndex = 9;
            labelPriority3.Text = "3rd  Priority Input -";
            // 
            // labelPriority1
            // 
            labelPriority1.AutoSize = true;
            labelPriority1.Enabled = false;
            labelPriority1.Location = new System.Drawing.Point(9, 24);
            labelPriority1.Name = "labelPriority1";
            labelPriority1.Size = new System.Drawing.Size(91, 13);
            labelPriority1.TabIndex = 7;
            labelPriority1.Text = "1st  Priority Input -";
            // 
            // comboBoxBehavior1stPriorityInput
            // 
            comboBoxBehavior1stPriorityInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxBehavior1stPriorityInput.Enabled = false;
            comboBoxBehavior1stPriorityInput.FormattingEnabled = true;
            comboBoxBehavior1stPriorityInput.Items.AddRange(new object[] { "1", "2", "3", "4" });
            comboBoxBehavior1stPriorityInput.Location = new System.Drawing.Point(102, 19);
            comboBoxBehavior1stPriorityInput.Name = "comboBoxBehavior1stPriorityInput";
            comboBoxBehavior1stPriorityInput.Size = new System.Drawing.Size(42, 21);
            comboBoxBehavior1stPriorityInput.TabIndex = 3;
            comboBoxBehavior1stPriorityInput.SelectedIndexChanged += new System.EventHandler(comboBoxBehavior1stPriorityInput_SelectedIndexChanged);
            comboBoxBehavior1stPriorityInput.Click += new System.EventHandler(comboBoxBehavior1stPriorityInput_Click);
            // 
            // labelPriority2
            // 
            labelPriority2.AutoSize = true;
            labelPriority2.Enabled = false;
            labelPriority2.Location = new System.Drawing.Point(5, 51);
            labelPriority2.Name = "labelPriority2";
            labelPriority2.Size = new System.Drawing.Size(95, 13);
            labelPriority2.TabIndex = 8;
            labelPriority2.Text = "2nd  Priority Input -";
            // 
            // comboBoxBehavior4thPriorityInput
            // 
            comboBoxBehavior4thPriorityInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxBehavior4thPriorityInput.Enabled = false;
            comboBoxBehavior4thPriorityInput.FormattingEnabled = true;
            comboBoxBehavior4thPriorityInput.Items.AddRange(new object[] { "1", "2", "3", "4" });
            comboBoxBehavior4thPriorityInput.Location = new System.Drawing.Point(256, 46);
            comboBoxBehavior4thPriorityInput.Name = "comboBoxBehavior4thPriorityInput";
            comboBoxBehavior4thPriorityInput.Size = new System.Drawing.Size(42, 21);
            comboBoxBehavior4thPriorityInput.TabIndex = 6;
            comboBoxBehavior4thPriorityInput.SelectedIndexChanged += new System.EventHandler(comboBoxBehavior4thPriorityInput_SelectedIndexChanged);
            comboBoxBehavior4thPriorityInput.Click += new System.EventHandler(comboBoxBehavior4thPriorityInput_Click);
            // 
            // comboBoxBehavior2ndPriorityInput
            // 
            comboBoxBehavior2ndPriorityInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxBehavior2ndPriorityInput.Enabled = false;
            comboBoxBehavior2ndPriorityInput.FormattingEnabled = true;
            comboBoxBehavior2ndPriorityInput.Items.AddRange(new object[] { "1", "2", "3", "4" });
            comboBoxBehavior2ndPriorityInput.Location = new System.Drawing.Point(102, 46);
            comboBoxBehavior2ndPriorityInput.Name = "comboBoxBehavior2ndPriorityInput";
            comboBoxBehavior2ndPriorityInput.Size = new System.Drawing.Size(42, 21);
            comboBoxBehavior2ndPriorityInput.TabIndex = 4;
            comboBoxBehavior2ndPriorityInput.SelectedIndexChanged += new System.EventHandler(comboBoxBehavior2ndPriorityInput_SelectedIndexChanged);
            comboBoxBehavior2ndPriorityInput.Click += new System.EventHandler(comboBoxBehavior2ndPriorityInput_Click);
            // 
            // comboBoxBehavior3rdPriorityInput
            // 
            comboBoxBehavior3rdPriorityInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxBehavior3rdPriorityInput.Enabled = false;
            comboBoxBehavior3rdPriorityInput.FormattingEnabled = true;
            comboBoxBehavior3rdPriorityInput.Items.AddRange(new object[] { "1", "2", "3", "4" });
            comboBoxBehavior3rdPriorityInput.Location = new System.Drawing.Point(256, 17);
            comboBoxBehavior3rdPriorityInput.Name = "comboBoxBehavior3rdPriorityInput";
            comboBoxBehavior3rdPriorityInput.Size = new System.Drawing.Size(42, 21);
            comboBoxBehavior3rdPriorityInput.TabIndex = 5;
            comboBoxBehavior3rdPriorityInput.SelectedIndexChanged += new System.EventHandler(comboBoxBehavior3rdPriorityInput_SelectedIndexChanged);
            comboBoxBehavior3rdPriorityInput.Click += new System.EventHandler(comboBoxBehavior3rdPriorityInput_Click);
            // 
            // radioButtonSwitchingModePrioritySwitching
            // 
            radioButtonSwitchingModePrioritySwitching.AutoSize = true;
            radioButtonSwitchingModePrioritySwitching.Location = new System.Drawing.Point(10, 58);
            radioButtonSwitchingModePrioritySwitching.Name = "radioButtonSwitchingModePrioritySwitching";
            radioButtonSwitchingModePrioritySwitching.Size = new System.Drawing.Size(105, 17);
            radioButtonSwitchingModePrioritySwitching.TabIndex = 2;
            radioButtonSwitchingModePrioritySwitching.Text = "Priority Switching";
            toolTip1.SetToolTip(radioButtonSwitchingModePrioritySwitching, "Uses the priority order you set for displaying\r\na source input. The device with the highest \r\npriority displays when it is powered on;\r\n\r\nThis feature is not applicable to HDMI input.");
            radioButtonSwitchingModePrioritySwitching.UseVisualStyleBackColor = true;
            radioButtonSwitchingModePrioritySwitching.CheckedChanged += new System.EventHandler(radioButtonBehaviorPrioritySwitching_CheckedChanged);
            // 
            // radioButtonSwitchingModeToggle
            // 
            radioButtonSwitchingModeToggle.AutoSize = true;
            radioButtonSwitchingModeToggle.Location = new System.Drawing.Point(10, 40);
            radioButtonSwitchingModeToggle.Name = "radioButtonSwitchingModeToggle";
            radioButtonSwitchingModeToggle.Size = new System.Drawing.Size(88, 17);
            radioButtonSwitchingModeToggle.TabIndex = 1;
            radioButtonSwitchingModeToggle.Text = "Toggle Mode";
            toolTip1.SetToolTip(radioButtonSwitchingModeToggle, "The source inputs alternately activate\r\nwith each pressing of a wall plate button.");
            radioButtonSwitchingModeToggle.UseVisualStyleBackColor = true;
            radioButtonSwitchingModeToggle.CheckedChanged += new System.EventHandler(radioButtonSwitchingModeToggle_CheckedChanged);
            // 
            // radioButtonSwitchingModeTakeover
            // 
            radioButtonSwitchingModeTakeover.AutoSize = true;
            radioButtonSwitchingModeTakeover.Checked = true;
            radioButtonSwitchingModeTakeover.Location = new System.Drawing.Point(10, 22);
            radioButtonSwitchingModeTakeover.Name = "radioButtonSwitchingModeTakeover";
            radioButtonSwitchingModeTakeover.Size = new System.Drawing.Size(104, 17);
            radioButtonSwitchingModeTakeover.TabIndex = 0;
            radioButtonSwitchingModeTakeover.TabStop = true;
            radioButtonSwitchingModeTakeover.Text = "Take-over Mode";
            toolTip1.SetToolTip(radioButtonSwitchingModeTakeover, "Pressing the wall plate button activates\r\nthe connected source input.");
            radioButtonSwitchingModeTakeover.UseVisualStyleBackColor = true;
            // 
            // groupBoxDisplayControl
            // 
            groupBoxDisplayControl.Controls.Add(panelPollingRate);
            groupBoxDisplayControl.Controls.Add(panelDisplayMakeModel);
            groupBoxDisplayControl.Controls.Add(checkBoxDisplayEnabled);
            groupBoxDisplayControl.Location = new System.Drawing.Point(13, 10);
            groupBoxDisplayControl.Name = "groupBoxDisplayControl";
            groupBoxDisplayControl.Size = new System.Drawing.Size(356, 247);
            groupBoxDisplayControl.TabIndex = 14;
            groupBoxDisplayControl.TabStop = false;
            groupBoxDisplayControl.Text = "Display Control";
            // 
            // panelPollingRate
            // 
            panelPollingRate.Controls.Add(label64);
            panelPollingRate.Controls.Add(label63);
            panelPollingRate.Controls.Add(numericUpDownDisplayPollRate);
            panelPollingRate.Enabled = false;
            panelPollingRate.Location = new System.Drawing.Point(5, 210);
            panelPollingRate.Name = "panelPollingRate";
            panelPollingRate.Size = new System.Drawing.Size(238, 28);
            panelPollingRate.TabIndex = 19;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.ForeColor = System.Drawing.SystemColors.HotTrack;
            label64.Location = new System.Drawing.Point(185, 6);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(49, 13);
            label64.TabIndex = 24;
            label64.Text = "Seconds";
            toolTip1.SetToolTip(label64, "Set polling rate for one command per number\r\nof second(s), 'Program Device' is needed for \r\nthis feature to take effect.\r\nMinimum is 4, Maximum is 60.");
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(5, 6);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(142, 13);
            label63.TabIndex = 22;
            label63.Text = "Variable Display Polling Rate";
            toolTip1.SetToolTip(label63, "Set polling rate for one command\r\nper number of second(s).");
            // 
            // numericUpDownDisplayPollRate
            // 
            numericUpDownDisplayPollRate.Location = new System.Drawing.Point(149, 4);
            numericUpDownDisplayPollRate.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            numericUpDownDisplayPollRate.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            numericUpDownDisplayPollRate.Name = "numericUpDownDisplayPollRate";
            numericUpDownDisplayPollRate.Size = new System.Drawing.Size(36, 20);
            numericUpDownDisplayPollRate.TabIndex = 23;
            toolTip1.SetToolTip(numericUpDownDisplayPollRate, "Set polling rate for one command per number\r\nof second(s), 'Program Device' is needed for \r\nthis feature to take effect.\r\nMinimum is 4, Maximum is 60.");
            numericUpDownDisplayPollRate.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // panelDisplayMakeModel
            // 
            panelDisplayMakeModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelDisplayMakeModel.Controls.Add(comboBoxMake);
            panelDisplayMakeModel.Controls.Add(label69);
            panelDisplayMakeModel.Controls.Add(listBoxModel);
            panelDisplayMakeModel.Controls.Add(label92);
            panelDisplayMakeModel.Controls.Add(label93);
            panelDisplayMakeModel.Controls.Add(comboBoxType);
            panelDisplayMakeModel.Location = new System.Drawing.Point(11, 48);
            panelDisplayMakeModel.Name = "panelDisplayMakeModel";
            panelDisplayMakeModel.Size = new System.Drawing.Size(330, 142);
            panelDisplayMakeModel.TabIndex = 16;
            // 
            // comboBoxMake
            // 
            comboBoxMake.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboBoxMake.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBoxMake.FormattingEnabled = true;
            comboBoxMake.Location = new System.Drawing.Point(11, 21);
            comboBoxMake.Name = "comboBoxMake";
            comboBoxMake.Size = new System.Drawing.Size(135, 21);
            comboBoxMake.Sorted = true;
            comboBoxMake.TabIndex = 2;
            comboBoxMake.Text = "Select...";
            comboBoxMake.SelectedIndexChanged += new System.EventHandler(ComboBoxMake_SelectedIndexChanged);
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new System.Drawing.Point(153, 8);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(36, 13);
            label69.TabIndex = 32;
            label69.Text = "Model";
            // 
            // listBoxModel
            // 
            listBoxModel.FormattingEnabled = true;
            listBoxModel.Location = new System.Drawing.Point(156, 21);
            listBoxModel.Name = "listBoxModel";
            listBoxModel.Size = new System.Drawing.Size(159, 108);
            listBoxModel.Sorted = true;
            listBoxModel.TabIndex = 4;
            listBoxModel.SelectedIndexChanged += new System.EventHandler(listBoxModel_SelectedIndexChanged);
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Location = new System.Drawing.Point(8, 54);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(31, 13);
            label92.TabIndex = 31;
            label92.Text = "Type";
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Location = new System.Drawing.Point(8, 7);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(34, 13);
            label93.TabIndex = 30;
            label93.Text = "Make";
            // 
            // comboBoxType
            // 
            comboBoxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboBoxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBoxType.FormattingEnabled = true;
            comboBoxType.Location = new System.Drawing.Point(11, 68);
            comboBoxType.Name = "comboBoxType";
            comboBoxType.Size = new System.Drawing.Size(135, 21);
            comboBoxType.Sorted = true;
            comboBoxType.TabIndex = 3;
            comboBoxType.Text = "Select...";
            comboBoxType.SelectedIndexChanged += new System.EventHandler(ComboBoxType_SelectedIndexChanged);
            // 
            // checkBoxDisplayEnabled
            // 
            checkBoxDisplayEnabled.AutoSize = true;
            checkBoxDisplayEnabled.Checked = true;
            checkBoxDisplayEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxDisplayEnabled.Location = new System.Drawing.Point(11, 23);
            checkBoxDisplayEnabled.Name = "checkBoxDisplayEnabled";
            checkBoxDisplayEnabled.Size = new System.Drawing.Size(65, 17);
            checkBoxDisplayEnabled.TabIndex = 1;
            checkBoxDisplayEnabled.Text = "Enabled";
            toolTip1.SetToolTip(checkBoxDisplayEnabled, "Activates the selected display device.");
            checkBoxDisplayEnabled.UseVisualStyleBackColor = true;
            checkBoxDisplayEnabled.CheckedChanged += new System.EventHandler(checkBoxDisplayEnabled_CheckedChanged);
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(groupBox2);
            panel1.Controls.Add(groupBox4);
            panel1.Controls.Add(groupBox5);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(933, 383);
            panel1.TabIndex = 47;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(label36);
            groupBox2.Controls.Add(label37);
            groupBox2.Controls.Add(label38);
            groupBox2.Controls.Add(label39);
            groupBox2.Controls.Add(comboBox1);
            groupBox2.Controls.Add(comboBox2);
            groupBox2.Controls.Add(comboBox3);
            groupBox2.Controls.Add(comboBox4);
            groupBox2.Controls.Add(radioButton1);
            groupBox2.Controls.Add(radioButton2);
            groupBox2.Controls.Add(radioButton3);
            groupBox2.Location = new System.Drawing.Point(16, 115);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(262, 252);
            groupBox2.TabIndex = 15;
            groupBox2.TabStop = false;
            groupBox2.Text = "Behavior";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(113, 191);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(87, 13);
            label36.TabIndex = 10;
            label36.Text = "4th priority input -";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(113, 164);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(87, 13);
            label37.TabIndex = 9;
            label37.Text = "3rd priority input -";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(113, 137);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(90, 13);
            label38.TabIndex = 8;
            label38.Text = "2nd priority input -";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(114, 110);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(86, 13);
            label39.TabIndex = 7;
            label39.Text = "1st priority input -";
            // 
            // comboBox1
            // 
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new System.Drawing.Point(209, 188);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(42, 21);
            comboBox1.TabIndex = 6;
            comboBox1.Text = "4";
            // 
            // comboBox2
            // 
            comboBox2.FormattingEnabled = true;
            comboBox2.Location = new System.Drawing.Point(209, 161);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new System.Drawing.Size(42, 21);
            comboBox2.TabIndex = 5;
            comboBox2.Text = "3";
            // 
            // comboBox3
            // 
            comboBox3.FormattingEnabled = true;
            comboBox3.Location = new System.Drawing.Point(209, 134);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new System.Drawing.Size(42, 21);
            comboBox3.TabIndex = 4;
            comboBox3.Text = "2";
            // 
            // comboBox4
            // 
            comboBox4.FormattingEnabled = true;
            comboBox4.Location = new System.Drawing.Point(209, 107);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new System.Drawing.Size(42, 21);
            comboBox4.TabIndex = 3;
            comboBox4.Text = "1";
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Location = new System.Drawing.Point(19, 70);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(105, 17);
            radioButton1.TabIndex = 2;
            radioButton1.TabStop = true;
            radioButton1.Text = "Priority Switching";
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.Location = new System.Drawing.Point(19, 47);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(88, 17);
            radioButton2.TabIndex = 1;
            radioButton2.TabStop = true;
            radioButton2.Text = "Toggle Mode";
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            radioButton3.AutoSize = true;
            radioButton3.Location = new System.Drawing.Point(19, 24);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new System.Drawing.Size(104, 17);
            radioButton3.TabIndex = 0;
            radioButton3.TabStop = true;
            radioButton3.Text = "Take-over Mode";
            radioButton3.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(textBox1);
            groupBox4.Controls.Add(label40);
            groupBox4.Controls.Add(button1);
            groupBox4.Controls.Add(checkBox1);
            groupBox4.Location = new System.Drawing.Point(16, 10);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(262, 96);
            groupBox4.TabIndex = 14;
            groupBox4.TabStop = false;
            groupBox4.Text = "Display Control";
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(102, 21);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(149, 20);
            textBox1.TabIndex = 3;
            textBox1.Text = "None";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(16, 24);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(84, 13);
            label40.TabIndex = 2;
            label40.Text = "Current Device: ";
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(19, 60);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(87, 23);
            button1.TabIndex = 1;
            button1.Text = "Select Device";
            button1.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(119, 64);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(65, 17);
            checkBox1.TabIndex = 0;
            checkBox1.Text = "Enabled";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(label41);
            groupBox5.Controls.Add(trackBar1);
            groupBox5.Controls.Add(label42);
            groupBox5.Controls.Add(trackBar2);
            groupBox5.Controls.Add(label43);
            groupBox5.Controls.Add(trackBar3);
            groupBox5.Controls.Add(label44);
            groupBox5.Controls.Add(label45);
            groupBox5.Controls.Add(trackBar4);
            groupBox5.Controls.Add(label46);
            groupBox5.Controls.Add(label47);
            groupBox5.Controls.Add(label48);
            groupBox5.Controls.Add(label49);
            groupBox5.Controls.Add(label50);
            groupBox5.Controls.Add(trackBar5);
            groupBox5.Controls.Add(label51);
            groupBox5.Controls.Add(label52);
            groupBox5.Controls.Add(label53);
            groupBox5.Controls.Add(label54);
            groupBox5.Controls.Add(button2);
            groupBox5.Controls.Add(button3);
            groupBox5.Controls.Add(button4);
            groupBox5.Controls.Add(button5);
            groupBox5.Location = new System.Drawing.Point(302, 10);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(247, 357);
            groupBox5.TabIndex = 13;
            groupBox5.TabStop = false;
            groupBox5.Text = "Input Control";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(160, 272);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(52, 13);
            label41.TabIndex = 42;
            label41.Text = "Video EQ";
            // 
            // trackBar1
            // 
            trackBar1.Location = new System.Drawing.Point(137, 288);
            trackBar1.Maximum = 20;
            trackBar1.Minimum = -20;
            trackBar1.Name = "trackBar1";
            trackBar1.Size = new System.Drawing.Size(97, 45);
            trackBar1.TabIndex = 41;
            trackBar1.TickFrequency = 3;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(110, 210);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(28, 13);
            label42.TabIndex = 40;
            label42.Text = "Blue";
            // 
            // trackBar2
            // 
            trackBar2.Location = new System.Drawing.Point(137, 208);
            trackBar2.Maximum = 20;
            trackBar2.Minimum = -20;
            trackBar2.Name = "trackBar2";
            trackBar2.Size = new System.Drawing.Size(97, 45);
            trackBar2.TabIndex = 39;
            trackBar2.TickFrequency = 3;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(109, 174);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(36, 13);
            label43.TabIndex = 38;
            label43.Text = "Green";
            // 
            // trackBar3
            // 
            trackBar3.Location = new System.Drawing.Point(137, 171);
            trackBar3.Maximum = 20;
            trackBar3.Minimum = -20;
            trackBar3.Name = "trackBar3";
            trackBar3.Size = new System.Drawing.Size(97, 45);
            trackBar3.TabIndex = 37;
            trackBar3.TickFrequency = 3;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(110, 138);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(27, 13);
            label44.TabIndex = 36;
            label44.Text = "Red";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(154, 114);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(59, 13);
            label45.TabIndex = 35;
            label45.Text = "Video Gain";
            // 
            // trackBar4
            // 
            trackBar4.Location = new System.Drawing.Point(137, 135);
            trackBar4.Maximum = 20;
            trackBar4.Minimum = -20;
            trackBar4.Name = "trackBar4";
            trackBar4.Size = new System.Drawing.Size(97, 45);
            trackBar4.TabIndex = 34;
            trackBar4.TickFrequency = 3;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(59, 93);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(117, 13);
            label46.TabIndex = 33;
            label46.Text = "Selected Input Settings";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(41, 320);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(41, 13);
            label47.TabIndex = 32;
            label47.Text = "-100dB";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(47, 164);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(26, 13);
            label48.TabIndex = 31;
            label48.Text = "0dB";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(41, 135);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(38, 13);
            label49.TabIndex = 30;
            label49.Text = "+24dB";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(6, 114);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(91, 13);
            label50.TabIndex = 29;
            label50.Text = "Audio Attenuation";
            // 
            // trackBar5
            // 
            trackBar5.Location = new System.Drawing.Point(13, 129);
            trackBar5.Maximum = 24;
            trackBar5.Minimum = -124;
            trackBar5.Name = "trackBar5";
            trackBar5.Orientation = System.Windows.Forms.Orientation.Vertical;
            trackBar5.Size = new System.Drawing.Size(45, 208);
            trackBar5.TabIndex = 28;
            trackBar5.TickFrequency = 3;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(183, 60);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(33, 13);
            label51.TabIndex = 7;
            label51.Text = "None";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(116, 60);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(56, 13);
            label52.TabIndex = 6;
            label52.Text = "Composite";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(73, 60);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(30, 13);
            label53.TabIndex = 5;
            label53.Text = "RGB";
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new System.Drawing.Point(21, 60);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(29, 13);
            label54.TabIndex = 4;
            label54.Text = "VGA";
            // 
            // button2
            // 
            button2.Location = new System.Drawing.Point(183, 24);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(33, 33);
            button2.TabIndex = 3;
            button2.Text = "4";
            button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            button3.Location = new System.Drawing.Point(127, 24);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(33, 33);
            button3.TabIndex = 2;
            button3.Text = "3";
            button3.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            button4.Location = new System.Drawing.Point(72, 24);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(33, 33);
            button4.TabIndex = 1;
            button4.Text = "2";
            button4.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            button5.Location = new System.Drawing.Point(19, 24);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(33, 33);
            button5.TabIndex = 0;
            button5.Text = "1";
            button5.UseVisualStyleBackColor = true;
            // 
            // timerDoQueueAndGetFeedback
            // 
            timerDoQueueAndGetFeedback.Interval = 250;
            timerDoQueueAndGetFeedback.Tick += new System.EventHandler(timerDoQueueAndGetFeedback_Tick);
            // 
            // timerStartupEnova
            // 
            timerStartupEnova.Interval = 250;
            timerStartupEnova.Tick += new System.EventHandler(timerStartupEnova_Tick);
            // 
            // timerFlash
            // 
            timerFlash.Interval = 500;
            timerFlash.Tick += new System.EventHandler(timerFlash_Tick);
            // 
            // timerWaitCheckQueueCleared
            // 
            timerWaitCheckQueueCleared.Interval = 250;
            timerWaitCheckQueueCleared.Tick += new System.EventHandler(timerWaitCheckQueueCleared_Tick);
            // 
            // timerWaitForFeedback
            // 
            timerWaitForFeedback.Interval = 1000;
            timerWaitForFeedback.Tick += new System.EventHandler(timerWaitForFeedback_Tick);
            // 
            // timerSerialFeedback
            // 
            timerSerialFeedback.Interval = 1000;
            timerSerialFeedback.Tick += new System.EventHandler(timerSerialFeedback_Tick);
            // 
            // toolTip1
            // 
            toolTip1.AutomaticDelay = 750;
            toolTip1.AutoPopDelay = 7500;
            toolTip1.InitialDelay = 750;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            // 
            // labelCOMPort
            // 
            labelCOMPort.Location = new System.Drawing.Point(797, 214);
            labelCOMPort.Name = "labelCOMPort";
            labelCOMPort.Size = new System.Drawing.Size(133, 13);
            labelCOMPort.TabIndex = 84;
            labelCOMPort.Text = "Port: COMx";
            labelCOMPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UserControlEnovaPanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelEnova);
            Name = "UserControlEnovaPanel";
            Size = new System.Drawing.Size(985, 655);
            Load += new System.EventHandler(UserControlEnovaPanel_Load);
            VisibleChanged += new System.EventHandler(UserControlEnovaPanel_VisibleChanged);
            panelEnova.ResumeLayout(false);
            groupBoxDebug.ResumeLayout(false);
            groupBoxDebug.PerformLayout();
            groupBoxEnovaSwitcher.ResumeLayout(false);
            groupBoxEnovaSwitcher.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLEDSelectInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInput4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInput3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLEDAxLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInputLED4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInputLED3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInputLED2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxInputLED1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxEnovaReceiver)).EndInit();
            groupBox3.ResumeLayout(false);
            tabControlDeviceSetup.ResumeLayout(false);
            tabPageInput.ResumeLayout(false);
            panelInput.ResumeLayout(false);
            groupBoxInputControl.ResumeLayout(false);
            groupBoxInputControl.PerformLayout();
            panel2.ResumeLayout(false);
            panelInputSettings.ResumeLayout(false);
            panelInputSettings.PerformLayout();
            panelVideogainPercent.ResumeLayout(false);
            panelVideogainPercent.PerformLayout();
            panelVideoEQ.ResumeLayout(false);
            panelVideoEQ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxRightInputVideoEQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLeftInputVideoEQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarInputVideoEQ)).EndInit();
            panelRedVideoGain.ResumeLayout(false);
            panelRedVideoGain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLeftInputVideoGainRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxRightInputVideoGainRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarInputVideoGainRed)).EndInit();
            panelNonComposite.ResumeLayout(false);
            panelNonComposite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLeftInputVideoGainBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxRightInputVideoGainBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarInputVideoGainBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLeftInputVideoGainGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxRightInputVideoGainGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarInputVideoGainGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownInputControlAudioAttenuation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpInputControlAudioAttenuation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TrackBarInputControlAudioAttenuation)).EndInit();
            tabPageAudio.ResumeLayout(false);
            panelAudio.ResumeLayout(false);
            groupBoxAudioLineOut.ResumeLayout(false);
            groupBoxAudioLineOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioBalanceOutVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioBalanceOutVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAudioBalanceOutVolume)).EndInit();
            groupBoxAudioAmpOut.ResumeLayout(false);
            groupBoxAudioAmpOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpEQ7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpEQ6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpEQ5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpEQ4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpEQ3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpEQ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpEQ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAmpOutVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpEQ7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpEQ6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpEQ5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpEQ4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpEQ3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpEQ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpEQ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAmpOutVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAmplifierOutEq7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAmplifierOutEq6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAmplifierOutEq5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAmplifierOutEq4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAmplifierOutEq3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAmplifierOutEq2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAmplifierOutEq1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAudioAmpOutVolume)).EndInit();
            groupBoxAudioLineIn.ResumeLayout(false);
            groupBoxAudioLineIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxDownAudioAuxInAttenuation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxUpAudioAuxInAttenuation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarAudioAuxInAttenuation)).EndInit();
            tabPageDisplay.ResumeLayout(false);
            panelDisplay.ResumeLayout(false);
            groupBoxDisplayPowerDown.ResumeLayout(false);
            groupBoxDisplayPowerDown.PerformLayout();
            groupBoxDisplaySwitchingMode.ResumeLayout(false);
            groupBoxDisplaySwitchingMode.PerformLayout();
            groupBoxPrioritySwitching.ResumeLayout(false);
            groupBoxPrioritySwitching.PerformLayout();
            groupBoxDisplayControl.ResumeLayout(false);
            groupBoxDisplayControl.PerformLayout();
            panelPollingRate.ResumeLayout(false);
            panelPollingRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownDisplayPollRate)).EndInit();
            panelDisplayMakeModel.ResumeLayout(false);
            panelDisplayMakeModel.PerformLayout();
            panel1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar5)).EndInit();
            ResumeLayout(false);
        }

        private Panel panelEnova;
        /// <summary>
        /// The yellow debugging group starts with Visible false.
        /// </summary>
        private GroupBox groupBoxDebug;
        private RadioButton radioButtonDebugPoll;
        private TextBox textBoxDebugComPortStatus;
        private Label labelPortStatus;
        private Label label11;
        private TextBox textBoxDebugCommandSentAscII;
        private Label label61;
        private TextBox textBoxDebugDataFromSerial;
        private TextBox textBoxDebugFeedback;
        private Label label62;
        private Label label60;
        private TextBox textBoxDebugCommandSent;
        private Label label59;
        private GroupBox groupBoxEnovaSwitcher;
        private Label labelFirmwareVersion;
        private Label labelInput4;
        private Label labelInput3;
        private Label labelInput2;
        private Label labelInput1;
        private PictureBox pictureBoxLEDSelectInput;
        /// <summary>
        /// The four input pictures start hidden, and their labels start as "None".
        /// </summary>
        private PictureBox pictureBoxInput4;
        private PictureBox pictureBoxInput3;
        private PictureBox pictureBoxInput2;
        private PictureBox pictureBoxInput1;
        private PictureBox pictureBoxLEDAxLink;
        private PictureBox pictureBoxInputLED4;
        private PictureBox pictureBoxInputLED3;
        private PictureBox pictureBoxInputLED2;
        private PictureBox pictureBoxInputLED1;
        private PictureBox pictureBoxEnovaReceiver;
        private GroupBox groupBox3;
        private TabControl tabControlDeviceSetup;
        private TabPage tabPageInput;
        private Panel panelInput;
        private GroupBox groupBoxInputControl;
        private Panel panel5;
        private Panel panel2;
        private Panel panel4;
        private Panel panel3;
        private Button buttonActiveInput4;
        private Label labelConnectionTypeInput4;
        private Button buttonActiveInput3;
        private Label labelConnectionTypeInput3;
        private Button buttonActiveInput2;
        private Label labelConnectionTypeInput2;
        private Button buttonActiveInput1;
        private Label labelConnectionTypeInput1;
        private Label label1;
        private Panel panelInputSettings;
        private Panel panelVideogainPercent;
        private Label label4;
        private Label label3;
        private Panel panelVideoEQ;
        private TextBox textBoxVideoEQ;
        private PictureBox pictureBoxRightInputVideoEQ;
        private PictureBox pictureBoxLeftInputVideoEQ;
        private Label label55;
        private Label label31;
        private Label label14;
        /// <summary>
        /// Range 0 to 120, starting at 30. That matches the "25%" its box starts with, since 30 /
        /// 120 = 25%.
        /// </summary>
        private TrackBar trackBarInputVideoEQ;
        private Panel panelRedVideoGain;
        private Label label10;
        private PictureBox pictureBoxLeftInputVideoGainRed;
        private PictureBox pictureBoxRightInputVideoGainRed;
        private Label labelRedVideoGain;
        /// <summary>
        /// Range 0 to 220, starting at 110. The box beside it starts at "50%" and the scale reads 0
        /// to 100%, so 110 is the midpoint. Green and blue use the same range.
        /// </summary>
        private TrackBar trackBarInputVideoGainRed;
        private TextBox textBoxRedVideoGain;
        private Panel panelNonComposite;
        private PictureBox pictureBoxLeftInputVideoGainBlue;
        private PictureBox pictureBoxRightInputVideoGainBlue;
        private TrackBar trackBarInputVideoGainBlue;
        private PictureBox pictureBoxLeftInputVideoGainGreen;
        private Label label12;
        private TextBox textBoxBlueVideoGain;
        private TextBox textBoxGreenVideoGain;
        private Label label13;
        private PictureBox pictureBoxRightInputVideoGainGreen;
        private TrackBar trackBarInputVideoGainGreen;
        private Button buttonDefaultSettings;
        private TextBox textBoxAudioAtten;
        private PictureBox pictureBoxDownInputControlAudioAttenuation;
        private PictureBox pictureBoxUpInputControlAudioAttenuation;
        private Label label9;
        /// <summary>
        /// Range -200 to 48, and the labels mark 48 as +24dB and -200 as -100dB, so one step is 0.5
        /// dB. For example, a value of -20 is -10dB. The other volume and attenuation bars use the
        /// same scale.
        /// </summary>
        private TrackBar TrackBarInputControlAudioAttenuation;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private TabPage tabPageAudio;
        private Panel panelAudio;
        private GroupBox groupBoxAudioLineOut;
        private TextBox textBoxBalanceOutVol;
        private PictureBox pictureBoxDownAudioBalanceOutVol;
        private PictureBox pictureBoxUpAudioBalanceOutVol;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private TrackBar trackBarAudioBalanceOutVolume;
        private GroupBox groupBoxAudioAmpOut;
        private TextBox textBoxEQ7;
        private TextBox textBoxEQ6;
        private TextBox textBoxEQ5;
        private TextBox textBoxEQ4;
        private TextBox textBoxEQ3;
        private TextBox textBoxEQ2;
        private TextBox textBoxEQ1;
        private TextBox textBoxAmpOutVol;
        private Label label58;
        private Label label57;
        private Label label56;
        private Label label35;
        private Label label34;
        private Label label33;
        private Label label32;
        private Button buttonAudioAmpOutCenterAll;
        private PictureBox pictureBoxDownAudioAmpEQ7;
        private PictureBox pictureBoxDownAudioAmpEQ6;
        private PictureBox pictureBoxDownAudioAmpEQ5;
        private PictureBox pictureBoxDownAudioAmpEQ4;
        private PictureBox pictureBoxDownAudioAmpEQ3;
        private PictureBox pictureBoxDownAudioAmpEQ2;
        private PictureBox pictureBoxDownAudioAmpEQ1;
        private PictureBox pictureBoxDownAudioAmpOutVol;
        private PictureBox pictureBoxUpAudioAmpEQ7;
        private PictureBox pictureBoxUpAudioAmpEQ6;
        private PictureBox pictureBoxUpAudioAmpEQ5;
        private PictureBox pictureBoxUpAudioAmpEQ4;
        private PictureBox pictureBoxUpAudioAmpEQ3;
        private PictureBox pictureBoxUpAudioAmpEQ2;
        private PictureBox pictureBoxUpAudioAmpEQ1;
        private PictureBox pictureBoxUpAudioAmpOutVol;
        private Label label30;
        /// <summary>
        /// All seven bands run from -40 to 40, and the labels mark the ends as -20dB and +20dB, so
        /// one step is 0.5 dB and 0 is flat.
        /// </summary>
        private TrackBar trackBarAmplifierOutEq7;
        private TrackBar trackBarAmplifierOutEq6;
        private Label label29;
        private Label label28;
        private Label label27;
        private TrackBar trackBarAmplifierOutEq5;
        private TrackBar trackBarAmplifierOutEq4;
        private TrackBar trackBarAmplifierOutEq3;
        private TrackBar trackBarAmplifierOutEq2;
        private TrackBar trackBarAmplifierOutEq1;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private TrackBar trackBarAudioAmpOutVolume;
        private GroupBox groupBoxAudioLineIn;
        private TextBox textBoxAuxInAtten;
        private PictureBox pictureBoxDownAudioAuxInAttenuation;
        private PictureBox pictureBoxUpAudioAuxInAttenuation;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private TrackBar trackBarAudioAuxInAttenuation;
        private TabPage tabPageDisplay;
        private Panel panelDisplay;
        private GroupBox groupBoxDisplayPowerDown;
        private Label labelHdmiPowerDownWarning;
        private Label label2;
        private Label labelDelayTimer;
        private HScrollBar hScrollBarPowerDownDelayMinutes;
        private Label labelDelaySeconds;
        private Label labelDelayHours;
        private HScrollBar hScrollBarPowerDownDelaySeconds;
        private Label labelDelayMinutes;
        /// <summary>
        /// Hours run 0 to 12, and minutes and seconds run 0 to 59. LargeChange is 1 on all three
        /// because a WinForms scroll bar can only reach Maximum - LargeChange + 1. A larger
        /// LargeChange would make the top values unreachable. The longest delay is 12:59:59, and
        /// the label states that 0 disables power down.
        /// </summary>
        private HScrollBar hScrollBarPowerDownDelayHours;
        private Button buttonProgramDevice;
        private GroupBox groupBoxDisplaySwitchingMode;
        private Label labelHdmiPriorityWarning;
        private CheckBox checkBoxDisplayUnmuteAudio;
        private CheckBox checkBoxDisableWallplateButtons;
        private GroupBox groupBoxPrioritySwitching;
        private Label labelPriority4;
        private Label labelPriority3;
        private Label labelPriority1;
        /// <summary>
        /// DropDownList limits each priority to the items "1" to "4". The whole group starts
        /// disabled.
        /// </summary>
        private ComboBox comboBoxBehavior1stPriorityInput;
        private Label labelPriority2;
        private ComboBox comboBoxBehavior4thPriorityInput;
        private ComboBox comboBoxBehavior2ndPriorityInput;
        private ComboBox comboBoxBehavior3rdPriorityInput;
        private RadioButton radioButtonSwitchingModePrioritySwitching;
        private RadioButton radioButtonSwitchingModeToggle;
        /// <summary>
        /// Starts checked, so Take-over is the mode until another radio button is chosen. Unlike
        /// the other two modes, it has no CheckedChanged handler.
        /// </summary>
        private RadioButton radioButtonSwitchingModeTakeover;
        private GroupBox groupBoxDisplayControl;
        private Panel panelPollingRate;
        private Label label64;
        private Label label63;
        /// <summary>
        /// Limited to 4 to 60 seconds, starting at 4. The tooltips say the rate only takes effect
        /// after Program Device.
        /// </summary>
        private NumericUpDown numericUpDownDisplayPollRate;
        private Panel panelDisplayMakeModel;
        private ComboBox comboBoxMake;
        private Label label69;
        private ListBox listBoxModel;
        private Label label92;
        private Label label93;
        private ComboBox comboBoxType;
        private CheckBox checkBoxDisplayEnabled;
        private Panel panel1;
        private GroupBox groupBox2;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private GroupBox groupBox4;
        private TextBox textBox1;
        private Label label40;
        private Button button1;
        private CheckBox checkBox1;
        private GroupBox groupBox5;
        private Label label41;
        private TrackBar trackBar1;
        private Label label42;
        private TrackBar trackBar2;
        private Label label43;
        private TrackBar trackBar3;
        private Label label44;
        private Label label45;
        private TrackBar trackBar4;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private TrackBar trackBar5;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button button5;
        /// <summary>
        /// All six timers are created with the components container, so they are disposed along
        /// with it. They start with Enabled false because the designer never sets it. The queue,
        /// startup and queue-cleared timers tick every 250 ms, the flash timer every 500 ms, and
        /// the two feedback timers every 1000 ms.
        /// </summary>
        private System.Windows.Forms.Timer timerDoQueueAndGetFeedback;
        private System.Windows.Forms.Timer timerStartupEnova;
        private System.Windows.Forms.Timer timerFlash;
        private System.Windows.Forms.Timer timerWaitCheckQueueCleared;
        private System.Windows.Forms.Timer timerWaitForFeedback;
        private System.Windows.Forms.Timer timerSerialFeedback;
        private ToolTip toolTip1;
        private RadioButton radioButtonAvx400Active;
        private Label labelCOMPort;
        #endregion


    }

}
