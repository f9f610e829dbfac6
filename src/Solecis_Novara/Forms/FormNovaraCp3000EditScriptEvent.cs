/*
 * Builds a Windows Forms dialog for editing one Novara CP3000 script event, with a tab page for
 * each kind of command (backlight, feedback, RS232, IR, IP, relay, output, delay, toggles, banks,
 * lockout, scheduling and others). The constructor keeps the caller's user control and device
 * library, loads the RS232, IR and IP manufacturer maps from that library, then fills the volume
 * LED action list. Before the dialog is shown, the caller pushes in the event, button lists,
 * colours and IR data through the public properties. Those properties mostly store references, so
 * a list handed in or read back is the same instance the form holds. Any failure while filling the
 * controls is shown in a message box and written to the exception log instead of being thrown.
 */
using Solecis_Novara.Logic;
using Solecis_Novara.Library.DCS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Solecis_Novara.Interface;


namespace Solecis_Novara.Forms
{
    public partial class FormNovaraCp3000EditScriptEvent : Form
    {
        /// <summary>
        /// Holds the user control passed to the constructor; the form keeps this reference rather
        /// than a copy, so changes made through it reach the caller's control.
        /// </summary>
        private UserControlNovaraCp3000 m_UserControlCp3000;
        /// <summary>
        /// The field initializer runs before the constructor body, so this logic object already
        /// exists when InitGui runs; InitGui's catch block relies on its IOAccess to log errors.
        /// </summary>
        private IFormNovaraMainFormLogic m_NovaraMainLogic = new formNovaraMainLogic();
        /// <summary>
        /// Each dialog instance creates its own CP3000 logic object through this initializer
        /// instead of receiving one from the caller.
        /// </summary>
        private IFormNovaraCp3000MainLogic m_MainLogicCp3000 = new formNovaraCp3000MainLogic();
        private bool m_CancelClose;
        /// <summary>
        /// Backing store for EventItem; the getter returns whatever the caller last assigned and is
        /// not filled by the constructor or by InitGui.
        /// </summary>
        private NovaraCp3000VarsStruct.StructEvent m_EventItem;
        /// <summary>
        /// Assigned from the constructor's DCSLibrary argument and used immediately to load the
        /// manufacturer maps, so construction fails with a NullReferenceException if no library is
        /// given.
        /// </summary>
        private IDCSLibrary m_DCSLibrary;
        private IFormSolMainLogic m_SolecisMainLogic;
        private int m_DelayMinutes;
        private float m_DelaySeconds;
        /// <summary>
        /// Stays 0 until the caller sets it through the write-only AdvanceToggleMax property.
        /// </summary>
        private int m_AdvanceToggleMax;
        private string m_DelayTimeSet = string.Empty;
        private bool m_LockOutButtonsExists;
        private formGalridexSelectDevice m_FormSelectDevice;
        /// <summary>
        /// This list and the next two start empty and are replaced wholesale by their property
        /// setters; the getters hand back the same instance, so edits made by a caller show up
        /// here.
        /// </summary>
        List<string> m_FeebackButtonList = new List<string>();
        List<string> m_FeebackButtonColorList = new List<string>();
        List<string> m_AdvanceToggleButtonList = new List<string>();
        /// <summary>
        /// Begins as a default-constructed colour value of the CP3000 RGB type, independent of any
        /// entry in m_ColorRgbList.
        /// </summary>
        private NovaraCp3000VarsStruct.StructColorRGB m_ColorRgb = new NovaraCp3000VarsStruct.StructColorRGB();
        private MiscFunctions m_MiscFunctions = new MiscFunctions();
        private CommonVars.DeviceFormatType m_DeviceFormatType;
        /// <summary>
        /// Starts at -1, the value ComboBox.SelectedIndex uses for no selection, so it cannot match
        /// a real item index until it is assigned.
        /// </summary>
        private int m_ButtonLockoutPreviousUnlockMethod = -1;

        /// <summary>
        /// Filled in the constructor from GetRS232Manufacturers; each manufacturer name maps to an
        /// int value from the library.
        /// </summary>
        private Dictionary<string, int> m_RS232Manufacturers;
        /// <summary>
        /// Unlike the manufacturer maps, the RS232 type and model maps are not loaded by the
        /// constructor and stay null after construction.
        /// </summary>
        private Dictionary<string, int> m_RS232DeviceTypes;
        private Dictionary<string, int> m_RS232DeviceModels;
        /// <summary>
        /// The IR and IP manufacturer maps are loaded in the constructor in the same way as the
        /// RS232 one, straight after it.
        /// </summary>
        private Dictionary<string, int> m_IRManufacturers;
        private Dictionary<string, int> m_IPManufacturers;
        /// <summary>
        /// The RS232 selection strings start empty rather than null, so string operations on them
        /// do not need a null check.
        /// </summary>
        private string m_Rs232DeviceManufacturer = string.Empty;
        List<string> m_DeviceRS232Models = new List<string>();
        private LibraryDataSet.dtRS232CommandDataRow[] m_Rs232CommandDataRows;
        private LibraryDataSet.dtRS232StatusDataRow[] m_Rs232StatusDataRows;
        /// <summary>
        /// Can be set before the dialog opens through the write-only Rs232DeviceTypePreSelected
        /// property.
        /// </summary>
        private string m_Rs232DeviceType = string.Empty;
        private string m_Rs232DeviceModel = string.Empty;
        private string m_Rs232DeviceModelOverride = string.Empty;

        private bool m_FindManufacturer;
        private bool m_SelectAgain;
        /// <summary>
        /// Starts at -1 and is not changed by the constructor or by InitGui.
        /// </summary>
        private int m_LibraryID = -1;
        /// <summary>
        /// One IR data holder per IR port, each set only through its write-only property; both stay
        /// null if the caller never assigns them.
        /// </summary>
        private IrlData m_IrlFileDataPort1;
        private IrlData m_IrlFileDataPort2;
        /// <summary>
        /// Replaced by the IRFunctionCodeName setter; the getter returns the same list instance.
        /// </summary>
        List<string> m_IRFunctionCodeName = new List<string>();
        /// <summary>
        /// The IR hand-control, notes and channel strings start empty and are written only through
        /// their write-only properties.
        /// </summary>
        private string m_IRHandControlName = string.Empty;
        private string m_IRDataNotes = string.Empty;
        private string m_IRFuncChannelName = string.Empty;
        private int m_PreviousFeedbackActionIdx;
        /// <summary>
        /// Starts empty and is replaced by the list passed to the write-only ColorRgbList property.
        /// </summary>
        List<NovaraCp3000VarsStruct.StructColorRGB> m_ColorRgbList = new List<NovaraCp3000VarsStruct.StructColorRGB>();

        /// <summary>
        /// Starts true; neither the constructor nor InitGui changes it.
        /// </summary>
        private bool m_IgnoreDefaultRgb = true;

        /// <summary>
        /// The fields from here to the end of the list hold the form's controls. Only
        /// comboBoxVolumeLEDAction is filled by InitGui; the other controls keep their initial
        /// contents after construction.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.TabControl tabControlCp3000;
        private System.Windows.Forms.TabPage tabPageButtonBacklight;
        private System.Windows.Forms.GroupBox groupBoxButtonSetupRGB;
        private System.Windows.Forms.Button buttonSaveRGB;
        private System.Windows.Forms.TextBox textBoxButtonSetupBlue;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.HScrollBar hScrollBarButtonSetupRed;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.TextBox textBoxButtonSetupRed;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.HScrollBar hScrollBarButtonSetupGreen;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox textBoxButtonSetupGreen;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.HScrollBar hScrollBarButtonSetupBlue;
        private System.Windows.Forms.GroupBox groupBoxButtonSetupColor;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox textBoxButtonSetup_BacklightLevel;
        private System.Windows.Forms.ComboBox comboBoxButtonSetupBacklightColor;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.HScrollBar hScrollBarButtonSetupBacklightLevel;
        private System.Windows.Forms.CheckBox checkBoxButtonSetupApplyAllButtons;
        private System.Windows.Forms.TabPage tabPageButtonBehavior;
        private System.Windows.Forms.ComboBox comboBoxBankAssign;
        private System.Windows.Forms.Label labelBankAssign;
        private System.Windows.Forms.ComboBox comboBoxButtonSetupToggle;
        private System.Windows.Forms.Label labelMaxToggles;
        private System.Windows.Forms.Label labelActionType;
        private System.Windows.Forms.ComboBox comboBoxActionType;
        private System.Windows.Forms.TabPage tabPageVolumeControl;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox textBoxVolControlMaxValue;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.HScrollBar hScrollBarVolControlMax;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBoxVolControlDefaultValue;
        private System.Windows.Forms.Label labelVolDefaultMax;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.HScrollBar hScrollBarVolControlDefault;
        private System.Windows.Forms.TabPage tabPageDeviceInterrogation;
        private System.Windows.Forms.GroupBox groupBoxDeviceInterrogPort3;
        private System.Windows.Forms.Button buttonInterrogDeviceRmsNamesPort3;
        private System.Windows.Forms.Button buttonInterrogDeviceViewDataPort3;
        private System.Windows.Forms.Button buttonClearInterrogPort3;
        private System.Windows.Forms.Button buttonDeviceInterrogSelectDevice3;
        private System.Windows.Forms.TextBox textBoxDeviceInterrogManufacturer3;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.ComboBox comboBoxDeviceInterrogDeviceModel3;
        private System.Windows.Forms.GroupBox groupBoxDeviceInterrogPort2;
        private System.Windows.Forms.Button buttonInterrogDeviceRmsNamesPort2;
        private System.Windows.Forms.Button buttonInterrogDeviceViewDataPort2;
        private System.Windows.Forms.Button buttonClearInterrogPort2;
        private System.Windows.Forms.Button buttonDeviceInterrogSelectDevice2;
        private System.Windows.Forms.TextBox textBoxDeviceInterrogManufacturer2;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.ComboBox comboBoxDeviceInterrogDeviceModel2;
        private System.Windows.Forms.GroupBox groupBoxDeviceInterrogPort1;
        private System.Windows.Forms.Button buttonInterrogDeviceRmsNamesPort1;
        private System.Windows.Forms.Button buttonDeviceInterrogViewDataPort1;
        private System.Windows.Forms.Button buttonClearInterrogPort1;
        private System.Windows.Forms.TextBox textBoxDeviceInterrogManufacturer1;
        private System.Windows.Forms.Button buttonDeviceInterrogSelectDevice1;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.ComboBox comboBoxDeviceInterrogDeviceModel1;
        private System.Windows.Forms.TabPage tabPageFeedback;
        private System.Windows.Forms.Panel panelFeedback;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBoxFeedbackBrightness;
        private System.Windows.Forms.TextBox textBoxFeedbackBlue;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.HScrollBar hScrollBarFeedbackRed;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textBoxFeedbackRed;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.HScrollBar hScrollBarFeedbackGreen;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBoxFeedbackGreen;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.HScrollBar hScrollBarFeedbackBlue;
        private System.Windows.Forms.ComboBox comboBoxFeedbackButton;
        private System.Windows.Forms.ComboBox comboBoxFeedbackAction;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxFeedbackColor;
        private System.Windows.Forms.Panel panelBrightnessLevel;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label labelBrightnessLevel;
        private System.Windows.Forms.HScrollBar hScrollBarFeedbackBrightnessLevel;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox textBoxFeedback_BrightnessLevel;
        private System.Windows.Forms.TabPage tabPageVolumeLED;
        private System.Windows.Forms.Panel panelVolumeBrightnessLevel;
        private System.Windows.Forms.Label labelVolumeBrightness;
        private System.Windows.Forms.HScrollBar hScrollBarVolumeBrightnessLevel;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBoxVolumeBrightnessLevel;
        private System.Windows.Forms.ComboBox comboBoxVolumeLEDAction;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TabPage tabPageRS232;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label labelRs232ManufacturerName;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.ComboBox comboBoxRs232Port;
        private System.Windows.Forms.Button buttonSelectDeviceRS232;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBoxRs232DelayTimeBetweenStrings;
        private System.Windows.Forms.TextBox textBoxRs232NumTransmissionStrings;
        private System.Windows.Forms.HScrollBar hScrollBarRs232DelayTimeBetweenStrings;
        private System.Windows.Forms.HScrollBar hScrollBarRs232NumTransmissionStrings;
        private System.Windows.Forms.Label labelDelayTimeBetweenStrings;
        private System.Windows.Forms.Label labelNumTransmission;
        private System.Windows.Forms.Button buttonChangeDeviceRs232;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxRSAction;
        private System.Windows.Forms.ComboBox comboBoxRSFunction;
        private System.Windows.Forms.ComboBox comboBoxRS232Device;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TabPage tabPageIR;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label labelIRPort;
        private System.Windows.Forms.ComboBox comboBoxIRPort;
        private System.Windows.Forms.Label labelIRCarrier;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label labelIRNumTransmissionStrings;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.HScrollBar hScrollBarIRNumTransmissionStrings;
        private System.Windows.Forms.TextBox textBoxIRNumTransStrings;
        private System.Windows.Forms.ComboBox comboBoxIRFunctionCodeName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBoxIRCarrier;
        private System.Windows.Forms.ComboBox comboBoxIRAction;
        private System.Windows.Forms.TabPage tabPageIP;
        private System.Windows.Forms.Panel panelIPDelayTime;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.HScrollBar hScrollBarIPDelayTime;
        private System.Windows.Forms.TextBox textBoxIPDelayTime;
        private System.Windows.Forms.Panel panelIPNoTranmissionStrs;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.HScrollBar hScrollBarIPNoTransmissionStrs;
        private System.Windows.Forms.TextBox textBoxIPNoTransStrs;
        private System.Windows.Forms.TextBox textBoxIpPort;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button buttonSelectDeviceIP;
        private System.Windows.Forms.Button buttonViewLibraryIP;
        private System.Windows.Forms.TextBox textBoxIPAddress;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox comboBoxIPAction;
        private System.Windows.Forms.ComboBox comboBoxIPFunction;
        private System.Windows.Forms.ComboBox comboBoxIPDevice;
        private System.Windows.Forms.TabPage tabPageRelay;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelRelay_Relay;
        private System.Windows.Forms.ComboBox comboBoxRelayAction;
        private System.Windows.Forms.ComboBox comboBoxRelayRelay;
        private System.Windows.Forms.TabPage tabPageOutput;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox comboBoxOutputAction;
        private System.Windows.Forms.ComboBox comboBoxOutputOutputPort;
        private System.Windows.Forms.TabPage tabPageDelay;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label labelDelaySeconds;
        private System.Windows.Forms.HScrollBar hScrollBarDelaySeconds;
        private System.Windows.Forms.Label labelDelayTimer;
        private System.Windows.Forms.HScrollBar hScrollBarDelayMinutes;
        private System.Windows.Forms.Label labelDelayMinutes;
        private System.Windows.Forms.TabPage tabPageAdvanceToggle;
        private System.Windows.Forms.GroupBox groupBoxAdvanceToggleAdvanceTo;
        private System.Windows.Forms.RadioButton radioButtonAdvanceToggle4thPress;
        private System.Windows.Forms.RadioButton radioButtonAdvanceToggle1stPress;
        private System.Windows.Forms.RadioButton radioButtonAdvanceToggle2ndPress;
        private System.Windows.Forms.RadioButton radioButtonAdvanceToggle3rdPress;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBoxAdvanceToggleButton;
        private System.Windows.Forms.TabPage tabPageBankEnable;
        private System.Windows.Forms.RadioButton radioButtonBankZ4;
        private System.Windows.Forms.RadioButton radioButtonBankZ1;
        private System.Windows.Forms.RadioButton radioButtonBankZ3;
        private System.Windows.Forms.RadioButton radioButtonBankZ2;
        private System.Windows.Forms.RadioButton radioButtonBankW4;
        private System.Windows.Forms.RadioButton radioButtonBankW1;
        private System.Windows.Forms.RadioButton radioButtonBankW3;
        private System.Windows.Forms.RadioButton radioButtonBankW2;
        private System.Windows.Forms.Label labelBankW;
        private System.Windows.Forms.Label labelBankZ;
        private System.Windows.Forms.Label labelBankY;
        private System.Windows.Forms.Label labelBankX;
        private System.Windows.Forms.RadioButton radioButtonBankX4;
        private System.Windows.Forms.RadioButton radioButtonBankX1;
        private System.Windows.Forms.RadioButton radioButtonBankX2;
        private System.Windows.Forms.RadioButton radioButtonBankX3;
        private System.Windows.Forms.RadioButton radioButtonBankY4;
        private System.Windows.Forms.RadioButton radioButtonBankY1;
        private System.Windows.Forms.RadioButton radioButtonBankY2;
        private System.Windows.Forms.RadioButton radioButtonBankY3;
        private System.Windows.Forms.TabPage tabPageLockoutButtons;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox comboBoxLockoutButton;
        private System.Windows.Forms.Button buttonLockoutButtonsClear;
        private System.Windows.Forms.Button buttonLockoutButtonsDelete;
        private System.Windows.Forms.Button buttonLockoutButtonsAdd;
        private System.Windows.Forms.ListBox listBoxLockoutButtonsCombination;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox comboBoxLockoutButtonsUnlockMethod;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TabPage tabPageMonitorAlarms;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TabPage tabPageDisableSchedule;
        private System.Windows.Forms.GroupBox groupBoxRestartSchedule;
        private System.Windows.Forms.ComboBox comboBoxRestartDay;
        private System.Windows.Forms.ComboBox comboBoxRestartMonth;
        private System.Windows.Forms.GroupBox groupBoxTime;
        private System.Windows.Forms.ComboBox comboBoxRestartMinute;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox comboBoxRestartHour;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label labelSchedulingTimeSet;
        private System.Windows.Forms.RadioButton radioButtonSchedulingTimerPM;
        private System.Windows.Forms.RadioButton radioButtonSchedulingTimerAM;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label labelRestartDay;
        private System.Windows.Forms.Label labelRestartMonth;
        private System.Windows.Forms.TabPage tabPageDebugMode;
        private System.Windows.Forms.Button buttonCreateServers;
        private System.Windows.Forms.Button buttonBonjourDownload;
        private System.Windows.Forms.Button buttonTestInterrogForumula;
        private System.Windows.Forms.Button buttonExtractFsf;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panelTabpageHeaderCover;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label labelTabControlHeader;
        private System.Windows.Forms.Label labelEventCommand;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonLoadIrFile_2;
        private System.Windows.Forms.Button buttonClearIRFile;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox richTextBoxIRNotes;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label labelIRHandControl;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label labelIRModelName;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label labelIRManufacturerName;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBoxCancellableDelay;
        private System.Windows.Forms.CheckBox checkBoxCancellableDelay;
        private System.Windows.Forms.Label labelCancelDelay;
        private System.Windows.Forms.ComboBox comboBoxCancelDelayActivator;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPageButtonGroupingFeedback;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.ComboBox comboBoxButtonGroup;
        private System.Windows.Forms.ComboBox comboBoxButtonGroupAction;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Button buttonFeedbackGroupings;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Builds the dialog around the caller's CP3000 user control and device library. It creates
        /// the controls, loads the manufacturer maps from the library, then fills the volume LED
        /// action list. DCSLibrary is dereferenced straight away, so it must not be null.
        /// </summary>
        public FormNovaraCp3000EditScriptEvent(UserControlNovaraCp3000 userControlCp3000, ref IDCSLibrary DCSLibrary, 
            ref IFormSolMainLogic solecisMainlogic)
        {
            // Runs first so the controls exist before InitGui adds items to
            // comboBoxVolumeLEDAction.
            InitializeComponent();
            m_UserControlCp3000 = userControlCp3000;
            m_DCSLibrary = DCSLibrary;
            // Each call returns a name-to-int map that the form keeps as is. The three calls run
            // in sequence, so an exception in one of them stops the constructor before InitGui
            // runs.
            m_RS232Manufacturers = m_DCSLibrary.GetRS232Manufacturers();
            m_IRManufacturers = m_DCSLibrary.GetIRManufacturers();
            m_IPManufacturers = m_DCSLibrary.GetIPManufacturers();
            // Runs last because it only touches controls, and those have already been created by
            // InitializeComponent.
            InitGui();
        }


        /// <summary>
        /// Exposes the event being edited; the caller assigns it before showing the dialog and
        /// reads it back afterwards, and the form does no checking or copying of its own.
        /// </summary>
        public NovaraCp3000VarsStruct.StructEvent EventItem
        {
            get { return m_EventItem; }
            set { m_EventItem = value; }
        }

        /// <summary>
        /// Write-only: stores the RS232 device type in m_Rs232DeviceType so a type can be
        /// preselected before the dialog is shown.
        /// </summary>
        public string Rs232DeviceTypePreSelected
        {
            set { m_Rs232DeviceType = value; }
        }

        /// <summary>
        /// Write-only: replaces the form's RGB colour list with the caller's list instance.
        /// </summary>
        public List<NovaraCp3000VarsStruct.StructColorRGB> ColorRgbList
        {
            set { m_ColorRgbList = value; }
        }

        /// <summary>
        /// Reads and writes m_FeebackButtonList directly, so the list read back is the caller's own
        /// instance if one was assigned.
        /// </summary>
        public List<string> FeedbackButtonList
        {
            get { return m_FeebackButtonList; }
            set { m_FeebackButtonList = value; }
        }

        /// <summary>
        /// Works like FeedbackButtonList but for the feedback colour list, sharing the same list
        /// instance with the caller.
        /// </summary>
        public List<string> FeedbackButtonColorList
        {
            get { return m_FeebackButtonColorList; }
            set { m_FeebackButtonColorList = value; }
        }

        /// <summary>
        /// Write-only: stores the IR data for port 1; IrlFileDataPort2 does the same for port 2.
        /// </summary>
        public IrlData IrlFileDataPort1
        {
            set { m_IrlFileDataPort1 = value; }
        }

        public IrlData IrlFileDataPort2
        {
            set { m_IrlFileDataPort2 = value; }
        }

        /// <summary>
        /// Reads and writes the IR function code name list directly, with no copy in either
        /// direction.
        /// </summary>
        public List<string> IRFunctionCodeName
        {
            get { return m_IRFunctionCodeName; }
            set { m_IRFunctionCodeName = value; }
        }

        /// <summary>
        /// Write-only: the value is stored in m_IRHandControlName, even though the property name
        /// says Number.
        /// </summary>
        public string IRHandControlNumber
        {
            set { m_IRHandControlName = value; }
        }

        /// <summary>
        /// Write-only: stores the IR notes text without changing it.
        /// </summary>
        public string IRDataNotes
        {
            set { m_IRDataNotes = value; }
        }

        /// <summary>
        /// Write-only: stores the IR function channel name without changing it.
        /// </summary>
        public string IRFuncChannelName
        {
            set { m_IRFuncChannelName = value; }
        }

        /// <summary>
        /// Reads and writes the advance-toggle button list directly, sharing the same instance with
        /// the caller.
        /// </summary>
        public List<string> AdvanceToggleButtonList
        {
            get { return m_AdvanceToggleButtonList; }
            set { m_AdvanceToggleButtonList = value; }
        }

        /// <summary>
        /// Write-only: the highest toggle count the caller allows, kept in m_AdvanceToggleMax.
        /// </summary>
        public int AdvanceToggleMax
        {
            set { m_AdvanceToggleMax = value; }
        }

        /// <summary>
        /// Fills the volume LED action list from the VolumeLedAction enum, changing each member
        /// name into display text, and selects the first entry. Any exception is caught here, so
        /// the constructor always finishes.
        /// </summary>
        private void InitGui()
        {
            List<string> tempList;
            string itemName;

            try
            {
                // Enum.GetNames returns names in order of their underlying values, so each combo
                // index is that name's position in this sorted order; it equals the numeric enum
                // value only when the values run 0, 1, 2 and so on.
                tempList = new List<string>(Enum.GetNames(typeof(NovaraCp3000VarsStruct.VolumeLedAction)));

                foreach (string itemAction in tempList)
                {
                    itemName = itemAction;
                    // Underscores become spaces for display, so a member named A_B appears as "A
                    // B"; code that maps the combo selection back to the enum has to rely on the
                    // index, not the text.
                    itemName = itemName.Replace("_", " ");
                    comboBoxVolumeLEDAction.Items.Add(itemName);
                }
                // Selects the first action; if the enum had no members, setting index 0 on an
                // empty list would throw ArgumentOutOfRangeException, and the catch below would
                // handle it.
                comboBoxVolumeLEDAction.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // The user sees only this general message; the full exception detail goes only to
                // the log.
                string errorMessage = "Error populating edit script event tabs.";
                MessageBox.Show(errorMessage, "Loading Script Editor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The log entry is the same message followed by CRLF and the full exception text
                // with its stack trace.
                m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
            }
        }
    }
}
