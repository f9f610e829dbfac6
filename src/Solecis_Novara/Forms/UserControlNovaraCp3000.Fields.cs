using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

using Solecis_Novara.Interface;
using Solecis_Novara.Library.DCS;
using Solecis_Novara.Logic;
using System.ServiceProcess;
using ZeroconfService;
using System.Diagnostics.Eventing.Reader;
using Solecis_Novara.Library;


namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Handles all UserControlNavaraCP3000
    /// </summary>
    public partial class UserControlNovaraCp3000 : UserControl, IMessageFilter
    {

        // ************************************************************************************ //
        //
        // Variables
        //
        // ************************************************************************************ //
        #region Variables

        /// <summary>
        /// Struct called for control panel script view and assigned names and button names text
        /// </summary>
        private NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts m_StructCp3000ProjectScriptData = NovaraCp3000VarsStruct.StructCp3000ProjectDeviceInitScriptData(null);

        /// <summary>
        /// Link to solecis main logic
        /// </summary>
        private IFormSolMainLogic m_SolecisMainLogic;

        /// <summary>
        /// Link to the main form install / update form and logic
        /// </summary>
        private IFormNovaraMainFormLogic m_NovaraMainLogic;

        /// <summary>
        /// Link to the DCS library
        /// </summary>
        private IDCSLibrary m_DCSLibrary;

        /// <summary>
        /// Shows the Device Selection Form
        /// </summary>
        private formDCSMain m_FormDcsMain;

        /// <summary>
        /// Shows the find devices form
        /// </summary>
        private formSolecisFindDevices m_FormFindDevices;

        /// <summary>
        /// Show the configure device form showing all of the devices on the network
        /// </summary>
        private formGalridexSelectDevice m_FormSelectDevice;

        /// <summary>
        /// Edits the event line of a script
        /// </summary>
        private FormNovaraCp3000EditScriptEvent m_FormEditScriptEvent;

        /// <summary>
        /// Main Project Configuration Layout Form
        /// </summary>
        private formNovaraCP3000TreeViews m_FormProjectConfigLayoutTreeViews;

        /// <summary>
        /// Main Project Configuration Layout Form
        /// </summary>
        private FormNovaraCp3000ConfigureAdvanced m_FormAdvancedConfigure;

        /// <summary>
        /// Assigned in the Configure Panel
        /// Used as a global button, last active followed which button num is selected
        /// </summary>
        private Button m_CurrentControlPanelButton;

        /// <summary>
        /// Typed as object, so it can hold a Button or one of the PictureBox keypad buttons
        /// declared below. Test the type before casting.
        /// </summary>
        private object m_CurrentObjectButton;

        /// <summary>
        /// Has no initializer, so it holds the enum's zero value until assigned. That value need
        /// not be a named member.
        /// </summary>
        private NovaraCp3000VarsStruct.ButtonActions m_ButtonAction;

        /// <summary>
        /// Also holds the enum's zero value until assigned.
        /// </summary>
        private NovaraCp3000VarsStruct.BankToggleType m_BankToggle;

        /// <summary>
        /// assigned by monitoring cp events
        /// </summary>
        private long m_TotalEventCt;

        /// <summary>
        /// Rs232 dictionaries for interrogation and regular modes
        /// </summary>
        private Dictionary<string, int> m_RS232InterrogManufacturers = new Dictionary<string, int>();
        /// <summary>
        /// Interrogation device types and models are kept per port, three ports in all, while
        /// interrogation manufacturers share the single dictionary above. Keys use the default
        /// case-sensitive comparer. Add throws on a duplicate key and the indexer throws on a
        /// missing one, so lookups need TryGetValue or ContainsKey.
        /// </summary>
        private Dictionary<string, int> m_RS232InterrogDeviceTypesPort1 = new Dictionary<string, int>();
        private Dictionary<string, int> m_RS232InterrogDeviceModelsPort1 = new Dictionary<string, int>();
        private Dictionary<string, int> m_RS232InterrogDeviceTypesPort2 = new Dictionary<string, int>();
        private Dictionary<string, int> m_RS232InterrogDeviceModelsPort2 = new Dictionary<string, int>();
        private Dictionary<string, int> m_RS232InterrogDeviceTypesPort3 = new Dictionary<string, int>();
        private Dictionary<string, int> m_RS232InterrogDeviceModelsPort3 = new Dictionary<string, int>();
        /// <summary>
        /// The regular-mode dictionaries are not split by port like the interrogation ones, so a
        /// lookup here does not depend on the selected port.
        /// </summary>
        private Dictionary<string, int> m_RS232Manufacturers = new Dictionary<string, int>();
        private Dictionary<string, int> m_RS232DeviceTypes = new Dictionary<string, int>();
        private Dictionary<string, int> m_RS232DeviceModels = new Dictionary<string, int>();

        /// <summary>
        /// IR manufacturer, and device model dictionaries
        /// </summary>
        private Dictionary<string, int> m_IRManufacturers = new Dictionary<string, int>();
        private Dictionary<string, int> m_IRDeviceModels = new Dictionary<string, int>();

        /// <summary>
        /// IP manufacturers
        /// </summary>
        private Dictionary<string, int> m_IPManufacturers = new Dictionary<string, int>();

        /// <summary>
        /// Loads the selected devices RS232 data row dictionary
        /// Filtered for command, interrogation command, and status items
        /// </summary>
        private LibraryDataSet.dtRS232CommandDataRow[] m_Rs232CommandDataRows;

        /// <summary>
        /// Array fields default to null, so this stays null until assigned. Check it before
        /// iterating.
        /// </summary>
        private LibraryDataSet.dtRS232StatusDataRow[] m_Rs232StatusDataRows;

        /// <summary>
        /// The interrogation command and status rows have their own arrays. Assigning them leaves
        /// the regular command and status rows untouched, and the reverse.
        /// </summary>
        private LibraryDataSet.dtRS232CommandDataRow[] m_Rs232InterrogCommandDataRows;

        private LibraryDataSet.dtRS232StatusDataRow[] m_Rs232InterrogStatusDataRows;

        /// <summary>
        /// save copy of current delay time
        /// </summary>
        private float m_DelayTimeInSeconds;

        /// <summary>
        /// the seconds part of the delay time
        /// </summary>
        private float m_DelaySeconds;

        /// <summary>
        /// the minutes part of the delay time
        /// </summary>
        private int m_DelayMinutes;

        /// <summary>
        /// determines when the query of devices on the network is complete
        /// this is used to clear the calling background thread
        /// </summary>
        private bool m_QueryDevicesFromNetworkComplete;

        /// <summary>
        /// the network service currently being resolved
        /// </summary>
        private NetService m_ActiveNetServiceResolver;

        /// <summary>
        /// determines if network service browsing is active
        /// </summary>
        private bool m_Browsing;

        /// <summary>
        /// determines if there are any schedules in the main script box
        /// </summary>
        private bool m_ScheduleInScriptsExists;

        /// <summary>
        /// holds the struct of main scheduler
        /// </summary>
        private NovaraCp3000VarsStruct.StructCp3000Scheduling m_Schedule;

        /// <summary>
        /// Determines if the project configuration file has been altered.
        /// </summary>
        private bool m_ProjectScriptsDirty;

        /// <summary>
        /// Determines if set script dirty returns will continue to happen.
        /// </summary>
        private bool m_AllowSetScriptDirty;

        /// <summary>
        /// Determines if the project device configuration file has been altered.
        /// </summary>
        private bool m_ProjectConfigLayoutDirty;

        /// <summary>
        /// Determines if the special button has been assigned a type
        /// </summary>
        private bool m_SpecialButtonExists;

        /// <summary>
        /// Surrogate lock for send a toggle panel back to the main panel
        /// </summary>
        private bool m_PositionCalcOnce;

        /// <summary>
        /// Copy of control panel reference
        /// </summary>
        private GroupBox m_PreviousControlPanel;

        /// <summary>
        /// Determines if a virutal button is active and assigned
        /// </summary>
        private bool m_VirtualButtonActive;

        /// <summary>
        /// Determines if there are lock out buttons assigned.
        /// </summary>
        private bool m_LockOutButtonsExists;

        /// <summary>
        /// Disable the prompt message if a panels button was clicked
        /// </summary>
        private bool m_ManualButtonClick = false;

        /// <summary>
        /// Prompt the user to allow time cps to reboot during upgrade
        /// </summary>
        private bool m_PromptAllowTimeCPsToReboot = false;

        /// <summary>
        /// Used to determine if the firmware version is 1.2.0 for conversion purposes
        /// </summary>
        private bool m_DidShowRequiredFw2StepMsg = false;

        /// <summary>
        /// Used to determine if a compile error occured.
        /// </summary>
        private bool m_CompileError;

        /// <summary>
        /// determines if the force failed menu option was clicked
        /// </summary>
        private bool m_ForceFailed;

        /// <summary>
        /// This is used to determine how many advanced button toggles exist for the special toggle button
        /// </summary>
        private int m_AdvanceToggleMax;

        /// <summary>
        /// Used for determining the count of total events that exist in the config sent to the device
        /// </summary>
        private int m_EventsBlockCt;

        /// <summary>
        /// Used to setup and layout paste event
        /// </summary>
        private bool m_MoveEventAddAfter;

        /// <summary>
        /// used to determine whether or not to reset the RGB values back to the Defaults
        /// this is used for when the user wants to override the setting values within the
        /// project configuration script.
        /// </summary>
        private bool m_ForceResetRGB;

        /// <summary>
        /// used to determine if event is addable
        /// </summary>
        private bool m_EventIsAddable;

        /// <summary>
        /// used to determine if the multilevel event was the last event in the clipboard
        /// </summary>
        private bool m_MultiLevelEventInClipboard;

        /// <summary>
        /// Used to determine when the project configuration layout has been loaded.
        /// </summary>
        private bool m_ProjectConfigLayoutLoaded;

        /// <summary>
        /// Used to determine when the interrogation data is loading when the interrogation data exists within the open project data
        /// </summary>
        private bool m_LoadingInterrogationFromOpenProjectScriptFile;

        /// <summary>
        /// used as a global in the interrogation initialization and must be cleared when button interrogation is used at all
        /// </summary>
        private byte m_InterrogGlobalQueryIdIdx;

        /// <summary>
        /// used to determine when the interrogation requests have come back
        /// </summary>
        private int m_InterrogationRequestCntPerDevice;
        /// <summary>
        /// The total across all devices, kept apart from the per-device count above. Both start at
        /// zero.
        /// </summary>
        private int m_TotalInterrogationRequestCnt;

        /// <summary>
        /// Used to hold the interrogation data, but sent to the device control properties before being saved down
        /// </summary>
        private NovaraCp3000VarsStruct.StructInterrogationDeviceData m_InterrogationDeviceData;

        /// <summary>
        /// Used as a transfer list for all of the devices programmed and compiled
        /// </summary>
        private List<NovaraCp3000VarsStruct.StructCp3000DeviceProperties> m_DevicePropsList;

        /// <summary>
        /// used to send commands to the device over IP (Network)
        /// </summary>
        private FormDataOverIpClientSender formDataOverIPClient;

        /// <summary>
        /// used to keep multiple running threads controling the programming
        /// </summary>
        private FormNovaraCP3000ExpandScriptWindow m_FormExpandScript;

        /// <summary>
        /// Set to complete when committal has completed error or not
        /// </summary>
        private bool m_ProgrammingComplete;
        /// <summary>
        /// Kept apart from m_ProgrammingComplete, so a run can be complete and failed at once.
        /// Check both to judge the outcome.
        /// </summary>
        private bool m_ProgrammingFailed;
        /// <summary>
        /// Starts at zero and is separate from m_ProgramSuccessCt.
        /// </summary>
        private int m_ProgramCompleteCtr;

        /// <summary>
        /// The launching form of the multiple device programming threads
        /// </summary>
        private FormMultiThread m_FormDeviceProgramThreadsMonitor;

        /// <summary>
        /// Used to override for testing
        /// </summary>
        private bool m_TestingUseLocalIPAddress = false;

        /// <summary>
        /// used to clear only interrogation model names in the show device config
        /// </summary>
        private bool m_ClearInterrogModelOnly;

        /// <summary>
        /// Used to determine what should and should not be done during programming.
        /// </summary>
        private ClassNovaraCP3000CommonVars.ProgrammingType m_ProgrammingType;

        /// <summary>
        /// used to determine when a reprogram fails due to exceptions within the program code
        /// </summary>
        private bool m_ReprogramFailed;

        /// <summary>
        /// Holds the total byte size of the firmware upgrade payload
        /// </summary>
        private long m_FirmwarePayLoadSize;

        /// <summary>
        /// used as a 'hold' for when portions of the ui are changed
        /// </summary>
        private GroupBox m_ActiveControlPanel;

        /// <summary>
        /// One IRL data slot for each of ports 1 and 2. m_IrlPortNumber, which starts at 1, gives
        /// the port an IRL file is for.
        /// </summary>
        private IrlData m_IrlFileDataPort1;
        private IrlData m_IrlFileDataPort2;

        /// <summary>
        /// used to determine when the setup and actions button has its region clicked
        /// </summary>
        private bool m_ButtonEventClicked;

        /// <summary>
        /// used to determine when the combo box to select a button has been used and not manually
        /// </summary>
        private bool m_CalledFromButtonNumberCombo = false;

        /// <summary>
        /// used to test for endianess to adjust how to pull the bytes apart
        /// </summary>
        private bool m_IsBitConverterLittleEndian = BitConverter.IsLittleEndian;

        /// <summary>
        /// Directs the opening of the device data without asking questions
        /// </summary>
        private bool m_LoadInterrogDataSilent;

        /// <summary>
        /// holds a programming success count
        /// </summary>
        private int m_ProgramSuccessCt = 0;

        /// <summary>
        /// can be used to determine if any device was successfully programmed in a previous attempt where multiple fails occured
        /// </summary>
        private bool m_AnyDeviceSuccessFromPreviousProgramming;

        /// <summary>
        /// used for hold button 1 click response from autoselect
        /// </summary>
        private bool m_AllowButton1Click;

        /// <summary>
        /// The active button's type and the current script type are separate fields and may hold
        /// different values.
        /// </summary>
        private NovaraCp3000VarsStruct.ScriptType m_ButtonActiveType;
        private NovaraCp3000VarsStruct.ScriptType m_ScriptType;
        /// <summary>
        /// These strings have no initializer, so they start as null, not empty.
        /// </summary>
        private string m_TimeoutType;
        private string m_ScheduleName;

        /// <summary>
        /// true when there as any custom name that is not empty, otherwise false
        /// </summary>
        private bool m_CustomAssignedButtonNamesExists;

        /// <summary>
        /// can be used for determining Japanese Culture
        /// </summary>
        private bool m_JapanCulture;

        /// <summary>
        /// used to determine if pinding is in progress
        /// </summary>
        private bool m_PindingLinkingInProgress;

        //bonjour services

        /// <summary>
        /// used to determine when bonjour discovery is active
        /// </summary>
        private bool m_BonjourDiscoverActive;

        /// <summary>
        /// Separate from m_BonjourDiscoverActive, so the service can be started while discovery is
        /// not active.
        /// </summary>
        private bool m_BonjourServiceStarted;

        /// <summary>
        /// work around for 4.2.1-based firmware downgrading - due to changes to FIRMWARE.KIT and FIRMWARE.FSF
        /// </summary>
        private bool m_NeedFirmwareUpdateTwice;

        /// <summary>
        /// Checks within the firmware out file if there are any fsf files
        /// </summary>
        private bool m_FsfFileInFirmwareOutFile;

        /// <summary>
        /// Starts false. It is a separate field from m_ProgramSuccessCt and
        /// m_AnyDeviceSuccessFromPreviousProgramming.
        /// </summary>
        private bool m_DevicesProgrammedSuccessExists;

        /// <summary>
        /// Determines if the tree view tab selector is collapsed
        /// </summary>
        private bool m_IsTreeViewTabSelectorCollapse;

        /// <summary>
        /// Can be used to ignore the button backlight event setting
        /// </summary>
        private bool m_IgnoreSettingButtonBacklight;

        /// <summary>
        /// can be used for determining the button number from the color tooltip tag
        /// </summary>
        private int m_ActiveButtonNumber;

        /// <summary>
        /// used to tell the irl file the port number
        /// </summary>
        private int m_IrlPortNumber = 1;
        
        /// <summary>
        /// true if the current project device family supports fsf file
        /// !!NOTE!! - This is not true for CP3000 1.4.3 and 2.4.2
        /// System determines this from information in the Library.
        /// </summary>
        private bool m_FWSupportsFsfFiles;

        /// <summary>
        /// Flag indicating that the firmware upgrade files should be overridden.
        /// </summary>
        private bool m_FirmwareAllowAllOverride;

        /// <summary>
        /// A public delegate field rather than an event, so any holder can replace or clear it. It
        /// stays null until assigned, so check it before invoking. If it is raised from a worker
        /// thread, any handler that touches controls has to marshal back to the UI thread with
        /// Invoke.
        /// </summary>
        public DelegateUpdateStatusDeviceThread UpdateStatusDeviceThread;

        #endregion

        #region Controls

        /// <summary>
        /// The designer container. Disposing it disposes every component added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelMainBottom;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.GroupBox groupBoxScript;
        /// <summary>
        /// Internal rather than private, so other types in this assembly can reach these
        /// script-editing buttons directly. Check those uses before renaming one or narrowing its
        /// access.
        /// </summary>
        internal System.Windows.Forms.Button buttonClipboard;
        internal System.Windows.Forms.Button buttonCutEvent;
        internal System.Windows.Forms.Button buttonInsertEvent;
        internal System.Windows.Forms.Button buttonAddEvent;
        internal System.Windows.Forms.Button buttonPasteEvent;
        internal System.Windows.Forms.Button buttonCopyEvent;
        internal System.Windows.Forms.Button buttonDeleteEvent;
        private System.Windows.Forms.GroupBox groupBoxButtonEvent;
        private System.Windows.Forms.Label labelEventScript;
        private System.Windows.Forms.ComboBox comboBoxButtonAssignedName;
        private System.Windows.Forms.GroupBox groupBoxButton;
        private System.Windows.Forms.TabControl tabControlCp3000;
        private System.Windows.Forms.TabPage tabPageRS232;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBoxRs232DelayTimeBetweenStrings;
        private System.Windows.Forms.TextBox textBoxRs232NumTransmissionStrings;
        private System.Windows.Forms.HScrollBar hScrollBarRs232DelayTimeBetweenStrings;
        private System.Windows.Forms.HScrollBar hScrollBarRs232NumTransmissionStrings;
        private System.Windows.Forms.Label labelDelayTimeBetweenStrings;
        private System.Windows.Forms.Label labelNumTransmission;
        private System.Windows.Forms.Button buttonChangeDeviceRs232;
        private System.Windows.Forms.Button buttonViewLibraryRs232;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxRSAction;
        private System.Windows.Forms.ComboBox comboBoxRSFunction;
        private System.Windows.Forms.ComboBox comboBoxRS232Device;
        private System.Windows.Forms.TabPage tabPageIR;
        private System.Windows.Forms.TextBox textBoxIRNumTransStrings;
        private System.Windows.Forms.HScrollBar hScrollBarIRNumTransmissionStrings;
        private System.Windows.Forms.Label labelIRNumTransmissionStrings;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBoxIRAction;
        private System.Windows.Forms.ComboBox comboBoxIRFunctionCode;
        private System.Windows.Forms.Label labelIRPort;
        private System.Windows.Forms.Label labelIRCarrier;
        private System.Windows.Forms.ComboBox comboBoxIRCarrier;
        private System.Windows.Forms.TabPage tabPageFeedback;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxFeedbackAction;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxFeedbackButton;
        private System.Windows.Forms.TabPage tabPageIP;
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
        private System.Windows.Forms.Label labelDelaySeconds;
        /// <summary>
        /// Minutes and seconds have separate bars, matching the split kept in m_DelayMinutes and
        /// m_DelaySeconds.
        /// </summary>
        private System.Windows.Forms.HScrollBar hScrollBarDelaySeconds;
        private System.Windows.Forms.Label labelDelayTimer;
        private System.Windows.Forms.HScrollBar hScrollBarDelayMinutes;
        private System.Windows.Forms.Label labelDelayMinutes;
        private System.Windows.Forms.TabPage tabPageAdvanceToggle;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBoxAdvanceToggleButton;
        private System.Windows.Forms.TabPage tabPageBankEnable;
        private System.Windows.Forms.TabPage tabPageLockoutButtons;
        private System.Windows.Forms.TabPage tabPageVolumeControl;
        private System.Windows.Forms.TabPage tabPageButtonBacklight;
        private System.Windows.Forms.TabPage tabPageMonitorAlarms;
        private System.Windows.Forms.Button buttonProgramDevice;
        private System.Windows.Forms.Button buttonSelectDeviceRS232;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.HScrollBar hScrollBar5;
        private System.Windows.Forms.HScrollBar hScrollBar6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.ComboBox comboBoxRs232Port;
        private System.Windows.Forms.ComboBox comboBoxIRPort;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBoxFeedbackBlue;
        private System.Windows.Forms.HScrollBar hScrollBarFeedbackBlue;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBoxFeedbackGreen;
        private System.Windows.Forms.HScrollBar hScrollBarFeedbackGreen;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBoxFeedbackRed;
        /// <summary>
        /// An HScrollBar lets the user drag only up to Maximum minus LargeChange plus one. With
        /// Maximum 255 and LargeChange 10, the thumb stops at 246. Set the limits with that in mind
        /// when the top value must be reachable.
        /// </summary>
        private System.Windows.Forms.HScrollBar hScrollBarFeedbackRed;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.GroupBox groupBoxFeedbackBrightness;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox comboBoxFeedbackColor;
        private System.Windows.Forms.TextBox textBoxIPDelayTime;
        private System.Windows.Forms.TextBox textBoxIPNoTransStrs;
        private System.Windows.Forms.HScrollBar hScrollBarIPDelayTime;
        private System.Windows.Forms.HScrollBar hScrollBarIPNoTransmissionStrs;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox comboBoxIPAction;
        private System.Windows.Forms.ComboBox comboBoxIPFunction;
        private System.Windows.Forms.ComboBox comboBoxIPDevice;
        private System.Windows.Forms.TextBox textBoxIPAddress;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox comboBoxLockoutButton;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox comboBoxLockoutButtonsUnlockMethod;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button buttonLockoutButtonsDelete;
        private System.Windows.Forms.Button buttonLockoutButtonsAdd;
        private System.Windows.Forms.ListBox listBoxLockoutButtonsCombination;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.HScrollBar hScrollBarButtonSetupBacklightLevel;
        private System.Windows.Forms.ComboBox comboBoxButtonSetupBacklightColor;
        private System.Windows.Forms.TextBox textBoxButtonSetup_BacklightLevel;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Button buttonSaveProjectScriptData;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonLockoutButtonsClear;
        private System.Windows.Forms.GroupBox groupBoxButtonSetupColor;
        /// <summary>
        /// Public, unlike the other group boxes, so it can be reached from outside this assembly as
        /// well.
        /// </summary>
        public System.Windows.Forms.GroupBox groupBoxButtonActionPressRelease;
        private System.Windows.Forms.RadioButton radioButtonActionRelease;
        private System.Windows.Forms.RadioButton radioButtonActionPress;
        private System.Windows.Forms.Button buttonSelectDeviceIP;
        private System.Windows.Forms.Button buttonViewLibraryIP;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBoxIpPort;
        private System.Windows.Forms.Panel panelIPNoTranmissionStrs;
        private System.Windows.Forms.Panel panelIPDelayTime;
        private System.Windows.Forms.Panel panelCp3000MainHeader;
        /// <summary>
        /// Each keypad model has its own GroupBox. m_ActiveControlPanel and m_PreviousControlPanel
        /// are typed GroupBox so they can point at any of these panels.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxCP3017NA;
        private System.Windows.Forms.Button button17_Cp3017NA;
        private System.Windows.Forms.Button button11_Cp3017NA;
        private System.Windows.Forms.Button button14_Cp3017NA;
        private System.Windows.Forms.Button button8_Cp3017NA;
        private System.Windows.Forms.Button button4_Cp3017NA;
        private System.Windows.Forms.Button button5_Cp3017NA;
        private System.Windows.Forms.Button button3_Cp3017NA;
        private System.Windows.Forms.Button button16_Cp3017NA;
        private System.Windows.Forms.Button button15_Cp3017NA;
        private System.Windows.Forms.Button button13_Cp3017NA;
        private System.Windows.Forms.Button button12_Cp3017NA;
        private System.Windows.Forms.Button button10_Cp3017NA;
        private System.Windows.Forms.Button button9_Cp3017NA;
        private System.Windows.Forms.Button button7_Cp3017NA;
        private System.Windows.Forms.Button button6_Cp3017NA;
        private System.Windows.Forms.Button button2_Cp3017NA;
        private System.Windows.Forms.Button button1_Cp3017NA;
        private System.Windows.Forms.PictureBox pictureBoxCP3017NA;
        private System.Windows.Forms.GroupBox groupBoxCP3006;
        private System.Windows.Forms.Button button6_Cp3006;
        private System.Windows.Forms.Button button5_Cp3006;
        private System.Windows.Forms.Button button4_Cp3006;
        private System.Windows.Forms.Button button3_Cp3006;
        private System.Windows.Forms.Button button2_Cp3006;
        private System.Windows.Forms.Button button1_Cp3006;
        private System.Windows.Forms.PictureBox pictureBoxCP3006;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBoxSelectedDevice;
        private System.Windows.Forms.Label labelDeviceHostName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelDeviceTaggedForProgramming;
        private System.Windows.Forms.Label labelDeviceOnNetwork;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelDeviceModelName;
        private System.Windows.Forms.Label labelDeviceIpAddress;
        private System.Windows.Forms.Label labelDeviceRoomLocation;
        private System.Windows.Forms.GroupBox groupBoxCP3008;
        private System.Windows.Forms.Button button8_Cp3008;
        private System.Windows.Forms.Button button7_Cp3008;
        private System.Windows.Forms.Button button6_Cp3008;
        private System.Windows.Forms.Button button5_Cp3008;
        private System.Windows.Forms.Button button4_Cp3008;
        private System.Windows.Forms.Button button3_Cp3008;
        private System.Windows.Forms.Button button2_Cp3008;
        private System.Windows.Forms.Button button1_Cp3008;
        private System.Windows.Forms.PictureBox pictureBoxCP3008;
        private System.Windows.Forms.Button buttonProjectDeviceConfig;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBoxButtonSetupApplyAllButtons;
        /// <summary>
        /// On this panel, keypad buttons 1 to 17, 24 and 25 are Button controls, while 18 to 23 are
        /// PictureBox controls. Code that walks the panel by control type meets them as two groups.
        /// A PictureBox cannot take focus, so keyboard selection does not reach 18 to 23.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxButton18_Cp3017NA;
        private System.Windows.Forms.PictureBox pictureBoxButton22_Cp3017NA;
        private System.Windows.Forms.PictureBox pictureBoxButton19_Cp3017NA;
        private System.Windows.Forms.PictureBox pictureBoxButton21_Cp3017NA;
        private System.Windows.Forms.PictureBox pictureBoxButton23_Cp3017NA;
        /// <summary>
        /// The Cp3008 panel has Button controls for 1 to 8, 24 and 25, and a PictureBox only for
        /// 23.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxButton23_Cp3008;
        private System.Windows.Forms.PictureBox pictureBoxButton20_Cp3017NA;
        private System.Windows.Forms.GroupBox groupBoxCP3017TR;
        private System.Windows.Forms.PictureBox pictureBoxButton23_Cp3017Tr;
        private System.Windows.Forms.Button button17_Cp3017Tr;
        private System.Windows.Forms.Button button11_Cp3017Tr;
        private System.Windows.Forms.Button button14_Cp3017Tr;
        private System.Windows.Forms.Button button8_Cp3017Tr;
        private System.Windows.Forms.Button button4_Cp3017Tr;
        private System.Windows.Forms.Button button5_Cp3017Tr;
        private System.Windows.Forms.Button button3_Cp3017Tr;
        private System.Windows.Forms.Button button16_Cp3017Tr;
        private System.Windows.Forms.Button button15_Cp3017Tr;
        private System.Windows.Forms.Button button13_Cp3017Tr;
        private System.Windows.Forms.Button button12_Cp3017Tr;
        private System.Windows.Forms.Button button10_Cp3017Tr;
        private System.Windows.Forms.Button button9_Cp3017Tr;
        private System.Windows.Forms.Button button7_Cp3017Tr;
        private System.Windows.Forms.Button button6_Cp3017Tr;
        private System.Windows.Forms.Button button2_Cp3017Tr;
        private System.Windows.Forms.Button button1_Cp3017Tr;
        private System.Windows.Forms.PictureBox pictureBox3017TR;
        private System.Windows.Forms.PictureBox pictureBoxCenterNavGroup3017tr;
        private System.Windows.Forms.PictureBox pictureBoxButton20_Cp3017Tr;
        private System.Windows.Forms.PictureBox pictureBoxButton21_Cp3017Tr;
        private System.Windows.Forms.PictureBox pictureBoxButton19_Cp3017Tr;
        private System.Windows.Forms.PictureBox pictureBoxButton22_Cp3017Tr;
        private System.Windows.Forms.PictureBox pictureBoxButton18_Cp3017Tr;
        private System.Windows.Forms.TreeView treeViewTabSelector;
        private System.Windows.Forms.Panel panelTabpageHeaderCover;
        private System.Windows.Forms.Label labelTabControlHeader;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label labelDeviceMacAddress;
        private System.Windows.Forms.Button buttonFirmwareUpgrade;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Button buttonCreateServers;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBoxVolControlDefaultValue;
        private System.Windows.Forms.Label labelVolDefaultMax;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.HScrollBar hScrollBarVolControlDefault;
        private System.Windows.Forms.GroupBox groupBoxInputs;
        /// <summary>
        /// The input buttons carry on the numbering at 26 to 29 after the panel buttons, one for
        /// each input port and direction.
        /// </summary>
        private System.Windows.Forms.Button button26_Port1HiLow;
        private System.Windows.Forms.Button button29_Port2LowHi;
        private System.Windows.Forms.Button button28_Port2HiLow;
        private System.Windows.Forms.Button button27_Port1LowHi;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox textBoxVolControlMaxValue;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.HScrollBar hScrollBarVolControlMax;
        private System.Windows.Forms.Button button24_Cp3017Tr;
        private System.Windows.Forms.Button button25_Cp3017Tr;
        private System.Windows.Forms.Button button25_Cp3017NA;
        private System.Windows.Forms.Button button24_Cp3017NA;
        private System.Windows.Forms.Button button25_Cp3008;
        private System.Windows.Forms.Button button24_Cp3008;
        private System.Windows.Forms.GroupBox groupBoxPort2;
        private System.Windows.Forms.GroupBox groupBoxPort1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelIRManufacturerName;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label labelIRModelName;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label labelIRHandControl;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.RichTextBox richTextBoxIRNotes;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label labelEventButtonInfoType;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label labelEventButtonInfoAction;
        private System.Windows.Forms.GroupBox groupBoxButtonInfo;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label labelEventButtonDesc;
        private System.Windows.Forms.ComboBox comboBoxEventButtonNumber;
        private System.Windows.Forms.TabPage tabPageDeviceInterrogation;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.ComboBox comboBoxDeviceInterrogDeviceModel1;
        private System.Windows.Forms.Label labelRs232ManufacturerName;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Button buttonDeviceInterrogSelectDevice1;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Panel panelFeedback;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label89;
        /// <summary>
        /// Three interrogation port groups, one for each of the three per-port type and model
        /// dictionaries.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxDeviceInterrogPort1;
        private System.Windows.Forms.GroupBox groupBoxDeviceInterrogPort3;
        private System.Windows.Forms.TextBox textBoxDeviceInterrogManufacturer3;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.ComboBox comboBoxDeviceInterrogDeviceModel3;
        private System.Windows.Forms.GroupBox groupBoxDeviceInterrogPort2;
        private System.Windows.Forms.TextBox textBoxDeviceInterrogManufacturer2;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.ComboBox comboBoxDeviceInterrogDeviceModel2;
        private System.Windows.Forms.TextBox textBoxDeviceInterrogManufacturer1;
        private System.Windows.Forms.Button buttonClearInterrogPort1;
        private System.Windows.Forms.Button buttonClearInterrogPort2;
        private System.Windows.Forms.Button buttonDeviceInterrogSelectDevice2;
        private System.Windows.Forms.Button buttonClearInterrogPort3;
        private System.Windows.Forms.Button buttonDeviceInterrogSelectDevice3;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label labelDeviceFirmwareVersion;
        private System.Windows.Forms.TabPage tabPageButtonBehavior;
        private System.Windows.Forms.GroupBox groupBoxButtonSetupRGB;
        private System.Windows.Forms.TextBox textBoxButtonSetupBlue;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        /// <summary>
        /// The same HScrollBar drag limit applies to these red, green and blue bars.
        /// </summary>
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
        private System.Windows.Forms.Button buttonSaveRGB;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Button buttonAddCustomName;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.PictureBox pictureBoxNavGroup3017na;
        private System.Windows.Forms.RadioButton radioButtonActionHold;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBoxFeedback_BrightnessLevel;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label labelBrightnessLevel;
        private System.Windows.Forms.HScrollBar hScrollBarFeedbackBrightnessLevel;
        private System.Windows.Forms.Button buttonBonjourDownload;
        private System.Windows.Forms.Panel panelBrightnessLevel;
        private System.Windows.Forms.GroupBox groupBoxAdvanceToggleAdvanceTo;
        private System.Windows.Forms.RadioButton radioButtonAdvanceToggle4thPress;
        private System.Windows.Forms.RadioButton radioButtonAdvanceToggle1stPress;
        private System.Windows.Forms.RadioButton radioButtonAdvanceToggle2ndPress;
        private System.Windows.Forms.RadioButton radioButtonAdvanceToggle3rdPress;
        private System.Windows.Forms.ComboBox comboBoxBankAssign;
        private System.Windows.Forms.Label labelBankAssign;
        private System.Windows.Forms.ComboBox comboBoxButtonSetupToggle;
        private System.Windows.Forms.Label labelMaxToggles;
        private System.Windows.Forms.Label labelActionType;
        private System.Windows.Forms.ComboBox comboBoxActionType;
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
        /// <summary>
        /// Sixteen bank radio buttons, four each for banks W to Z. WinForms radio buttons clear
        /// each other only within the same parent container, so that container decides which of
        /// them are mutually exclusive.
        /// </summary>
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
        private System.Windows.Forms.GroupBox groupBoxScriptTypes;
        private System.Windows.Forms.TreeView treeViewScriptSelector;
        private System.Windows.Forms.Panel panelTabpageScriptHeaderCover;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label labelTabControlScriptHeader;
        private System.Windows.Forms.TabControl tabControlScriptTypes;
        private System.Windows.Forms.TabPage tabSchedule;
        private System.Windows.Forms.Button buttonEditScheduleScript;
        private System.Windows.Forms.Button buttonDeleteScheduleScript;
        private System.Windows.Forms.Button buttonAddScheduleScript;
        private System.Windows.Forms.ComboBox comboBoxScriptSchedules;
        private System.Windows.Forms.TabPage tabTimeout;
        private System.Windows.Forms.Button buttonEditTimeout;
        private System.Windows.Forms.ComboBox comboBoxTimeout;
        private System.Windows.Forms.GroupBox groupBoxBankToggle;
        private System.Windows.Forms.Label labelButtonLevel;
        private System.Windows.Forms.TabPage tabPageVolumeLED;
        private System.Windows.Forms.Panel panelVolumeBrightnessLevel;
        private System.Windows.Forms.Label labelVolumeBrightness;
        private System.Windows.Forms.HScrollBar hScrollBarVolumeBrightnessLevel;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBoxVolumeBrightnessLevel;
        private System.Windows.Forms.ComboBox comboBoxVolumeLEDAction;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Button buttonInterrogDeviceViewDataPort1;
        private System.Windows.Forms.Label labelTotalEventsCount;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ProgressBar progressBarTotalEventsCount;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button buttonInterrogDeviceRmsNamesPort3;
        private System.Windows.Forms.Button buttonInterrogDeviceViewDataPort3;
        private System.Windows.Forms.Button buttonInterrogDeviceRmsNamesPort2;
        private System.Windows.Forms.Button buttonInterrogDeviceViewDataPort2;
        private System.Windows.Forms.Button buttonInterrogDeviceRmsNamesPort1;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Button buttonTestInterrogForumula;
        private System.Windows.Forms.Button buttonExtractFsf;
        private System.Windows.Forms.TabPage tabPageDebugMode;
        /// <summary>
        /// Internal, like the script-editing buttons above, and open to the same outside uses.
        /// </summary>
        internal System.Windows.Forms.Button buttonEditEvent;
        internal System.Windows.Forms.Button buttonEventMoveDown;
        internal System.Windows.Forms.Button buttonEventMoveUp;
        private System.Windows.Forms.Button buttonClearIRFile;
        private System.Windows.Forms.Button buttonLoadIrFile;
        private System.Windows.Forms.GroupBox groupBoxCancellableDelay;
        private System.Windows.Forms.CheckBox checkBoxCancellableDelay;
        private System.Windows.Forms.Label labelCancelDelay;
        private System.Windows.Forms.ComboBox comboBoxCancelDelayActivator;
        private System.Windows.Forms.Button buttonSortScriptList;
        private System.Windows.Forms.Button buttonZipConfigScript;
        private System.Windows.Forms.Button buttonZipper;
        private System.Windows.Forms.Button buttonExtractZipConfigScript;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button buttonScriptToStream;
        private System.Windows.Forms.Button buttonDecompressScriptStream;
        private System.Windows.Forms.Button buttonScriptStream;
        private System.Windows.Forms.Button buttonProjectDeviceConfig2;
        private System.Windows.Forms.TabPage tabPageButtonGroupingFeedback;
        private System.Windows.Forms.Button buttonFeedbackGroupings;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.DataGridView dataGridViewButtonFeedbackGrouping;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGroupNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAssignedButtons;
        private System.Windows.Forms.Label label108;
        /// <summary>
        /// This button and the script list, labels and level combos below are internal, so other
        /// types in this assembly may read or change them directly.
        /// </summary>
        internal System.Windows.Forms.Button buttonExpandScriptBox;
        internal System.Windows.Forms.ListBox listBoxScript;
        internal System.Windows.Forms.Label labelScriptType;
        private System.Windows.Forms.Label labelScriptExpandedView;
        internal System.Windows.Forms.Label label109;
        internal System.Windows.Forms.ComboBox comboBoxScriptDisplayLevel;
        internal System.Windows.Forms.ComboBox comboBoxButtonLevel;
        private System.Windows.Forms.Button buttonDefaultRGB;

        #endregion

    }
}
