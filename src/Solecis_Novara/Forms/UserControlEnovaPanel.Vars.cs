using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using Solecis_Novara.Serializer;


namespace Solecis_Novara.Forms
{
    public partial class UserControlEnovaPanel : UserControl, IMessageFilter
    {
        //
        //  should only be member values for class 
        //  
        private CommonVars.DeviceFormatType m_DisplayFormatType                 = CommonVars.DeviceFormatType.Rs232;  // DisplayFormat  
        private CommonVars.DcsSystemTypes   m_SystemType                        = CommonVars.DcsSystemTypes.Enova;

        private Color                                                   m_ColorLawnGreen;
        private Color                                                   m_ColorButtonDefault;
        private Color                                                   m_ColorDefaultPreFlash;

        private Image                                                   m_ImageButtonLeft;
        private Image                                                   m_ImageButtonRight;
        private Image                                                   m_ImageButtonLeftDisabled;
        private Image                                                   m_ImageButtonRightDisabled;

        private formDCSMain                                             m_PtrMainForm;
        private formSolecisFindDevices                                  m_FormFindDevices;
        private formSolecisMessage                                      m_FormProgress;

        private EnovaVarsStruct.StructEnovaAVX400SP                     m_StructEnovaAVX400SP;
        private SolecisVarsStruct.StructDisplayDataLibrary              m_StructLibraryEnova;

        private DcsEnovaObjectToSerialize                               m_ObjectToSerialize;
        private DcsSerializer                                           m_Serializer;                                           // serializer instance

        private Interface.IDCSLibrary                                   m_DCSLibrary;

        //
        //  RS232 dictionaries->status strings as keys, indexes as values, indexes used
        //

        private Dictionary<string, int>                                 m_RS232Manufacturers;
        private Dictionary<string, int>                                 m_RS232DeviceTypes;
        private Dictionary<string, int>                                 m_RS232DeviceModels;

        //  
        //  list instances all common and interface
        //

        private Interface.IFormDCSMainLogic                             m_DcsMainLogic;
        private Interface.IFormSolMainLogic                             m_SolecisMainLogic;
        private Interface.IFormEnovaMainLogic                           m_EnovaMainLogic;
        private Interface.IMiscFunctions                                m_MiscFunc;
        private Interface.INumberConversion                             m_NumConversion;

        private CommonVars.DcsSystemDevices                             m_SystemDevices;

        //
        //  serial port and command queue, the three queues are index-aligned
        //

        private List<string>                                            m_ComQueue;
        private List<string>                                            m_ComQueueAscIIForDebug;
        private List<string>                                            m_ComQueueDesc;
        private string                                                  m_ComPort;
        private string                                                  m_CurrentCOMPortOpen;
        private bool                                                    m_ComPortInUse;
        private string                                                  m_ComPortInUseErrorStr;
        private bool                                                    m_ComPortErrorMessageShown;
        private bool                                                    m_enovaDeviceAVX400SpConnected;
        private bool                                                    m_DeviceReadyToReceiveCommand;
        private string                                                  m_DeviceName;

        private string                                                  m_FeedbackDataFromDevice            = string.Empty;
        private int[]                                                   m_ByteDataReadFromDevice            = new int[0];
        private string                                                  m_DataReceivedFromSerial            = string.Empty;
        private string                                                  m_DataSentToSerial                  = string.Empty;
        private string                                                  m_DataSentToSerialAscII             = string.Empty;
        private string                                                  m_LastDataSent                      = string.Empty;
        private string                                                  m_LastDataSentDesc                  = string.Empty;

        private int                                                     m_timerTickErrorCt;
        private int                                                     m_TimerWaitForFeedbackCtr;
        private int                                                     m_TimerSerialFeedbackCtr;
        private int                                                     m_TimerWaitQueueClearCtr;
        private int                                                     m_DebugDataPollCount;
        private int                                                     m_ScanErrorCtr;
        private int                                                     m_ProgramDeviceCommndSentCtr;
        private bool                                                    m_ShowProgressBarComQueue;
        private string                                                  m_SuccessText                       = string.Empty;
        private bool                                                    m_SetFakeCursor;
        private bool                                                    m_PromptResetDevice;

        //
        //  requests sent to device, each reply clears its own flag and sets the next one
        //

        private bool                                                    m_RequestDataFromDeviceInProgress;
        private bool                                                    m_CatchVolumeChangeFromKeypad;
        private bool                                                    m_JustRequestedFirmwareVersion;
        private bool                                                    m_JustRequestedDeviceID;
        private bool                                                    m_JustRequestedDisplayManufactureName;
        private bool                                                    m_JustRequestedDisplayModelName;
        private bool                                                    m_JustRequestedDisplayTypeDesc;
        private bool                                                    m_JustRequestedSwitchingMode;
        private bool                                                    m_JustRequestedAudioVolBalAmp;
        private bool                                                    m_JustRequestedAttenuation;
        private bool                                                    m_JustRequestedVideoEQAllInputs;
        private bool                                                    m_JustRequestedVideoGainAllInputs;
        private bool                                                    m_JustRequestedToneAmpEQ;
        private bool                                                    m_JustRequestedDisplayPollRate;
        private bool                                                    m_JustRequestedDisplayUnmuteAudio;
        private bool                                                    m_FirmwareReceivedFromDevice;
        private bool                                                    m_FirmwareUpgradeRequired;
        private bool                                                    m_WarmBoot;
        private bool                                                    m_WarmBootReceivedOK;

        //
        //  display data read back from device and custom commands
        //

        private bool                                                    m_RequestedDisplayCommandsFromDevice;
        private int                                                     m_RequestedCommandCtr;
        private int                                                     m_DisplayCommandsRetrievedCount;
        private List<string>                                            m_DisplayCommandsFromDevice;
        private List<string>                                            m_DynamicCommandName                = new List<string>();
        private List<string>                                            m_DynamicCommandData                = new List<string>();
        /// <summary>
        /// Sixteen address slots each for names and data, filled by SetupDynamicCommandSPIAddress.
        /// </summary>
        private string[]                                                m_SpiMemAddr_DynamicCommandName     = new string[16];
        private string[]                                                m_SpiMemAddr_DynamicCommandData     = new string[16];
        private string                                                  m_BeaconClass;
        private string                                                  m_BeaconMake;
        private string                                                  m_BeaconModel;

        //
        //  display selection
        //

        private string                                                  m_DisplayManufacturerName;
        private string                                                  m_DisplayTypeDesc;
        private string                                                  m_DisplayModel;
        private int                                                     m_DisplayModelID;
        private int                                                     m_DisplayModelIdx;
        private bool                                                    m_DisplayDataLoaded;
        private bool                                                    m_DisplayNameExistsInLibrary;
        private bool                                                    m_DisplayNameStoredOnDeviceValid;
        private bool                                                    m_JustRefreshedLibrary;
        private string                                                  m_LampTimeFormulaConvertedInHex     = string.Empty;
        private string                                                  m_TempFormulaConvertedInHex         = string.Empty;
        private string                                                  m_FilterFormulaConvertedInHex       = string.Empty;
        private int                                                     m_DisplayPowerDownDelaySeconds;
        private int                                                     m_PowerDownDelayHours;
        private int                                                     m_PowerDownDelayMinutes;
        private int                                                     m_PowerDownDelaySeconds;

        //
        //  inputs and priority switching
        //

        private int                                                     m_CurrentActiveInput;
        private bool                                                    m_RescanDueToActiveInput;
        private bool                                                    m_AllowForInputRescan;
        private bool[]                                                  m_InputsConnection;
        /// <summary>
        /// One entry per input: "NonHDMI", "NoInput" or "HDMI", null until the device reports the
        /// input types.
        /// </summary>
        private string[]                                                m_InputsAndTypes                    = new string[4];
        private int                                                     m_InputConnectedCtr;
        private int                                                     m_HdmiInputCtr;
        private bool                                                    m_NonHdmiInputExists;
        private int                                                     m_ValidPriorityInputCtr;
        private string[]                                                m_InputPriorities;
        private bool                                                    m_AllowInputVerifySwap;
        private string                                                  m_InputToSwap                       = string.Empty;
        private bool                                                    m_InputSwapped;
        private bool                                                    m_PriorityInputFlashed;
        private bool                                                    m_DontOverridePrioritySettings;

        //
        //  project
        //

        private string                                                  m_ProjectFilename;
        private bool                                                    m_NewProject;
        private bool                                                    m_JustLoadedProject;
        private bool                                                    m_SuppressDisplayCheckBoxMessage;
        private bool                                                    m_SuppressSetDisplayToDeviceData;
        private bool                                                    m_SuppressDisableWallPlateMessage;
        private bool                                                    m_SuppressMissingDisplayInfo;

        //
        //  controls
        //

        private IContainer components;


        public UserControlEnovaPanel(formDCSMain ptrMainForm, ref Interface.IFormSolMainLogic  SolecisMainFormLogic, 
                                     ref Interface.IDCSLibrary  dcsLibrary, CommonVars.DcsSystemDevices systemDevices, ref formSolecisFindDevices formFindDevices        )
        {
            // InitializeComponent must run first, because InitializeVariables and SetDebugWindow
            // use the controls it creates.
            InitializeComponent();
            // m_PtrMainForm must be assigned before SetDebugWindow reads DebugMode from it.
            m_PtrMainForm           = ptrMainForm;
            // This control creates its own main-logic instance. The Solecis logic and the library
            // are taken from the caller.
            m_DcsMainLogic          = new Logic.formDCSMainLogic();
            m_SolecisMainLogic      = SolecisMainFormLogic;
            m_FormFindDevices       = formFindDevices;
            m_DCSLibrary            = dcsLibrary;
            m_SystemDevices         = systemDevices;

            // Runs after the injected references are stored, since it reads m_DcsMainLogic and
            // m_DCSLibrary.
            InitializeVariables();

            this.SetDebugWindow(m_PtrMainForm.DebugMode);
        }


        public void SetDebugWindow(bool boolVal)
        {
            // Shows or hides only the debug group box. No other control or timer is affected.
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
            this.Cursor = Cursors.WaitCursor;

            // Application-wide click block, lifted again by SetCursorToDefault. Registered once
            // however often the wait calls come, so SetCursorToDefault's one removal lifts it.
            Application.RemoveMessageFilter(this);
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// Shows the wait cursor and blocks clicks like SetCursorToWait, but leaves
        /// Application.UseWaitCursor off, so ComQueueAdd still queues the requests sent while the
        /// cursor is shown.
        /// </summary>
        public void SetCursorToWaitFake()
        {
            this.Cursor = Cursors.WaitCursor;

            Application.RemoveMessageFilter(this);
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// Counterpart of SetCursorToWait and SetCursorToWaitFake. It restores the cursor and
        /// removes the message filter.
        /// </summary>
        public void SetCursorToDefault()
        {
            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;

            Application.RemoveMessageFilter(this);
        }

#region DeviceMouseEvents
        /// <summary>
        /// While this control is registered as a message filter, every queued message on the UI
        /// thread passes through this method before any form or control sees it.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            // WM_LBUTTONDOWN, WM_LBUTTONUP and WM_LBUTTONDBLCLK (513 to 515). Returning true
            // swallows the message, so no control in the application receives it.
            if ((m.Msg >= 513 && m.Msg <= 515))
            {
                return true;
            }

            if ((m.Msg >= 201 && m.Msg <= 203))
            {
                return true;
            }

            // WM_RBUTTONDOWN, WM_RBUTTONUP and WM_RBUTTONDBLCLK (516 to 518).
            if ((m.Msg >= 516 && m.Msg <= 518))
            {
                return true;
            }

            if ((m.Msg >= 204 && m.Msg <= 206))
            {
                return true;
            }

            return false;
        }
#endregion DeviceMouseEvents

#region Properties
        public string ProjectFilename
        {
            get { return m_ProjectFilename; }
        }

        public string CurrentCOMPortOpen
        {
            // Set when LoadEnovaAVX400SP opens the port, cleared when the port is closed.
            get { return m_CurrentCOMPortOpen; }
        }

        public string SerialPortName
        {
            get { return m_ComPort; }
            set { m_ComPort = value; }
        }

        public bool IsDeviceAVX400SpConnected
        {
            // Only reports the stored flag. Nothing is queried from the device.
            get { return m_enovaDeviceAVX400SpConnected; }
        }

        public string FirmwareVersion
        {
            // The version read from the device by the FWV? request.
            get { return m_StructEnovaAVX400SP.FirmwareVersion; }
        }

        public bool FirmwareUpgradeRequiredOverride
        {
            // Setting true keeps the panel at default speed, as after a completed firmware update.
            get { return m_FirmwareUpgradeRequired; }
            set { m_FirmwareUpgradeRequired = value; }
        }
#endregion Properties

#region ComQueue
        public bool DataExistsInComQueue()
        {
            return (m_ComQueue.Count > 0);
        }

        public void ClearComQueues()
        {
            // Pending commands are discarded without being sent. The three lists are cleared
            // together so they stay index-aligned.
            m_ComQueue.Clear();
            m_ComQueueAscIIForDebug.Clear();
            m_ComQueueDesc.Clear();
        }

        public void AvxFeedbackOn()
        {
            SendCommand(true, "FON");
        }

        public void SetEnovaDefaultSpeed()
        {
            SetSpeedDefault();
        }

        public void SetEnovaTurboSpeed()
        {
            SetSpeedTurbo();
        }
#endregion ComQueue

#region ProjectOperation
        public bool NewProject()
        {
            bool bRv   = false;

            try
            {
                // The priority inputs are set up again for a new project, and the prompts of the
                // display and wall plate check boxes are held back while the controls are reset.
                m_NewProject = true;
                m_SuppressSetDisplayToDeviceData = true;
                m_SuppressDisplayCheckBoxMessage = true;
                m_SuppressDisableWallPlateMessage = true;

                // Clears the structure to its defaults and pushes it onto the controls.
                SetGuiToProjectData(true);

                m_SuppressDisplayCheckBoxMessage = false;
                m_SuppressDisableWallPlateMessage = false;
                m_SuppressSetDisplayToDeviceData = false;
                m_NewProject = false;

                // A new project has no display selected.
                ClearDisplaySelection();
                m_DcsMainLogic.ClearStructLibrarySolecisEnova(ref m_StructLibraryEnova);
                m_DisplayManufacturerName = string.Empty;
                m_DisplayTypeDesc = string.Empty;
                m_DisplayModel = string.Empty;
                m_DisplayModelID = -1;
                m_DisplayModelIdx = -1;
                m_DisplayDataLoaded = false;

                //
                // program device.... only a connected device is reprogrammed with the cleared
                // settings
                //
                if (m_enovaDeviceAVX400SpConnected)
                {
                    ProgramEnovaDevice();
                }

                // The file name is cleared whether or not a device was reprogrammed, so the
                // project counts as unsaved.
                m_ProjectFilename = string.Empty;

                bRv = true;
            }
            catch (Exception caught)
            {
                string strError = "Error in UserControlEnovaPanel_NewProject";
                System.Windows.Forms.MessageBox.Show(strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strError + "\r\n" + caught.ToString());
            }

            return bRv;
        }

        public bool OpenDeviceConfigFile(string fileName)
        {
            bool bRv = false;

            try
            {
                // DeSerializeEnovaObject logs its own failure and returns null, which throws on the
                // next line before anything of the panel is changed.
                DcsEnovaObjectToSerialize objectFromFile = m_Serializer.DeSerializeEnovaObject(fileName);

                // The input connections are those of the attached device, not those stored in the
                // file, so the current array is kept.
                bool[] inputConnected = m_StructEnovaAVX400SP.InputConnected;

                m_StructEnovaAVX400SP = objectFromFile.StructEnovaAVX400SP;
                m_StructEnovaAVX400SP.InputConnected = inputConnected;
                m_ObjectToSerialize = objectFromFile;

                // The display model of the file is looked up in the library; a missing one is
                // reported with the project file wording.
                m_JustLoadedProject = true;
                m_SuppressDisplayCheckBoxMessage = true;
                m_SuppressDisableWallPlateMessage = true;

                bRv = SetGuiToProjectData(false);

                m_SuppressDisplayCheckBoxMessage = false;
                m_SuppressDisableWallPlateMessage = false;

                // Priorities stored in the file that do not fit the inputs are set up again.
                PrioritiesNeededAdjusting();

                if (bRv)
                {
                    m_ProjectFilename = fileName;
                }
            }
            catch (Exception caught)
            {
                string strError = "Invalid enova AVX-400-SP configuration file...";
                MessageBox.Show(strError, "Error Loading Device Config. File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strError + "\r\n" + caught.ToString());
            }

            return bRv;
        }

        public void ProgramDevice()
        {
            ProgramEnovaDevice();
        }

        /// <summary>
        /// Returns true when the device cannot be used; the reason is shown to the user.
        /// </summary>
        public bool VerifyDeviceNotConnected()
        {
            return VerifyDeviceNotAvailable(false);
        }

        public void AddDisplayCommandsToLibrary()
        {
            // Reads the display data stored on the device; the library manager is launched when
            // the last reply has arrived.
            PromptToAddDisplayDataFromDeviceToLibrary(true);
        }

        public bool RefreshDCSLibrary()
        {
            bool bRv = false;

            try
            {
                // The current selection is kept, since clearing the lists may fire the selection
                // handlers.
                string displayMake = m_DisplayManufacturerName;
                string displayType = m_DisplayTypeDesc;
                string displayModel = m_DisplayModel;

                // The manufacturer list is reloaded before repopulating, so make lookups see the
                // refreshed library.
                m_RS232Manufacturers = m_DCSLibrary.GetSolecisRS232Manufacturers();
                // Consumed by ComboBoxType_SelectedIndexChanged so the previous model choice can
                // be restored after the lists are rebuilt.
                m_JustRefreshedLibrary = true;
                // One-shot: SetupDisplayTab leaves the priority boxes as they are.
                m_DontOverridePrioritySettings = true;
                SetupDisplayTab();

                m_DisplayManufacturerName = displayMake;
                m_DisplayTypeDesc = displayType;
                m_DisplayModel = displayModel;

                // Selecting the make again reloads the types; selecting the type reloads the
                // models.
                comboBoxMake.Text = displayMake;
                if (comboBoxType.Text != displayType)
                {
                    comboBoxType.Text = displayType;
                }

                bRv = true;
            }
            catch (Exception caught)
            {
                string strError = "Error in UserControlEnovaPanel_RefreshDCSLibrary";
                MessageBox.Show(strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(strError + "\r\n" + caught.ToString());
            }

            return bRv;
        }
#endregion ProjectOperation
    }
}
