using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        /// <summary>
        /// Builds both unit families' panels; layout stays suspended until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panelSolecis = new Panel();
            groupBoxDebug = new GroupBox();
            textBoxDebugComQueueCtr = new TextBox();
            label10 = new Label();
            label9 = new Label();
            radioButtonDebugPortPolling = new RadioButton();
            textBoxDebugPortStatus = new TextBox();
            label8 = new Label();
            textBoxDebugCommandSentAscII = new TextBox();
            label4 = new Label();
            textBoxDebugDataFeedbackLength = new TextBox();
            textBoxDebugFeedback = new TextBox();
            label5 = new Label();
            label6 = new Label();
            textBoxDebugCommandSent = new TextBox();
            label7 = new Label();
            groupBoxSolecisDeviceSetup = new GroupBox();
            tabControlDeviceSetup = new TabControl();
            tabPageInput = new TabPage();
            panelAudioSwitcher_201301 = new Panel();
            label112 = new Label();
            groupBoxSourceInputAudio_201301 = new GroupBox();
            label26 = new Label();
            label27 = new Label();
            label24 = new Label();
            label25 = new Label();
            label23 = new Label();
            label22 = new Label();
            panelControl201_Video3 = new Panel();
            pictureBoxUpInputAudioV3 = new PictureBox();
            pictureBoxDownInputAudioV3 = new PictureBox();
            TrackBarVideo3_2010301 = new TrackBar();
            panelControl201_Video2 = new Panel();
            pictureBoxUpInputAudioV2 = new PictureBox();
            pictureBoxDownInputAudioV2 = new PictureBox();
            TrackBarVideo2_2010301 = new TrackBar();
            panelControl201_Video1 = new Panel();
            pictureBoxUpInputAudioV1 = new PictureBox();
            pictureBoxDownInputAudioV1 = new PictureBox();
            TrackBarVideo1_2010301 = new TrackBar();
            panelControl201_Aux = new Panel();
            pictureBoxUpInputAudioAux = new PictureBox();
            pictureBoxDownInputAudioAux = new PictureBox();
            TrackBarAux_2010301 = new TrackBar();
            panelControl201_PC2 = new Panel();
            pictureBoxUpInputAudioPC2 = new PictureBox();
            pictureBoxDownInputAudioPC2 = new PictureBox();
            TrackBarPc2_2010301 = new TrackBar();
            panelControl201_PC1 = new Panel();
            pictureBoxUpInputAudioPC1 = new PictureBox();
            pictureBoxDownInputAudioPC1 = new PictureBox();
            TrackBarPc1_2010301 = new TrackBar();
            buttonAux_201301tab = new Button();
            buttonVideo3_201301tab = new Button();
            buttonVideo2_201301tab = new Button();
            buttonVideo1_201301tab = new Button();
            buttonPC2_201301tab = new Button();
            buttonPC1_201301tab = new Button();
            groupBoxAudioMicrophoneSetup = new GroupBox();
            label28 = new Label();
            label30 = new Label();
            pictureBoxDownAudioMicToneTreble = new PictureBox();
            pictureBoxDownAudioMicToneMid = new PictureBox();
            pictureBoxDownAudioMicToneBass = new PictureBox();
            pictureBoxDownAudioMicGain = new PictureBox();
            pictureBoxDownAudioMicVol = new PictureBox();
            pictureBoxUpAudioMicGain = new PictureBox();
            pictureBoxUpAudioMicToneTreble = new PictureBox();
            pictureBoxUpAudioMicToneMid = new PictureBox();
            pictureBoxUpAudioMicToneBass = new PictureBox();
            pictureBoxUpAudioMicVol = new PictureBox();
            label113 = new Label();
            button21_CenterAll = new Button();
            label114 = new Label();
            label115 = new Label();
            label116 = new Label();
            label117 = new Label();
            label118 = new Label();
            label119 = new Label();
            label120 = new Label();
            TrackBarMicTreble_2010301 = new TrackBar();
            TrackBarMicMid_2010301 = new TrackBar();
            TrackBarMicBass_2010301 = new TrackBar();
            TrackBarMicGain_2010301 = new TrackBar();
            TrackBarMicVol_2010301 = new TrackBar();
            label121 = new Label();
            label122 = new Label();
            label123 = new Label();
            panelInputSettings_401601 = new Panel();
            groupBox1 = new GroupBox();
            buttonChangeDeviceAddress_401601 = new Button();
            labelDeviceAddress_401601 = new Label();
            label17 = new Label();
            label16 = new Label();
            buttonDisableDeviceFrontPanel_401601 = new Button();
            buttonEnableDeviceFrontPanel_401601 = new Button();
            label51 = new Label();
            groupBoxAudioAtten_401601 = new GroupBox();
            label15 = new Label();
            pictureBoxUp401Volume = new PictureBox();
            pictureBoxDown401Volume = new PictureBox();
            label13 = new Label();
            label39 = new Label();
            label14 = new Label();
            label40 = new Label();
            label12 = new Label();
            trackBar401Volume = new TrackBar();
            label11 = new Label();
            panelControl401_Video6 = new Panel();
            pictureBoxDownVideo6 = new PictureBox();
            pictureBoxUp401Video6 = new PictureBox();
            trackBar401Video6 = new TrackBar();
            panelControl401_Video5 = new Panel();
            pictureBoxDownVideo5 = new PictureBox();
            pictureBoxUp401Video5 = new PictureBox();
            trackBar401Video5 = new TrackBar();
            panelControl401_Video4 = new Panel();
            pictureBoxDownVideo4 = new PictureBox();
            pictureBoxUp401Video4 = new PictureBox();
            trackBar401Video4 = new TrackBar();
            panelControl401_Video3 = new Panel();
            pictureBoxDownVideo3 = new PictureBox();
            pictureBoxUp401Video3 = new PictureBox();
            trackBar401Video3 = new TrackBar();
            panelControl401_Video2 = new Panel();
            pictureBoxDownVideo2 = new PictureBox();
            pictureBoxUp401Video2 = new PictureBox();
            trackBar401Video2 = new TrackBar();
            panelControl401_Video1 = new Panel();
            pictureBoxUp401Video1 = new PictureBox();
            pictureBoxDownVideo1 = new PictureBox();
            trackBar401Video1 = new TrackBar();
            panelControl401_Vga4 = new Panel();
            pictureBoxUp401Vga4 = new PictureBox();
            pictureBoxDownVga4 = new PictureBox();
            trackBar401Vga4 = new TrackBar();
            panelControl401_Vga3 = new Panel();
            pictureBoxUp401Vga3 = new PictureBox();
            pictureBoxDownVga3 = new PictureBox();
            trackBar401Vga3 = new TrackBar();
            panelControl401_Vga2 = new Panel();
            pictureBoxDownVga2 = new PictureBox();
            pictureBoxUp401Vga2 = new PictureBox();
            trackBar401Vga2 = new TrackBar();
            panelControl401_Vga1 = new Panel();
            pictureBoxDownVga1 = new PictureBox();
            pictureBoxUp401Vga1 = new PictureBox();
            trackBar401Vga1 = new TrackBar();
            button401_Vga4 = new Button();
            button401_Vga3 = new Button();
            button401_Vga2 = new Button();
            button401_Vga1 = new Button();
            button401_Video4 = new Button();
            button401_Video5 = new Button();
            button401_Video3 = new Button();
            button401_Video2 = new Button();
            button401_Video1 = new Button();
            button401_Video6 = new Button();
            tabPageSettings = new TabPage();
            panelSettings_201301 = new Panel();
            groupBoxSecurity = new GroupBox();
            buttonDisableAllButtons_201301 = new Button();
            label18 = new Label();
            pictureBoxLEDAllButtonsEnabled_201301 = new PictureBox();
            labelLockoutButtons_201301 = new Label();
            buttonSetPasswordSwitcher301 = new Button();
            pictureBoxLEDLockoutButtons = new PictureBox();
            buttonEnableAllButtons_201301 = new Button();
            buttonSetLockOutButtons_201301 = new Button();
            buttonDisplayConfigureLockOutButtons_201301 = new Button();
            groupBoxSourceVideoInputSwitcher201 = new GroupBox();
            groupBoxVideo3_Swicther301 = new GroupBox();
            radioButtonVideo3SVideo = new RadioButton();
            radioButtonVideo3Composite = new RadioButton();
            groupBoxVideo2_Swicther301 = new GroupBox();
            radioButtonVideo2SVideo = new RadioButton();
            radioButtonVideo2Composite = new RadioButton();
            groupBoxVideo1_Swicther301 = new GroupBox();
            radioButtonVideo1SVideo = new RadioButton();
            radioButtonVideo1Composite = new RadioButton();
            label97 = new Label();
            tabPageDisplay = new TabPage();
            panelDevice201301 = new Panel();
            buttonProgramDevice201301 = new Button();
            label94 = new Label();
            groupBox2 = new GroupBox();
            groupBoxDisplaySource = new GroupBox();
            labelSourceDisplay = new Label();
            radioButtonCompositeSourceDisplay301 = new RadioButton();
            radioButtonSVideoSourceDisplay301 = new RadioButton();
            labelPowerInterrogation = new Label();
            CheckBox9_EnablePowerInter = new CheckBox();
            panelDisplaySelectionSwitcher301 = new Panel();
            ComboBoxDisplayMake201301 = new ComboBox();
            label93 = new Label();
            label92 = new Label();
            label69 = new Label();
            ComboBoxDisplayType201301 = new ComboBox();
            ListBoxDisplayModel201301 = new ListBox();
            checkBoxEnabledDisplay201301 = new CheckBox();
            panelDevice401601 = new Panel();
            buttonProgramDevice401601 = new Button();
            label45 = new Label();
            groupBoxDisplaySwicther401 = new GroupBox();
            groupBoxProtocolOverride401601 = new GroupBox();
            NumericUpDown3_ProtocolOverrideCount401601 = new NumericUpDown();
            Label26_stop = new Label();
            TextBox9_ProtocolOverrideStop401601 = new TextBox();
            Label27_count = new Label();
            Label28_interval = new Label();
            NumericUpDown4_ProtocolOverrideInterval401601 = new NumericUpDown();
            Label29 = new Label();
            panelDisplaySelection401601 = new Panel();
            label3 = new Label();
            comboBoxDisplayMake401601 = new ComboBox();
            label2 = new Label();
            label1 = new Label();
            comboBoxDisplayType401601 = new ComboBox();
            listBoxDisplayModel401601 = new ListBox();
            groupBoxDisplayTimer401601 = new GroupBox();
            buttonDisableDisplayTimer401601 = new Button();
            buttonSetDisplayTimer401601 = new Button();
            NumericUpDownDisplayPowerOnTimer401601 = new NumericUpDown();
            label33 = new Label();
            LabelDisplayPowerOnTimer401601 = new Label();
            NumericUpDownDisplayPowerOffTimer401601 = new NumericUpDown();
            LabelPowerOffTimer401601 = new Label();
            label15_Seconds = new Label();
            checkBoxEnabledDisplay401601 = new CheckBox();
            groupBoxSolecisDevices = new GroupBox();
            groupBoxDevice_201301 = new GroupBox();
            checkBoxResetInterfaceOnPowerUp = new CheckBox();
            pictureBoxLEDVideo_201301 = new PictureBox();
            pictureBoxLEDAudio_201301 = new PictureBox();
            pictureBoxLEDAV_201301 = new PictureBox();
            labelSolecis201301 = new Label();
            labelSolecisModel201301 = new Label();
            button6_PC2_201301 = new Button();
            button12_MicMute_201301 = new Button();
            button4_PC1_201301 = new Button();
            button10_Mute_201301 = new Button();
            button1_DisplayOn_201301 = new Button();
            button9_Mode_201301 = new Button();
            button7_Video3_201301 = new Button();
            button11_MicMix_201301 = new Button();
            button2_DisplayOff_201301 = new Button();
            button8_Aux_201301 = new Button();
            button13_VolumeDown_201301 = new Button();
            button14_VolumeUp_201301 = new Button();
            button3_Video1_201301 = new Button();
            button5_Video2_201301 = new Button();
            pictureBoxDevice201301 = new PictureBox();
            groupBoxDevice_401601 = new GroupBox();
            buttonDevice401601BlankOnOff = new Button();
            buttonDevice401601VolDown = new Button();
            buttonDevice401601ComputerVga1 = new Button();
            buttonDevice401601VolUp = new Button();
            pictureBoxLEDAudioBreakaway_401601 = new PictureBox();
            buttonDevice401601Video6 = new Button();
            pictureBoxLEDAudioMute_401601 = new PictureBox();
            buttonDevice401601Video4 = new Button();
            labelSolecisModel_401601 = new Label();
            buttonDevice401601Video5 = new Button();
            labelSolecis_401601 = new Label();
            buttonDevice401601Video3 = new Button();
            pictureBoxPowerLED_401601 = new PictureBox();
            buttonDevice401601Video2 = new Button();
            buttonDevice401601ComputerVga2 = new Button();
            buttonDevice401601Video1 = new Button();
            buttonDevice401601ComputerVga3 = new Button();
            buttonDevice401601ComputerVga4 = new Button();
            pictureBoxDevice401601 = new PictureBox();
            labelFirmwareVersion = new Label();
            timerQuery201301 = new Timer(components);
            timerDoQueueAndGetFeedback201301 = new Timer(components);
            timerFlash201301 = new Timer(components);
            timerStartupSolecis = new Timer(components);
            timerGetInfo401601 = new Timer(components);
            timerQRec_QueryFeedbackData401601 = new Timer(components);
            timerQuery401601 = new Timer(components);
            timerFlashButton = new Timer(components);
            toolTip1 = new ToolTip(components);
            timerWaitBeforeProgramDevice201301 = new Timer(components);
            timerWaitAfterReset = new Timer(components);
            timerProgramDevice401601 = new Timer(components);
            timerWaitIdle = new Timer(components);
            panelSolecis.SuspendLayout();
            groupBoxDebug.SuspendLayout();
            groupBoxSolecisDeviceSetup.SuspendLayout();
            tabControlDeviceSetup.SuspendLayout();
            tabPageInput.SuspendLayout();
            panelAudioSwitcher_201301.SuspendLayout();
            groupBoxSourceInputAudio_201301.SuspendLayout();
            panelControl201_Video3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpInputAudioV3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownInputAudioV3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarVideo3_2010301).BeginInit();
            panelControl201_Video2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpInputAudioV2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownInputAudioV2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarVideo2_2010301).BeginInit();
            panelControl201_Video1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpInputAudioV1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownInputAudioV1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarVideo1_2010301).BeginInit();
            panelControl201_Aux.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpInputAudioAux).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownInputAudioAux).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarAux_2010301).BeginInit();
            panelControl201_PC2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpInputAudioPC2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownInputAudioPC2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarPc2_2010301).BeginInit();
            panelControl201_PC1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpInputAudioPC1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownInputAudioPC1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarPc1_2010301).BeginInit();
            groupBoxAudioMicrophoneSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownAudioMicToneTreble).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownAudioMicToneMid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownAudioMicToneBass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownAudioMicGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownAudioMicVol).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpAudioMicGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpAudioMicToneTreble).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpAudioMicToneMid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpAudioMicToneBass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpAudioMicVol).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarMicTreble_2010301).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarMicMid_2010301).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarMicBass_2010301).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarMicGain_2010301).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarMicVol_2010301).BeginInit();
            panelInputSettings_401601.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBoxAudioAtten_401601.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Volume).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDown401Volume).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Volume).BeginInit();
            panelControl401_Video6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVideo6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Video6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Video6).BeginInit();
            panelControl401_Video5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVideo5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Video5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Video5).BeginInit();
            panelControl401_Video4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVideo4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Video4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Video4).BeginInit();
            panelControl401_Video3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVideo3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Video3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Video3).BeginInit();
            panelControl401_Video2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVideo2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Video2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Video2).BeginInit();
            panelControl401_Video1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Video1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVideo1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Video1).BeginInit();
            panelControl401_Vga4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Vga4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVga4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Vga4).BeginInit();
            panelControl401_Vga3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Vga3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVga3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Vga3).BeginInit();
            panelControl401_Vga2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVga2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Vga2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Vga2).BeginInit();
            panelControl401_Vga1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVga1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Vga1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Vga1).BeginInit();
            tabPageSettings.SuspendLayout();
            panelSettings_201301.SuspendLayout();
            groupBoxSecurity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLEDAllButtonsEnabled_201301).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLEDLockoutButtons).BeginInit();
            groupBoxSourceVideoInputSwitcher201.SuspendLayout();
            groupBoxVideo3_Swicther301.SuspendLayout();
            groupBoxVideo2_Swicther301.SuspendLayout();
            groupBoxVideo1_Swicther301.SuspendLayout();
            tabPageDisplay.SuspendLayout();
            panelDevice201301.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBoxDisplaySource.SuspendLayout();
            panelDisplaySelectionSwitcher301.SuspendLayout();
            panelDevice401601.SuspendLayout();
            groupBoxDisplaySwicther401.SuspendLayout();
            groupBoxProtocolOverride401601.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown3_ProtocolOverrideCount401601).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown4_ProtocolOverrideInterval401601).BeginInit();
            panelDisplaySelection401601.SuspendLayout();
            groupBoxDisplayTimer401601.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDownDisplayPowerOnTimer401601).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDownDisplayPowerOffTimer401601).BeginInit();
            groupBoxSolecisDevices.SuspendLayout();
            groupBoxDevice_201301.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLEDVideo_201301).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLEDAudio_201301).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLEDAV_201301).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDevice201301).BeginInit();
            groupBoxDevice_401601.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLEDAudioBreakaway_401601).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLEDAudioMute_401601).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxPowerLED_401601).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDevice401601).BeginInit();
            SuspendLayout();
            // 
            // panelSolecis
            // 
            panelSolecis.BorderStyle = BorderStyle.FixedSingle;
            panelSolecis.Controls.Add(groupBoxDebug);
            panelSolecis.Controls.Add(groupBoxSolecisDeviceSetup);
            panelSolecis.Controls.Add(groupBoxSolecisDevices);
            panelSolecis.Dock = DockStyle.Fill;
            panelSolecis.Location = new Point(0, 0);
            panelSolecis.Name = "panelSolecis";
            panelSolecis.Size = new Size(985, 655);
            panelSolecis.TabIndex = 17;
            // 
            // groupBoxDebug
            // 
            groupBoxDebug.BackColor = Color.Yellow;
            groupBoxDebug.Controls.Add(textBoxDebugComQueueCtr);
            groupBoxDebug.Controls.Add(label10);
            groupBoxDebug.Controls.Add(label9);
            groupBoxDebug.Controls.Add(radioButtonDebugPortPolling);
            groupBoxDebug.Controls.Add(textBoxDebugPortStatus);
            groupBoxDebug.Controls.Add(label8);
            groupBoxDebug.Controls.Add(textBoxDebugCommandSentAscII);
            groupBoxDebug.Controls.Add(label4);
            groupBoxDebug.Controls.Add(textBoxDebugDataFeedbackLength);
            groupBoxDebug.Controls.Add(textBoxDebugFeedback);
            groupBoxDebug.Controls.Add(label5);
            groupBoxDebug.Controls.Add(label6);
            groupBoxDebug.Controls.Add(textBoxDebugCommandSent);
            groupBoxDebug.Controls.Add(label7);
            groupBoxDebug.Dock = DockStyle.Top;
            groupBoxDebug.Location = new Point(0, 0);
            groupBoxDebug.Name = "groupBoxDebug";
            groupBoxDebug.Size = new Size(983, 69);
            groupBoxDebug.TabIndex = 15;
            groupBoxDebug.TabStop = false;
            groupBoxDebug.Text = "DEBUGGING";
            groupBoxDebug.Visible = false;
            // 
            // textBoxDebugComQueueCtr
            // 
            textBoxDebugComQueueCtr.BackColor = Color.White;
            textBoxDebugComQueueCtr.Location = new Point(774, 37);
            textBoxDebugComQueueCtr.Name = "textBoxDebugComQueueCtr";
            textBoxDebugComQueueCtr.ReadOnly = true;
            textBoxDebugComQueueCtr.Size = new Size(29, 20);
            textBoxDebugComQueueCtr.TabIndex = 11;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(702, 40);
            label10.Name = "label10";
            label10.Size = new Size(73, 13);
            label10.TabIndex = 10;
            label10.Text = "ComQueueCtr";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(882, 40);
            label9.Name = "label9";
            label9.Size = new Size(81, 13);
            label9.TabIndex = 9;
            label9.Text = "COMPortPolling";
            // 
            // radioButtonDebugPortPolling
            // 
            radioButtonDebugPortPolling.AutoSize = true;
            radioButtonDebugPortPolling.Location = new Point(963, 39);
            radioButtonDebugPortPolling.Name = "radioButtonDebugPortPolling";
            radioButtonDebugPortPolling.Size = new Size(14, 13);
            radioButtonDebugPortPolling.TabIndex = 8;
            radioButtonDebugPortPolling.TabStop = true;
            radioButtonDebugPortPolling.UseVisualStyleBackColor = true;
            // 
            // textBoxDebugPortStatus
            // 
            textBoxDebugPortStatus.BackColor = Color.White;
            textBoxDebugPortStatus.Location = new Point(656, 37);
            textBoxDebugPortStatus.Name = "textBoxDebugPortStatus";
            textBoxDebugPortStatus.ReadOnly = true;
            textBoxDebugPortStatus.Size = new Size(40, 20);
            textBoxDebugPortStatus.TabIndex = 7;
            textBoxDebugPortStatus.Text = "closed";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(602, 40);
            label8.Name = "label8";
            label8.Size = new Size(56, 13);
            label8.TabIndex = 6;
            label8.Text = "PortStatus";
            // 
            // textBoxDebugCommandSentAscII
            // 
            textBoxDebugCommandSentAscII.BackColor = Color.White;
            textBoxDebugCommandSentAscII.Location = new Point(87, 36);
            textBoxDebugCommandSentAscII.Name = "textBoxDebugCommandSentAscII";
            textBoxDebugCommandSentAscII.ReadOnly = true;
            textBoxDebugCommandSentAscII.Size = new Size(358, 20);
            textBoxDebugCommandSentAscII.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(6, 39);
            label4.Name = "label4";
            label4.Size = new Size(81, 13);
            label4.TabIndex = 4;
            label4.Text = "Command ASC:";
            // 
            // textBoxDebugDataFeedbackLength
            // 
            textBoxDebugDataFeedbackLength.BackColor = Color.White;
            textBoxDebugDataFeedbackLength.Location = new Point(558, 36);
            textBoxDebugDataFeedbackLength.Name = "textBoxDebugDataFeedbackLength";
            textBoxDebugDataFeedbackLength.ReadOnly = true;
            textBoxDebugDataFeedbackLength.Size = new Size(37, 20);
            textBoxDebugDataFeedbackLength.TabIndex = 1;
            // 
            // textBoxDebugFeedback
            // 
            textBoxDebugFeedback.BackColor = Color.White;
            textBoxDebugFeedback.Location = new Point(509, 13);
            textBoxDebugFeedback.Name = "textBoxDebugFeedback";
            textBoxDebugFeedback.ReadOnly = true;
            textBoxDebugFeedback.Size = new Size(468, 20);
            textBoxDebugFeedback.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(452, 40);
            label5.Name = "label5";
            label5.Size = new Size(106, 13);
            label5.TabIndex = 0;
            label5.Text = "ByteLengthFromPort:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(453, 16);
            label6.Name = "label6";
            label6.Size = new Size(58, 13);
            label6.TabIndex = 2;
            label6.Text = "Feedback:";
            // 
            // textBoxDebugCommandSent
            // 
            textBoxDebugCommandSent.BackColor = Color.White;
            textBoxDebugCommandSent.Location = new Point(87, 13);
            textBoxDebugCommandSent.Name = "textBoxDebugCommandSent";
            textBoxDebugCommandSent.ReadOnly = true;
            textBoxDebugCommandSent.Size = new Size(358, 20);
            textBoxDebugCommandSent.TabIndex = 1;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(6, 16);
            label7.Name = "label7";
            label7.Size = new Size(82, 13);
            label7.TabIndex = 0;
            label7.Text = "Command Sent:";
            // 
            // groupBoxSolecisDeviceSetup
            // 
            groupBoxSolecisDeviceSetup.Controls.Add(tabControlDeviceSetup);
            groupBoxSolecisDeviceSetup.Location = new Point(11, 272);
            groupBoxSolecisDeviceSetup.Name = "groupBoxSolecisDeviceSetup";
            groupBoxSolecisDeviceSetup.Size = new Size(953, 354);
            groupBoxSolecisDeviceSetup.TabIndex = 12;
            groupBoxSolecisDeviceSetup.TabStop = false;
            groupBoxSolecisDeviceSetup.Text = "Device Setup";
            // 
            // tabControlDeviceSetup
            // 
            tabControlDeviceSetup.Controls.Add(tabPageInput);
            tabControlDeviceSetup.Controls.Add(tabPageSettings);
            tabControlDeviceSetup.Controls.Add(tabPageDisplay);
            tabControlDeviceSetup.Dock = DockStyle.Fill;
            tabControlDeviceSetup.Location = new Point(3, 16);
            tabControlDeviceSetup.Name = "tabControlDeviceSetup";
            tabControlDeviceSetup.SelectedIndex = 0;
            tabControlDeviceSetup.Size = new Size(947, 335);
            tabControlDeviceSetup.TabIndex = 0;
            // 
            // tabPageInput
            // 
            tabPageInput.BackColor = SystemColors.ButtonHighlight;
            tabPageInput.Controls.Add(panelAudioSwitcher_201301);
            tabPageInput.Controls.Add(panelInputSettings_401601);
            tabPageInput.Location = new Point(4, 22);
            tabPageInput.Name = "tabPageInput";
            tabPageInput.Padding = new Padding(3);
            tabPageInput.Size = new Size(939, 309);
            tabPageInput.TabIndex = 1;
            tabPageInput.Text = "Input";
            tabPageInput.UseVisualStyleBackColor = true;
            // 
            // panelAudioSwitcher_201301
            // 
            panelAudioSwitcher_201301.BorderStyle = BorderStyle.FixedSingle;
            panelAudioSwitcher_201301.Controls.Add(label112);
            panelAudioSwitcher_201301.Controls.Add(groupBoxSourceInputAudio_201301);
            panelAudioSwitcher_201301.Controls.Add(groupBoxAudioMicrophoneSetup);
            panelAudioSwitcher_201301.Location = new Point(0, 6);
            panelAudioSwitcher_201301.Name = "panelAudioSwitcher_201301";
            panelAudioSwitcher_201301.Size = new Size(936, 297);
            panelAudioSwitcher_201301.TabIndex = 49;
            // 
            // label112
            // 
            label112.AutoSize = true;
            label112.Location = new Point(5, 5);
            label112.Name = "label112";
            label112.Size = new Size(116, 13);
            label112.TabIndex = 150;
            label112.Text = "AVS-SL-PR-0201-0301";
            // 
            // groupBoxSourceInputAudio_201301
            // 
            groupBoxSourceInputAudio_201301.Controls.Add(label26);
            groupBoxSourceInputAudio_201301.Controls.Add(label27);
            groupBoxSourceInputAudio_201301.Controls.Add(label24);
            groupBoxSourceInputAudio_201301.Controls.Add(label25);
            groupBoxSourceInputAudio_201301.Controls.Add(label23);
            groupBoxSourceInputAudio_201301.Controls.Add(label22);
            groupBoxSourceInputAudio_201301.Controls.Add(panelControl201_Video3);
            groupBoxSourceInputAudio_201301.Controls.Add(panelControl201_Video2);
            groupBoxSourceInputAudio_201301.Controls.Add(panelControl201_Video1);
            groupBoxSourceInputAudio_201301.Controls.Add(panelControl201_Aux);
            groupBoxSourceInputAudio_201301.Controls.Add(panelControl201_PC2);
            groupBoxSourceInputAudio_201301.Controls.Add(panelControl201_PC1);
            groupBoxSourceInputAudio_201301.Controls.Add(buttonAux_201301tab);
            groupBoxSourceInputAudio_201301.Controls.Add(buttonVideo3_201301tab);
            groupBoxSourceInputAudio_201301.Controls.Add(buttonVideo2_201301tab);
            groupBoxSourceInputAudio_201301.Controls.Add(buttonVideo1_201301tab);
            groupBoxSourceInputAudio_201301.Controls.Add(buttonPC2_201301tab);
            groupBoxSourceInputAudio_201301.Controls.Add(buttonPC1_201301tab);
            groupBoxSourceInputAudio_201301.Location = new Point(8, 21);
            groupBoxSourceInputAudio_201301.Name = "groupBoxSourceInputAudio_201301";
            groupBoxSourceInputAudio_201301.Size = new Size(454, 265);
            groupBoxSourceInputAudio_201301.TabIndex = 12;
            groupBoxSourceInputAudio_201301.TabStop = false;
            groupBoxSourceInputAudio_201301.Text = "Source Input and Attenuation";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(202, 213);
            label26.Name = "label26";
            label26.Size = new Size(40, 13);
            label26.TabIndex = 273;
            label26.Text = "-100db";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(202, 82);
            label27.Name = "label27";
            label27.Size = new Size(25, 13);
            label27.TabIndex = 272;
            label27.Text = "0db";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(409, 213);
            label24.Name = "label24";
            label24.Size = new Size(40, 13);
            label24.TabIndex = 271;
            label24.Text = "-100db";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(409, 82);
            label25.Name = "label25";
            label25.Size = new Size(25, 13);
            label25.TabIndex = 270;
            label25.Text = "0db";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(113, 213);
            label23.Name = "label23";
            label23.Size = new Size(40, 13);
            label23.TabIndex = 269;
            label23.Text = "-100db";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(113, 80);
            label22.Name = "label22";
            label22.Size = new Size(25, 13);
            label22.TabIndex = 239;
            label22.Text = "0db";
            // 
            // panelControl201_Video3
            // 
            panelControl201_Video3.Controls.Add(pictureBoxUpInputAudioV3);
            panelControl201_Video3.Controls.Add(pictureBoxDownInputAudioV3);
            panelControl201_Video3.Controls.Add(TrackBarVideo3_2010301);
            panelControl201_Video3.Location = new Point(368, 66);
            panelControl201_Video3.Name = "panelControl201_Video3";
            panelControl201_Video3.Size = new Size(42, 182);
            panelControl201_Video3.TabIndex = 268;
            // 
            // pictureBoxUpInputAudioV3
            // 
            pictureBoxUpInputAudioV3.Image = Properties.Resources.TrackUp;
            pictureBoxUpInputAudioV3.Location = new Point(12, 1);
            pictureBoxUpInputAudioV3.Name = "pictureBoxUpInputAudioV3";
            pictureBoxUpInputAudioV3.Size = new Size(16, 16);
            pictureBoxUpInputAudioV3.TabIndex = 227;
            pictureBoxUpInputAudioV3.TabStop = false;
            pictureBoxUpInputAudioV3.Click += new EventHandler(pictureBoxUpInputAudioV3_Click);
            // 
            // pictureBoxDownInputAudioV3
            // 
            pictureBoxDownInputAudioV3.Image = Properties.Resources.TrackDown;
            pictureBoxDownInputAudioV3.Location = new Point(12, 160);
            pictureBoxDownInputAudioV3.Name = "pictureBoxDownInputAudioV3";
            pictureBoxDownInputAudioV3.Size = new Size(16, 16);
            pictureBoxDownInputAudioV3.TabIndex = 232;
            pictureBoxDownInputAudioV3.TabStop = false;
            pictureBoxDownInputAudioV3.Click += new EventHandler(pictureBoxDownInputAudioV3_Click);
            // 
            // TrackBarVideo3_2010301
            // 
            TrackBarVideo3_2010301.Location = new Point(9, 9);
            TrackBarVideo3_2010301.Maximum = 128;
            TrackBarVideo3_2010301.Name = "TrackBarVideo3_2010301";
            TrackBarVideo3_2010301.Orientation = Orientation.Vertical;
            TrackBarVideo3_2010301.Size = new Size(45, 159);
            TrackBarVideo3_2010301.TabIndex = 26;
            TrackBarVideo3_2010301.TickFrequency = 4;
            TrackBarVideo3_2010301.MouseDown += new MouseEventHandler(TrackBar5_v3_MouseDown);
            TrackBarVideo3_2010301.MouseUp += new MouseEventHandler(TrackBar5_v3_MouseUp);
            // 
            // panelControl201_Video2
            // 
            panelControl201_Video2.Controls.Add(pictureBoxUpInputAudioV2);
            panelControl201_Video2.Controls.Add(pictureBoxDownInputAudioV2);
            panelControl201_Video2.Controls.Add(TrackBarVideo2_2010301);
            panelControl201_Video2.Location = new Point(312, 66);
            panelControl201_Video2.Name = "panelControl201_Video2";
            panelControl201_Video2.Size = new Size(55, 182);
            panelControl201_Video2.TabIndex = 268;
            // 
            // pictureBoxUpInputAudioV2
            // 
            pictureBoxUpInputAudioV2.Image = Properties.Resources.TrackUp;
            pictureBoxUpInputAudioV2.Location = new Point(12, 1);
            pictureBoxUpInputAudioV2.Name = "pictureBoxUpInputAudioV2";
            pictureBoxUpInputAudioV2.Size = new Size(16, 16);
            pictureBoxUpInputAudioV2.TabIndex = 226;
            pictureBoxUpInputAudioV2.TabStop = false;
            pictureBoxUpInputAudioV2.Click += new EventHandler(pictureBoxUpInputAudioV2_Click);
            // 
            // pictureBoxDownInputAudioV2
            // 
            pictureBoxDownInputAudioV2.Image = Properties.Resources.TrackDown;
            pictureBoxDownInputAudioV2.Location = new Point(12, 160);
            pictureBoxDownInputAudioV2.Name = "pictureBoxDownInputAudioV2";
            pictureBoxDownInputAudioV2.Size = new Size(16, 16);
            pictureBoxDownInputAudioV2.TabIndex = 231;
            pictureBoxDownInputAudioV2.TabStop = false;
            pictureBoxDownInputAudioV2.Click += new EventHandler(pictureBoxDownInputAudioV2_Click);
            // 
            // TrackBarVideo2_2010301
            // 
            TrackBarVideo2_2010301.Location = new Point(9, 9);
            TrackBarVideo2_2010301.Maximum = 128;
            TrackBarVideo2_2010301.Name = "TrackBarVideo2_2010301";
            TrackBarVideo2_2010301.Orientation = Orientation.Vertical;
            TrackBarVideo2_2010301.Size = new Size(45, 159);
            TrackBarVideo2_2010301.TabIndex = 27;
            TrackBarVideo2_2010301.TickFrequency = 4;
            TrackBarVideo2_2010301.MouseDown += new MouseEventHandler(TrackBar4_v2_MouseDown);
            TrackBarVideo2_2010301.MouseUp += new MouseEventHandler(TrackBar4_v2_MouseUp);
            // 
            // panelControl201_Video1
            // 
            panelControl201_Video1.Controls.Add(pictureBoxUpInputAudioV1);
            panelControl201_Video1.Controls.Add(pictureBoxDownInputAudioV1);
            panelControl201_Video1.Controls.Add(TrackBarVideo1_2010301);
            panelControl201_Video1.Location = new Point(256, 66);
            panelControl201_Video1.Name = "panelControl201_Video1";
            panelControl201_Video1.Size = new Size(55, 182);
            panelControl201_Video1.TabIndex = 268;
            // 
            // pictureBoxUpInputAudioV1
            // 
            pictureBoxUpInputAudioV1.Image = Properties.Resources.TrackUp;
            pictureBoxUpInputAudioV1.Location = new Point(11, 1);
            pictureBoxUpInputAudioV1.Name = "pictureBoxUpInputAudioV1";
            pictureBoxUpInputAudioV1.Size = new Size(16, 16);
            pictureBoxUpInputAudioV1.TabIndex = 225;
            pictureBoxUpInputAudioV1.TabStop = false;
            pictureBoxUpInputAudioV1.Click += new EventHandler(pictureBoxUpInputAudioV1_Click);
            // 
            // pictureBoxDownInputAudioV1
            // 
            pictureBoxDownInputAudioV1.Image = Properties.Resources.TrackDown;
            pictureBoxDownInputAudioV1.Location = new Point(11, 160);
            pictureBoxDownInputAudioV1.Name = "pictureBoxDownInputAudioV1";
            pictureBoxDownInputAudioV1.Size = new Size(16, 16);
            pictureBoxDownInputAudioV1.TabIndex = 230;
            pictureBoxDownInputAudioV1.TabStop = false;
            pictureBoxDownInputAudioV1.Click += new EventHandler(pictureBoxDownInputAudioV1_Click);
            // 
            // TrackBarVideo1_2010301
            // 
            TrackBarVideo1_2010301.Location = new Point(8, 9);
            TrackBarVideo1_2010301.Maximum = 128;
            TrackBarVideo1_2010301.Name = "TrackBarVideo1_2010301";
            TrackBarVideo1_2010301.Orientation = Orientation.Vertical;
            TrackBarVideo1_2010301.Size = new Size(45, 159);
            TrackBarVideo1_2010301.TabIndex = 28;
            TrackBarVideo1_2010301.TickFrequency = 4;
            TrackBarVideo1_2010301.MouseDown += new MouseEventHandler(TrackBar3_v1_MouseDown);
            TrackBarVideo1_2010301.MouseUp += new MouseEventHandler(TrackBar3_v1_MouseUp);
            // 
            // panelControl201_Aux
            // 
            panelControl201_Aux.Controls.Add(pictureBoxUpInputAudioAux);
            panelControl201_Aux.Controls.Add(pictureBoxDownInputAudioAux);
            panelControl201_Aux.Controls.Add(TrackBarAux_2010301);
            panelControl201_Aux.Location = new Point(163, 66);
            panelControl201_Aux.Name = "panelControl201_Aux";
            panelControl201_Aux.Size = new Size(42, 182);
            panelControl201_Aux.TabIndex = 268;
            // 
            // pictureBoxUpInputAudioAux
            // 
            pictureBoxUpInputAudioAux.Image = Properties.Resources.TrackUp;
            pictureBoxUpInputAudioAux.Location = new Point(10, 1);
            pictureBoxUpInputAudioAux.Name = "pictureBoxUpInputAudioAux";
            pictureBoxUpInputAudioAux.Size = new Size(16, 16);
            pictureBoxUpInputAudioAux.TabIndex = 228;
            pictureBoxUpInputAudioAux.TabStop = false;
            pictureBoxUpInputAudioAux.Click += new EventHandler(pictureBoxUpInputAudioAux_Click);
            // 
            // pictureBoxDownInputAudioAux
            // 
            pictureBoxDownInputAudioAux.Image = Properties.Resources.TrackDown;
            pictureBoxDownInputAudioAux.Location = new Point(10, 160);
            pictureBoxDownInputAudioAux.Name = "pictureBoxDownInputAudioAux";
            pictureBoxDownInputAudioAux.Size = new Size(16, 16);
            pictureBoxDownInputAudioAux.TabIndex = 233;
            pictureBoxDownInputAudioAux.TabStop = false;
            pictureBoxDownInputAudioAux.Click += new EventHandler(pictureBoxDownInputAudioAux_Click);
            // 
            // TrackBarAux_2010301
            // 
            TrackBarAux_2010301.Location = new Point(7, 9);
            TrackBarAux_2010301.Maximum = 128;
            TrackBarAux_2010301.Name = "TrackBarAux_2010301";
            TrackBarAux_2010301.Orientation = Orientation.Vertical;
            TrackBarAux_2010301.Size = new Size(45, 159);
            TrackBarAux_2010301.TabIndex = 25;
            TrackBarAux_2010301.TickFrequency = 4;
            TrackBarAux_2010301.MouseDown += new MouseEventHandler(TrackBar6_aux_MouseDown);
            TrackBarAux_2010301.MouseUp += new MouseEventHandler(TrackBar6_aux_MouseUp);
            // 
            // panelControl201_PC2
            // 
            panelControl201_PC2.Controls.Add(pictureBoxUpInputAudioPC2);
            panelControl201_PC2.Controls.Add(pictureBoxDownInputAudioPC2);
            panelControl201_PC2.Controls.Add(TrackBarPc2_2010301);
            panelControl201_PC2.Location = new Point(72, 66);
            panelControl201_PC2.Name = "panelControl201_PC2";
            panelControl201_PC2.Size = new Size(44, 182);
            panelControl201_PC2.TabIndex = 268;
            // 
            // pictureBoxUpInputAudioPC2
            // 
            pictureBoxUpInputAudioPC2.Image = Properties.Resources.TrackUp;
            pictureBoxUpInputAudioPC2.Location = new Point(12, 1);
            pictureBoxUpInputAudioPC2.Name = "pictureBoxUpInputAudioPC2";
            pictureBoxUpInputAudioPC2.Size = new Size(16, 16);
            pictureBoxUpInputAudioPC2.TabIndex = 224;
            pictureBoxUpInputAudioPC2.TabStop = false;
            pictureBoxUpInputAudioPC2.Click += new EventHandler(pictureBoxUpInputAudioPC2_Click);
            // 
            // pictureBoxDownInputAudioPC2
            // 
            pictureBoxDownInputAudioPC2.Image = Properties.Resources.TrackDown;
            pictureBoxDownInputAudioPC2.Location = new Point(12, 160);
            pictureBoxDownInputAudioPC2.Name = "pictureBoxDownInputAudioPC2";
            pictureBoxDownInputAudioPC2.Size = new Size(16, 16);
            pictureBoxDownInputAudioPC2.TabIndex = 229;
            pictureBoxDownInputAudioPC2.TabStop = false;
            pictureBoxDownInputAudioPC2.Click += new EventHandler(pictureBoxDownInputAudioPC2_Click);
            // 
            // TrackBarPc2_2010301
            // 
            TrackBarPc2_2010301.Location = new Point(9, 9);
            TrackBarPc2_2010301.Maximum = 128;
            TrackBarPc2_2010301.Name = "TrackBarPc2_2010301";
            TrackBarPc2_2010301.Orientation = Orientation.Vertical;
            TrackBarPc2_2010301.Size = new Size(45, 159);
            TrackBarPc2_2010301.TabIndex = 29;
            TrackBarPc2_2010301.TickFrequency = 4;
            TrackBarPc2_2010301.MouseDown += new MouseEventHandler(TrackBar2_pc2_MouseDown);
            TrackBarPc2_2010301.MouseUp += new MouseEventHandler(TrackBar2_pc2_MouseUp);
            // 
            // panelControl201_PC1
            // 
            panelControl201_PC1.Controls.Add(pictureBoxUpInputAudioPC1);
            panelControl201_PC1.Controls.Add(pictureBoxDownInputAudioPC1);
            panelControl201_PC1.Controls.Add(TrackBarPc1_2010301);
            panelControl201_PC1.Location = new Point(14, 66);
            panelControl201_PC1.Name = "panelControl201_PC1";
            panelControl201_PC1.Size = new Size(55, 182);
            panelControl201_PC1.TabIndex = 267;
            // 
            // pictureBoxUpInputAudioPC1
            // 
            pictureBoxUpInputAudioPC1.Image = Properties.Resources.TrackUp;
            pictureBoxUpInputAudioPC1.Location = new Point(13, 1);
            pictureBoxUpInputAudioPC1.Name = "pictureBoxUpInputAudioPC1";
            pictureBoxUpInputAudioPC1.Size = new Size(16, 16);
            pictureBoxUpInputAudioPC1.TabIndex = 222;
            pictureBoxUpInputAudioPC1.TabStop = false;
            pictureBoxUpInputAudioPC1.Click += new EventHandler(pictureBoxUpInputAudioPC1_Click);
            // 
            // pictureBoxDownInputAudioPC1
            // 
            pictureBoxDownInputAudioPC1.Image = Properties.Resources.TrackDown;
            pictureBoxDownInputAudioPC1.Location = new Point(12, 160);
            pictureBoxDownInputAudioPC1.Name = "pictureBoxDownInputAudioPC1";
            pictureBoxDownInputAudioPC1.Size = new Size(16, 16);
            pictureBoxDownInputAudioPC1.TabIndex = 223;
            pictureBoxDownInputAudioPC1.TabStop = false;
            pictureBoxDownInputAudioPC1.Click += new EventHandler(pictureBoxDownInputAudioPC1_Click);
            // 
            // TrackBarPc1_2010301
            // 
            TrackBarPc1_2010301.Location = new Point(10, 9);
            TrackBarPc1_2010301.Maximum = 128;
            TrackBarPc1_2010301.Name = "TrackBarPc1_2010301";
            TrackBarPc1_2010301.Orientation = Orientation.Vertical;
            TrackBarPc1_2010301.Size = new Size(45, 159);
            TrackBarPc1_2010301.TabIndex = 30;
            TrackBarPc1_2010301.TickFrequency = 4;
            TrackBarPc1_2010301.MouseDown += new MouseEventHandler(TrackBar1_pc1_MouseDown);
            TrackBarPc1_2010301.MouseUp += new MouseEventHandler(TrackBar1_pc1_MouseUp);
            // 
            // buttonAux_201301tab
            // 
            buttonAux_201301tab.BackColor = Color.WhiteSmoke;
            buttonAux_201301tab.Location = new Point(156, 18);
            buttonAux_201301tab.Name = "buttonAux_201301tab";
            buttonAux_201301tab.Size = new Size(51, 42);
            buttonAux_201301tab.TabIndex = 238;
            buttonAux_201301tab.Text = "AUX";
            buttonAux_201301tab.UseVisualStyleBackColor = false;
            buttonAux_201301tab.Click += new EventHandler(buttonAux_201301_Click);
            // 
            // buttonVideo3_201301tab
            // 
            buttonVideo3_201301tab.BackColor = Color.WhiteSmoke;
            buttonVideo3_201301tab.Location = new Point(362, 18);
            buttonVideo3_201301tab.Name = "buttonVideo3_201301tab";
            buttonVideo3_201301tab.Size = new Size(51, 42);
            buttonVideo3_201301tab.TabIndex = 237;
            buttonVideo3_201301tab.Text = "Video 3";
            buttonVideo3_201301tab.UseVisualStyleBackColor = false;
            buttonVideo3_201301tab.Click += new EventHandler(buttonVideo3_201301_Click);
            // 
            // buttonVideo2_201301tab
            // 
            buttonVideo2_201301tab.BackColor = Color.WhiteSmoke;
            buttonVideo2_201301tab.Location = new Point(306, 18);
            buttonVideo2_201301tab.Name = "buttonVideo2_201301tab";
            buttonVideo2_201301tab.Size = new Size(51, 42);
            buttonVideo2_201301tab.TabIndex = 236;
            buttonVideo2_201301tab.Text = "Video 2";
            buttonVideo2_201301tab.UseVisualStyleBackColor = false;
            buttonVideo2_201301tab.Click += new EventHandler(buttonVideo2_201301_Click);
            // 
            // buttonVideo1_201301tab
            // 
            buttonVideo1_201301tab.BackColor = Color.WhiteSmoke;
            buttonVideo1_201301tab.Location = new Point(250, 18);
            buttonVideo1_201301tab.Name = "buttonVideo1_201301tab";
            buttonVideo1_201301tab.Size = new Size(51, 42);
            buttonVideo1_201301tab.TabIndex = 235;
            buttonVideo1_201301tab.Text = "Video 1";
            buttonVideo1_201301tab.UseVisualStyleBackColor = false;
            buttonVideo1_201301tab.Click += new EventHandler(buttonVideo1_201301_Click);
            // 
            // buttonPC2_201301tab
            // 
            buttonPC2_201301tab.BackColor = Color.WhiteSmoke;
            buttonPC2_201301tab.Location = new Point(67, 18);
            buttonPC2_201301tab.Name = "buttonPC2_201301tab";
            buttonPC2_201301tab.Size = new Size(51, 42);
            buttonPC2_201301tab.TabIndex = 234;
            buttonPC2_201301tab.Text = "PC 2";
            buttonPC2_201301tab.UseVisualStyleBackColor = false;
            buttonPC2_201301tab.Click += new EventHandler(buttonPC2_201301_Click);
            // 
            // buttonPC1_201301tab
            // 
            buttonPC1_201301tab.BackColor = Color.WhiteSmoke;
            buttonPC1_201301tab.Location = new Point(11, 18);
            buttonPC1_201301tab.Name = "buttonPC1_201301tab";
            buttonPC1_201301tab.Size = new Size(51, 42);
            buttonPC1_201301tab.TabIndex = 151;
            buttonPC1_201301tab.Text = "PC 1";
            buttonPC1_201301tab.UseVisualStyleBackColor = false;
            buttonPC1_201301tab.Click += new EventHandler(buttonPC1_201301_Click);
            // 
            // groupBoxAudioMicrophoneSetup
            // 
            groupBoxAudioMicrophoneSetup.Controls.Add(label28);
            groupBoxAudioMicrophoneSetup.Controls.Add(label30);
            groupBoxAudioMicrophoneSetup.Controls.Add(pictureBoxDownAudioMicToneTreble);
            groupBoxAudioMicrophoneSetup.Controls.Add(pictureBoxDownAudioMicToneMid);
            groupBoxAudioMicrophoneSetup.Controls.Add(pictureBoxDownAudioMicToneBass);
            groupBoxAudioMicrophoneSetup.Controls.Add(pictureBoxDownAudioMicGain);
            groupBoxAudioMicrophoneSetup.Controls.Add(pictureBoxDownAudioMicVol);
            groupBoxAudioMicrophoneSetup.Controls.Add(pictureBoxUpAudioMicGain);
            groupBoxAudioMicrophoneSetup.Controls.Add(pictureBoxUpAudioMicToneTreble);
            groupBoxAudioMicrophoneSetup.Controls.Add(pictureBoxUpAudioMicToneMid);
            groupBoxAudioMicrophoneSetup.Controls.Add(pictureBoxUpAudioMicToneBass);
            groupBoxAudioMicrophoneSetup.Controls.Add(pictureBoxUpAudioMicVol);
            groupBoxAudioMicrophoneSetup.Controls.Add(label113);
            groupBoxAudioMicrophoneSetup.Controls.Add(button21_CenterAll);
            groupBoxAudioMicrophoneSetup.Controls.Add(label114);
            groupBoxAudioMicrophoneSetup.Controls.Add(label115);
            groupBoxAudioMicrophoneSetup.Controls.Add(label116);
            groupBoxAudioMicrophoneSetup.Controls.Add(label117);
            groupBoxAudioMicrophoneSetup.Controls.Add(label118);
            groupBoxAudioMicrophoneSetup.Controls.Add(label119);
            groupBoxAudioMicrophoneSetup.Controls.Add(label120);
            groupBoxAudioMicrophoneSetup.Controls.Add(TrackBarMicTreble_2010301);
            groupBoxAudioMicrophoneSetup.Controls.Add(TrackBarMicMid_2010301);
            groupBoxAudioMicrophoneSetup.Controls.Add(TrackBarMicBass_2010301);
            groupBoxAudioMicrophoneSetup.Controls.Add(TrackBarMicGain_2010301);
            groupBoxAudioMicrophoneSetup.Controls.Add(TrackBarMicVol_2010301);
            groupBoxAudioMicrophoneSetup.Controls.Add(label121);
            groupBoxAudioMicrophoneSetup.Controls.Add(label122);
            groupBoxAudioMicrophoneSetup.Controls.Add(label123);
            groupBoxAudioMicrophoneSetup.Location = new Point(473, 21);
            groupBoxAudioMicrophoneSetup.Name = "groupBoxAudioMicrophoneSetup";
            groupBoxAudioMicrophoneSetup.Size = new Size(451, 265);
            groupBoxAudioMicrophoneSetup.TabIndex = 14;
            groupBoxAudioMicrophoneSetup.TabStop = false;
            groupBoxAudioMicrophoneSetup.Text = "Microphone Setup";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(132, 213);
            label28.Name = "label28";
            label28.Size = new Size(40, 13);
            label28.TabIndex = 271;
            label28.Text = "-100db";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(132, 81);
            label30.Name = "label30";
            label30.Size = new Size(25, 13);
            label30.TabIndex = 270;
            label30.Text = "0db";
            // 
            // pictureBoxDownAudioMicToneTreble
            // 
            pictureBoxDownAudioMicToneTreble.Image = Properties.Resources.TrackDown;
            pictureBoxDownAudioMicToneTreble.Location = new Point(281, 226);
            pictureBoxDownAudioMicToneTreble.Name = "pictureBoxDownAudioMicToneTreble";
            pictureBoxDownAudioMicToneTreble.Size = new Size(16, 16);
            pictureBoxDownAudioMicToneTreble.TabIndex = 238;
            pictureBoxDownAudioMicToneTreble.TabStop = false;
            pictureBoxDownAudioMicToneTreble.Click += new EventHandler(pictureBoxDownAudioMicToneTreble_Click);
            // 
            // pictureBoxDownAudioMicToneMid
            // 
            pictureBoxDownAudioMicToneMid.Image = Properties.Resources.TrackDown;
            pictureBoxDownAudioMicToneMid.Location = new Point(236, 226);
            pictureBoxDownAudioMicToneMid.Name = "pictureBoxDownAudioMicToneMid";
            pictureBoxDownAudioMicToneMid.Size = new Size(16, 16);
            pictureBoxDownAudioMicToneMid.TabIndex = 237;
            pictureBoxDownAudioMicToneMid.TabStop = false;
            pictureBoxDownAudioMicToneMid.Click += new EventHandler(pictureBoxDownAudioMicToneMid_Click);
            // 
            // pictureBoxDownAudioMicToneBass
            // 
            pictureBoxDownAudioMicToneBass.Image = Properties.Resources.TrackDown;
            pictureBoxDownAudioMicToneBass.Location = new Point(191, 226);
            pictureBoxDownAudioMicToneBass.Name = "pictureBoxDownAudioMicToneBass";
            pictureBoxDownAudioMicToneBass.Size = new Size(16, 16);
            pictureBoxDownAudioMicToneBass.TabIndex = 236;
            pictureBoxDownAudioMicToneBass.TabStop = false;
            pictureBoxDownAudioMicToneBass.Click += new EventHandler(pictureBoxDownAudioMicToneBass_Click);
            // 
            // pictureBoxDownAudioMicGain
            // 
            pictureBoxDownAudioMicGain.Image = Properties.Resources.TrackDown;
            pictureBoxDownAudioMicGain.Location = new Point(103, 226);
            pictureBoxDownAudioMicGain.Name = "pictureBoxDownAudioMicGain";
            pictureBoxDownAudioMicGain.Size = new Size(16, 16);
            pictureBoxDownAudioMicGain.TabIndex = 235;
            pictureBoxDownAudioMicGain.TabStop = false;
            pictureBoxDownAudioMicGain.Click += new EventHandler(pictureBoxDownAudioMicGain_Click);
            // 
            // pictureBoxDownAudioMicVol
            // 
            pictureBoxDownAudioMicVol.Image = Properties.Resources.TrackDown;
            pictureBoxDownAudioMicVol.Location = new Point(20, 226);
            pictureBoxDownAudioMicVol.Name = "pictureBoxDownAudioMicVol";
            pictureBoxDownAudioMicVol.Size = new Size(16, 16);
            pictureBoxDownAudioMicVol.TabIndex = 234;
            pictureBoxDownAudioMicVol.TabStop = false;
            pictureBoxDownAudioMicVol.Click += new EventHandler(pictureBoxDownAudioMicVol_Click);
            // 
            // pictureBoxUpAudioMicGain
            // 
            pictureBoxUpAudioMicGain.Image = Properties.Resources.TrackUp;
            pictureBoxUpAudioMicGain.Location = new Point(103, 67);
            pictureBoxUpAudioMicGain.Name = "pictureBoxUpAudioMicGain";
            pictureBoxUpAudioMicGain.Size = new Size(16, 16);
            pictureBoxUpAudioMicGain.TabIndex = 233;
            pictureBoxUpAudioMicGain.TabStop = false;
            pictureBoxUpAudioMicGain.Click += new EventHandler(pictureBoxUpAudioMicGain_Click);
            // 
            // pictureBoxUpAudioMicToneTreble
            // 
            pictureBoxUpAudioMicToneTreble.Image = Properties.Resources.TrackUp;
            pictureBoxUpAudioMicToneTreble.Location = new Point(281, 67);
            pictureBoxUpAudioMicToneTreble.Name = "pictureBoxUpAudioMicToneTreble";
            pictureBoxUpAudioMicToneTreble.Size = new Size(16, 16);
            pictureBoxUpAudioMicToneTreble.TabIndex = 232;
            pictureBoxUpAudioMicToneTreble.TabStop = false;
            pictureBoxUpAudioMicToneTreble.Click += new EventHandler(pictureBoxUpAudioMicToneTreble_Click);
            // 
            // pictureBoxUpAudioMicToneMid
            // 
            pictureBoxUpAudioMicToneMid.Image = Properties.Resources.TrackUp;
            pictureBoxUpAudioMicToneMid.Location = new Point(236, 67);
            pictureBoxUpAudioMicToneMid.Name = "pictureBoxUpAudioMicToneMid";
            pictureBoxUpAudioMicToneMid.Size = new Size(16, 16);
            pictureBoxUpAudioMicToneMid.TabIndex = 231;
            pictureBoxUpAudioMicToneMid.TabStop = false;
            pictureBoxUpAudioMicToneMid.Click += new EventHandler(pictureBoxUpAudioMicToneMid_Click);
            // 
            // pictureBoxUpAudioMicToneBass
            // 
            pictureBoxUpAudioMicToneBass.Image = Properties.Resources.TrackUp;
            pictureBoxUpAudioMicToneBass.Location = new Point(191, 67);
            pictureBoxUpAudioMicToneBass.Name = "pictureBoxUpAudioMicToneBass";
            pictureBoxUpAudioMicToneBass.Size = new Size(16, 16);
            pictureBoxUpAudioMicToneBass.TabIndex = 230;
            pictureBoxUpAudioMicToneBass.TabStop = false;
            pictureBoxUpAudioMicToneBass.Click += new EventHandler(pictureBoxUpAudioMicToneBass_Click);
            // 
            // pictureBoxUpAudioMicVol
            // 
            pictureBoxUpAudioMicVol.Image = Properties.Resources.TrackUp;
            pictureBoxUpAudioMicVol.Location = new Point(20, 67);
            pictureBoxUpAudioMicVol.Name = "pictureBoxUpAudioMicVol";
            pictureBoxUpAudioMicVol.Size = new Size(16, 16);
            pictureBoxUpAudioMicVol.TabIndex = 229;
            pictureBoxUpAudioMicVol.TabStop = false;
            pictureBoxUpAudioMicVol.Click += new EventHandler(pictureBoxUpAudioMicVol_Click);
            // 
            // label113
            // 
            label113.AutoSize = true;
            label113.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label113.Location = new Point(12, 20);
            label113.Name = "label113";
            label113.Size = new Size(400, 13);
            label113.TabIndex = 47;
            label113.Text = "Use the gain and tone controls to set the maximum level and frequency response.";
            // 
            // button21_CenterAll
            // 
            button21_CenterAll.Location = new Point(350, 233);
            button21_CenterAll.Name = "button21_CenterAll";
            button21_CenterAll.Size = new Size(92, 23);
            button21_CenterAll.TabIndex = 48;
            button21_CenterAll.Text = "Default Settings";
            toolTip1.SetToolTip(button21_CenterAll, "Reset Mic. Gain and all Mic. Tone\r\nControls to default settings.");
            button21_CenterAll.UseVisualStyleBackColor = true;
            button21_CenterAll.Click += new EventHandler(button21_CenterAll_Click);
            // 
            // label114
            // 
            label114.AutoSize = true;
            label114.Location = new Point(272, 244);
            label114.Name = "label114";
            label114.Size = new Size(37, 13);
            label114.TabIndex = 46;
            label114.Text = "Treble";
            // 
            // label115
            // 
            label115.AutoSize = true;
            label115.Location = new Point(233, 244);
            label115.Name = "label115";
            label115.Size = new Size(24, 13);
            label115.TabIndex = 45;
            label115.Text = "Mid";
            // 
            // label116
            // 
            label116.AutoSize = true;
            label116.Location = new Point(186, 244);
            label116.Name = "label116";
            label116.Size = new Size(30, 13);
            label116.TabIndex = 44;
            label116.Text = "Bass";
            // 
            // label117
            // 
            label117.AutoSize = true;
            label117.Location = new Point(48, 213);
            label117.Name = "label117";
            label117.Size = new Size(40, 13);
            label117.TabIndex = 43;
            label117.Text = "-100db";
            // 
            // label118
            // 
            label118.AutoSize = true;
            label118.Location = new Point(49, 81);
            label118.Name = "label118";
            label118.Size = new Size(25, 13);
            label118.TabIndex = 42;
            label118.Text = "0db";
            // 
            // label119
            // 
            label119.AutoSize = true;
            label119.Location = new Point(308, 213);
            label119.Name = "label119";
            label119.Size = new Size(34, 13);
            label119.TabIndex = 41;
            label119.Text = "-20db";
            // 
            // label120
            // 
            label120.AutoSize = true;
            label120.Location = new Point(310, 80);
            label120.Name = "label120";
            label120.Size = new Size(31, 13);
            label120.TabIndex = 40;
            label120.Text = "20db";
            // 
            // TrackBarMicTreble_2010301
            // 
            TrackBarMicTreble_2010301.Location = new Point(278, 75);
            TrackBarMicTreble_2010301.Maximum = 255;
            TrackBarMicTreble_2010301.Name = "TrackBarMicTreble_2010301";
            TrackBarMicTreble_2010301.Orientation = Orientation.Vertical;
            TrackBarMicTreble_2010301.Size = new Size(45, 159);
            TrackBarMicTreble_2010301.TabIndex = 39;
            TrackBarMicTreble_2010301.TickFrequency = 10;
            TrackBarMicTreble_2010301.MouseDown += new MouseEventHandler(TrackBar11_treble_MouseDown);
            TrackBarMicTreble_2010301.MouseUp += new MouseEventHandler(TrackBar11_treble_MouseUp);
            // 
            // TrackBarMicMid_2010301
            // 
            TrackBarMicMid_2010301.Location = new Point(233, 75);
            TrackBarMicMid_2010301.Maximum = 255;
            TrackBarMicMid_2010301.Name = "TrackBarMicMid_2010301";
            TrackBarMicMid_2010301.Orientation = Orientation.Vertical;
            TrackBarMicMid_2010301.Size = new Size(45, 159);
            TrackBarMicMid_2010301.TabIndex = 38;
            TrackBarMicMid_2010301.TickFrequency = 10;
            TrackBarMicMid_2010301.MouseDown += new MouseEventHandler(TrackBar10_mid_MouseDown);
            TrackBarMicMid_2010301.MouseUp += new MouseEventHandler(TrackBar10_mid_MouseUp);
            // 
            // TrackBarMicBass_2010301
            // 
            TrackBarMicBass_2010301.Location = new Point(188, 75);
            TrackBarMicBass_2010301.Maximum = 255;
            TrackBarMicBass_2010301.Name = "TrackBarMicBass_2010301";
            TrackBarMicBass_2010301.Orientation = Orientation.Vertical;
            TrackBarMicBass_2010301.Size = new Size(45, 159);
            TrackBarMicBass_2010301.TabIndex = 37;
            TrackBarMicBass_2010301.TickFrequency = 10;
            TrackBarMicBass_2010301.MouseDown += new MouseEventHandler(TrackBar9_bass_MouseDown);
            TrackBarMicBass_2010301.MouseUp += new MouseEventHandler(TrackBar9_bass_MouseUp);
            // 
            // TrackBarMicGain_2010301
            // 
            TrackBarMicGain_2010301.Location = new Point(100, 75);
            TrackBarMicGain_2010301.Maximum = 255;
            TrackBarMicGain_2010301.Name = "TrackBarMicGain_2010301";
            TrackBarMicGain_2010301.Orientation = Orientation.Vertical;
            TrackBarMicGain_2010301.Size = new Size(45, 159);
            TrackBarMicGain_2010301.TabIndex = 36;
            TrackBarMicGain_2010301.TickFrequency = 10;
            TrackBarMicGain_2010301.MouseDown += new MouseEventHandler(TrackBar8_MicGain_MouseDown);
            TrackBarMicGain_2010301.MouseUp += new MouseEventHandler(TrackBar8_MicGain_MouseUp);
            // 
            // TrackBarMicVol_2010301
            // 
            TrackBarMicVol_2010301.Location = new Point(17, 75);
            TrackBarMicVol_2010301.Maximum = 128;
            TrackBarMicVol_2010301.Name = "TrackBarMicVol_2010301";
            TrackBarMicVol_2010301.Orientation = Orientation.Vertical;
            TrackBarMicVol_2010301.Size = new Size(45, 159);
            TrackBarMicVol_2010301.TabIndex = 35;
            TrackBarMicVol_2010301.TickFrequency = 4;
            TrackBarMicVol_2010301.MouseDown += new MouseEventHandler(TrackBar7_MicVol_MouseDown);
            TrackBarMicVol_2010301.MouseUp += new MouseEventHandler(TrackBar7_MicVol_MouseUp);
            // 
            // label121
            // 
            label121.AutoSize = true;
            label121.Location = new Point(208, 52);
            label121.Name = "label121";
            label121.Size = new Size(88, 13);
            label121.TabIndex = 34;
            label121.Text = "Mic Tone Control";
            // 
            // label122
            // 
            label122.AutoSize = true;
            label122.Location = new Point(91, 52);
            label122.Name = "label122";
            label122.Size = new Size(49, 13);
            label122.TabIndex = 33;
            label122.Text = "Mic Gain";
            // 
            // label123
            // 
            label123.AutoSize = true;
            label123.Location = new Point(10, 52);
            label123.Name = "label123";
            label123.Size = new Size(62, 13);
            label123.TabIndex = 32;
            label123.Text = "Mic Volume";
            // 
            // panelInputSettings_401601
            // 
            panelInputSettings_401601.BorderStyle = BorderStyle.FixedSingle;
            panelInputSettings_401601.Controls.Add(groupBox1);
            panelInputSettings_401601.Controls.Add(label51);
            panelInputSettings_401601.Controls.Add(groupBoxAudioAtten_401601);
            panelInputSettings_401601.Dock = DockStyle.Fill;
            panelInputSettings_401601.Location = new Point(3, 3);
            panelInputSettings_401601.Name = "panelInputSettings_401601";
            panelInputSettings_401601.Size = new Size(933, 303);
            panelInputSettings_401601.TabIndex = 51;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(buttonChangeDeviceAddress_401601);
            groupBox1.Controls.Add(labelDeviceAddress_401601);
            groupBox1.Controls.Add(label17);
            groupBox1.Controls.Add(label16);
            groupBox1.Controls.Add(buttonDisableDeviceFrontPanel_401601);
            groupBox1.Controls.Add(buttonEnableDeviceFrontPanel_401601);
            groupBox1.Location = new Point(826, 21);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(96, 269);
            groupBox1.TabIndex = 74;
            groupBox1.TabStop = false;
            groupBox1.Text = "Device Settings";
            // 
            // buttonChangeDeviceAddress_401601
            // 
            buttonChangeDeviceAddress_401601.Location = new Point(28, 54);
            buttonChangeDeviceAddress_401601.Name = "buttonChangeDeviceAddress_401601";
            buttonChangeDeviceAddress_401601.Size = new Size(60, 38);
            buttonChangeDeviceAddress_401601.TabIndex = 5;
            buttonChangeDeviceAddress_401601.Text = "Change Address";
            toolTip1.SetToolTip(buttonChangeDeviceAddress_401601, "Set/Change device's virtual address.");
            buttonChangeDeviceAddress_401601.UseVisualStyleBackColor = true;
            buttonChangeDeviceAddress_401601.Click += new EventHandler(buttonChangeDeviceAddress_401601_Click);
            // 
            // labelDeviceAddress_401601
            // 
            labelDeviceAddress_401601.AutoSize = true;
            labelDeviceAddress_401601.Location = new Point(49, 37);
            labelDeviceAddress_401601.Name = "labelDeviceAddress_401601";
            labelDeviceAddress_401601.Size = new Size(13, 13);
            labelDeviceAddress_401601.TabIndex = 4;
            labelDeviceAddress_401601.Text = "0";
            // 
            // label17
            // 
            label17.Location = new Point(6, 23);
            label17.Name = "label17";
            label17.Size = new Size(48, 27);
            label17.TabIndex = 3;
            label17.Text = "Device Address:";
            // 
            // label16
            // 
            label16.Location = new Point(6, 175);
            label16.Name = "label16";
            label16.Size = new Size(82, 27);
            label16.TabIndex = 2;
            label16.Text = "Device Front Panel Buttons Control";
            // 
            // buttonDisableDeviceFrontPanel_401601
            // 
            buttonDisableDeviceFrontPanel_401601.Location = new Point(28, 235);
            buttonDisableDeviceFrontPanel_401601.Name = "buttonDisableDeviceFrontPanel_401601";
            buttonDisableDeviceFrontPanel_401601.Size = new Size(60, 23);
            buttonDisableDeviceFrontPanel_401601.TabIndex = 1;
            buttonDisableDeviceFrontPanel_401601.Text = "Disable";
            toolTip1.SetToolTip(buttonDisableDeviceFrontPanel_401601, "Disable device's front panel buttons,\r\nDCS buttons are still enabled.");
            buttonDisableDeviceFrontPanel_401601.UseVisualStyleBackColor = true;
            buttonDisableDeviceFrontPanel_401601.Click += new EventHandler(buttonDisableDeviceFrontPanel_401601_Click);
            // 
            // buttonEnableDeviceFrontPanel_401601
            // 
            buttonEnableDeviceFrontPanel_401601.Location = new Point(28, 207);
            buttonEnableDeviceFrontPanel_401601.Name = "buttonEnableDeviceFrontPanel_401601";
            buttonEnableDeviceFrontPanel_401601.Size = new Size(60, 23);
            buttonEnableDeviceFrontPanel_401601.TabIndex = 0;
            buttonEnableDeviceFrontPanel_401601.Text = "Enable";
            toolTip1.SetToolTip(buttonEnableDeviceFrontPanel_401601, "Enable device's front panel buttons.");
            buttonEnableDeviceFrontPanel_401601.UseVisualStyleBackColor = true;
            buttonEnableDeviceFrontPanel_401601.Click += new EventHandler(buttonEnableDeviceFrontPanel_401601_Click);
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new Point(5, 5);
            label51.Name = "label51";
            label51.Size = new Size(116, 13);
            label51.TabIndex = 59;
            label51.Text = "AVS-SL-PR-0401-0601";
            // 
            // groupBoxAudioAtten_401601
            // 
            groupBoxAudioAtten_401601.Controls.Add(label15);
            groupBoxAudioAtten_401601.Controls.Add(pictureBoxUp401Volume);
            groupBoxAudioAtten_401601.Controls.Add(pictureBoxDown401Volume);
            groupBoxAudioAtten_401601.Controls.Add(label13);
            groupBoxAudioAtten_401601.Controls.Add(label39);
            groupBoxAudioAtten_401601.Controls.Add(label14);
            groupBoxAudioAtten_401601.Controls.Add(label40);
            groupBoxAudioAtten_401601.Controls.Add(label12);
            groupBoxAudioAtten_401601.Controls.Add(trackBar401Volume);
            groupBoxAudioAtten_401601.Controls.Add(label11);
            groupBoxAudioAtten_401601.Controls.Add(panelControl401_Video6);
            groupBoxAudioAtten_401601.Controls.Add(panelControl401_Video5);
            groupBoxAudioAtten_401601.Controls.Add(panelControl401_Video4);
            groupBoxAudioAtten_401601.Controls.Add(panelControl401_Video3);
            groupBoxAudioAtten_401601.Controls.Add(panelControl401_Video2);
            groupBoxAudioAtten_401601.Controls.Add(panelControl401_Video1);
            groupBoxAudioAtten_401601.Controls.Add(panelControl401_Vga4);
            groupBoxAudioAtten_401601.Controls.Add(panelControl401_Vga3);
            groupBoxAudioAtten_401601.Controls.Add(panelControl401_Vga2);
            groupBoxAudioAtten_401601.Controls.Add(panelControl401_Vga1);
            groupBoxAudioAtten_401601.Controls.Add(button401_Vga4);
            groupBoxAudioAtten_401601.Controls.Add(button401_Vga3);
            groupBoxAudioAtten_401601.Controls.Add(button401_Vga2);
            groupBoxAudioAtten_401601.Controls.Add(button401_Vga1);
            groupBoxAudioAtten_401601.Controls.Add(button401_Video4);
            groupBoxAudioAtten_401601.Controls.Add(button401_Video5);
            groupBoxAudioAtten_401601.Controls.Add(button401_Video3);
            groupBoxAudioAtten_401601.Controls.Add(button401_Video2);
            groupBoxAudioAtten_401601.Controls.Add(button401_Video1);
            groupBoxAudioAtten_401601.Controls.Add(button401_Video6);
            groupBoxAudioAtten_401601.Location = new Point(8, 21);
            groupBoxAudioAtten_401601.Name = "groupBoxAudioAtten_401601";
            groupBoxAudioAtten_401601.Size = new Size(807, 269);
            groupBoxAudioAtten_401601.TabIndex = 58;
            groupBoxAudioAtten_401601.TabStop = false;
            groupBoxAudioAtten_401601.Text = "Source Input and Attenuation";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.ForeColor = SystemColors.ActiveCaption;
            label15.Location = new Point(711, 59);
            label15.Name = "label15";
            label15.Size = new Size(77, 13);
            label15.TabIndex = 281;
            label15.Text = "Master Volume";
            // 
            // pictureBoxUp401Volume
            // 
            pictureBoxUp401Volume.Image = Properties.Resources.TrackUp;
            pictureBoxUp401Volume.Location = new Point(739, 80);
            pictureBoxUp401Volume.Name = "pictureBoxUp401Volume";
            pictureBoxUp401Volume.Size = new Size(16, 16);
            pictureBoxUp401Volume.TabIndex = 254;
            pictureBoxUp401Volume.TabStop = false;
            pictureBoxUp401Volume.Click += new EventHandler(pictureBoxUp401Volume_Click);
            // 
            // pictureBoxDown401Volume
            // 
            pictureBoxDown401Volume.Image = Properties.Resources.TrackDown;
            pictureBoxDown401Volume.Location = new Point(739, 239);
            pictureBoxDown401Volume.Name = "pictureBoxDown401Volume";
            pictureBoxDown401Volume.Size = new Size(16, 16);
            pictureBoxDown401Volume.TabIndex = 244;
            pictureBoxDown401Volume.TabStop = false;
            pictureBoxDown401Volume.Click += new EventHandler(pictureBoxDown401Volume_Click);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(669, 226);
            label13.Name = "label13";
            label13.Size = new Size(34, 13);
            label13.TabIndex = 279;
            label13.Text = "-20db";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(764, 226);
            label39.Name = "label39";
            label39.Size = new Size(40, 13);
            label39.TabIndex = 36;
            label39.Text = "-100db";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(669, 94);
            label14.Name = "label14";
            label14.Size = new Size(26, 13);
            label14.TabIndex = 278;
            label14.Text = "0dB";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(766, 94);
            label40.Name = "label40";
            label40.Size = new Size(26, 13);
            label40.TabIndex = 35;
            label40.Text = "6dB";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(249, 226);
            label12.Name = "label12";
            label12.Size = new Size(34, 13);
            label12.TabIndex = 277;
            label12.Text = "-20db";
            // 
            // trackBar401Volume
            // 
            trackBar401Volume.Location = new Point(736, 88);
            trackBar401Volume.Maximum = 90;
            trackBar401Volume.Name = "trackBar401Volume";
            trackBar401Volume.Orientation = Orientation.Vertical;
            trackBar401Volume.Size = new Size(45, 159);
            trackBar401Volume.TabIndex = 34;
            trackBar401Volume.TickFrequency = 3;
            trackBar401Volume.MouseUp += new MouseEventHandler(trackBar401Volume_MouseUp);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(249, 94);
            label11.Name = "label11";
            label11.Size = new Size(26, 13);
            label11.TabIndex = 276;
            label11.Text = "0dB";
            // 
            // panelControl401_Video6
            // 
            panelControl401_Video6.Controls.Add(pictureBoxDownVideo6);
            panelControl401_Video6.Controls.Add(pictureBoxUp401Video6);
            panelControl401_Video6.Controls.Add(trackBar401Video6);
            panelControl401_Video6.Location = new Point(631, 77);
            panelControl401_Video6.Name = "panelControl401_Video6";
            panelControl401_Video6.Size = new Size(45, 182);
            panelControl401_Video6.TabIndex = 275;
            // 
            // pictureBoxDownVideo6
            // 
            pictureBoxDownVideo6.Image = Properties.Resources.TrackDown;
            pictureBoxDownVideo6.Location = new Point(10, 162);
            pictureBoxDownVideo6.Name = "pictureBoxDownVideo6";
            pictureBoxDownVideo6.Size = new Size(16, 16);
            pictureBoxDownVideo6.TabIndex = 243;
            pictureBoxDownVideo6.TabStop = false;
            pictureBoxDownVideo6.Click += new EventHandler(pictureBoxDownVideo6_Click);
            // 
            // pictureBoxUp401Video6
            // 
            pictureBoxUp401Video6.Image = Properties.Resources.TrackUp;
            pictureBoxUp401Video6.Location = new Point(10, 3);
            pictureBoxUp401Video6.Name = "pictureBoxUp401Video6";
            pictureBoxUp401Video6.Size = new Size(16, 16);
            pictureBoxUp401Video6.TabIndex = 253;
            pictureBoxUp401Video6.TabStop = false;
            pictureBoxUp401Video6.Click += new EventHandler(pictureBoxUp401Video6_Click);
            // 
            // trackBar401Video6
            // 
            trackBar401Video6.Location = new Point(7, 11);
            trackBar401Video6.Maximum = 30;
            trackBar401Video6.Name = "trackBar401Video6";
            trackBar401Video6.Orientation = Orientation.Vertical;
            trackBar401Video6.Size = new Size(45, 159);
            trackBar401Video6.TabIndex = 63;
            trackBar401Video6.MouseDown += new MouseEventHandler(TrackBar10_MouseDown);
            trackBar401Video6.MouseUp += new MouseEventHandler(TrackBar10_MouseUp);
            // 
            // panelControl401_Video5
            // 
            panelControl401_Video5.Controls.Add(pictureBoxDownVideo5);
            panelControl401_Video5.Controls.Add(pictureBoxUp401Video5);
            panelControl401_Video5.Controls.Add(trackBar401Video5);
            panelControl401_Video5.Location = new Point(567, 77);
            panelControl401_Video5.Name = "panelControl401_Video5";
            panelControl401_Video5.Size = new Size(55, 182);
            panelControl401_Video5.TabIndex = 274;
            // 
            // pictureBoxDownVideo5
            // 
            pictureBoxDownVideo5.Image = Properties.Resources.TrackDown;
            pictureBoxDownVideo5.Location = new Point(10, 162);
            pictureBoxDownVideo5.Name = "pictureBoxDownVideo5";
            pictureBoxDownVideo5.Size = new Size(16, 16);
            pictureBoxDownVideo5.TabIndex = 242;
            pictureBoxDownVideo5.TabStop = false;
            pictureBoxDownVideo5.Click += new EventHandler(pictureBoxDownVideo5_Click);
            // 
            // pictureBoxUp401Video5
            // 
            pictureBoxUp401Video5.Image = Properties.Resources.TrackUp;
            pictureBoxUp401Video5.Location = new Point(10, 3);
            pictureBoxUp401Video5.Name = "pictureBoxUp401Video5";
            pictureBoxUp401Video5.Size = new Size(16, 16);
            pictureBoxUp401Video5.TabIndex = 252;
            pictureBoxUp401Video5.TabStop = false;
            pictureBoxUp401Video5.Click += new EventHandler(pictureBoxUp401Video5_Click);
            // 
            // trackBar401Video5
            // 
            trackBar401Video5.Location = new Point(7, 11);
            trackBar401Video5.Maximum = 30;
            trackBar401Video5.Name = "trackBar401Video5";
            trackBar401Video5.Orientation = Orientation.Vertical;
            trackBar401Video5.Size = new Size(45, 159);
            trackBar401Video5.TabIndex = 61;
            trackBar401Video5.MouseDown += new MouseEventHandler(TrackBar9_MouseDown);
            trackBar401Video5.MouseUp += new MouseEventHandler(TrackBar9_Switcher401AudioAttenVideo5_MouseUp);
            // 
            // panelControl401_Video4
            // 
            panelControl401_Video4.Controls.Add(pictureBoxDownVideo4);
            panelControl401_Video4.Controls.Add(pictureBoxUp401Video4);
            panelControl401_Video4.Controls.Add(trackBar401Video4);
            panelControl401_Video4.Location = new Point(501, 77);
            panelControl401_Video4.Name = "panelControl401_Video4";
            panelControl401_Video4.Size = new Size(55, 182);
            panelControl401_Video4.TabIndex = 273;
            // 
            // pictureBoxDownVideo4
            // 
            pictureBoxDownVideo4.Image = Properties.Resources.TrackDown;
            pictureBoxDownVideo4.Location = new Point(12, 162);
            pictureBoxDownVideo4.Name = "pictureBoxDownVideo4";
            pictureBoxDownVideo4.Size = new Size(16, 16);
            pictureBoxDownVideo4.TabIndex = 241;
            pictureBoxDownVideo4.TabStop = false;
            pictureBoxDownVideo4.Click += new EventHandler(pictureBoxDownVideo4_Click);
            // 
            // pictureBoxUp401Video4
            // 
            pictureBoxUp401Video4.Image = Properties.Resources.TrackUp;
            pictureBoxUp401Video4.Location = new Point(12, 3);
            pictureBoxUp401Video4.Name = "pictureBoxUp401Video4";
            pictureBoxUp401Video4.Size = new Size(16, 16);
            pictureBoxUp401Video4.TabIndex = 251;
            pictureBoxUp401Video4.TabStop = false;
            pictureBoxUp401Video4.Click += new EventHandler(pictureBoxUp401Video4_Click);
            // 
            // trackBar401Video4
            // 
            trackBar401Video4.Location = new Point(9, 11);
            trackBar401Video4.Maximum = 30;
            trackBar401Video4.Name = "trackBar401Video4";
            trackBar401Video4.Orientation = Orientation.Vertical;
            trackBar401Video4.Size = new Size(45, 159);
            trackBar401Video4.TabIndex = 59;
            trackBar401Video4.MouseDown += new MouseEventHandler(TrackBar8_MouseDown);
            trackBar401Video4.MouseUp += new MouseEventHandler(TrackBar8_Switcher401AudioAttenVideo4_MouseUp);
            // 
            // panelControl401_Video3
            // 
            panelControl401_Video3.Controls.Add(pictureBoxDownVideo3);
            panelControl401_Video3.Controls.Add(pictureBoxUp401Video3);
            panelControl401_Video3.Controls.Add(trackBar401Video3);
            panelControl401_Video3.Location = new Point(437, 77);
            panelControl401_Video3.Name = "panelControl401_Video3";
            panelControl401_Video3.Size = new Size(55, 182);
            panelControl401_Video3.TabIndex = 272;
            // 
            // pictureBoxDownVideo3
            // 
            pictureBoxDownVideo3.Image = Properties.Resources.TrackDown;
            pictureBoxDownVideo3.Location = new Point(12, 162);
            pictureBoxDownVideo3.Name = "pictureBoxDownVideo3";
            pictureBoxDownVideo3.Size = new Size(16, 16);
            pictureBoxDownVideo3.TabIndex = 240;
            pictureBoxDownVideo3.TabStop = false;
            pictureBoxDownVideo3.Click += new EventHandler(pictureBoxDownVideo3_Click);
            // 
            // pictureBoxUp401Video3
            // 
            pictureBoxUp401Video3.Image = Properties.Resources.TrackUp;
            pictureBoxUp401Video3.Location = new Point(12, 3);
            pictureBoxUp401Video3.Name = "pictureBoxUp401Video3";
            pictureBoxUp401Video3.Size = new Size(16, 16);
            pictureBoxUp401Video3.TabIndex = 250;
            pictureBoxUp401Video3.TabStop = false;
            pictureBoxUp401Video3.Click += new EventHandler(pictureBoxUp401Video3_Click);
            // 
            // trackBar401Video3
            // 
            trackBar401Video3.Location = new Point(9, 11);
            trackBar401Video3.Maximum = 30;
            trackBar401Video3.Name = "trackBar401Video3";
            trackBar401Video3.Orientation = Orientation.Vertical;
            trackBar401Video3.Size = new Size(45, 159);
            trackBar401Video3.TabIndex = 57;
            trackBar401Video3.MouseDown += new MouseEventHandler(TrackBar7_MouseDown);
            trackBar401Video3.MouseUp += new MouseEventHandler(TrackBar7_Switcher401AudioAttenVideo3_MouseUp);
            // 
            // panelControl401_Video2
            // 
            panelControl401_Video2.Controls.Add(pictureBoxDownVideo2);
            panelControl401_Video2.Controls.Add(pictureBoxUp401Video2);
            panelControl401_Video2.Controls.Add(trackBar401Video2);
            panelControl401_Video2.Location = new Point(374, 77);
            panelControl401_Video2.Name = "panelControl401_Video2";
            panelControl401_Video2.Size = new Size(55, 182);
            panelControl401_Video2.TabIndex = 271;
            // 
            // pictureBoxDownVideo2
            // 
            pictureBoxDownVideo2.Image = Properties.Resources.TrackDown;
            pictureBoxDownVideo2.Location = new Point(11, 162);
            pictureBoxDownVideo2.Name = "pictureBoxDownVideo2";
            pictureBoxDownVideo2.Size = new Size(16, 16);
            pictureBoxDownVideo2.TabIndex = 239;
            pictureBoxDownVideo2.TabStop = false;
            pictureBoxDownVideo2.Click += new EventHandler(pictureBoxDownVideo2_Click);
            // 
            // pictureBoxUp401Video2
            // 
            pictureBoxUp401Video2.Image = Properties.Resources.TrackUp;
            pictureBoxUp401Video2.Location = new Point(11, 3);
            pictureBoxUp401Video2.Name = "pictureBoxUp401Video2";
            pictureBoxUp401Video2.Size = new Size(16, 16);
            pictureBoxUp401Video2.TabIndex = 249;
            pictureBoxUp401Video2.TabStop = false;
            pictureBoxUp401Video2.Click += new EventHandler(pictureBoxUp401Video2_Click);
            // 
            // trackBar401Video2
            // 
            trackBar401Video2.Location = new Point(8, 11);
            trackBar401Video2.Maximum = 30;
            trackBar401Video2.Name = "trackBar401Video2";
            trackBar401Video2.Orientation = Orientation.Vertical;
            trackBar401Video2.Size = new Size(45, 159);
            trackBar401Video2.TabIndex = 55;
            trackBar401Video2.MouseDown += new MouseEventHandler(TrackBar6_MouseDown);
            trackBar401Video2.MouseUp += new MouseEventHandler(TrackBarSwitcher401AudioAttenVideo2_MouseUp);
            // 
            // panelControl401_Video1
            // 
            panelControl401_Video1.Controls.Add(pictureBoxUp401Video1);
            panelControl401_Video1.Controls.Add(pictureBoxDownVideo1);
            panelControl401_Video1.Controls.Add(trackBar401Video1);
            panelControl401_Video1.Location = new Point(309, 77);
            panelControl401_Video1.Name = "panelControl401_Video1";
            panelControl401_Video1.Size = new Size(55, 182);
            panelControl401_Video1.TabIndex = 270;
            // 
            // pictureBoxUp401Video1
            // 
            pictureBoxUp401Video1.Image = Properties.Resources.TrackUp;
            pictureBoxUp401Video1.Location = new Point(12, 3);
            pictureBoxUp401Video1.Name = "pictureBoxUp401Video1";
            pictureBoxUp401Video1.Size = new Size(16, 16);
            pictureBoxUp401Video1.TabIndex = 248;
            pictureBoxUp401Video1.TabStop = false;
            pictureBoxUp401Video1.Click += new EventHandler(pictureBoxUp401Video1_Click);
            // 
            // pictureBoxDownVideo1
            // 
            pictureBoxDownVideo1.Image = Properties.Resources.TrackDown;
            pictureBoxDownVideo1.Location = new Point(12, 162);
            pictureBoxDownVideo1.Name = "pictureBoxDownVideo1";
            pictureBoxDownVideo1.Size = new Size(16, 16);
            pictureBoxDownVideo1.TabIndex = 238;
            pictureBoxDownVideo1.TabStop = false;
            pictureBoxDownVideo1.Click += new EventHandler(pictureBoxDownVideo1_Click);
            // 
            // trackBar401Video1
            // 
            trackBar401Video1.Location = new Point(9, 11);
            trackBar401Video1.Maximum = 30;
            trackBar401Video1.Name = "trackBar401Video1";
            trackBar401Video1.Orientation = Orientation.Vertical;
            trackBar401Video1.Size = new Size(45, 159);
            trackBar401Video1.TabIndex = 53;
            trackBar401Video1.MouseDown += new MouseEventHandler(TrackBar5_MouseDown);
            trackBar401Video1.MouseUp += new MouseEventHandler(TrackBarSwitcher401AudioAttenVideo1_MouseUp);
            // 
            // panelControl401_Vga4
            // 
            panelControl401_Vga4.Controls.Add(pictureBoxUp401Vga4);
            panelControl401_Vga4.Controls.Add(pictureBoxDownVga4);
            panelControl401_Vga4.Controls.Add(trackBar401Vga4);
            panelControl401_Vga4.Location = new Point(211, 77);
            panelControl401_Vga4.Name = "panelControl401_Vga4";
            panelControl401_Vga4.Size = new Size(45, 182);
            panelControl401_Vga4.TabIndex = 269;
            // 
            // pictureBoxUp401Vga4
            // 
            pictureBoxUp401Vga4.Image = Properties.Resources.TrackUp;
            pictureBoxUp401Vga4.Location = new Point(12, 3);
            pictureBoxUp401Vga4.Name = "pictureBoxUp401Vga4";
            pictureBoxUp401Vga4.Size = new Size(16, 16);
            pictureBoxUp401Vga4.TabIndex = 247;
            pictureBoxUp401Vga4.TabStop = false;
            pictureBoxUp401Vga4.Click += new EventHandler(pictureBoxUp401Vga4_Click);
            // 
            // pictureBoxDownVga4
            // 
            pictureBoxDownVga4.Image = Properties.Resources.TrackDown;
            pictureBoxDownVga4.Location = new Point(12, 162);
            pictureBoxDownVga4.Name = "pictureBoxDownVga4";
            pictureBoxDownVga4.Size = new Size(16, 16);
            pictureBoxDownVga4.TabIndex = 237;
            pictureBoxDownVga4.TabStop = false;
            pictureBoxDownVga4.Click += new EventHandler(pictureBoxDownVga4_Click);
            // 
            // trackBar401Vga4
            // 
            trackBar401Vga4.Location = new Point(9, 11);
            trackBar401Vga4.Maximum = 30;
            trackBar401Vga4.Name = "trackBar401Vga4";
            trackBar401Vga4.Orientation = Orientation.Vertical;
            trackBar401Vga4.Size = new Size(45, 159);
            trackBar401Vga4.TabIndex = 51;
            trackBar401Vga4.MouseDown += new MouseEventHandler(TrackBar4_MouseDown);
            trackBar401Vga4.MouseUp += new MouseEventHandler(TrackBarSwitcher401AudioAttenVga4_MouseUp);
            // 
            // panelControl401_Vga3
            // 
            panelControl401_Vga3.Controls.Add(pictureBoxUp401Vga3);
            panelControl401_Vga3.Controls.Add(pictureBoxDownVga3);
            panelControl401_Vga3.Controls.Add(trackBar401Vga3);
            panelControl401_Vga3.Location = new Point(148, 77);
            panelControl401_Vga3.Name = "panelControl401_Vga3";
            panelControl401_Vga3.Size = new Size(55, 182);
            panelControl401_Vga3.TabIndex = 268;
            // 
            // pictureBoxUp401Vga3
            // 
            pictureBoxUp401Vga3.Image = Properties.Resources.TrackUp;
            pictureBoxUp401Vga3.Location = new Point(11, 3);
            pictureBoxUp401Vga3.Name = "pictureBoxUp401Vga3";
            pictureBoxUp401Vga3.Size = new Size(16, 16);
            pictureBoxUp401Vga3.TabIndex = 246;
            pictureBoxUp401Vga3.TabStop = false;
            pictureBoxUp401Vga3.Click += new EventHandler(pictureBoxUp401Vga3_Click);
            // 
            // pictureBoxDownVga3
            // 
            pictureBoxDownVga3.Image = Properties.Resources.TrackDown;
            pictureBoxDownVga3.Location = new Point(11, 162);
            pictureBoxDownVga3.Name = "pictureBoxDownVga3";
            pictureBoxDownVga3.Size = new Size(16, 16);
            pictureBoxDownVga3.TabIndex = 236;
            pictureBoxDownVga3.TabStop = false;
            pictureBoxDownVga3.Click += new EventHandler(pictureBoxDownVga3_Click);
            // 
            // trackBar401Vga3
            // 
            trackBar401Vga3.Location = new Point(8, 11);
            trackBar401Vga3.Maximum = 30;
            trackBar401Vga3.Name = "trackBar401Vga3";
            trackBar401Vga3.Orientation = Orientation.Vertical;
            trackBar401Vga3.Size = new Size(45, 159);
            trackBar401Vga3.TabIndex = 49;
            trackBar401Vga3.MouseDown += new MouseEventHandler(TrackBar3_MouseDown);
            trackBar401Vga3.MouseUp += new MouseEventHandler(TrackBar3_MouseUp);
            // 
            // panelControl401_Vga2
            // 
            panelControl401_Vga2.Controls.Add(pictureBoxDownVga2);
            panelControl401_Vga2.Controls.Add(pictureBoxUp401Vga2);
            panelControl401_Vga2.Controls.Add(trackBar401Vga2);
            panelControl401_Vga2.Location = new Point(84, 78);
            panelControl401_Vga2.Name = "panelControl401_Vga2";
            panelControl401_Vga2.Size = new Size(55, 182);
            panelControl401_Vga2.TabIndex = 267;
            // 
            // pictureBoxDownVga2
            // 
            pictureBoxDownVga2.Image = Properties.Resources.TrackDown;
            pictureBoxDownVga2.Location = new Point(11, 161);
            pictureBoxDownVga2.Name = "pictureBoxDownVga2";
            pictureBoxDownVga2.Size = new Size(16, 16);
            pictureBoxDownVga2.TabIndex = 235;
            pictureBoxDownVga2.TabStop = false;
            pictureBoxDownVga2.Click += new EventHandler(pictureBoxDownVga2_Click);
            // 
            // pictureBoxUp401Vga2
            // 
            pictureBoxUp401Vga2.Image = Properties.Resources.TrackUp;
            pictureBoxUp401Vga2.Location = new Point(11, 3);
            pictureBoxUp401Vga2.Name = "pictureBoxUp401Vga2";
            pictureBoxUp401Vga2.Size = new Size(16, 16);
            pictureBoxUp401Vga2.TabIndex = 245;
            pictureBoxUp401Vga2.TabStop = false;
            pictureBoxUp401Vga2.Click += new EventHandler(pictureBoxUp401Vga2_Click);
            // 
            // trackBar401Vga2
            // 
            trackBar401Vga2.Location = new Point(8, 11);
            trackBar401Vga2.Maximum = 30;
            trackBar401Vga2.Name = "trackBar401Vga2";
            trackBar401Vga2.Orientation = Orientation.Vertical;
            trackBar401Vga2.Size = new Size(45, 158);
            trackBar401Vga2.TabIndex = 47;
            trackBar401Vga2.MouseDown += new MouseEventHandler(TrackBar2_MouseDown);
            trackBar401Vga2.MouseUp += new MouseEventHandler(TrackBar2_MouseUp);
            // 
            // panelControl401_Vga1
            // 
            panelControl401_Vga1.Controls.Add(pictureBoxDownVga1);
            panelControl401_Vga1.Controls.Add(pictureBoxUp401Vga1);
            panelControl401_Vga1.Controls.Add(trackBar401Vga1);
            panelControl401_Vga1.Location = new Point(19, 77);
            panelControl401_Vga1.Name = "panelControl401_Vga1";
            panelControl401_Vga1.Size = new Size(55, 182);
            panelControl401_Vga1.TabIndex = 266;
            // 
            // pictureBoxDownVga1
            // 
            pictureBoxDownVga1.Image = Properties.Resources.TrackDown;
            pictureBoxDownVga1.Location = new Point(12, 162);
            pictureBoxDownVga1.Name = "pictureBoxDownVga1";
            pictureBoxDownVga1.Size = new Size(16, 16);
            pictureBoxDownVga1.TabIndex = 234;
            pictureBoxDownVga1.TabStop = false;
            pictureBoxDownVga1.Click += new EventHandler(pictureBoxDownVga1_Click);
            // 
            // pictureBoxUp401Vga1
            // 
            pictureBoxUp401Vga1.Image = Properties.Resources.TrackUp;
            pictureBoxUp401Vga1.Location = new Point(12, 3);
            pictureBoxUp401Vga1.Name = "pictureBoxUp401Vga1";
            pictureBoxUp401Vga1.Size = new Size(16, 16);
            pictureBoxUp401Vga1.TabIndex = 244;
            pictureBoxUp401Vga1.TabStop = false;
            pictureBoxUp401Vga1.Click += new EventHandler(pictureBoxUp401Vga1_Click);
            // 
            // trackBar401Vga1
            // 
            trackBar401Vga1.Location = new Point(9, 11);
            trackBar401Vga1.Maximum = 30;
            trackBar401Vga1.Name = "trackBar401Vga1";
            trackBar401Vga1.Orientation = Orientation.Vertical;
            trackBar401Vga1.Size = new Size(45, 159);
            trackBar401Vga1.TabIndex = 45;
            trackBar401Vga1.MouseDown += new MouseEventHandler(TrackBar1_MouseDown);
            trackBar401Vga1.MouseUp += new MouseEventHandler(TrackBar1_Switcher401AudioAttenVga1_MouseUp);
            // 
            // button401_Vga4
            // 
            button401_Vga4.BackColor = Color.WhiteSmoke;
            button401_Vga4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button401_Vga4.Location = new Point(201, 29);
            button401_Vga4.Name = "button401_Vga4";
            button401_Vga4.Size = new Size(60, 46);
            button401_Vga4.TabIndex = 4;
            button401_Vga4.Text = "Computer 4";
            button401_Vga4.UseVisualStyleBackColor = false;
            button401_Vga4.Click += new EventHandler(button401_Vga4_Click);
            // 
            // button401_Vga3
            // 
            button401_Vga3.BackColor = Color.WhiteSmoke;
            button401_Vga3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button401_Vga3.Location = new Point(137, 29);
            button401_Vga3.Name = "button401_Vga3";
            button401_Vga3.Size = new Size(60, 46);
            button401_Vga3.TabIndex = 3;
            button401_Vga3.Text = "Computer 3";
            button401_Vga3.UseVisualStyleBackColor = false;
            button401_Vga3.Click += new EventHandler(button401_Vga3_Click);
            // 
            // button401_Vga2
            // 
            button401_Vga2.BackColor = Color.WhiteSmoke;
            button401_Vga2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button401_Vga2.Location = new Point(73, 29);
            button401_Vga2.Name = "button401_Vga2";
            button401_Vga2.Size = new Size(60, 46);
            button401_Vga2.TabIndex = 2;
            button401_Vga2.Text = "Computer 2";
            button401_Vga2.UseVisualStyleBackColor = false;
            button401_Vga2.Click += new EventHandler(button401_Vga2_Click);
            // 
            // button401_Vga1
            // 
            button401_Vga1.BackColor = Color.WhiteSmoke;
            button401_Vga1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button401_Vga1.Location = new Point(9, 29);
            button401_Vga1.Name = "button401_Vga1";
            button401_Vga1.Size = new Size(60, 46);
            button401_Vga1.TabIndex = 1;
            button401_Vga1.Text = "Computer 1";
            button401_Vga1.UseVisualStyleBackColor = false;
            button401_Vga1.Click += new EventHandler(button401_Vga1_Click);
            // 
            // button401_Video4
            // 
            button401_Video4.BackColor = Color.WhiteSmoke;
            button401_Video4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button401_Video4.Location = new Point(491, 29);
            button401_Video4.Name = "button401_Video4";
            button401_Video4.Size = new Size(60, 46);
            button401_Video4.TabIndex = 8;
            button401_Video4.Text = "  Video    4";
            button401_Video4.UseVisualStyleBackColor = false;
            button401_Video4.Click += new EventHandler(button401_Video4_Click);
            // 
            // button401_Video5
            // 
            button401_Video5.BackColor = Color.WhiteSmoke;
            button401_Video5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button401_Video5.Location = new Point(555, 29);
            button401_Video5.Name = "button401_Video5";
            button401_Video5.Size = new Size(60, 46);
            button401_Video5.TabIndex = 9;
            button401_Video5.Text = "  Video    5";
            button401_Video5.UseVisualStyleBackColor = false;
            button401_Video5.Click += new EventHandler(button401_Video5_Click);
            // 
            // button401_Video3
            // 
            button401_Video3.BackColor = Color.WhiteSmoke;
            button401_Video3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button401_Video3.Location = new Point(427, 29);
            button401_Video3.Name = "button401_Video3";
            button401_Video3.Size = new Size(60, 46);
            button401_Video3.TabIndex = 7;
            button401_Video3.Text = "  Video    3";
            button401_Video3.UseVisualStyleBackColor = false;
            button401_Video3.Click += new EventHandler(button401_Video3_Click);
            // 
            // button401_Video2
            // 
            button401_Video2.BackColor = Color.WhiteSmoke;
            button401_Video2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button401_Video2.Location = new Point(363, 29);
            button401_Video2.Name = "button401_Video2";
            button401_Video2.Size = new Size(60, 46);
            button401_Video2.TabIndex = 6;
            button401_Video2.Text = "  Video    2";
            button401_Video2.UseVisualStyleBackColor = false;
            button401_Video2.Click += new EventHandler(button401_Video2_Click);
            // 
            // button401_Video1
            // 
            button401_Video1.BackColor = Color.WhiteSmoke;
            button401_Video1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button401_Video1.Location = new Point(299, 29);
            button401_Video1.Name = "button401_Video1";
            button401_Video1.Size = new Size(60, 46);
            button401_Video1.TabIndex = 5;
            button401_Video1.Text = "  Video    1";
            button401_Video1.UseVisualStyleBackColor = false;
            button401_Video1.Click += new EventHandler(button401_Video1_Click);
            // 
            // button401_Video6
            // 
            button401_Video6.BackColor = Color.WhiteSmoke;
            button401_Video6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button401_Video6.Location = new Point(619, 29);
            button401_Video6.Name = "button401_Video6";
            button401_Video6.Size = new Size(60, 46);
            button401_Video6.TabIndex = 10;
            button401_Video6.Text = "  Video    6";
            button401_Video6.UseVisualStyleBackColor = false;
            button401_Video6.Click += new EventHandler(button401_Video6_Click);
            // 
            // tabPageSettings
            // 
            tabPageSettings.BackColor = SystemColors.ButtonHighlight;
            tabPageSettings.Controls.Add(panelSettings_201301);
            tabPageSettings.Location = new Point(4, 22);
            tabPageSettings.Name = cTabPageSettings;
            tabPageSettings.Padding = new Padding(3);
            tabPageSettings.Size = new Size(939, 309);
            tabPageSettings.TabIndex = 2;
            tabPageSettings.Text = "Settings";
            tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // panelSettings_201301
            // 
            panelSettings_201301.BackColor = SystemColors.ButtonHighlight;
            panelSettings_201301.BorderStyle = BorderStyle.FixedSingle;
            panelSettings_201301.Controls.Add(groupBoxSecurity);
            panelSettings_201301.Controls.Add(groupBoxSourceVideoInputSwitcher201);
            panelSettings_201301.Controls.Add(label97);
            panelSettings_201301.Dock = DockStyle.Fill;
            panelSettings_201301.Location = new Point(3, 3);
            panelSettings_201301.Name = "panelSettings_201301";
            panelSettings_201301.Size = new Size(933, 303);
            panelSettings_201301.TabIndex = 53;
            // 
            // groupBoxSecurity
            // 
            groupBoxSecurity.Controls.Add(buttonDisableAllButtons_201301);
            groupBoxSecurity.Controls.Add(label18);
            groupBoxSecurity.Controls.Add(pictureBoxLEDAllButtonsEnabled_201301);
            groupBoxSecurity.Controls.Add(labelLockoutButtons_201301);
            groupBoxSecurity.Controls.Add(buttonSetPasswordSwitcher301);
            groupBoxSecurity.Controls.Add(pictureBoxLEDLockoutButtons);
            groupBoxSecurity.Controls.Add(buttonEnableAllButtons_201301);
            groupBoxSecurity.Controls.Add(buttonSetLockOutButtons_201301);
            groupBoxSecurity.Controls.Add(buttonDisplayConfigureLockOutButtons_201301);
            groupBoxSecurity.Location = new Point(231, 27);
            groupBoxSecurity.Name = "groupBoxSecurity";
            groupBoxSecurity.Size = new Size(280, 264);
            groupBoxSecurity.TabIndex = 151;
            groupBoxSecurity.TabStop = false;
            groupBoxSecurity.Text = "Security";
            // 
            // buttonDisableAllButtons_201301
            // 
            buttonDisableAllButtons_201301.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonDisableAllButtons_201301.Location = new Point(163, 156);
            buttonDisableAllButtons_201301.Name = "buttonDisableAllButtons_201301";
            buttonDisableAllButtons_201301.Size = new Size(105, 40);
            buttonDisableAllButtons_201301.TabIndex = 166;
            buttonDisableAllButtons_201301.Text = "Disable All Front   Panel Buttons";
            toolTip1.SetToolTip(buttonDisableAllButtons_201301, "Disable all buttons on device's front panel.");
            buttonDisableAllButtons_201301.UseVisualStyleBackColor = true;
            buttonDisableAllButtons_201301.Click += new EventHandler(buttonDisableAllButtons_201301_Click);
            // 
            // label18
            // 
            label18.Location = new Point(28, 19);
            label18.Name = "label18";
            label18.Size = new Size(119, 29);
            label18.TabIndex = 165;
            label18.Text = "All buttons on device's front panel are enabled.";
            // 
            // pictureBoxLEDAllButtonsEnabled_201301
            // 
            pictureBoxLEDAllButtonsEnabled_201301.BackColor = Color.Transparent;
            pictureBoxLEDAllButtonsEnabled_201301.Image = Properties.Resources.enova_red_LED_OFF;
            pictureBoxLEDAllButtonsEnabled_201301.Location = new Point(10, 18);
            pictureBoxLEDAllButtonsEnabled_201301.Name = "pictureBoxLEDAllButtonsEnabled_201301";
            pictureBoxLEDAllButtonsEnabled_201301.Size = new Size(16, 16);
            pictureBoxLEDAllButtonsEnabled_201301.TabIndex = 164;
            pictureBoxLEDAllButtonsEnabled_201301.TabStop = false;
            // 
            // labelLockoutButtons_201301
            // 
            labelLockoutButtons_201301.Location = new Point(28, 54);
            labelLockoutButtons_201301.Name = "labelLockoutButtons_201301";
            labelLockoutButtons_201301.Size = new Size(121, 31);
            labelLockoutButtons_201301.TabIndex = 163;
            labelLockoutButtons_201301.Text = "Button(s) on device's front panel are disabled.";
            // 
            // buttonSetPasswordSwitcher301
            // 
            buttonSetPasswordSwitcher301.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonSetPasswordSwitcher301.Image = Properties.Resources.Security;
            buttonSetPasswordSwitcher301.ImageAlign = ContentAlignment.MiddleRight;
            buttonSetPasswordSwitcher301.Location = new Point(163, 214);
            buttonSetPasswordSwitcher301.Name = "buttonSetPasswordSwitcher301";
            buttonSetPasswordSwitcher301.Size = new Size(105, 40);
            buttonSetPasswordSwitcher301.TabIndex = 159;
            buttonSetPasswordSwitcher301.Text = "Set Password";
            buttonSetPasswordSwitcher301.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(buttonSetPasswordSwitcher301, "Set password for administrative rights.");
            buttonSetPasswordSwitcher301.UseVisualStyleBackColor = true;
            buttonSetPasswordSwitcher301.Click += new EventHandler(buttonSetPasswordSwitcher301_Click);
            // 
            // pictureBoxLEDLockoutButtons
            // 
            pictureBoxLEDLockoutButtons.BackColor = Color.Transparent;
            pictureBoxLEDLockoutButtons.Image = Properties.Resources.enova_red_LED_OFF;
            pictureBoxLEDLockoutButtons.Location = new Point(10, 53);
            pictureBoxLEDLockoutButtons.Name = "pictureBoxLEDLockoutButtons";
            pictureBoxLEDLockoutButtons.Size = new Size(16, 16);
            pictureBoxLEDLockoutButtons.TabIndex = 162;
            pictureBoxLEDLockoutButtons.TabStop = false;
            // 
            // buttonEnableAllButtons_201301
            // 
            buttonEnableAllButtons_201301.Enabled = false;
            buttonEnableAllButtons_201301.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonEnableAllButtons_201301.Location = new Point(163, 110);
            buttonEnableAllButtons_201301.Name = "buttonEnableAllButtons_201301";
            buttonEnableAllButtons_201301.Size = new Size(105, 40);
            buttonEnableAllButtons_201301.TabIndex = 160;
            buttonEnableAllButtons_201301.Text = "Enable All Front   Panel Buttons";
            toolTip1.SetToolTip(buttonEnableAllButtons_201301, "Enable all buttons on device's front panel.");
            buttonEnableAllButtons_201301.UseVisualStyleBackColor = true;
            buttonEnableAllButtons_201301.Click += new EventHandler(buttonEnableAllButtons_201301_Click);
            // 
            // buttonSetLockOutButtons_201301
            // 
            buttonSetLockOutButtons_201301.Enabled = false;
            buttonSetLockOutButtons_201301.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonSetLockOutButtons_201301.Location = new Point(163, 64);
            buttonSetLockOutButtons_201301.Name = "buttonSetLockOutButtons_201301";
            buttonSetLockOutButtons_201301.Size = new Size(105, 40);
            buttonSetLockOutButtons_201301.TabIndex = 158;
            buttonSetLockOutButtons_201301.Text = "Set/Disable Selected Buttons";
            toolTip1.SetToolTip(buttonSetLockOutButtons_201301, "Set all buttons in red to be disabled.");
            buttonSetLockOutButtons_201301.UseVisualStyleBackColor = true;
            buttonSetLockOutButtons_201301.Click += new EventHandler(buttonSetLockoutButtons_201301_Click);
            // 
            // buttonDisplayConfigureLockOutButtons_201301
            // 
            buttonDisplayConfigureLockOutButtons_201301.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonDisplayConfigureLockOutButtons_201301.ImageAlign = ContentAlignment.MiddleRight;
            buttonDisplayConfigureLockOutButtons_201301.Location = new Point(163, 18);
            buttonDisplayConfigureLockOutButtons_201301.Name = "buttonDisplayConfigureLockOutButtons_201301";
            buttonDisplayConfigureLockOutButtons_201301.Size = new Size(105, 40);
            buttonDisplayConfigureLockOutButtons_201301.TabIndex = 157;
            buttonDisplayConfigureLockOutButtons_201301.Text = "Display/Select buttons to Disable";
            toolTip1.SetToolTip(buttonDisplayConfigureLockOutButtons_201301, "Display/Select disable buttons, selected\r\nor to be disabled buttons are in red.");
            buttonDisplayConfigureLockOutButtons_201301.UseVisualStyleBackColor = true;
            buttonDisplayConfigureLockOutButtons_201301.Click += new EventHandler(buttonDisplayConfigureLockOutButtons_201301_Click);
            // 
            // groupBoxSourceVideoInputSwitcher201
            // 
            groupBoxSourceVideoInputSwitcher201.Controls.Add(groupBoxVideo3_Swicther301);
            groupBoxSourceVideoInputSwitcher201.Controls.Add(groupBoxVideo2_Swicther301);
            groupBoxSourceVideoInputSwitcher201.Controls.Add(groupBoxVideo1_Swicther301);
            groupBoxSourceVideoInputSwitcher201.Location = new Point(8, 27);
            groupBoxSourceVideoInputSwitcher201.Name = "groupBoxSourceVideoInputSwitcher201";
            groupBoxSourceVideoInputSwitcher201.Size = new Size(205, 264);
            groupBoxSourceVideoInputSwitcher201.TabIndex = 12;
            groupBoxSourceVideoInputSwitcher201.TabStop = false;
            groupBoxSourceVideoInputSwitcher201.Text = "Source Video Inputs";
            // 
            // groupBoxVideo3_Swicther301
            // 
            groupBoxVideo3_Swicther301.Controls.Add(radioButtonVideo3SVideo);
            groupBoxVideo3_Swicther301.Controls.Add(radioButtonVideo3Composite);
            groupBoxVideo3_Swicther301.Location = new Point(11, 132);
            groupBoxVideo3_Swicther301.Name = "groupBoxVideo3_Swicther301";
            groupBoxVideo3_Swicther301.Size = new Size(179, 47);
            groupBoxVideo3_Swicther301.TabIndex = 154;
            groupBoxVideo3_Swicther301.TabStop = false;
            groupBoxVideo3_Swicther301.Text = "Video3";
            // 
            // radioButtonVideo3SVideo
            // 
            radioButtonVideo3SVideo.AutoSize = true;
            radioButtonVideo3SVideo.Location = new Point(105, 19);
            radioButtonVideo3SVideo.Name = "radioButtonVideo3SVideo";
            radioButtonVideo3SVideo.Size = new Size(62, 17);
            radioButtonVideo3SVideo.TabIndex = 1;
            radioButtonVideo3SVideo.TabStop = true;
            radioButtonVideo3SVideo.Text = "S-Video";
            radioButtonVideo3SVideo.UseVisualStyleBackColor = true;
            // 
            // radioButtonVideo3Composite
            // 
            radioButtonVideo3Composite.AutoSize = true;
            radioButtonVideo3Composite.Location = new Point(14, 19);
            radioButtonVideo3Composite.Name = "radioButtonVideo3Composite";
            radioButtonVideo3Composite.Size = new Size(74, 17);
            radioButtonVideo3Composite.TabIndex = 0;
            radioButtonVideo3Composite.TabStop = true;
            radioButtonVideo3Composite.Text = "Composite";
            radioButtonVideo3Composite.UseVisualStyleBackColor = true;
            radioButtonVideo3Composite.CheckedChanged += new EventHandler(radioButtonVideo3Composite_CheckedChanged);
            // 
            // groupBoxVideo2_Swicther301
            // 
            groupBoxVideo2_Swicther301.Controls.Add(radioButtonVideo2SVideo);
            groupBoxVideo2_Swicther301.Controls.Add(radioButtonVideo2Composite);
            groupBoxVideo2_Swicther301.Location = new Point(12, 78);
            groupBoxVideo2_Swicther301.Name = "groupBoxVideo2_Swicther301";
            groupBoxVideo2_Swicther301.Size = new Size(179, 47);
            groupBoxVideo2_Swicther301.TabIndex = 154;
            groupBoxVideo2_Swicther301.TabStop = false;
            groupBoxVideo2_Swicther301.Text = "Video2";
            // 
            // radioButtonVideo2SVideo
            // 
            radioButtonVideo2SVideo.AutoSize = true;
            radioButtonVideo2SVideo.Location = new Point(105, 19);
            radioButtonVideo2SVideo.Name = "radioButtonVideo2SVideo";
            radioButtonVideo2SVideo.Size = new Size(62, 17);
            radioButtonVideo2SVideo.TabIndex = 1;
            radioButtonVideo2SVideo.TabStop = true;
            radioButtonVideo2SVideo.Text = "S-Video";
            radioButtonVideo2SVideo.UseVisualStyleBackColor = true;
            // 
            // radioButtonVideo2Composite
            // 
            radioButtonVideo2Composite.AutoSize = true;
            radioButtonVideo2Composite.Location = new Point(14, 19);
            radioButtonVideo2Composite.Name = "radioButtonVideo2Composite";
            radioButtonVideo2Composite.Size = new Size(74, 17);
            radioButtonVideo2Composite.TabIndex = 0;
            radioButtonVideo2Composite.TabStop = true;
            radioButtonVideo2Composite.Text = "Composite";
            radioButtonVideo2Composite.UseVisualStyleBackColor = true;
            radioButtonVideo2Composite.CheckedChanged += new EventHandler(radioButtonVideo2Composite_CheckedChanged);
            // 
            // groupBoxVideo1_Swicther301
            // 
            groupBoxVideo1_Swicther301.Controls.Add(radioButtonVideo1SVideo);
            groupBoxVideo1_Swicther301.Controls.Add(radioButtonVideo1Composite);
            groupBoxVideo1_Swicther301.Location = new Point(12, 24);
            groupBoxVideo1_Swicther301.Name = "groupBoxVideo1_Swicther301";
            groupBoxVideo1_Swicther301.Size = new Size(179, 47);
            groupBoxVideo1_Swicther301.TabIndex = 153;
            groupBoxVideo1_Swicther301.TabStop = false;
            groupBoxVideo1_Swicther301.Text = "Video1";
            // 
            // radioButtonVideo1SVideo
            // 
            radioButtonVideo1SVideo.AutoSize = true;
            radioButtonVideo1SVideo.Location = new Point(105, 19);
            radioButtonVideo1SVideo.Name = "radioButtonVideo1SVideo";
            radioButtonVideo1SVideo.Size = new Size(62, 17);
            radioButtonVideo1SVideo.TabIndex = 1;
            radioButtonVideo1SVideo.TabStop = true;
            radioButtonVideo1SVideo.Text = "S-Video";
            radioButtonVideo1SVideo.UseVisualStyleBackColor = true;
            // 
            // radioButtonVideo1Composite
            // 
            radioButtonVideo1Composite.AutoSize = true;
            radioButtonVideo1Composite.Location = new Point(14, 19);
            radioButtonVideo1Composite.Name = "radioButtonVideo1Composite";
            radioButtonVideo1Composite.Size = new Size(74, 17);
            radioButtonVideo1Composite.TabIndex = 0;
            radioButtonVideo1Composite.TabStop = true;
            radioButtonVideo1Composite.Text = "Composite";
            radioButtonVideo1Composite.UseVisualStyleBackColor = true;
            radioButtonVideo1Composite.CheckedChanged += new EventHandler(radioButtonVideo1Composite_CheckedChanged);
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Location = new Point(5, 5);
            label97.Name = "label97";
            label97.Size = new Size(116, 13);
            label97.TabIndex = 150;
            label97.Text = "AVS-SL-PR-0201-0301";
            // 
            // tabPageDisplay
            // 
            tabPageDisplay.BackColor = SystemColors.ButtonHighlight;
            tabPageDisplay.Controls.Add(panelDevice201301);
            tabPageDisplay.Controls.Add(panelDevice401601);
            tabPageDisplay.Location = new Point(4, 22);
            tabPageDisplay.Name = "tabPageDisplay";
            tabPageDisplay.Padding = new Padding(3);
            tabPageDisplay.Size = new Size(939, 309);
            tabPageDisplay.TabIndex = 0;
            tabPageDisplay.Text = "Display";
            tabPageDisplay.UseVisualStyleBackColor = true;
            // 
            // panelDevice201301
            // 
            panelDevice201301.BorderStyle = BorderStyle.FixedSingle;
            panelDevice201301.Controls.Add(buttonProgramDevice201301);
            panelDevice201301.Controls.Add(label94);
            panelDevice201301.Controls.Add(groupBox2);
            panelDevice201301.Dock = DockStyle.Fill;
            panelDevice201301.Location = new Point(3, 3);
            panelDevice201301.Name = "panelDevice201301";
            panelDevice201301.Size = new Size(933, 303);
            panelDevice201301.TabIndex = 44;
            panelDevice201301.Visible = false;
            // 
            // buttonProgramDevice201301
            // 
            buttonProgramDevice201301.Image = Properties.Resources.ProgramDevice2;
            buttonProgramDevice201301.ImageAlign = ContentAlignment.MiddleRight;
            buttonProgramDevice201301.Location = new Point(800, 256);
            buttonProgramDevice201301.Name = "buttonProgramDevice201301";
            buttonProgramDevice201301.Size = new Size(117, 35);
            buttonProgramDevice201301.TabIndex = 71;
            buttonProgramDevice201301.Text = "Program Device";
            buttonProgramDevice201301.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(buttonProgramDevice201301, "Sends the current configuration\r\nto the presentation switcher.");
            buttonProgramDevice201301.UseVisualStyleBackColor = true;
            buttonProgramDevice201301.Click += new EventHandler(buttonProgramDeviceSwitcher301_Click);
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Location = new Point(5, 5);
            label94.Name = "label94";
            label94.Size = new Size(116, 13);
            label94.TabIndex = 149;
            label94.Text = "AVS-SL-PR-0201-0301";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(groupBoxDisplaySource);
            groupBox2.Controls.Add(panelDisplaySelectionSwitcher301);
            groupBox2.Controls.Add(checkBoxEnabledDisplay201301);
            groupBox2.Location = new Point(8, 23);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(909, 224);
            groupBox2.TabIndex = 11;
            groupBox2.TabStop = false;
            groupBox2.Text = "Display Control Setup";
            // 
            // groupBoxDisplaySource
            // 
            groupBoxDisplaySource.Controls.Add(labelSourceDisplay);
            groupBoxDisplaySource.Controls.Add(radioButtonCompositeSourceDisplay301);
            groupBoxDisplaySource.Controls.Add(radioButtonSVideoSourceDisplay301);
            groupBoxDisplaySource.Controls.Add(labelPowerInterrogation);
            groupBoxDisplaySource.Controls.Add(CheckBox9_EnablePowerInter);
            groupBoxDisplaySource.Location = new Point(361, 41);
            groupBoxDisplaySource.Name = "groupBoxDisplaySource";
            groupBoxDisplaySource.Size = new Size(401, 170);
            groupBoxDisplaySource.TabIndex = 43;
            groupBoxDisplaySource.TabStop = false;
            groupBoxDisplaySource.Text = "Display Source";
            // 
            // labelSourceDisplay
            // 
            labelSourceDisplay.AutoSize = true;
            labelSourceDisplay.Location = new Point(16, 19);
            labelSourceDisplay.Name = "labelSourceDisplay";
            labelSourceDisplay.Size = new Size(161, 26);
            labelSourceDisplay.TabIndex = 39;
            labelSourceDisplay.Text = "Source display switches to when\r\na video input is selected.\r\n";
            // 
            // radioButtonCompositeSourceDisplay301
            // 
            radioButtonCompositeSourceDisplay301.AutoSize = true;
            radioButtonCompositeSourceDisplay301.Location = new Point(19, 50);
            radioButtonCompositeSourceDisplay301.Name = "radioButtonCompositeSourceDisplay301";
            radioButtonCompositeSourceDisplay301.Size = new Size(74, 17);
            radioButtonCompositeSourceDisplay301.TabIndex = 41;
            radioButtonCompositeSourceDisplay301.TabStop = true;
            radioButtonCompositeSourceDisplay301.Text = "Composite";
            radioButtonCompositeSourceDisplay301.UseVisualStyleBackColor = true;
            radioButtonCompositeSourceDisplay301.CheckedChanged += new EventHandler(radioButtonCompositeSourceDisplay301_CheckedChanged);
            // 
            // radioButtonSVideoSourceDisplay301
            // 
            radioButtonSVideoSourceDisplay301.AutoSize = true;
            radioButtonSVideoSourceDisplay301.Location = new Point(19, 71);
            radioButtonSVideoSourceDisplay301.Name = "radioButtonSVideoSourceDisplay301";
            radioButtonSVideoSourceDisplay301.Size = new Size(62, 17);
            radioButtonSVideoSourceDisplay301.TabIndex = 42;
            radioButtonSVideoSourceDisplay301.TabStop = true;
            radioButtonSVideoSourceDisplay301.Text = "S-Video";
            radioButtonSVideoSourceDisplay301.UseVisualStyleBackColor = true;
            // 
            // labelPowerInterrogation
            // 
            labelPowerInterrogation.AutoSize = true;
            labelPowerInterrogation.Location = new Point(227, 19);
            labelPowerInterrogation.Name = "labelPowerInterrogation";
            labelPowerInterrogation.Size = new Size(147, 39);
            labelPowerInterrogation.TabIndex = 40;
            labelPowerInterrogation.Text = "Enable device's front panel to\r\nrepresent the display power\r\nstatus regardless of selection.\r\n";
            // 
            // CheckBox9_EnablePowerInter
            // 
            CheckBox9_EnablePowerInter.AutoSize = true;
            CheckBox9_EnablePowerInter.Location = new Point(230, 66);
            CheckBox9_EnablePowerInter.Name = "CheckBox9_EnablePowerInter";
            CheckBox9_EnablePowerInter.Size = new Size(118, 17);
            CheckBox9_EnablePowerInter.TabIndex = 34;
            CheckBox9_EnablePowerInter.Text = "Power Interrogation";
            CheckBox9_EnablePowerInter.UseVisualStyleBackColor = true;
            CheckBox9_EnablePowerInter.CheckedChanged += new EventHandler(CheckBox9_DCS_EnablePowerInter_CheckedChanged);
            // 
            // panelDisplaySelectionSwitcher301
            // 
            panelDisplaySelectionSwitcher301.BorderStyle = BorderStyle.FixedSingle;
            panelDisplaySelectionSwitcher301.Controls.Add(ComboBoxDisplayMake201301);
            panelDisplaySelectionSwitcher301.Controls.Add(label93);
            panelDisplaySelectionSwitcher301.Controls.Add(label92);
            panelDisplaySelectionSwitcher301.Controls.Add(label69);
            panelDisplaySelectionSwitcher301.Controls.Add(ComboBoxDisplayType201301);
            panelDisplaySelectionSwitcher301.Controls.Add(ListBoxDisplayModel201301);
            panelDisplaySelectionSwitcher301.Enabled = false;
            panelDisplaySelectionSwitcher301.Location = new Point(11, 47);
            panelDisplaySelectionSwitcher301.Name = "panelDisplaySelectionSwitcher301";
            panelDisplaySelectionSwitcher301.Size = new Size(334, 163);
            panelDisplaySelectionSwitcher301.TabIndex = 31;
            // 
            // ComboBoxDisplayMake201301
            // 
            ComboBoxDisplayMake201301.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            ComboBoxDisplayMake201301.AutoCompleteSource = AutoCompleteSource.ListItems;
            ComboBoxDisplayMake201301.FormattingEnabled = true;
            ComboBoxDisplayMake201301.Location = new Point(15, 24);
            ComboBoxDisplayMake201301.Name = "ComboBoxDisplayMake201301";
            ComboBoxDisplayMake201301.Size = new Size(135, 21);
            ComboBoxDisplayMake201301.Sorted = true;
            ComboBoxDisplayMake201301.TabIndex = 18;
            ComboBoxDisplayMake201301.Text = cSelect;
            ComboBoxDisplayMake201301.SelectedIndexChanged += new EventHandler(ComboBox1_make_SelectedIndexChanged);
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Location = new Point(12, 9);
            label93.Name = "label93";
            label93.Size = new Size(34, 13);
            label93.TabIndex = 15;
            label93.Text = "Make";
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Location = new Point(12, 53);
            label92.Name = "label92";
            label92.Size = new Size(31, 13);
            label92.TabIndex = 16;
            label92.Text = "Type";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new Point(157, 9);
            label69.Name = "label69";
            label69.Size = new Size(36, 13);
            label69.TabIndex = 17;
            label69.Text = "Model";
            // 
            // ComboBoxDisplayType201301
            // 
            ComboBoxDisplayType201301.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            ComboBoxDisplayType201301.AutoCompleteSource = AutoCompleteSource.ListItems;
            ComboBoxDisplayType201301.FormattingEnabled = true;
            ComboBoxDisplayType201301.Location = new Point(15, 68);
            ComboBoxDisplayType201301.Name = "ComboBoxDisplayType201301";
            ComboBoxDisplayType201301.Size = new Size(135, 21);
            ComboBoxDisplayType201301.Sorted = true;
            ComboBoxDisplayType201301.TabIndex = 19;
            ComboBoxDisplayType201301.SelectedIndexChanged += new EventHandler(ComboBox2_type_SelectedIndexChanged);
            // 
            // ListBoxDisplayModel201301
            // 
            ListBoxDisplayModel201301.FormattingEnabled = true;
            ListBoxDisplayModel201301.Location = new Point(160, 24);
            ListBoxDisplayModel201301.Name = "ListBoxDisplayModel201301";
            ListBoxDisplayModel201301.Size = new Size(159, 121);
            ListBoxDisplayModel201301.Sorted = true;
            ListBoxDisplayModel201301.TabIndex = 20;
            ListBoxDisplayModel201301.SelectedIndexChanged += new EventHandler(ListBoxModel201301_SelectedIndexChanged);
            // 
            // checkBoxEnabledDisplay201301
            // 
            checkBoxEnabledDisplay201301.AutoSize = true;
            checkBoxEnabledDisplay201301.Location = new Point(11, 22);
            checkBoxEnabledDisplay201301.Name = "checkBoxEnabledDisplay201301";
            checkBoxEnabledDisplay201301.Size = new Size(65, 17);
            checkBoxEnabledDisplay201301.TabIndex = 30;
            checkBoxEnabledDisplay201301.Text = "Enabled";
            toolTip1.SetToolTip(checkBoxEnabledDisplay201301, "Activates the selected display device, changes will\r\nnot take effect until device has been programmed.");
            checkBoxEnabledDisplay201301.UseVisualStyleBackColor = true;
            checkBoxEnabledDisplay201301.CheckedChanged += new EventHandler(checkBoxDisplayEnabled201301_CheckedChanged);
            // 
            // panelDevice401601
            // 
            panelDevice401601.BorderStyle = BorderStyle.FixedSingle;
            panelDevice401601.Controls.Add(buttonProgramDevice401601);
            panelDevice401601.Controls.Add(label45);
            panelDevice401601.Controls.Add(groupBoxDisplaySwicther401);
            panelDevice401601.Dock = DockStyle.Fill;
            panelDevice401601.Location = new Point(3, 3);
            panelDevice401601.Name = "panelDevice401601";
            panelDevice401601.Size = new Size(933, 303);
            panelDevice401601.TabIndex = 47;
            panelDevice401601.Visible = false;
            // 
            // buttonProgramDevice401601
            // 
            buttonProgramDevice401601.Image = Properties.Resources.ProgramDevice2;
            buttonProgramDevice401601.ImageAlign = ContentAlignment.MiddleRight;
            buttonProgramDevice401601.Location = new Point(800, 256);
            buttonProgramDevice401601.Name = "buttonProgramDevice401601";
            buttonProgramDevice401601.Size = new Size(117, 35);
            buttonProgramDevice401601.TabIndex = 70;
            buttonProgramDevice401601.Text = "Program Device";
            buttonProgramDevice401601.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(buttonProgramDevice401601, "Sends the current configuration\r\nto the presentation switcher.");
            buttonProgramDevice401601.UseVisualStyleBackColor = true;
            buttonProgramDevice401601.Click += new EventHandler(button24_ProgramDevice_Click);
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new Point(5, 5);
            label45.Name = "label45";
            label45.Size = new Size(116, 13);
            label45.TabIndex = 12;
            label45.Text = "AVS-SL-PR-0401-0601";
            // 
            // groupBoxDisplaySwicther401
            // 
            groupBoxDisplaySwicther401.Controls.Add(groupBoxProtocolOverride401601);
            groupBoxDisplaySwicther401.Controls.Add(panelDisplaySelection401601);
            groupBoxDisplaySwicther401.Controls.Add(groupBoxDisplayTimer401601);
            groupBoxDisplaySwicther401.Controls.Add(checkBoxEnabledDisplay401601);
            groupBoxDisplaySwicther401.Location = new Point(8, 23);
            groupBoxDisplaySwicther401.Name = "groupBoxDisplaySwicther401";
            groupBoxDisplaySwicther401.Size = new Size(909, 225);
            groupBoxDisplaySwicther401.TabIndex = 78;
            groupBoxDisplaySwicther401.TabStop = false;
            groupBoxDisplaySwicther401.Text = "Display Control Setup";
            // 
            // groupBoxProtocolOverride401601
            // 
            groupBoxProtocolOverride401601.Controls.Add(NumericUpDown3_ProtocolOverrideCount401601);
            groupBoxProtocolOverride401601.Controls.Add(Label26_stop);
            groupBoxProtocolOverride401601.Controls.Add(TextBox9_ProtocolOverrideStop401601);
            groupBoxProtocolOverride401601.Controls.Add(Label27_count);
            groupBoxProtocolOverride401601.Controls.Add(Label28_interval);
            groupBoxProtocolOverride401601.Controls.Add(NumericUpDown4_ProtocolOverrideInterval401601);
            groupBoxProtocolOverride401601.Controls.Add(Label29);
            groupBoxProtocolOverride401601.Enabled = false;
            groupBoxProtocolOverride401601.Location = new Point(591, 41);
            groupBoxProtocolOverride401601.Name = "groupBoxProtocolOverride401601";
            groupBoxProtocolOverride401601.Size = new Size(135, 170);
            groupBoxProtocolOverride401601.TabIndex = 80;
            groupBoxProtocolOverride401601.TabStop = false;
            groupBoxProtocolOverride401601.Text = "Protocol Override";
            // 
            // NumericUpDown3_ProtocolOverrideCount401601
            // 
            NumericUpDown3_ProtocolOverrideCount401601.Location = new Point(52, 25);
            NumericUpDown3_ProtocolOverrideCount401601.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            NumericUpDown3_ProtocolOverrideCount401601.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NumericUpDown3_ProtocolOverrideCount401601.Name = "NumericUpDown3_ProtocolOverrideCount401601";
            NumericUpDown3_ProtocolOverrideCount401601.Size = new Size(51, 20);
            NumericUpDown3_ProtocolOverrideCount401601.TabIndex = 73;
            NumericUpDown3_ProtocolOverrideCount401601.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Label26_stop
            // 
            Label26_stop.AutoSize = true;
            Label26_stop.Location = new Point(21, 97);
            Label26_stop.Name = "Label26_stop";
            Label26_stop.Size = new Size(29, 13);
            Label26_stop.TabIndex = 68;
            Label26_stop.Text = "Stop";
            Label26_stop.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TextBox9_ProtocolOverrideStop401601
            // 
            TextBox9_ProtocolOverrideStop401601.Location = new Point(52, 94);
            TextBox9_ProtocolOverrideStop401601.Name = "TextBox9_ProtocolOverrideStop401601";
            TextBox9_ProtocolOverrideStop401601.Size = new Size(51, 20);
            TextBox9_ProtocolOverrideStop401601.TabIndex = 69;
            // 
            // Label27_count
            // 
            Label27_count.AutoSize = true;
            Label27_count.Location = new Point(15, 28);
            Label27_count.Name = "Label27_count";
            Label27_count.Size = new Size(35, 13);
            Label27_count.TabIndex = 71;
            Label27_count.Text = "Count";
            Label27_count.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Label28_interval
            // 
            Label28_interval.AutoSize = true;
            Label28_interval.Location = new Point(8, 61);
            Label28_interval.Name = "Label28_interval";
            Label28_interval.Size = new Size(42, 13);
            Label28_interval.TabIndex = 72;
            Label28_interval.Text = "Interval";
            Label28_interval.TextAlign = ContentAlignment.MiddleRight;
            // 
            // NumericUpDown4_ProtocolOverrideInterval401601
            // 
            NumericUpDown4_ProtocolOverrideInterval401601.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            NumericUpDown4_ProtocolOverrideInterval401601.Location = new Point(52, 59);
            NumericUpDown4_ProtocolOverrideInterval401601.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            NumericUpDown4_ProtocolOverrideInterval401601.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            NumericUpDown4_ProtocolOverrideInterval401601.Name = "NumericUpDown4_ProtocolOverrideInterval401601";
            NumericUpDown4_ProtocolOverrideInterval401601.Size = new Size(51, 20);
            NumericUpDown4_ProtocolOverrideInterval401601.TabIndex = 74;
            NumericUpDown4_ProtocolOverrideInterval401601.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // Label29
            // 
            Label29.AutoSize = true;
            Label29.Location = new Point(104, 61);
            Label29.Name = "Label29";
            Label29.Size = new Size(20, 13);
            Label29.TabIndex = 75;
            Label29.Text = "ms";
            // 
            // panelDisplaySelection401601
            // 
            panelDisplaySelection401601.BorderStyle = BorderStyle.FixedSingle;
            panelDisplaySelection401601.Controls.Add(label3);
            panelDisplaySelection401601.Controls.Add(comboBoxDisplayMake401601);
            panelDisplaySelection401601.Controls.Add(label2);
            panelDisplaySelection401601.Controls.Add(label1);
            panelDisplaySelection401601.Controls.Add(comboBoxDisplayType401601);
            panelDisplaySelection401601.Controls.Add(listBoxDisplayModel401601);
            panelDisplaySelection401601.Enabled = false;
            panelDisplaySelection401601.Location = new Point(11, 47);
            panelDisplaySelection401601.Name = "panelDisplaySelection401601";
            panelDisplaySelection401601.Size = new Size(334, 164);
            panelDisplaySelection401601.TabIndex = 47;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(12, 9);
            label3.Name = "label3";
            label3.Size = new Size(34, 13);
            label3.TabIndex = 36;
            label3.Text = "Make";
            // 
            // comboBoxDisplayMake401601
            // 
            comboBoxDisplayMake401601.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            comboBoxDisplayMake401601.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBoxDisplayMake401601.FormattingEnabled = true;
            comboBoxDisplayMake401601.Location = new Point(15, 24);
            comboBoxDisplayMake401601.Name = "comboBoxDisplayMake401601";
            comboBoxDisplayMake401601.Size = new Size(135, 21);
            comboBoxDisplayMake401601.Sorted = true;
            comboBoxDisplayMake401601.TabIndex = 33;
            comboBoxDisplayMake401601.Text = cSelect;
            comboBoxDisplayMake401601.SelectedIndexChanged += new EventHandler(comboBoxDisplayMakeSwitcher401_SelectedIndexChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 53);
            label2.Name = "label2";
            label2.Size = new Size(31, 13);
            label2.TabIndex = 37;
            label2.Text = "Type";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(157, 9);
            label1.Name = "label1";
            label1.Size = new Size(36, 13);
            label1.TabIndex = 38;
            label1.Text = "Model";
            // 
            // comboBoxDisplayType401601
            // 
            comboBoxDisplayType401601.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            comboBoxDisplayType401601.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBoxDisplayType401601.FormattingEnabled = true;
            comboBoxDisplayType401601.Location = new Point(15, 68);
            comboBoxDisplayType401601.Name = "comboBoxDisplayType401601";
            comboBoxDisplayType401601.Size = new Size(135, 21);
            comboBoxDisplayType401601.Sorted = true;
            comboBoxDisplayType401601.TabIndex = 34;
            comboBoxDisplayType401601.SelectedIndexChanged += new EventHandler(comboBoxDisplayTypeSwitcher401_SelectedIndexChanged);
            // 
            // listBoxDisplayModel401601
            // 
            listBoxDisplayModel401601.FormattingEnabled = true;
            listBoxDisplayModel401601.Location = new Point(160, 24);
            listBoxDisplayModel401601.Name = "listBoxDisplayModel401601";
            listBoxDisplayModel401601.Size = new Size(159, 121);
            listBoxDisplayModel401601.Sorted = true;
            listBoxDisplayModel401601.TabIndex = 35;
            listBoxDisplayModel401601.SelectedIndexChanged += new EventHandler(listBoxModelSwicther401_SelectedIndexChanged);
            // 
            // groupBoxDisplayTimer401601
            // 
            groupBoxDisplayTimer401601.Controls.Add(buttonDisableDisplayTimer401601);
            groupBoxDisplayTimer401601.Controls.Add(buttonSetDisplayTimer401601);
            groupBoxDisplayTimer401601.Controls.Add(NumericUpDownDisplayPowerOnTimer401601);
            groupBoxDisplayTimer401601.Controls.Add(label33);
            groupBoxDisplayTimer401601.Controls.Add(LabelDisplayPowerOnTimer401601);
            groupBoxDisplayTimer401601.Controls.Add(NumericUpDownDisplayPowerOffTimer401601);
            groupBoxDisplayTimer401601.Controls.Add(LabelPowerOffTimer401601);
            groupBoxDisplayTimer401601.Controls.Add(label15_Seconds);
            groupBoxDisplayTimer401601.Enabled = false;
            groupBoxDisplayTimer401601.Location = new Point(361, 41);
            groupBoxDisplayTimer401601.Name = "groupBoxDisplayTimer401601";
            groupBoxDisplayTimer401601.Size = new Size(214, 170);
            groupBoxDisplayTimer401601.TabIndex = 79;
            groupBoxDisplayTimer401601.TabStop = false;
            groupBoxDisplayTimer401601.Text = "Display Timer";
            // 
            // buttonDisableDisplayTimer401601
            // 
            buttonDisableDisplayTimer401601.Location = new Point(129, 129);
            buttonDisableDisplayTimer401601.Name = "buttonDisableDisplayTimer401601";
            buttonDisableDisplayTimer401601.Size = new Size(75, 23);
            buttonDisableDisplayTimer401601.TabIndex = 49;
            buttonDisableDisplayTimer401601.Text = "Disable";
            toolTip1.SetToolTip(buttonDisableDisplayTimer401601, "Disable power on/off timer for display.");
            buttonDisableDisplayTimer401601.UseVisualStyleBackColor = true;
            buttonDisableDisplayTimer401601.Click += new EventHandler(buttonDisableDisplayTimer401601_Click);
            // 
            // buttonSetDisplayTimer401601
            // 
            buttonSetDisplayTimer401601.Location = new Point(129, 100);
            buttonSetDisplayTimer401601.Name = "buttonSetDisplayTimer401601";
            buttonSetDisplayTimer401601.Size = new Size(75, 23);
            buttonSetDisplayTimer401601.TabIndex = 48;
            buttonSetDisplayTimer401601.Text = "Set / Enable";
            toolTip1.SetToolTip(buttonSetDisplayTimer401601, "Sets and enable power on/off timer for display.");
            buttonSetDisplayTimer401601.UseVisualStyleBackColor = true;
            buttonSetDisplayTimer401601.Click += new EventHandler(buttonSetDisplayTimer401601_Click);
            // 
            // NumericUpDownDisplayPowerOnTimer401601
            // 
            NumericUpDownDisplayPowerOnTimer401601.Location = new Point(99, 19);
            NumericUpDownDisplayPowerOnTimer401601.Maximum = new decimal(new int[] { 240, 0, 0, 0 });
            NumericUpDownDisplayPowerOnTimer401601.Name = "NumericUpDownDisplayPowerOnTimer401601";
            NumericUpDownDisplayPowerOnTimer401601.Size = new Size(48, 20);
            NumericUpDownDisplayPowerOnTimer401601.TabIndex = 43;
            NumericUpDownDisplayPowerOnTimer401601.Value = new decimal(new int[] { 90, 0, 0, 0 });
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(150, 50);
            label33.Name = "label33";
            label33.Size = new Size(47, 13);
            label33.TabIndex = 47;
            label33.Text = "seconds";
            // 
            // LabelDisplayPowerOnTimer401601
            // 
            LabelDisplayPowerOnTimer401601.AutoSize = true;
            LabelDisplayPowerOnTimer401601.Location = new Point(14, 21);
            LabelDisplayPowerOnTimer401601.Name = "LabelDisplayPowerOnTimer401601";
            LabelDisplayPowerOnTimer401601.Size = new Size(86, 13);
            LabelDisplayPowerOnTimer401601.TabIndex = 44;
            LabelDisplayPowerOnTimer401601.Text = "Power On Timer:";
            // 
            // NumericUpDownDisplayPowerOffTimer401601
            // 
            NumericUpDownDisplayPowerOffTimer401601.Location = new Point(99, 48);
            NumericUpDownDisplayPowerOffTimer401601.Maximum = new decimal(new int[] { 240, 0, 0, 0 });
            NumericUpDownDisplayPowerOffTimer401601.Name = "NumericUpDownDisplayPowerOffTimer401601";
            NumericUpDownDisplayPowerOffTimer401601.Size = new Size(48, 20);
            NumericUpDownDisplayPowerOffTimer401601.TabIndex = 42;
            NumericUpDownDisplayPowerOffTimer401601.Value = new decimal(new int[] { 90, 0, 0, 0 });
            // 
            // LabelPowerOffTimer401601
            // 
            LabelPowerOffTimer401601.AutoSize = true;
            LabelPowerOffTimer401601.Location = new Point(14, 50);
            LabelPowerOffTimer401601.Name = "LabelPowerOffTimer401601";
            LabelPowerOffTimer401601.Size = new Size(86, 13);
            LabelPowerOffTimer401601.TabIndex = 45;
            LabelPowerOffTimer401601.Text = "Power Off Timer:";
            // 
            // label15_Seconds
            // 
            label15_Seconds.AutoSize = true;
            label15_Seconds.Location = new Point(150, 21);
            label15_Seconds.Name = "label15_Seconds";
            label15_Seconds.Size = new Size(47, 13);
            label15_Seconds.TabIndex = 46;
            label15_Seconds.Text = "seconds";
            // 
            // checkBoxEnabledDisplay401601
            // 
            checkBoxEnabledDisplay401601.AutoSize = true;
            checkBoxEnabledDisplay401601.Location = new Point(11, 22);
            checkBoxEnabledDisplay401601.Name = "checkBoxEnabledDisplay401601";
            checkBoxEnabledDisplay401601.Size = new Size(65, 17);
            checkBoxEnabledDisplay401601.TabIndex = 46;
            checkBoxEnabledDisplay401601.Text = "Enabled";
            toolTip1.SetToolTip(checkBoxEnabledDisplay401601, "Activates the selected display device, changes will\r\nnot take effect until device has been programmed.");
            checkBoxEnabledDisplay401601.UseVisualStyleBackColor = true;
            checkBoxEnabledDisplay401601.CheckedChanged += new EventHandler(checkBoxEnabledDisplaySwitcher401_CheckedChanged);
            // 
            // groupBoxSolecisDevices
            // 
            groupBoxSolecisDevices.Controls.Add(groupBoxDevice_201301);
            groupBoxSolecisDevices.Controls.Add(groupBoxDevice_401601);
            groupBoxSolecisDevices.Controls.Add(labelFirmwareVersion);
            groupBoxSolecisDevices.Location = new Point(11, 7);
            groupBoxSolecisDevices.Name = "groupBoxSolecisDevices";
            groupBoxSolecisDevices.Size = new Size(953, 258);
            groupBoxSolecisDevices.TabIndex = 7;
            groupBoxSolecisDevices.TabStop = false;
            groupBoxSolecisDevices.Text = "Solecis Device";
            // 
            // groupBoxDevice_201301
            // 
            groupBoxDevice_201301.BackColor = Color.DimGray;
            groupBoxDevice_201301.Controls.Add(checkBoxResetInterfaceOnPowerUp);
            groupBoxDevice_201301.Controls.Add(pictureBoxLEDVideo_201301);
            groupBoxDevice_201301.Controls.Add(pictureBoxLEDAudio_201301);
            groupBoxDevice_201301.Controls.Add(pictureBoxLEDAV_201301);
            groupBoxDevice_201301.Controls.Add(labelSolecis201301);
            groupBoxDevice_201301.Controls.Add(labelSolecisModel201301);
            groupBoxDevice_201301.Controls.Add(button6_PC2_201301);
            groupBoxDevice_201301.Controls.Add(button12_MicMute_201301);
            groupBoxDevice_201301.Controls.Add(button4_PC1_201301);
            groupBoxDevice_201301.Controls.Add(button10_Mute_201301);
            groupBoxDevice_201301.Controls.Add(button1_DisplayOn_201301);
            groupBoxDevice_201301.Controls.Add(button9_Mode_201301);
            groupBoxDevice_201301.Controls.Add(button7_Video3_201301);
            groupBoxDevice_201301.Controls.Add(button11_MicMix_201301);
            groupBoxDevice_201301.Controls.Add(button2_DisplayOff_201301);
            groupBoxDevice_201301.Controls.Add(button8_Aux_201301);
            groupBoxDevice_201301.Controls.Add(button13_VolumeDown_201301);
            groupBoxDevice_201301.Controls.Add(button14_VolumeUp_201301);
            groupBoxDevice_201301.Controls.Add(button3_Video1_201301);
            groupBoxDevice_201301.Controls.Add(button5_Video2_201301);
            groupBoxDevice_201301.Controls.Add(pictureBoxDevice201301);
            groupBoxDevice_201301.Location = new Point(7, 52);
            groupBoxDevice_201301.Name = "groupBoxDevice_201301";
            groupBoxDevice_201301.Size = new Size(938, 155);
            groupBoxDevice_201301.TabIndex = 76;
            groupBoxDevice_201301.TabStop = false;
            // 
            // checkBoxResetInterfaceOnPowerUp
            // 
            checkBoxResetInterfaceOnPowerUp.BackColor = Color.Transparent;
            checkBoxResetInterfaceOnPowerUp.ForeColor = Color.White;
            checkBoxResetInterfaceOnPowerUp.Location = new Point(838, 11);
            checkBoxResetInterfaceOnPowerUp.Name = "checkBoxResetInterfaceOnPowerUp";
            checkBoxResetInterfaceOnPowerUp.Size = new Size(98, 30);
            checkBoxResetInterfaceOnPowerUp.TabIndex = 59;
            checkBoxResetInterfaceOnPowerUp.Text = "Reset interface on power up";
            checkBoxResetInterfaceOnPowerUp.UseVisualStyleBackColor = false;
            checkBoxResetInterfaceOnPowerUp.MouseLeave += new EventHandler(checkBoxResetInterfaceOnPowerUp_MouseLeave);
            checkBoxResetInterfaceOnPowerUp.CheckedChanged += new EventHandler(checkBoxResetInterfaceOnPowerUp_CheckedChanged);
            checkBoxResetInterfaceOnPowerUp.MouseHover += new EventHandler(checkBoxResetInterfaceOnPowerUp_MouseHover);
            // 
            // pictureBoxLEDVideo_201301
            // 
            pictureBoxLEDVideo_201301.BackColor = Color.Transparent;
            pictureBoxLEDVideo_201301.Image = Properties.Resources.enova_red_LED_OFF;
            pictureBoxLEDVideo_201301.Location = new Point(801, 101);
            pictureBoxLEDVideo_201301.Name = "pictureBoxLEDVideo_201301";
            pictureBoxLEDVideo_201301.Size = new Size(16, 16);
            pictureBoxLEDVideo_201301.TabIndex = 75;
            pictureBoxLEDVideo_201301.TabStop = false;
            // 
            // pictureBoxLEDAudio_201301
            // 
            pictureBoxLEDAudio_201301.BackColor = Color.Transparent;
            pictureBoxLEDAudio_201301.Image = Properties.Resources.enova_red_LED_OFF;
            pictureBoxLEDAudio_201301.Location = new Point(753, 101);
            pictureBoxLEDAudio_201301.Name = "pictureBoxLEDAudio_201301";
            pictureBoxLEDAudio_201301.Size = new Size(16, 16);
            pictureBoxLEDAudio_201301.TabIndex = 74;
            pictureBoxLEDAudio_201301.TabStop = false;
            // 
            // pictureBoxLEDAV_201301
            // 
            pictureBoxLEDAV_201301.BackColor = Color.Transparent;
            pictureBoxLEDAV_201301.Image = Properties.Resources.enova_red_LED_OFF;
            pictureBoxLEDAV_201301.Location = new Point(706, 101);
            pictureBoxLEDAV_201301.Name = "pictureBoxLEDAV_201301";
            pictureBoxLEDAV_201301.Size = new Size(16, 16);
            pictureBoxLEDAV_201301.TabIndex = 73;
            pictureBoxLEDAV_201301.TabStop = false;
            // 
            // labelSolecis201301
            // 
            labelSolecis201301.AutoSize = true;
            labelSolecis201301.BackColor = Color.Transparent;
            labelSolecis201301.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelSolecis201301.ForeColor = SystemColors.ActiveCaptionText;
            labelSolecis201301.Location = new Point(872, 121);
            labelSolecis201301.Name = "labelSolecis201301";
            labelSolecis201301.Size = new Size(64, 16);
            labelSolecis201301.TabIndex = 55;
            labelSolecis201301.Text = "SOLECIS";
            // 
            // labelSolecisModel201301
            // 
            labelSolecisModel201301.AutoSize = true;
            labelSolecisModel201301.BackColor = Color.Transparent;
            labelSolecisModel201301.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelSolecisModel201301.ForeColor = SystemColors.ActiveCaptionText;
            labelSolecisModel201301.Location = new Point(822, 139);
            labelSolecisModel201301.Name = "labelSolecisModel201301";
            labelSolecisModel201301.Size = new Size(116, 13);
            labelSolecisModel201301.TabIndex = 56;
            labelSolecisModel201301.Text = "AVS-SL-PR-0201-0301";
            // 
            // button6_PC2_201301
            // 
            button6_PC2_201301.Location = new Point(311, 20);
            button6_PC2_201301.Name = "button6_PC2_201301";
            button6_PC2_201301.Size = new Size(38, 40);
            button6_PC2_201301.TabIndex = 60;
            button6_PC2_201301.UseVisualStyleBackColor = true;
            button6_PC2_201301.Click += new EventHandler(button201301_PC2_Click);
            // 
            // button12_MicMute_201301
            // 
            button12_MicMute_201301.Location = new Point(777, 20);
            button12_MicMute_201301.Name = "button12_MicMute_201301";
            button12_MicMute_201301.Size = new Size(38, 40);
            button12_MicMute_201301.TabIndex = 70;
            button12_MicMute_201301.UseVisualStyleBackColor = true;
            button12_MicMute_201301.Click += new EventHandler(button201301_MicMute_Click);
            // 
            // button4_PC1_201301
            // 
            button4_PC1_201301.Location = new Point(243, 20);
            button4_PC1_201301.Name = "button4_PC1_201301";
            button4_PC1_201301.Size = new Size(38, 40);
            button4_PC1_201301.TabIndex = 59;
            button4_PC1_201301.UseVisualStyleBackColor = true;
            button4_PC1_201301.Click += new EventHandler(button201301_PC1_Click);
            // 
            // button10_Mute_201301
            // 
            button10_Mute_201301.Location = new Point(513, 20);
            button10_Mute_201301.Name = "button10_Mute_201301";
            button10_Mute_201301.Size = new Size(38, 40);
            button10_Mute_201301.TabIndex = 65;
            button10_Mute_201301.UseVisualStyleBackColor = true;
            button10_Mute_201301.Click += new EventHandler(button201301_Mute_Click);
            // 
            // button1_DisplayOn_201301
            // 
            button1_DisplayOn_201301.Location = new Point(108, 20);
            button1_DisplayOn_201301.Name = "button1_DisplayOn_201301";
            button1_DisplayOn_201301.Size = new Size(38, 40);
            button1_DisplayOn_201301.TabIndex = 57;
            button1_DisplayOn_201301.UseVisualStyleBackColor = true;
            button1_DisplayOn_201301.Click += new EventHandler(button201301_DisplayOn_Click);
            // 
            // button9_Mode_201301
            // 
            button9_Mode_201301.Location = new Point(513, 92);
            button9_Mode_201301.Name = "button9_Mode_201301";
            button9_Mode_201301.Size = new Size(38, 40);
            button9_Mode_201301.TabIndex = 66;
            button9_Mode_201301.UseVisualStyleBackColor = true;
            button9_Mode_201301.Click += new EventHandler(button201301_Mode_Click);
            // 
            // button7_Video3_201301
            // 
            button7_Video3_201301.Location = new Point(377, 92);
            button7_Video3_201301.Name = "button7_Video3_201301";
            button7_Video3_201301.Size = new Size(38, 40);
            button7_Video3_201301.TabIndex = 64;
            button7_Video3_201301.UseVisualStyleBackColor = true;
            button7_Video3_201301.Click += new EventHandler(button201301_Video3_Click);
            // 
            // button11_MicMix_201301
            // 
            button11_MicMix_201301.Location = new Point(708, 20);
            button11_MicMix_201301.Name = "button11_MicMix_201301";
            button11_MicMix_201301.Size = new Size(38, 40);
            button11_MicMix_201301.TabIndex = 69;
            button11_MicMix_201301.UseVisualStyleBackColor = true;
            button11_MicMix_201301.Click += new EventHandler(button201301_MicMix_Click);
            // 
            // button2_DisplayOff_201301
            // 
            button2_DisplayOff_201301.Location = new Point(108, 92);
            button2_DisplayOff_201301.Name = "button2_DisplayOff_201301";
            button2_DisplayOff_201301.Size = new Size(38, 40);
            button2_DisplayOff_201301.TabIndex = 58;
            button2_DisplayOff_201301.UseVisualStyleBackColor = true;
            button2_DisplayOff_201301.Click += new EventHandler(button201301_DisplayOff_Click);
            // 
            // button8_Aux_201301
            // 
            button8_Aux_201301.Location = new Point(377, 20);
            button8_Aux_201301.Name = "button8_Aux_201301";
            button8_Aux_201301.Size = new Size(38, 40);
            button8_Aux_201301.TabIndex = 61;
            button8_Aux_201301.UseVisualStyleBackColor = true;
            button8_Aux_201301.Click += new EventHandler(button201301_Aux_Click);
            // 
            // button13_VolumeDown_201301
            // 
            button13_VolumeDown_201301.Location = new Point(609, 92);
            button13_VolumeDown_201301.Name = "button13_VolumeDown_201301";
            button13_VolumeDown_201301.Size = new Size(38, 40);
            button13_VolumeDown_201301.TabIndex = 68;
            button13_VolumeDown_201301.UseVisualStyleBackColor = true;
            button13_VolumeDown_201301.Click += new EventHandler(button201301_VolumeDown_Click);
            // 
            // button14_VolumeUp_201301
            // 
            button14_VolumeUp_201301.Location = new Point(609, 20);
            button14_VolumeUp_201301.Name = "button14_VolumeUp_201301";
            button14_VolumeUp_201301.Size = new Size(38, 40);
            button14_VolumeUp_201301.TabIndex = 67;
            button14_VolumeUp_201301.UseVisualStyleBackColor = true;
            button14_VolumeUp_201301.Click += new EventHandler(button201301_VolumeUp_Click);
            // 
            // button3_Video1_201301
            // 
            button3_Video1_201301.Location = new Point(243, 92);
            button3_Video1_201301.Name = "button3_Video1_201301";
            button3_Video1_201301.Size = new Size(38, 40);
            button3_Video1_201301.TabIndex = 62;
            button3_Video1_201301.UseVisualStyleBackColor = true;
            button3_Video1_201301.Click += new EventHandler(button201301_Video1_Click);
            // 
            // button5_Video2_201301
            // 
            button5_Video2_201301.Location = new Point(311, 92);
            button5_Video2_201301.Name = "button5_Video2_201301";
            button5_Video2_201301.Size = new Size(38, 40);
            button5_Video2_201301.TabIndex = 63;
            button5_Video2_201301.UseVisualStyleBackColor = true;
            button5_Video2_201301.Click += new EventHandler(button201301_Video2_Click);
            // 
            // pictureBoxDevice201301
            // 
            pictureBoxDevice201301.Image = Properties.Resources.AVS_SL_PR_0201_0301_Front_38percentPerfectD1;
            pictureBoxDevice201301.Location = new Point(0, 0);
            pictureBoxDevice201301.Name = "pictureBoxDevice201301";
            pictureBoxDevice201301.Size = new Size(942, 156);
            pictureBoxDevice201301.TabIndex = 72;
            pictureBoxDevice201301.TabStop = false;
            // 
            // groupBoxDevice_401601
            // 
            groupBoxDevice_401601.BackColor = Color.DimGray;
            groupBoxDevice_401601.Controls.Add(buttonDevice401601BlankOnOff);
            groupBoxDevice_401601.Controls.Add(buttonDevice401601VolDown);
            groupBoxDevice_401601.Controls.Add(buttonDevice401601ComputerVga1);
            groupBoxDevice_401601.Controls.Add(buttonDevice401601VolUp);
            groupBoxDevice_401601.Controls.Add(pictureBoxLEDAudioBreakaway_401601);
            groupBoxDevice_401601.Controls.Add(buttonDevice401601Video6);
            groupBoxDevice_401601.Controls.Add(pictureBoxLEDAudioMute_401601);
            groupBoxDevice_401601.Controls.Add(buttonDevice401601Video4);
            groupBoxDevice_401601.Controls.Add(labelSolecisModel_401601);
            groupBoxDevice_401601.Controls.Add(buttonDevice401601Video5);
            groupBoxDevice_401601.Controls.Add(labelSolecis_401601);
            groupBoxDevice_401601.Controls.Add(buttonDevice401601Video3);
            groupBoxDevice_401601.Controls.Add(pictureBoxPowerLED_401601);
            groupBoxDevice_401601.Controls.Add(buttonDevice401601Video2);
            groupBoxDevice_401601.Controls.Add(buttonDevice401601ComputerVga2);
            groupBoxDevice_401601.Controls.Add(buttonDevice401601Video1);
            groupBoxDevice_401601.Controls.Add(buttonDevice401601ComputerVga3);
            groupBoxDevice_401601.Controls.Add(buttonDevice401601ComputerVga4);
            groupBoxDevice_401601.Controls.Add(pictureBoxDevice401601);
            groupBoxDevice_401601.Location = new Point(6, 13);
            groupBoxDevice_401601.Name = "groupBoxDevice_401601";
            groupBoxDevice_401601.Size = new Size(940, 225);
            groupBoxDevice_401601.TabIndex = 77;
            groupBoxDevice_401601.TabStop = false;
            // 
            // buttonDevice401601BlankOnOff
            // 
            buttonDevice401601BlankOnOff.Location = new Point(714, 87);
            buttonDevice401601BlankOnOff.Name = "buttonDevice401601BlankOnOff";
            buttonDevice401601BlankOnOff.Size = new Size(41, 43);
            buttonDevice401601BlankOnOff.TabIndex = 89;
            buttonDevice401601BlankOnOff.UseVisualStyleBackColor = true;
            buttonDevice401601BlankOnOff.Click += new EventHandler(buttonDevice401601BlankOnOff_Click);
            // 
            // buttonDevice401601VolDown
            // 
            buttonDevice401601VolDown.Location = new Point(645, 141);
            buttonDevice401601VolDown.Name = "buttonDevice401601VolDown";
            buttonDevice401601VolDown.Size = new Size(41, 43);
            buttonDevice401601VolDown.TabIndex = 88;
            buttonDevice401601VolDown.UseVisualStyleBackColor = true;
            buttonDevice401601VolDown.Click += new EventHandler(buttonDevice401601VolDown_Click);
            // 
            // buttonDevice401601ComputerVga1
            // 
            buttonDevice401601ComputerVga1.Location = new Point(248, 87);
            buttonDevice401601ComputerVga1.Name = "buttonDevice401601ComputerVga1";
            buttonDevice401601ComputerVga1.Size = new Size(41, 43);
            buttonDevice401601ComputerVga1.TabIndex = 62;
            buttonDevice401601ComputerVga1.UseVisualStyleBackColor = true;
            buttonDevice401601ComputerVga1.Click += new EventHandler(buttonDevice401601ComputerVga1_Click);
            // 
            // buttonDevice401601VolUp
            // 
            buttonDevice401601VolUp.Location = new Point(645, 87);
            buttonDevice401601VolUp.Name = "buttonDevice401601VolUp";
            buttonDevice401601VolUp.Size = new Size(41, 43);
            buttonDevice401601VolUp.TabIndex = 87;
            buttonDevice401601VolUp.UseVisualStyleBackColor = true;
            buttonDevice401601VolUp.Click += new EventHandler(buttonDevice401601VolUp_Click);
            // 
            // pictureBoxLEDAudioBreakaway_401601
            // 
            pictureBoxLEDAudioBreakaway_401601.BackColor = Color.Transparent;
            pictureBoxLEDAudioBreakaway_401601.Image = Properties.Resources.enova_red_LED_OFF;
            pictureBoxLEDAudioBreakaway_401601.Location = new Point(725, 164);
            pictureBoxLEDAudioBreakaway_401601.Name = "pictureBoxLEDAudioBreakaway_401601";
            pictureBoxLEDAudioBreakaway_401601.Size = new Size(16, 16);
            pictureBoxLEDAudioBreakaway_401601.TabIndex = 74;
            pictureBoxLEDAudioBreakaway_401601.TabStop = false;
            // 
            // buttonDevice401601Video6
            // 
            buttonDevice401601Video6.Location = new Point(529, 141);
            buttonDevice401601Video6.Name = "buttonDevice401601Video6";
            buttonDevice401601Video6.Size = new Size(41, 43);
            buttonDevice401601Video6.TabIndex = 86;
            buttonDevice401601Video6.UseVisualStyleBackColor = true;
            buttonDevice401601Video6.Click += new EventHandler(buttonDevice401601Video6_Click);
            // 
            // pictureBoxLEDAudioMute_401601
            // 
            pictureBoxLEDAudioMute_401601.BackColor = Color.Transparent;
            pictureBoxLEDAudioMute_401601.Image = Properties.Resources.enova_red_LED_OFF;
            pictureBoxLEDAudioMute_401601.Location = new Point(725, 142);
            pictureBoxLEDAudioMute_401601.Name = "pictureBoxLEDAudioMute_401601";
            pictureBoxLEDAudioMute_401601.Size = new Size(16, 16);
            pictureBoxLEDAudioMute_401601.TabIndex = 69;
            pictureBoxLEDAudioMute_401601.TabStop = false;
            // 
            // buttonDevice401601Video4
            // 
            buttonDevice401601Video4.Location = new Point(388, 141);
            buttonDevice401601Video4.Name = "buttonDevice401601Video4";
            buttonDevice401601Video4.Size = new Size(41, 43);
            buttonDevice401601Video4.TabIndex = 85;
            buttonDevice401601Video4.UseVisualStyleBackColor = true;
            buttonDevice401601Video4.Click += new EventHandler(buttonDevice401601Video4_Click);
            // 
            // labelSolecisModel_401601
            // 
            labelSolecisModel_401601.AutoSize = true;
            labelSolecisModel_401601.BackColor = Color.Transparent;
            labelSolecisModel_401601.ForeColor = SystemColors.ActiveCaptionText;
            labelSolecisModel_401601.Location = new Point(819, 207);
            labelSolecisModel_401601.Name = "labelSolecisModel_401601";
            labelSolecisModel_401601.Size = new Size(116, 13);
            labelSolecisModel_401601.TabIndex = 75;
            labelSolecisModel_401601.Text = "AVS-SL-PR-0401-0601";
            // 
            // buttonDevice401601Video5
            // 
            buttonDevice401601Video5.Location = new Point(460, 141);
            buttonDevice401601Video5.Name = "buttonDevice401601Video5";
            buttonDevice401601Video5.Size = new Size(41, 43);
            buttonDevice401601Video5.TabIndex = 84;
            buttonDevice401601Video5.UseVisualStyleBackColor = true;
            buttonDevice401601Video5.Click += new EventHandler(buttonDevice401601Video5_Click);
            // 
            // labelSolecis_401601
            // 
            labelSolecis_401601.AutoSize = true;
            labelSolecis_401601.BackColor = Color.Transparent;
            labelSolecis_401601.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelSolecis_401601.ForeColor = SystemColors.ActiveCaptionText;
            labelSolecis_401601.Location = new Point(871, 188);
            labelSolecis_401601.Name = "labelSolecis_401601";
            labelSolecis_401601.Size = new Size(64, 16);
            labelSolecis_401601.TabIndex = 76;
            labelSolecis_401601.Text = "SOLECIS";
            // 
            // buttonDevice401601Video3
            // 
            buttonDevice401601Video3.Location = new Point(529, 87);
            buttonDevice401601Video3.Name = "buttonDevice401601Video3";
            buttonDevice401601Video3.Size = new Size(41, 43);
            buttonDevice401601Video3.TabIndex = 83;
            buttonDevice401601Video3.UseVisualStyleBackColor = true;
            buttonDevice401601Video3.Click += new EventHandler(buttonDevice401601Video3_Click);
            // 
            // pictureBoxPowerLED_401601
            // 
            pictureBoxPowerLED_401601.BackColor = Color.Transparent;
            pictureBoxPowerLED_401601.Image = Properties.Resources.enova_red_LED_OFF;
            pictureBoxPowerLED_401601.Location = new Point(851, 188);
            pictureBoxPowerLED_401601.Name = "pictureBoxPowerLED_401601";
            pictureBoxPowerLED_401601.Size = new Size(16, 16);
            pictureBoxPowerLED_401601.TabIndex = 77;
            pictureBoxPowerLED_401601.TabStop = false;
            // 
            // buttonDevice401601Video2
            // 
            buttonDevice401601Video2.Location = new Point(460, 87);
            buttonDevice401601Video2.Name = "buttonDevice401601Video2";
            buttonDevice401601Video2.Size = new Size(41, 43);
            buttonDevice401601Video2.TabIndex = 82;
            buttonDevice401601Video2.UseVisualStyleBackColor = true;
            buttonDevice401601Video2.Click += new EventHandler(buttonDevice401601Video2_Click);
            // 
            // buttonDevice401601ComputerVga2
            // 
            buttonDevice401601ComputerVga2.Location = new Point(318, 87);
            buttonDevice401601ComputerVga2.Name = "buttonDevice401601ComputerVga2";
            buttonDevice401601ComputerVga2.Size = new Size(41, 43);
            buttonDevice401601ComputerVga2.TabIndex = 78;
            buttonDevice401601ComputerVga2.UseVisualStyleBackColor = true;
            buttonDevice401601ComputerVga2.Click += new EventHandler(buttonDevice401601ComputerVga2_Click);
            // 
            // buttonDevice401601Video1
            // 
            buttonDevice401601Video1.Location = new Point(388, 87);
            buttonDevice401601Video1.Name = "buttonDevice401601Video1";
            buttonDevice401601Video1.Size = new Size(41, 43);
            buttonDevice401601Video1.TabIndex = 81;
            buttonDevice401601Video1.UseVisualStyleBackColor = true;
            buttonDevice401601Video1.Click += new EventHandler(buttonDevice401601Video1_Click);
            // 
            // buttonDevice401601ComputerVga3
            // 
            buttonDevice401601ComputerVga3.Location = new Point(248, 141);
            buttonDevice401601ComputerVga3.Name = "buttonDevice401601ComputerVga3";
            buttonDevice401601ComputerVga3.Size = new Size(41, 43);
            buttonDevice401601ComputerVga3.TabIndex = 79;
            buttonDevice401601ComputerVga3.UseVisualStyleBackColor = true;
            buttonDevice401601ComputerVga3.Click += new EventHandler(buttonDevice401601ComputerVga3_Click);
            // 
            // buttonDevice401601ComputerVga4
            // 
            buttonDevice401601ComputerVga4.Location = new Point(318, 141);
            buttonDevice401601ComputerVga4.Name = "buttonDevice401601ComputerVga4";
            buttonDevice401601ComputerVga4.Size = new Size(41, 43);
            buttonDevice401601ComputerVga4.TabIndex = 80;
            buttonDevice401601ComputerVga4.UseVisualStyleBackColor = true;
            buttonDevice401601ComputerVga4.Click += new EventHandler(buttonDevice401601ComputerVga4_Click);
            // 
            // pictureBoxDevice401601
            // 
            pictureBoxDevice401601.Image = Properties.Resources.AVS_SL_PR_0401_0601_Front_30PercentPerfectA1;
            pictureBoxDevice401601.Location = new Point(0, 7);
            pictureBoxDevice401601.Name = "pictureBoxDevice401601";
            pictureBoxDevice401601.Size = new Size(939, 218);
            pictureBoxDevice401601.TabIndex = 0;
            pictureBoxDevice401601.TabStop = false;
            // 
            // labelFirmwareVersion
            // 
            labelFirmwareVersion.Location = new Point(821, 241);
            labelFirmwareVersion.Name = "labelFirmwareVersion";
            labelFirmwareVersion.Size = new Size(127, 16);
            labelFirmwareVersion.TabIndex = 43;
            labelFirmwareVersion.Text = "Firmware Version x.xxx";
            labelFirmwareVersion.TextAlign = ContentAlignment.MiddleRight;
            // 
            // timerQuery201301
            // 
            timerQuery201301.Interval = 1000;
            timerQuery201301.Tick += new EventHandler(timerQuerySwitcher201301_Tick);
            // 
            // timerDoQueueAndGetFeedback201301
            // 
            timerDoQueueAndGetFeedback201301.Interval = 500;
            timerDoQueueAndGetFeedback201301.Tick += new EventHandler(timerDoQueueAndGetFeedback201301_Tick);
            // 
            // timerFlash201301
            // 
            timerFlash201301.Interval = 500;
            timerFlash201301.Tick += new EventHandler(timerFlashSwitcher201301_Tick);
            // 
            // timerStartupSolecis
            // 
            timerStartupSolecis.Interval = 1000;
            timerStartupSolecis.Tick += new EventHandler(timerStartupSolecis_Tick);
            // 
            // timerGetInfo401601
            // 
            timerGetInfo401601.Interval = 500;
            timerGetInfo401601.Tick += new EventHandler(timerGetInfoSwitcher401_Tick);
            // 
            // timerQRec_QueryFeedbackData401601
            // 
            timerQRec_QueryFeedbackData401601.Tick += new EventHandler(timerQRec_QueryFeedbackData401601_Tick);
            // 
            // timerQuery401601
            // 
            timerQuery401601.Interval = 1000;
            timerQuery401601.Tick += new EventHandler(timerQuery401601_Tick);
            // 
            // timerFlashButton
            // 
            timerFlashButton.Interval = 500;
            timerFlashButton.Tick += new EventHandler(timerFlashButton_Tick);
            // 
            // toolTip1
            // 
            toolTip1.ShowAlways = true;
            // 
            // timerWaitBeforeProgramDevice201301
            // 
            timerWaitBeforeProgramDevice201301.Interval = 1000;
            timerWaitBeforeProgramDevice201301.Tick += new EventHandler(timerWaitBeforeProgramDevice201301_Tick);
            // 
            // timerWaitAfterReset
            // 
            timerWaitAfterReset.Interval = 1000;
            // 
            // timerProgramDevice401601
            // 
            timerProgramDevice401601.Interval = 1000;
            timerProgramDevice401601.Tick += new EventHandler(timerProgramDevice401601_Tick);
            // 
            // timerWaitIdle
            // 
            timerWaitIdle.Interval = 1000;
            timerWaitIdle.Tick += new EventHandler(timerWaitIdle_Tick);
            // 
            // UserControlSolecisPanel
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelSolecis);
            Name = "UserControlSolecisPanel";
            Size = new Size(985, 655);
            Load += new EventHandler(UserControlSolecisPanel_Load);
            VisibleChanged += new EventHandler(UserControlSolecisPanel_VisibleChanged);
            panelSolecis.ResumeLayout(false);
            groupBoxDebug.ResumeLayout(false);
            groupBoxDebug.PerformLayout();
            groupBoxSolecisDeviceSetup.ResumeLayout(false);
            tabControlDeviceSetup.ResumeLayout(false);
            tabPageInput.ResumeLayout(false);
            panelAudioSwitcher_201301.ResumeLayout(false);
            panelAudioSwitcher_201301.PerformLayout();
            groupBoxSourceInputAudio_201301.ResumeLayout(false);
            groupBoxSourceInputAudio_201301.PerformLayout();
            panelControl201_Video3.ResumeLayout(false);
            panelControl201_Video3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpInputAudioV3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownInputAudioV3).EndInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarVideo3_2010301).EndInit();
            panelControl201_Video2.ResumeLayout(false);
            panelControl201_Video2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpInputAudioV2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownInputAudioV2).EndInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarVideo2_2010301).EndInit();
            panelControl201_Video1.ResumeLayout(false);
            panelControl201_Video1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpInputAudioV1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownInputAudioV1).EndInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarVideo1_2010301).EndInit();
            panelControl201_Aux.ResumeLayout(false);
            panelControl201_Aux.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpInputAudioAux).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownInputAudioAux).EndInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarAux_2010301).EndInit();
            panelControl201_PC2.ResumeLayout(false);
            panelControl201_PC2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpInputAudioPC2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownInputAudioPC2).EndInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarPc2_2010301).EndInit();
            panelControl201_PC1.ResumeLayout(false);
            panelControl201_PC1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpInputAudioPC1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownInputAudioPC1).EndInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarPc1_2010301).EndInit();
            groupBoxAudioMicrophoneSetup.ResumeLayout(false);
            groupBoxAudioMicrophoneSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownAudioMicToneTreble).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownAudioMicToneMid).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownAudioMicToneBass).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownAudioMicGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownAudioMicVol).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpAudioMicGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpAudioMicToneTreble).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpAudioMicToneMid).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpAudioMicToneBass).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUpAudioMicVol).EndInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarMicTreble_2010301).EndInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarMicMid_2010301).EndInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarMicBass_2010301).EndInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarMicGain_2010301).EndInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarMicVol_2010301).EndInit();
            panelInputSettings_401601.ResumeLayout(false);
            panelInputSettings_401601.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBoxAudioAtten_401601.ResumeLayout(false);
            groupBoxAudioAtten_401601.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Volume).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDown401Volume).EndInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Volume).EndInit();
            panelControl401_Video6.ResumeLayout(false);
            panelControl401_Video6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVideo6).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Video6).EndInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Video6).EndInit();
            panelControl401_Video5.ResumeLayout(false);
            panelControl401_Video5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVideo5).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Video5).EndInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Video5).EndInit();
            panelControl401_Video4.ResumeLayout(false);
            panelControl401_Video4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVideo4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Video4).EndInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Video4).EndInit();
            panelControl401_Video3.ResumeLayout(false);
            panelControl401_Video3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVideo3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Video3).EndInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Video3).EndInit();
            panelControl401_Video2.ResumeLayout(false);
            panelControl401_Video2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVideo2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Video2).EndInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Video2).EndInit();
            panelControl401_Video1.ResumeLayout(false);
            panelControl401_Video1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Video1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVideo1).EndInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Video1).EndInit();
            panelControl401_Vga4.ResumeLayout(false);
            panelControl401_Vga4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Vga4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVga4).EndInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Vga4).EndInit();
            panelControl401_Vga3.ResumeLayout(false);
            panelControl401_Vga3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Vga3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVga3).EndInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Vga3).EndInit();
            panelControl401_Vga2.ResumeLayout(false);
            panelControl401_Vga2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVga2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Vga2).EndInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Vga2).EndInit();
            panelControl401_Vga1.ResumeLayout(false);
            panelControl401_Vga1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDownVga1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxUp401Vga1).EndInit();
            ((System.ComponentModel.ISupportInitialize)trackBar401Vga1).EndInit();
            tabPageSettings.ResumeLayout(false);
            panelSettings_201301.ResumeLayout(false);
            panelSettings_201301.PerformLayout();
            groupBoxSecurity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxLEDAllButtonsEnabled_201301).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLEDLockoutButtons).EndInit();
            groupBoxSourceVideoInputSwitcher201.ResumeLayout(false);
            groupBoxVideo3_Swicther301.ResumeLayout(false);
            groupBoxVideo3_Swicther301.PerformLayout();
            groupBoxVideo2_Swicther301.ResumeLayout(false);
            groupBoxVideo2_Swicther301.PerformLayout();
            groupBoxVideo1_Swicther301.ResumeLayout(false);
            groupBoxVideo1_Swicther301.PerformLayout();
            tabPageDisplay.ResumeLayout(false);
            panelDevice201301.ResumeLayout(false);
            panelDevice201301.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBoxDisplaySource.ResumeLayout(false);
            groupBoxDisplaySource.PerformLayout();
            panelDisplaySelectionSwitcher301.ResumeLayout(false);
            panelDisplaySelectionSwitcher301.PerformLayout();
            panelDevice401601.ResumeLayout(false);
            panelDevice401601.PerformLayout();
            groupBoxDisplaySwicther401.ResumeLayout(false);
            groupBoxDisplaySwicther401.PerformLayout();
            groupBoxProtocolOverride401601.ResumeLayout(false);
            groupBoxProtocolOverride401601.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown3_ProtocolOverrideCount401601).EndInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown4_ProtocolOverrideInterval401601).EndInit();
            panelDisplaySelection401601.ResumeLayout(false);
            panelDisplaySelection401601.PerformLayout();
            groupBoxDisplayTimer401601.ResumeLayout(false);
            groupBoxDisplayTimer401601.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDownDisplayPowerOnTimer401601).EndInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDownDisplayPowerOffTimer401601).EndInit();
            groupBoxSolecisDevices.ResumeLayout(false);
            groupBoxDevice_201301.ResumeLayout(false);
            groupBoxDevice_201301.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLEDVideo_201301).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLEDAudio_201301).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLEDAV_201301).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDevice201301).EndInit();
            groupBoxDevice_401601.ResumeLayout(false);
            groupBoxDevice_401601.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLEDAudioBreakaway_401601).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLEDAudioMute_401601).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxPowerLED_401601).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDevice401601).EndInit();
            ResumeLayout(false);
        }
    }
}
