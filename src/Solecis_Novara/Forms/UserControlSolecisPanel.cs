/*
 * Holds the state and controls of a panel that drives two families of devices over a serial port,
 * along with the command byte strings, the per-device flags and the properties the main form
 * reads. The constructor stores the shared logic, library and device-search objects it is given,
 * builds the controls, initialises the variables and shows or hides the debug group. During a long
 * update, SetCursorToWait registers the panel as an application message filter so that
 * PreFilterMessage swallows mouse-button messages, and SetCursorToDefault removes that filter, so
 * the two are used as a pair. NewProject clears the 201/301 settings structure, repaints the GUI
 * from it with slider events locked and the queue timer stopped, and then reprograms the device.
 * CloseComPortAndDisableTimers closes the port and stops the timers of both device families.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using Solecis_Novara.Logic;
using Solecis_Novara.Serializer;


namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        /// <summary>
        /// Text shown when no display is chosen; the name of the settings tab page and the
        /// "Select..." prompt below are matched against control text and names elsewhere, so
        /// changing a value here changes what those checks find.
        /// </summary>
        const string cNoDisplay                                                 = "No Display";       
        const string cPassword                                                  = "PASSWORD";
        const string cTabPageSettings                                           = "tabPageSettings";
        const string cSelect                                                    = "Select...";

        /// <summary>
        /// Audio-input commands held as space-separated hex pairs, each ending in a space so that
        /// more text can be appended directly. The six strings differ only in their fifth byte, so
        /// any new input entry must keep the same four-byte lead and the trailing "01 ".
        /// </summary>
        const string cAudioPc1Command                                           = "9F 15 02 00 45 01 ";                        
        const string cAudioPc2Command                                           = "9F 15 02 00 46 01 ";      
        const string cAudioVideo1Command                                        = "9F 15 02 00 47 01 ";      
        const string cAudioVideo2Command                                        = "9F 15 02 00 48 01 ";      
        const string cAudioVideo3Command                                        = "9F 15 02 00 49 01 ";      
        const string cAudioAuxCommand                                           = "9F 15 02 00 4A 01 ";           

        /// <summary>
        /// Microphone command prefixes. The volume prefix carries one byte fewer than the gain and
        /// tone prefixes, which differ from each other only in their last byte, so the caller
        /// appends a different number of bytes to each kind.
        /// </summary>
        const string cMicVolumeCommand                                          = "9F 15 14 ";
        const string cMicGainCommand                                            = "9F 15 15 01 ";
        const string cMicBassCommand                                            = "9F 15 15 02 ";
        const string cMicMidCommand                                             = "9F 15 15 04 ";
        const string cMicTrebleCommand                                          = "9F 15 15 08 ";

        //
        //  should only be member values for class 
        //  
        private CommonVars.DeviceFormatType m_DisplayFormatType                 = CommonVars.DeviceFormatType.Rs232;  // DisplayFormat  
        /// <summary>
        /// The device family this panel handles, fixed at construction alongside the RS232 display
        /// format set on the field above.
        /// </summary>
        private CommonVars.DcsSystemTypes   m_SystemType                        = CommonVars.DcsSystemTypes.Solecis;

        /// <summary>
        /// Colours used when painting button and LED states.
        /// </summary>
        private Color m_ColorLawnGreen;
        private Color m_ColorWhite;
        private Color m_ColorRed;
        private Color m_ColorBlue;
        private Color m_ColorLightBlue;
        private Color m_ButtonColorDefaultWhiteSmoke;

        /// <summary>
        /// The owning main form; the constructor reads its DebugMode through this reference to
        /// decide whether the debug group is visible.
        /// </summary>
        private formDCSMain                                             m_PtrMainForm;
        private CommonVars.StructRecentDeviceLibrary                    m_RecentDeviceLibrary;        
        private bool                                                    m_SolecisPopulated;
        
        /// <summary>
        /// The current RS232 settings and the display data library for this system.
        /// </summary>
        private SolecisVarsStruct.StructRS232                           m_StructRS232;
        private SolecisVarsStruct.StructDisplayDataLibrary              m_StructDisplayLibrarySolecis;

        /// <summary>
        /// Serialisable copies of the 201/301 and 401/601 settings. NewProject clears
        /// m_StructSol201301Serializable in place through the main logic and then paints the GUI
        /// from it.
        /// </summary>
        private DcsSolecisObjectToSerialize201301                              m_ObjectToSerialize201301;
        private SolecisVarsStructSerializable201301.StructSolecis201301Serializable m_StructSol201301Serializable;

        private DcsSolecisObjectToSerialize401601                              m_ObjectToSerialize401601;
        private SolecisVarsStructSerializable401601.StructSolecis401601Serializable m_StructSol401601Serializable;
        private DcsSerializer                                           m_Serializer;                                           // serializer instance
        /// <summary>
        /// The progress-message form and the device-search form; the search form is handed in by
        /// the caller and shared rather than created here.
        /// </summary>
        private formSolecisMessage                                      m_FormProgress;

        private formSolecisFindDevices                                  m_formFindDevices;

        /// <summary>
        /// The shared display library passed in by reference at construction; the field keeps the
        /// reference that was current at that moment.
        /// </summary>
        private Interface.IDCSLibrary                                   m_DCSLibrary;

        //
        //  RS232 dictionaries->status strings as keys, indexes as values, indexes used
        //
        
        private Dictionary<string, int>                                 m_RS232Manufacturers;
        /// <summary>
        /// Lookups keyed by the text shown in the lists and holding an index, for manufacturers,
        /// device types and models.
        /// </summary>
        private Dictionary<string, int>                                 m_RS232DeviceTypes;
        private Dictionary<string, int>                                 m_RS232DeviceModels;                
        
        //  
        //  list instances all common and interface
        //

        private Interface.IFormDCSMainLogic                             m_DcsMainLogic;
        /// <summary>
        /// Logic objects. m_DcsMainLogic is created by this panel, while m_SolecisMainLogic comes
        /// from the caller and also provides IOAccess, which every catch block in this file uses to
        /// log exceptions.
        /// </summary>
        private Interface.IFormSolMainLogic                             m_SolecisMainLogic;
        private Interface.IFormSolecisLogic201301                       m_SolecisLogic201301;
        private Interface.IMiscFunctions                                m_MiscFunctions;
        private Interface.INumberConversion                             m_NumConversion;

        //
        //  instance for Solecis and 201 interface
        //
        
        private bool                                                    m_DeviceLoaded_201301;        
        private bool                                                    m_DeviceLoaded_401601;
        private bool                                                    m_ComPortInUse;
        private string                                                  m_ComPortInUseErrorStr;

        private bool                                                    m_TabDockFilled;
        /// <summary>
        /// Queue of pending commands for the device; ClearComQueue empties it without touching the
        /// port or the timers.
        /// </summary>
        private List<string>                                            m_ComQueue;
        private string                                                  m_Password;
        private CommonVars.DcsSystemDevices                             m_SystemDevices;

        /// <summary>
        /// The currently selected video and audio inputs, numbered as in the enums below.
        /// </summary>
        private int                                                     m_CurrentVideo;
        private int                                                     m_CurrentAudio;

        // The inputs as the 0401/0601 reports them in its status reply, numbered from 1.
        private enum VideoInputs { VGA1 = 1, VGA2, VGA3, VGA4, Video1, Video2, Video3, Video4, Video5, Video6 }
        /// <summary>
        /// Uses the same names and the same numbering from 1 as VideoInputs, so the same reply
        /// value maps to a matching member in either enum.
        /// </summary>
        private enum AudioInputs { VGA1 = 1, VGA2, VGA3, VGA4, Video1, Video2, Video3, Video4, Video5, Video6 }
        private bool                                                    m_RefreshButtons;
        /// <summary>
        /// While true, slider change handlers are meant to skip sending commands. NewProject sets
        /// this and m_LockMicBar while it repaints the sliders from a cleared structure, and clears
        /// both afterwards.
        /// </summary>
        private bool                                                    m_LockTrackBar;        
        /// <summary>
        /// The device address and the hex data string most recently built for sending.
        /// </summary>
        private int                                                     m_DeviceAddress;
        private string                                                  m_HexSendData;
        /// <summary>
        /// The name returned by CurrentCOMPortOpen.
        /// </summary>
        private string                                                  m_COMPortName;

        //
        //  no need to save disaplytype, displaymodel, etc
        //  these determined when loading file in connecting to switcher
        //  get from file, verify with device
        //

        private int                                                     m_DisplayTypeIDFromDevice_201301;
        /// <summary>
        /// Display manufacturer, type and model IDs as read back from each device family, kept
        /// apart from the IDs chosen in the GUI so that the two can be compared.
        /// </summary>
        private bool                                                    m_BailOut;
        private bool                                                    m_QueryOE;
        private int                                                     m_DisplayManIDFromDevice_201301;

        private int                                                     m_DisplayManIDFromDevice_401601;
        private int                                                     m_DisplayTypeIDFromDevice_401601;
        private int                                                     m_DisplayModelIDFromDevice_401601;
        /// <summary>
        /// Working state for device replies and the front-panel display: the raw incoming data, the
        /// LED text, the mode byte and the flash toggle.
        /// </summary>
        private string                                                  m_DisabledButtonsFlag;
        private bool                                                    m_LockMicBar;    
        private bool                                                    m_MissOne;
        private int                                                     m_DisplayModelID;
        private string                                                  m_DataIn; 
        private string                                                  m_LEDs;
        private byte                                                    m_Mode;
        private bool                                                    m_Flash;        

        private string                                                  m_NewPassword;
        /// <summary>
        /// Firmware versions held as doubles so that a newer release can be found by numeric
        /// comparison; FirmwareVersionOfActiveDevice turns m_FirmwareVersion into text.
        /// </summary>
        private double                                                  m_NewestFirmware;
        private double                                                  m_FirmwareVersion;
        private bool                                                    m_IgnoreUpdate;

        /// <summary>
        /// The feedback string last received from the device.
        /// </summary>
        private string                                                  m_RecStr_FeedbackDataFromSwitcher;


        private string                                                  m_DisplayModelTextFromDevice_201301;
        private int                                                     m_MissCount;

        /// <summary>
        /// Count of timer-tick errors and a flag for a button press that has just been handled.
        /// </summary>
        private int                                                     m_timerTickErrorCt;
        private bool                                                    m_JustPushedButton;



        /// <summary>
        /// Names of the display currently chosen, with a flag that marks when the display data has
        /// been loaded.
        /// </summary>
        private string                                                  m_DisplayManufacturerName;
        private string                                                  m_DisplayTypeDesc;
        private string                                                  m_DisplayModel;
        private bool                                                    m_DisplayDataLoaded;
        /// <summary>
        /// Last command sent, in hex and in ASCII form, for the debug text boxes.
        /// </summary>
        private string                                                  m_DebugCommandSent;
        private string                                                  m_DebugCommandSentAscII;
        private Button                                                  m_CurrentActiveButton;
        private bool                                                    m_ButtonsLockedDisplayed_201301;     
    
        
        /// <summary>
        /// Serial and switching settings for the 401/601 family, held as strings.
        /// </summary>
        private string                                                  m_BaudRate_401601;

        private string                                                  m_PowerOnSwitcher401;
        private string                                                  m_DataBits_401601;
        private string                                                  m_PowerOffSwitcher401;
        private string                                                  m_StopBit_401601;
        private string                                                  m_PCSwitcher401;

        private string                                                  m_VideoSwitcher401;
        private string                                                  m_SVideoSwitcher401;      

        private string                                                  m_CurrentCOMPortOpen;
        private bool                                                    m_JustRefreshedLibrary;
        private int                                                     m_DisplayModelIdx;
        /// <summary>
        /// Suppression and progress flags. NewProject sets m_SuppressDisplayEnabledMsg201301 before
        /// it repaints the GUI, so that the display-enabled message is held back while the settings
        /// are cleared.
        /// </summary>
        private bool                                                    m_SuppressSettingDisplayOnDevice;
        private bool                                                    m_ProgramDeviceInProgress;
        private bool                                                    m_SuppressDisplayEnabledMsg201301;
        /// <summary>
        /// The path of the open project; NewProject resets it to an empty string.
        /// </summary>
        private string                                                  m_ProjectFilename;
        /// <summary>
        /// Whether a device of each family is connected and active. NewProject checks the 201/301
        /// flag, and the IsDevice…Connected properties expose both flags.
        /// </summary>
        private bool                                                    m_Device201301ConnectedAndActive;
        private bool                                                    m_Device401601ConnectedAndActive;
        private bool                                                    m_SuppressProgrammingMsg;
        private bool                                                    m_SuppressSetDisplayMatchToDevice;
        /// <summary>
        /// Counters and flags for the delay before programming and for waiting on attenuation
        /// changes or ignoring feedback.
        /// </summary>
        private int                                                     m_TimerWaitBeforeProgramDevice;        
        private bool                                                    m_JustExecuted;

        private int                                                     m_DisplayManufacturerID;
        private int                                                     m_DisplayTypeID;       
        

        private bool                                                    m_WaitForChangeAttenuation;
        private bool                                                    m_IgnoreFeedback;
        private int                                                     m_TimerProgramDevice401601;
        /// <summary>
        /// Set when contact with the device is lost. CloseComPortAndDisableTimers checks it after
        /// closing the port, to report the communication error.
        /// </summary>
        private bool                                                    m_DeviceDisconnected;    
        private Color                                                   m_FlashColor;
        private bool                                                    m_AutoSetPc1Active;
        private int                                                     m_TimerWaitCtr;
        private bool                                                    m_ButtonsLockoutExists_201301;         

        //
        //  controls
        //

        private IContainer components;
        private Panel panelSolecis;
        private GroupBox groupBoxSolecisDeviceSetup;
        private TabControl tabControlDeviceSetup;
        private TabPage tabPageDisplay;
        private Panel panelDevice201301;
        internal GroupBox groupBox2;
        internal ListBox ListBoxDisplayModel201301;
        internal ComboBox ComboBoxDisplayType201301;
        internal ComboBox ComboBoxDisplayMake201301;
        internal Label label69;
        internal Label label92;
        internal Label label93;
        private Label label94;
        private Panel panelDevice401601;
        private Label label45;
        private TabPage tabPageInput;
        private Panel panelInputSettings_401601;
        private Label label51;
        private GroupBox groupBoxAudioAtten_401601;
        internal Label label39;
        internal Label label40;
        internal TrackBar trackBar401Volume;
        internal TrackBar trackBar401Video5;
        internal TrackBar trackBar401Video4;
        internal TrackBar trackBar401Video3;
        internal TrackBar trackBar401Video2;
        internal TrackBar trackBar401Video1;
        internal TrackBar trackBar401Vga4;
        internal TrackBar trackBar401Vga3;
        internal TrackBar trackBar401Vga2;
        internal TrackBar trackBar401Vga1;
        private Panel panelAudioSwitcher_201301;
        private Label label112;
        internal GroupBox groupBoxAudioMicrophoneSetup;
        internal Button button21_CenterAll;
        internal Label label113;
        internal Label label114;
        internal Label label115;
        internal Label label116;
        internal Label label117;
        internal Label label118;
        internal Label label119;
        internal Label label120;
        internal TrackBar TrackBarMicTreble_2010301;
        internal TrackBar TrackBarMicMid_2010301;
        internal TrackBar TrackBarMicBass_2010301;
        internal TrackBar TrackBarMicGain_2010301;
        internal TrackBar TrackBarMicVol_2010301;
        internal Label label121;
        internal Label label122;
        internal Label label123;
        internal GroupBox groupBoxSourceInputAudio_201301;
        internal TrackBar TrackBarPc1_2010301;
        internal TrackBar TrackBarPc2_2010301;
        internal TrackBar TrackBarVideo1_2010301;
        internal TrackBar TrackBarVideo2_2010301;
        internal TrackBar TrackBarVideo3_2010301;
        internal TrackBar TrackBarAux_2010301;
        private TabPage tabPageSettings;
        private GroupBox groupBoxSolecisDevices;
        /// <summary>
        /// Timers for each device family. SetTimers201301 and SetTimers401601 switch them as
        /// groups, and NewProject toggles the queue-and-feedback timer directly.
        /// </summary>
        private Timer timerQuery201301;
        private Timer timerDoQueueAndGetFeedback201301;
        private Timer timerFlash201301;
        private Timer timerStartupSolecis;
        internal Timer timerGetInfo401601;
        private Timer timerQRec_QueryFeedbackData401601;
        private Timer timerQuery401601;
        private GroupBox groupBoxDisplaySwicther401;
        internal Label label3;
        internal ComboBox comboBoxDisplayMake401601;
        internal Label label1;
        internal ListBox listBoxDisplayModel401601;
        internal ComboBox comboBoxDisplayType401601;
        internal Label label2;
        internal Button buttonProgramDevice401601;
        internal Button buttonProgramDevice201301;
        /// <summary>
        /// Debug controls showing the commands sent, the feedback, the port status and the queue
        /// count; SetDebugWindow shows or hides the whole group.
        /// </summary>
        private GroupBox groupBoxDebug;
        private TextBox textBoxDebugCommandSentAscII;
        private Label label4;
        private TextBox textBoxDebugDataFeedbackLength;
        private TextBox textBoxDebugFeedback;
        private Label label5;
        private Label label6;
        private TextBox textBoxDebugCommandSent;
        private Label label7;
        private Timer timerFlashButton;
        private Panel panelSettings_201301;
        internal GroupBox groupBoxSourceVideoInputSwitcher201;
        private Label label97;
        private CheckBox checkBoxEnabledDisplay201301;
        private Panel panelDisplaySelectionSwitcher301;
        internal CheckBox CheckBox9_EnablePowerInter;
        private CheckBox checkBoxEnabledDisplay401601;
        private Panel panelDisplaySelection401601;
        private PictureBox pictureBoxDownInputAudioPC1;
        private PictureBox pictureBoxUpInputAudioPC1;
        private PictureBox pictureBoxUpInputAudioAux;
        private PictureBox pictureBoxUpInputAudioV3;
        private PictureBox pictureBoxUpInputAudioV2;
        private PictureBox pictureBoxUpInputAudioV1;
        private PictureBox pictureBoxUpInputAudioPC2;
        private PictureBox pictureBoxDownInputAudioAux;
        private PictureBox pictureBoxDownInputAudioV3;
        private PictureBox pictureBoxDownInputAudioV2;
        private PictureBox pictureBoxDownInputAudioV1;
        private PictureBox pictureBoxDownInputAudioPC2;
        private PictureBox pictureBoxUpAudioMicGain;
        private PictureBox pictureBoxUpAudioMicToneTreble;
        private PictureBox pictureBoxUpAudioMicToneMid;
        private PictureBox pictureBoxUpAudioMicToneBass;
        private PictureBox pictureBoxUpAudioMicVol;
        private PictureBox pictureBoxDownAudioMicToneTreble;
        private PictureBox pictureBoxDownAudioMicToneMid;
        private PictureBox pictureBoxDownAudioMicToneBass;
        private PictureBox pictureBoxDownAudioMicGain;
        private PictureBox pictureBoxDownAudioMicVol;
        private PictureBox pictureBoxDownVideo5;
        private PictureBox pictureBoxDownVideo4;
        private PictureBox pictureBoxDownVideo3;
        private PictureBox pictureBoxDownVideo2;
        private PictureBox pictureBoxDownVideo1;
        private PictureBox pictureBoxDownVga4;
        private PictureBox pictureBoxDownVga3;
        private PictureBox pictureBoxDownVga2;
        private PictureBox pictureBoxDownVga1;
        private PictureBox pictureBoxUp401Video2;
        private PictureBox pictureBoxUp401Video1;
        private PictureBox pictureBoxUp401Vga4;
        private PictureBox pictureBoxUp401Vga3;
        private PictureBox pictureBoxUp401Vga2;
        private PictureBox pictureBoxUp401Vga1;
        private PictureBox pictureBoxUp401Video5;
        private PictureBox pictureBoxUp401Video4;
        private PictureBox pictureBoxUp401Video3;
        private PictureBox pictureBoxUp401Volume;
        private PictureBox pictureBoxDown401Volume;
        private GroupBox groupBoxDisplayTimer401601;
        internal NumericUpDown NumericUpDownDisplayPowerOffTimer401601;
        internal NumericUpDown NumericUpDownDisplayPowerOnTimer401601;
        internal Label LabelDisplayPowerOnTimer401601;
        internal Label LabelPowerOffTimer401601;
        internal Label label15_Seconds;
        internal Label Label29;
        internal Label label33;
        internal NumericUpDown NumericUpDown4_ProtocolOverrideInterval401601;
        internal NumericUpDown NumericUpDown3_ProtocolOverrideCount401601;
        internal Label Label28_interval;
        internal Label Label27_count;
        internal TextBox TextBox9_ProtocolOverrideStop401601;
        internal Label Label26_stop;
        internal Label labelSourceDisplay;
        internal Label labelPowerInterrogation;
        internal GroupBox groupBoxSecurity;
        internal Button buttonSetPasswordSwitcher301;
        internal Button buttonSetLockOutButtons_201301;
        internal Button buttonDisplayConfigureLockOutButtons_201301;
        private GroupBox groupBoxVideo1_Swicther301;
        private RadioButton radioButtonVideo1SVideo;
        private RadioButton radioButtonVideo1Composite;
        private GroupBox groupBoxVideo3_Swicther301;
        private RadioButton radioButtonVideo3SVideo;
        private RadioButton radioButtonVideo3Composite;
        private GroupBox groupBoxVideo2_Swicther301;
        private RadioButton radioButtonVideo2SVideo;
        private RadioButton radioButtonVideo2Composite;
        private RadioButton radioButtonSVideoSourceDisplay301;
        private RadioButton radioButtonCompositeSourceDisplay301;
        internal Label labelFirmwareVersion;
        private TextBox textBoxDebugPortStatus;
        private Label label8;
        private RadioButton radioButtonDebugPortPolling;
        private Label label9;
        private ToolTip toolTip1;
        private TextBox textBoxDebugComQueueCtr;
        private Label label10;
        private GroupBox groupBoxDisplaySource;
        private Timer timerWaitBeforeProgramDevice201301;
        private Button button401_Video6;
        private Button button401_Video5;
        private Button button401_Video3;
        private Button button401_Video2;
        private Button button401_Video1;
        private Button button401_Video4;
        private Button button401_Vga4;
        private Button button401_Vga3;
        private Button button401_Vga2;
        private Button button401_Vga1;
        private Panel panelControl401_Vga1;
        private Panel panelControl401_Vga4;
        private Panel panelControl401_Vga3;
        private Panel panelControl401_Vga2;
        private Panel panelControl401_Video3;
        private Panel panelControl401_Video2;
        private Panel panelControl401_Video1;
        private Panel panelControl401_Video5;
        private Panel panelControl401_Video4;
        internal Label label13;
        internal Label label14;
        internal Label label12;
        internal Label label11;
        private Button buttonPC1_201301tab;
        private Button buttonPC2_201301tab;
        private Button buttonAux_201301tab;
        private Button buttonVideo3_201301tab;
        private Button buttonVideo2_201301tab;
        private Button buttonVideo1_201301tab;
        private Panel panelControl201_PC1;
        private Panel panelControl201_Video1;
        private Panel panelControl201_Aux;
        private Panel panelControl201_PC2;
        private Panel panelControl201_Video3;
        private Panel panelControl201_Video2;
        private GroupBox groupBox1;
        private Button buttonDisableDeviceFrontPanel_401601;
        private Button buttonEnableDeviceFrontPanel_401601;
        private Label label15;
        private Button buttonChangeDeviceAddress_401601;
        private Label labelDeviceAddress_401601;
        private Label label17;
        private Label label16;
        private Timer timerWaitAfterReset;
        private GroupBox groupBoxProtocolOverride401601;
        private Button buttonDisableDisplayTimer401601;
        private Button buttonSetDisplayTimer401601;
        private Timer timerProgramDevice401601;
        private GroupBox groupBoxDevice_201301;
        internal CheckBox checkBoxResetInterfaceOnPowerUp;
        private PictureBox pictureBoxLEDVideo_201301;
        private PictureBox pictureBoxLEDAudio_201301;
        private PictureBox pictureBoxLEDAV_201301;
        private Label labelSolecis201301;
        private Label labelSolecisModel201301;
        private Button button6_PC2_201301;
        private Button button12_MicMute_201301;
        private Button button4_PC1_201301;
        private Button button10_Mute_201301;
        private Button button1_DisplayOn_201301;
        private Button button9_Mode_201301;
        private Button button7_Video3_201301;
        private Button button11_MicMix_201301;
        private Button button2_DisplayOff_201301;
        private Button button8_Aux_201301;
        private Button button13_VolumeDown_201301;
        private Button button14_VolumeUp_201301;
        private Button button3_Video1_201301;
        private Button button5_Video2_201301;
        private PictureBox pictureBoxDevice201301;
        private GroupBox groupBoxDevice_401601;
        private Button buttonDevice401601BlankOnOff;
        private Button buttonDevice401601VolDown;
        private Button buttonDevice401601ComputerVga1;
        private Button buttonDevice401601VolUp;
        private PictureBox pictureBoxLEDAudioBreakaway_401601;
        private Button buttonDevice401601Video6;
        private PictureBox pictureBoxLEDAudioMute_401601;
        private Button buttonDevice401601Video4;
        private Label labelSolecisModel_401601;
        private Button buttonDevice401601Video5;
        private Label labelSolecis_401601;
        private Button buttonDevice401601Video3;
        private PictureBox pictureBoxPowerLED_401601;
        private Button buttonDevice401601Video2;
        private Button buttonDevice401601ComputerVga2;
        private Button buttonDevice401601Video1;
        private Button buttonDevice401601ComputerVga3;
        private Button buttonDevice401601ComputerVga4;
        private PictureBox pictureBoxDevice401601;
        internal Label label23;
        internal Label label22;
        internal Label label26;
        internal Label label27;
        internal Label label24;
        internal Label label25;
        internal Label label28;
        internal Label label30;
        private Panel panelControl401_Video6;
        private PictureBox pictureBoxDownVideo6;
        private PictureBox pictureBoxUp401Video6;
        internal TrackBar trackBar401Video6;
        private Timer timerWaitIdle;
        internal Button buttonEnableAllButtons_201301;
        private Label labelLockoutButtons_201301;
        private PictureBox pictureBoxLEDLockoutButtons;
        private Label label18;
        private PictureBox pictureBoxLEDAllButtonsEnabled_201301;
        internal Button buttonDisableAllButtons_201301;
    
        
        /// <summary>
        /// Read and written by callers; CloseComPortAndDisableTimers uses a true value to report a
        /// communication error.
        /// </summary>
        public bool DeviceDisconnected
        {
            get { return m_DeviceDisconnected; }
            set { m_DeviceDisconnected = value; }
        }

        /// <summary>
        /// A flag the caller can set or read while programming a device is in progress.
        /// </summary>
        public bool ProgramDeviceInProgress
        {
            get { return m_ProgramDeviceInProgress; }
            set { m_ProgramDeviceInProgress = value; }
        }

        /// <summary>
        /// Converts with the current culture, so for example 1.5 becomes "1.5" in English settings
        /// but "1,5" in cultures that use a comma as the decimal separator.
        /// </summary>
        public string FirmwareVersionOfActiveDevice
        {
            get { return m_FirmwareVersion.ToString(); }
        }

        /// <summary>
        /// Returns m_COMPortName and not the separate m_CurrentCOMPortOpen field.
        /// </summary>
        public string CurrentCOMPortOpen
        {
            get { return m_COMPortName; }
        }

        public CommonVars.DcsSystemDevices SystemDevices
        {
            get { return m_SystemDevices; }
            set { m_SystemDevices = value; }
        }

        /// <summary>
        /// Read-only to callers; only code inside the class changes the value.
        /// </summary>
        public bool SolecisPopulated
        {
            get { return m_SolecisPopulated;  }
        }


        /// <summary>
        /// The logic, library and device-search objects arrive by ref, but only their current
        /// references are copied into fields, so if the caller later reassigns its variables this
        /// panel still holds the old objects.
        /// </summary>
        public UserControlSolecisPanel(formDCSMain ptrMainForm, ref Interface.IFormSolMainLogic  SolecisMainFormLogic, 
                                       ref Interface.IDCSLibrary  dcsLibrary, CommonVars.DcsSystemDevices systemDevices, ref formSolecisFindDevices formFindDevices        )
        {
            // Runs first because InitializeVars and SetDebugWindow use controls, such as
            // groupBoxDebug, that do not exist until the designer code has built them.
            InitializeComponent();
            m_PtrMainForm           = ptrMainForm;
            // A new main-logic object is created here instead of sharing the main form's one.
            m_DcsMainLogic          = new Logic.formDCSMainLogic();
            m_SolecisMainLogic      = SolecisMainFormLogic;
            m_formFindDevices       = formFindDevices;
            m_DCSLibrary            = dcsLibrary;
            m_SystemDevices         = systemDevices;

            InitializeVars();

            // The debug group follows the main form's debug mode at construction; callers can
            // change it later through SetDebugWindow.
            this.SetDebugWindow(m_PtrMainForm.DebugMode);
        }


        /// <summary>
        /// Shows or hides only the debug group box; the timers and logging behind it are not
        /// affected.
        /// </summary>
        public void SetDebugWindow(bool boolVal)
        {
            groupBoxDebug.Visible           = boolVal;
        }

        //
        //  SetCursorToWait has all the implications needed for MouseClick
        //  so we are locked out during update
        //
        public void SetCursorToWait()
        {
            // do not allow Mouse Click Events during this method
            Application.UseWaitCursor = true;
            // Application.UseWaitCursor sets the wait cursor on every open form, and this line
            // also sets it on the panel itself.
            this.Cursor = Cursors.WaitCursor;
      
            // Adds the message filter so that mouse clicks are dropped until SetCursorToDefault
            // removes it.
            DisableMouseClick();
        }

        /// <summary>
        /// Reverses SetCursorToWait: it clears the wait cursor on the application and on the panel,
        /// then removes the message filter so clicks go through again.
        /// </summary>
        public void SetCursorToDefault()
        {
            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;

            EnableMouseClick();
        }



        public void DisableMouseClick()
        {
            // While registered, PreFilterMessage sees every message the application's message loop
            // pumps on this thread, so clicks are blocked in all forms and not only in this panel.
            Application.AddMessageFilter(this);
        }

        public void EnableMouseClick()
        {
            // Unregisters this panel as a filter, so its PreFilterMessage no longer runs.
            Application.RemoveMessageFilter(this);
        }
#region DeviceMouseEvents
        /// <summary>
        /// Returning true removes a message before it is dispatched to any control, and returning
        /// false lets it through. Values 513 to 515 and 516 to 518 are the Win32 left and right
        /// mouse-button down, up and double-click messages, so clicks from either button never
        /// reach the UI while the filter is registered.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if ((m.Msg >= 513 && m.Msg <= 515))
            {
                return true;
            }

            if ((m.Msg >= 201 && m.Msg <= 203))
            {
                return true;
            }

            if ((m.Msg >= 516 && m.Msg <= 518))
            {
                return true;
            }

            if ((m.Msg >= 204 && m.Msg <= 206))
            {
                return true;
            }

            // Keyboard, paint, mouse-move and all other messages pass through, so the UI still
            // redraws and the cursor still moves during the wait.
            return false;
        }
#endregion DeviceMouseEvents
#region ProjectOperation
        /// <summary>
        /// Set to an empty string by NewProject; it is read-only to callers.
        /// </summary>
        public string ProjectFilename
        {
            get { return m_ProjectFilename; }
        }

        /// <summary>
        /// Drops pending commands only; any command already being sent is not affected.
        /// </summary>
        public void ClearComQueue()
        {
            m_ComQueue.Clear();
        }

        public bool IsDevice201301Connected
        {
            get { return m_Device201301ConnectedAndActive; }
        }

        public bool IsDevice401601Connected
        {
            get { return m_Device401601ConnectedAndActive; }
        }

        /// <summary>
        /// Returns true unless an exception is caught. The device reset runs only when a 201/301
        /// device is connected and active, but the project filename is cleared in every case.
        /// </summary>
        public bool NewProject()
        {
            bool bRv   = false;

            try
            {
                if (m_Device201301ConnectedAndActive)
                {
                    //
                    // lock events from firing since we do not want a transfer
                    //
                  
                    m_LockTrackBar = true;
                    m_LockMicBar = true;

                    m_SuppressDisplayEnabledMsg201301 = true;

                    // Stopping the queue timer keeps queued commands and feedback from being
                    // handled while the structure is cleared and the controls are reloaded.
                    this.timerDoQueueAndGetFeedback201301.Enabled = false;

                     //
                     //  nulify all struct limbs 201
                     //

                    m_SolecisMainLogic.ClearSolStruct201301Serializable(ref m_StructSol201301Serializable);
                    // Pushes the cleared structure into the controls. The locks set above stop
                    // each moved slider from queueing its own command, so the device is updated
                    // only once, by ProgramDevice201301 below.
                    SetStructToSerialize201301ToGui();

                    // The locks are released and the timer restarted before programming, so that
                    // ProgramDevice201301 runs with the queue timer active again.
                    m_LockTrackBar = false;
                    m_LockMicBar = false;

                    this.timerDoQueueAndGetFeedback201301.Enabled = true;
                    //
                    // program device....
                    //
                    ProgramDevice201301(true);
                }

                // Clears the filename so that the next save asks for a new one instead of writing
                // over the previous project.
                m_ProjectFilename = string.Empty;
                
                bRv = true;
            }
            catch (Exception caught)
            {
                // The error is shown to the user and logged with the full exception text through
                // the main logic's IOAccess, and the method then returns false.
                string strError = "Error in UserControlSolecisPanel_NewProject";
                System.Windows.Forms.MessageBox.Show(strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strError + "\r\n" + caught.ToString());
            }


            return bRv;

        }
#endregion ProjectOperation

#region TimerActivity
        /// <summary>
        /// The port is closed first and the timers of both families are stopped after it. If
        /// m_DeviceDisconnected is true, the 401/601 communication-error handling then runs, and
        /// any exception is shown and logged instead of being thrown to the caller.
        /// </summary>
        public void CloseComPortAndDisableTimers()
        {
            try
            {
                CloseCOMPort();
                SetTimers201301(false);
                SetTimers401601(false);

                if (m_DeviceDisconnected)
                {
                    // Runs only when the device has been marked as disconnected, so a normal
                    // shutdown does not raise the communication-error handling.
                    DeviceCommunicationError401601();
                }
            }
            catch (Exception e)
            {
                // The failure is shown and logged in the same way as in NewProject, and the method
                // returns normally.
                string strError = "Error in UserControlSolecisPanel_DisableTimersActivities";
                System.Windows.Forms.MessageBox.Show(strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strError + "\r\n" + e.ToString());
            }
        }
#endregion TimerActivity
}


}
