using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Runtime;
using System.Timers;
using System.Windows.Forms;

using ZeroconfService;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;
using Solecis_Novara.Serializer;

namespace Solecis_Novara.Forms 
{
    public partial class UserControlNovaraCp3000 : UserControl, IMessageFilter
    {
        private IFormDCSMainLogic m_FormDcsMainLogic = new formDCSMainLogic();
        private IFormNovaraCp3000MainLogic m_MainLogicCp3000 = new formNovaraCp3000MainLogic();
        private DcsNovaraCp3000ObjectToSerialize m_ObjectToSerialize = new DcsNovaraCp3000ObjectToSerialize();
        private List<string> m_ButtonListNames = new List<string>();
        private List<NovaraCp3000VarsStruct.StructColorRGB> m_ColorRgbList = new List<NovaraCp3000VarsStruct.StructColorRGB>();
        /// <summary>
        /// Button, simple button, colour and timeout lists start empty. ButtonList hands out this
        /// same list instance, so callers that change it change the control's own data.
        /// </summary>
        private List<NovaraCp3000VarsStruct.StructButton> m_ButtonList = new List<NovaraCp3000VarsStruct.StructButton>();
        private List<NovaraCp3000VarsStruct.StructSimpleButton> m_SimpleButtonList = new List<NovaraCp3000VarsStruct.StructSimpleButton>();
        private List<NovaraCp3000VarsStruct.StructCp3000Timeout> m_TimeoutList = new List<NovaraCp3000VarsStruct.StructCp3000Timeout>();
        private SolecisVarsStruct.StructDisplayDataLibrary m_StructLibraryCp3000 = new SolecisVarsStruct.StructDisplayDataLibrary();
        private ZeroconfService.NetServiceBrowser m_NsBrowser = new NetServiceBrowser();
        private IMiscFunctions m_MiscFunctions = new MiscFunctions();
        private formSolecisMessage m_FormProgress = new formSolecisMessage();
        /// <summary>
        /// Starts as NullDevice. The constructor argument replaces it, and
        /// UpdateDeviceSelectedInfoAndDeviceProgramList replaces it again when the selected model
        /// name matches a known CP-30xx model.
        /// </summary>
        private CommonVars.DcsSystemDevices m_SystemDevice = CommonVars.DcsSystemDevices.NullDevice;
        private ArrayList m_WaitingAddNode = new ArrayList();
        private formNovaraCp3000AddItem m_FormAddItem = new formNovaraCp3000AddItem();
        /// <summary>
        /// Captured once, when the control is constructed; a later change to the system colour
        /// scheme does not update this field.
        /// </summary>
        private Color m_ColorSystemControl = SystemColors.Control;
        private string m_CurrentControlPanelName = string.Empty;
        /// <summary>
        /// The button level is kept as text, starting at "1", not as a number.
        /// </summary>
        private string m_ButtonLevel = "1";
        private string m_BankSelected = string.Empty;
        private NovaraCp3000VarsStruct.StructScriptEvent m_ScriptForEvents = new NovaraCp3000VarsStruct.StructScriptEvent();
        private List<NovaraCp3000VarsStruct.StructEvent> m_CopyEventBuffer = new List<NovaraCp3000VarsStruct.StructEvent>();
        private List<NovaraCp3000VarsStruct.StructEvent> m_MoveEventBuffer = new List<NovaraCp3000VarsStruct.StructEvent>();
        private NumberConversion m_NumConversion = new NumberConversion();
        private CommonVars.DeviceFormatType m_DeviceFormatType = CommonVars.DeviceFormatType.Rs232;
        private List<string> m_DeviceRS232Models = new List<string>();
        private List<string> m_DeviceInterrogRs232ModelsPort1 = new List<string>(); 
        private List<string> m_DeviceInterrogRs232ModelsPort2 = new List<string>(); 
        private List<string> m_DeviceInterrogRs232ModelsPort3 = new List<string>(); 
        private List<string> m_DeviceIRModels = new List<string>();
        private List<string> m_DeviceIPModels = new List<string>();
        /// <summary>
        /// -1 is the "nothing chosen" value here; no valid zero-based list position takes it. The
        /// other -1 indexes and IDs below follow the same convention.
        /// </summary>
        private int m_LibraryID = -1;
        private string m_Rs232DeviceManufacturer = string.Empty;
        private string m_Rs232DeviceType = string.Empty;        
        private string m_Rs232InterrogDeviceManufacturerPort1 = string.Empty;
        private string m_Rs232InterrogDeviceManufacturerPort2= string.Empty;
        private string m_Rs232InterrogDeviceManufacturerPort3 = string.Empty;          
        private string m_Rs232InterrogDeviceTypePort1 = string.Empty; 
        private string m_Rs232InterrogDeviceTypePort2 = string.Empty;  
        private string m_Rs232InterrogDeviceTypePort3 = string.Empty;  
        private string m_Rs232InterrogDeviceModelPort1 = string.Empty;
        private string m_Rs232InterrogDeviceModelPort2 = string.Empty; 
        private string m_Rs232InterrogDeviceModelPort3 = string.Empty; 
        private string m_IrDeviceManufacturer = string.Empty;
        private string m_IrDeviceType = string.Empty;
        private string m_IpDeviceManufacturer = string.Empty;
        private string m_IpDeviceType = string.Empty;
        private string m_CurrentDisplayModelRs232 = string.Empty;
        private string m_RecentDisplayModel = string.Empty;
        private string m_CurrentDisplayModelIR = string.Empty;
        private string m_DelayTimeSet = string.Empty;
        private TreeViewSerializer m_TreeViewSerializer = new TreeViewSerializer();
        private List<string> m_DevicesNtpDisabledSchedulesNoWorkList = new List<string>();
        private string m_SchedulingTimeSetStr = string.Empty;
        private int m_ButtonLockoutPreviousUnlockMethod = -1;   
        private string m_ProjectScriptSetupFilename = string.Empty;
        private bool m_ClearEventListboxSelection = true;
        private Color m_ButtonSelectedColor = Color.Blue;
        private Color m_ButtonColorDefault = Color.Blue; 
        private DcsSerializer m_Serializer = new DcsSerializer();
        private string m_Password = string.Empty;
        private int m_DeviceModelID = -1;
        private string m_DeviceManufacturerName = string.Empty;
        private string m_DeviceTypeDesc = string.Empty;
        private string m_DeviceModel = string.Empty;
        private CommonVars.DcsSystemTypes m_SystemType = CommonVars.DcsSystemTypes.NovaraCP3000;
        private NovaraCp3000VarsStruct.StructButton m_SpecialButton = new NovaraCp3000VarsStruct.StructButton();
        private string m_VirtualButtonName = string.Empty;
        private bool m_SetDefaultColor = true;
        private List<TreeNode> m_ListNodesBonjourPostedCPs = new List<TreeNode>();
        private string m_ForceFailedReason = string.Empty;
        private List<string> m_Rs232DeviceCOMPortSelect = new List<string>();   
        /// <summary>
        /// Block bounds and the override position start at -1 so that an unset state cannot be
        /// mistaken for the first event.
        /// </summary>
        private int m_EventsBlockBottomIndex = -1;
        private int m_EventsBlockTopIndex = -1;
        private int m_OverrideEventIdxPos = -1;              
        private bool m_AllowAutoTagInterrog = true;    
        private string m_ProjectConfigLayoutFilename = string.Empty;
        private string m_ProjectScriptFilename = string.Empty; 
        private bool m_AllowSwitchFeedbackButton = true;
        /// <summary>
        /// Eight grouping-name slots, each null until assigned.
        /// </summary>
        private string[] m_ButtonFeedbackGroupingNames = new string[8];
        private List<string> m_ButtonGroupingList = new List<string>();                        
        /// <summary>
        /// Maps one int index to another; starts empty with no entries.
        /// </summary>
        private Dictionary<int, int> m_EventsInScriptDisplayPtrToEventsInMemory = new Dictionary<int, int>();        
        private string m_InterrogManufacture = string.Empty;
        private string m_InterrogType = string.Empty;
        private string m_InterrogModel = string.Empty;
        private List<NovaraCp3000VarsStruct.StructInterrogationDeviceData> m_InterrogationDeviceDataList = new List<NovaraCp3000VarsStruct.StructInterrogationDeviceData>();
        /// <summary>
        /// Devices the next programming pass works through. ReProgramFailedDevices replaces its
        /// contents with the failed list below. FirmwareUpdate only sends when this list has at
        /// least one entry.
        /// </summary>
        private List<NetService> m_DeviceNetServiceListForProgramming = new List<NetService>();
        private List<NetService> m_DeviceNetServiceListForProgrammingFailed = new List<NetService>();
        /// <summary>
        /// Failure reason texts kept beside the failed NetService list.
        /// </summary>
        private List<string> m_DeviceFailedReasons = new List<string>();
        private NovaraCp3000VarsStruct.StructCp3000DeviceProperties m_DeviceProps = new NovaraCp3000VarsStruct.StructCp3000DeviceProperties();
        private List<DeviceThreadObject> m_ThreadObjectList = new List<DeviceThreadObject>();
        private string m_ClearInterrogModelName = string.Empty;
        /// <summary>
        /// The volume default starts at half of the maximum, 50 of 100.
        /// </summary>
        private int m_VolumeControlDefault = 50;
        private int m_VolumeControlMax = 100;            
        private string m_IrlFilepathPort1 = string.Empty;
        private string m_IrlFilepathPort2 = string.Empty;
        private string m_ActiveButtonText = string.Empty;
        private List<object> m_ButtonObjectList = new List<object>();
        private GroupBox m_GroupBoxCpNotApplicable = new GroupBox();
        private bool m_AllowAddFoundNetservice = true;
        int m_SelectedScheduleScriptIdx = -1;
        private List<string> m_CustomAssignButtonNameList = new List<string>();
        private bool m_AllowSomeGUIToControlReset = true;       
        private RGB m_RGB = new RGB();
        private bool m_ContinueDiscoverProcess = true;        
        private List<string> m_IrEventsMayBeDelete = new List<string>();
        private bool m_DoAnyButtonNumberMatch = true;

        /////////////
        // File data
        private byte[] m_DeviceRebootBytes = new byte[0];
        /// <summary>
        /// Unlike the other buffers this one has a fixed length of 25 bytes, all zero until
        /// written.
        /// </summary>
        private byte[] m_DataFileLeaderBytes = new byte[25];

        private byte[] m_ScriptBytesCompiledData = new byte[0];
        private byte[] m_ScriptBytesHeader = new byte[0];
        /// <summary>
        /// Builds a jagged array with zero chunks, so Length is 0 rather than the field being null.
        /// The same empty-chunk pattern is used for the firmware, web page, config, IR and logo
        /// chunk arrays.
        /// </summary>
        private byte[][] m_ScriptBytesDataChunks = (from n in new System.Collections.Generic.List<byte[]>() select n).ToArray();

        private byte[] m_FirmwareDataBytes = new byte[0];
        private byte[] m_FirmwareBytesHeader = new byte[0];
        private string m_FirmwareFile = string.Empty;
        private byte[][] m_FirmwareBytesDataChunks = (from n in new System.Collections.Generic.List<byte[]>() select n).ToArray();
        private string m_FirmwareFileVersion = string.Empty;
        
        private byte[] m_WebPageBytesHeader = new byte[0];
        private string m_WebPageFilename = "webpage.fsf";
        private byte[] m_WebpageDataBytes = new byte[0];
        private byte[][] m_WebPageBytesDataChunks = (from n in new System.Collections.Generic.List<byte[]>() select n).ToArray();

        /// <summary>
        /// The file-system container object and the list of byte arrays that go with the web page
        /// file name above.
        /// </summary>
        private FileSystemInAFile m_FsfFile = new FileSystemInAFile();
        private List<byte[]> m_FsfFileData = new List<byte[]>(); 

        private List<NovaraCp3000VarsStruct.FsfFileInfo> m_FsfFileInfoList = new List<NovaraCp3000VarsStruct.FsfFileInfo>();
        private NovaraCp3000VarsStruct.FsfFileInfo m_FsfFileInfo = new NovaraCp3000VarsStruct.FsfFileInfo();        

        //////////////////////////////////
        // Device config file data
        private byte[] m_DeviceConfigBytes = new byte[0];
        private byte[][] m_DeviceConfigBytesDataChunks = (from n in new System.Collections.Generic.List<byte[]>() select n).ToArray();
        private byte[] m_DeviceConfigBytesHeader = new byte[0];

        /////////////////////////////////
        // IR port 1 data
        private byte[] m_IrlBytesHeaderPort1 = new byte[0];
        /// <summary>
        /// IR port 1 keeps its own header, file bytes, file name, chunk array and function-code
        /// list. Port 2 below mirrors every field, which matches the 1..2 range accepted by
        /// SetIRPortNumber.
        /// </summary>
        private byte[] m_IrlBytesDataFilePort1 = new byte[0];
        private string m_IrlFilenamePort1 = string.Empty;
        private byte[][] m_IrlBytesDataChunksPort1 = (from n in new System.Collections.Generic.List<byte[]>() select n).ToArray();        
        private List<NovaraCp3000VarsStruct.StructIrlFunctionCodeData> m_IrlFunctionCodeListPort1 = new List<NovaraCp3000VarsStruct.StructIrlFunctionCodeData>(); 

        /////////////////////////////////
        // IR port 2 data
        private byte[] m_IrlBytesHeaderPort2 = new byte[0];
        private byte[] m_IrlBytesDataFilePort2 = new byte[0];
        private string m_IrlFilenamePort2 = string.Empty;
        private byte[][] m_IrlBytesDataChunksPort2 = (from n in new System.Collections.Generic.List<byte[]>() select n).ToArray();
        private List<NovaraCp3000VarsStruct.StructIrlFunctionCodeData> m_IrlFunctionCodeListPort2 = new List<NovaraCp3000VarsStruct.StructIrlFunctionCodeData>();                

        private byte[] m_DeviceWebLogoBytes = new byte[0];
        private byte[][] m_DeviceWebLogoBytesDataChunks = (from n in new System.Collections.Generic.List<byte[]>() select n).ToArray();
        private byte[] m_DeviceWebLogoBytesHeader = new byte[0];

        /// <summary>
        /// Stores the shared main form, logic, library and find-devices objects, then wires the
        /// Zeroconf browser and creates the layout tree view before initialising the rest of the
        /// state. The ref parameters are read once; only their current values are kept in fields,
        /// so later reassignment of the caller's variables does not reach this control.
        /// </summary>
        public UserControlNovaraCp3000(formDCSMain ptrMainForm, ref IFormSolMainLogic SolveraMainFormLogic, ref IDCSLibrary DcsLibrary, 
            CommonVars.DcsSystemDevices systemDevices, ref formSolecisFindDevices formFindDevices,
            ref IFormNovaraMainFormLogic formNovaraMainLogic)
        {
            // Must come first so every designer control exists before later steps or InitVars
            // touch them.
            this.InitializeComponent();

            this.m_FormDcsMain = ptrMainForm;                                     
            this.m_SolecisMainLogic = SolveraMainFormLogic;
            this.m_DCSLibrary = DcsLibrary;
            this.m_SystemDevice = systemDevices;
            this.m_FormFindDevices = formFindDevices;
            this.m_NovaraMainLogic = formNovaraMainLogic;
            
            // Hands the browser this control as the object through which it raises its callbacks.
            // The found and removed handlers attached next then run against this control.
            this.m_NsBrowser.InvokeableObject = this;
            this.m_NsBrowser.DidFindService += new NetServiceBrowser.ServiceFound(this.nsBrowser_DidFindService);
            this.m_NsBrowser.DidRemoveService += new NetServiceBrowser.ServiceRemoved(this.nsBrowser_DidRemoveService);
            // The handlers above are attached before the tree view form receives the browser.
            // Passing the field by ref lets that constructor reassign it during the call.
            this.m_FormProjectConfigLayoutTreeViews = new formNovaraCP3000TreeViews(this, ref SolveraMainFormLogic, ref m_NsBrowser);
            // Assigns the method to the delegate field, so status updates can be invoked through
            // UpdateStatusDeviceThread.
            this.UpdateStatusDeviceThread = UpdateStatusDevice;
            // Runs last, after every reference field has been set.
            this.InitVars();
        }

        /// <summary>
        /// Equivalent to assigning value straight to the button's Visible property; both branches
        /// only differ by true or false.
        /// </summary>
        public void SetButtonProjectDeviceConfigVisibility(bool value)
        {           
            if (value)
            {
                this.buttonProjectDeviceConfig.Visible = true;
            }
            else
            {
                this.buttonProjectDeviceConfig.Visible = false;
            }
        }

        public void ResetNeedFirmwareUpdateTwice()
        {
            this.m_NeedFirmwareUpdateTwice = false;
        }

        public void CloneScript1To255()
        {
            TestCloneScripts();
        }

        public bool AllowSetScriptDirty
        {            
            set 
            {
                m_AllowSetScriptDirty = value;
            }
        }
        
        public void FormProgressBarValueTextUpdate(int progressValue, string progressText)
        {
            // ProgressBar.Value throws ArgumentOutOfRangeException when progressValue lies outside
            // the bar's Minimum..Maximum, so callers must keep within that range.
            this.m_FormProgress.progressBar.Value = progressValue;
            this.m_FormProgress.labelProgressText.Text = progressText;
        }

        public IrlData IrlFileDataPort1
        {
            get
            {
                return m_IrlFileDataPort1;
            }
        }

        public bool EventIsAddable
        {
            get
            {
                return m_EventIsAddable;
            }
        }

        public bool IsEventsInClipboard
        {
            get
            {
                // Looks only at the copy buffer; events held in the move buffer do not count.
                return m_CopyEventBuffer.Count > 0;
            }
        }

        public IrlData IrlFileDataPort2
        {
            get
            {
                return m_IrlFileDataPort2;
            }
        }

        public void SetDcsMainLabelScriptWorkspaceVisible(bool value)
        {
            m_FormDcsMain.SetDcsMainLabelCp3000ScriptWorkSpaceVisible(value);
        }

        public bool QueryDevicesFromNetworkComplete
        {
            set
            {
                m_QueryDevicesFromNetworkComplete = value;
            }

            get
            {
                return m_QueryDevicesFromNetworkComplete;
            }
        }

        public NetService ActiveNetServiceResolver
        {
            set
            {
                m_ActiveNetServiceResolver = value;
            }

            get
            {
                return m_ActiveNetServiceResolver;
            }
        }

        public bool ContinueDiscoverProcess
        {
            set
            {
                m_ContinueDiscoverProcess = value;
            }

            get
            {
                return m_ContinueDiscoverProcess;
            }
        }

        public List<NovaraCp3000VarsStruct.StructButton> ButtonList
        {
            get
            {
                return m_ButtonList;
            }
        }

        public bool PingingLinkingInProgress
        {
            get
            {
                return m_PindingLinkingInProgress;
            }
        }

        public bool NetServiceBrowsing
        {
            get
            {
                return m_Browsing;
            }
        }

        public bool AllowButton1Click
        {
            set
            {
                m_AllowButton1Click = value;
            }
        }

        public bool AllowAddFoundNetservice
        {
            set
            {
                m_AllowAddFoundNetservice = value;
            }

            get
            {
                return m_AllowAddFoundNetservice;
            }
        }        

        public void CloseProjectDeviceTreeView()
        {
            if (this.m_FormProjectConfigLayoutTreeViews.Visible)
            {
                this.m_FormProjectConfigLayoutTreeViews.Close();
            }

            return;
        }

        public void SetExpandedScriptActive(bool isActive)
        {
            // The main listbox and expand button are disabled while the expanded view is active
            // and enabled again when isActive is false; the label shows the opposite state.
            this.listBoxScript.Enabled = !isActive;
            this.labelScriptExpandedView.Visible = isActive;
            this.buttonExpandScriptBox.Enabled = !isActive;
        }
        
        /// <summary>
        /// When the script listbox is in view expanded mode, all the script editor buttons are disabled
        /// </summary>
        public void DisableAllScriptEventsButtons()
        {
            // Nothing in this method turns these controls back on, so whatever leaves expanded
            // view must restore them. The display-level combo box is disabled along with the
            // buttons.
            this.buttonInsertEvent.Enabled = false;
            this.buttonAddEvent.Enabled = false;
            this.buttonEditEvent.Enabled = false;

            this.buttonCopyEvent.Enabled = false;
            this.buttonPasteEvent.Enabled = false;
            this.buttonCutEvent.Enabled = false;
            this.buttonDeleteEvent.Enabled = false;
            this.buttonClipboard.Enabled = false;

            this.buttonEventMoveDown.Enabled = false;
            this.buttonEventMoveUp.Enabled = false;
            this.comboBoxScriptDisplayLevel.Enabled = false;
        }

        /// <summary>
        /// Clear current listbox selections then update on current listbox from expanded view listbox selection.
        /// </summary>
        public void PushListboxSelection(ListBox expandedViewListbox)
        {
            // Clearing first means the main listbox ends with only the expanded view's indices;
            // with no selection there, it stays empty.
            this.listBoxScript.SelectedIndices.Clear();
            if (expandedViewListbox.SelectedIndices.Count > 0)
            {
                foreach (int idx in expandedViewListbox.SelectedIndices)
                {
                    // Indices are applied by position. Both listboxes must therefore hold items in
                    // the same order, and an index at or beyond this listbox's item count throws
                    // ArgumentOutOfRangeException.
                    this.listBoxScript.SelectedIndex = idx;
                }
            }
        }

        /// <summary>
        /// SetIRPortNumber() in DIO tab
        /// </summary>
        public void SetIRPortNumber(int portNum)
        {
            // Only ports 1 and 2 are accepted. Port 2, for example, selects combo index 1; any
            // other number leaves the combo box unchanged.
            if ((portNum >=1 ) &&
                (portNum <= 2))
            {
                this.comboBoxIRPort.SelectedIndex = portNum - 1;
            }
        }

        public bool NeedFirmwareUpdateTwice
        {
            get
            {
                return m_NeedFirmwareUpdateTwice;
            }

            set
            {
                m_NeedFirmwareUpdateTwice = value;
            }
        }

        public bool FirmwareIncompleteContinueCloseApp()
        {
            bool retVal = false;
            // With no pending two-step update the method returns false without asking the user.
            if (this.m_NeedFirmwareUpdateTwice)
            {
                // Button2, "No", is the default, so pressing Enter keeps the application open.
                // Only an explicit "Yes" returns true.
                retVal = (MessageBox.Show("Some devices have not completed its 2-step firmware update\r\nprocess, you need to firmware update those devices again.\r\nAre you sure you want to close DCS ?",
                        "Firmware Update Not Complete",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, 
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes);
            }
            return retVal;
        }
        
        public void ReProgramFailedDevices()
        {
            // Set before dispatching, so the programming routines started below can see that this
            // pass is a retry.
            m_ReprogramFailed = true;

            /////////////////////////
            // append failed devices
            m_DeviceNetServiceListForProgramming.Clear();
            // The retry list becomes exactly the failed list. If no device failed it is empty, and
            // the chosen routine takes its nothing-tagged branch.
            m_DeviceNetServiceListForProgramming.AddRange(m_DeviceNetServiceListForProgrammingFailed);

            // Reuses the type recorded by the last programming pass. FirmwareUpdate records
            // FirmwareUpdate, and every other type goes to ProgramTaggedDevices.
            switch (m_ProgrammingType)
            {
                case ClassNovaraCP3000CommonVars.ProgrammingType.FirmwareUpdate:
                    // Passing false skips ResetProgramList, which would otherwise run before the
                    // list is used and replace the failed-only list just built.
                    FirmwareUpdate(false);
                    break;

                default:
                    ProgramTaggedDevices(false);
                    break;
            }
        }

        public void CompileNovaraCP3KScripts()
        {
            this.CompileScripts(true, false);
        }

        public void UpdateDeviceSelectedInfoAndDeviceProgramList()
        {
            try
            {
                // Rebuilds the programming list before reading the current tree view selection.
                ResetProgramList();

                // A null list from the tree view leaves the previously stored device properties
                // list in place.
                if (this.m_FormProjectConfigLayoutTreeViews.DevicePropsList != null)
                {
                    this.m_DevicePropsList = this.m_FormProjectConfigLayoutTreeViews.DevicePropsList;
                }

                // Without a valid selection every info label is blanked and the model label shows
                // the "not selected" text.
                if (this.m_FormProjectConfigLayoutTreeViews.ValidDeviceSelectedInProjectLayout)
                {
                    this.labelDeviceModelName.Text = this.m_FormProjectConfigLayoutTreeViews.DeviceModelName;
                    this.labelDeviceIpAddress.Text = this.m_FormProjectConfigLayoutTreeViews.DeviceIpAddressSelected;
                    this.labelDeviceMacAddress.Text = this.m_FormProjectConfigLayoutTreeViews.DeviceMacAddressSelected;
                    this.labelDeviceHostName.Text = this.m_FormProjectConfigLayoutTreeViews.DeviceHostNameSelected;
                    this.labelDeviceRoomLocation.Text = this.m_FormProjectConfigLayoutTreeViews.DeviceRoomLocation;
                    this.labelDeviceFirmwareVersion.Text = this.m_FormProjectConfigLayoutTreeViews.DeviceFirmwareVersion;

                    if (this.m_FormProjectConfigLayoutTreeViews.DeviceFoundOnNetwork)
                    {
                        this.labelDeviceOnNetwork.Text = "Found";
                    }
                    else
                    {
                        this.labelDeviceOnNetwork.Text = "Not Found";
                    }

                    if (this.m_FormProjectConfigLayoutTreeViews.DeviceTaggedForProgramming)
                    {
                        this.labelDeviceTaggedForProgramming.Text = "Tagged";
                    }
                    else
                    {
                        this.labelDeviceTaggedForProgramming.Text = "Not Tagged";
                    }
                }
                else
                {
                    this.labelDeviceModelName.Text = "Device not selected.";
                    this.labelDeviceIpAddress.Text = string.Empty;
                    this.labelDeviceMacAddress.Text = string.Empty;
                    this.labelDeviceHostName.Text = string.Empty;
                    this.labelDeviceRoomLocation.Text = string.Empty;
                    this.labelDeviceOnNetwork.Text = string.Empty;
                    this.labelDeviceTaggedForProgramming.Text = string.Empty;
                    this.labelDeviceTaggedForProgramming.Text = string.Empty;
                    this.labelDeviceFirmwareVersion.Text = string.Empty;
                }

                // DeviceModel is lowered so matching ignores case. A null model throws here, and
                // the catch below reports it.
                string modelName = this.m_FormProjectConfigLayoutTreeViews.DeviceModel.ToLower();

                if (modelName.Length > 0)
                {                    
                    // Substring tests on the lowered name, checked in order. For example "Novara
                    // CP-3008 Pad" lowers to contain "cp-3008" and selects NovaraCP3008. A name
                    // matching none of the four keeps the current device and does not refresh the
                    // control pad.
                    if (modelName.IndexOf("cp-3017-tr") >= 0)
                    {
                        this.m_SystemDevice = CommonVars.DcsSystemDevices.NovaraCP3017TrUs;
                        this.m_FormDcsMain.SystemDevices = this.m_SystemDevice;
                        this.m_FormDcsMain.ShowNovara3kSeriesControlPad();
                    }
                    else if (modelName.IndexOf("cp-3017-na") >= 0)
                    {
                        this.m_SystemDevice = CommonVars.DcsSystemDevices.NovaraCP3017Na;
                        this.m_FormDcsMain.SystemDevices = this.m_SystemDevice;
                        this.m_FormDcsMain.ShowNovara3kSeriesControlPad();
                    }
                    else if (modelName.IndexOf("cp-3008") >= 0)
                    {
                        this.m_SystemDevice = CommonVars.DcsSystemDevices.NovaraCP3008;
                        this.m_FormDcsMain.SystemDevices = this.m_SystemDevice;
                        this.m_FormDcsMain.ShowNovara3kSeriesControlPad();
                    }
                    else if (modelName.IndexOf("cp-3006") >= 0)
                    {
                        this.m_SystemDevice = CommonVars.DcsSystemDevices.NovaraCP3006;
                        this.m_FormDcsMain.SystemDevices = this.m_SystemDevice;
                        this.m_FormDcsMain.ShowNovara3kSeriesControlPad();
                    }
                }

            }
            catch (Exception e)
            {
                // Every exception in this method ends here: it is shown to the user and logged,
                // and nothing is rethrown to the caller.
                string msg = "Error in updating device info. in Novara CP3000.";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(msg + "\r\n" + e.ToString());
            }

            return;
        }
        
        public bool FirmwareUpdate(bool refreshProgramList)
        {
            bool retVal = false;

            // Both flags are reset on every call, including retries through
            // ReProgramFailedDevices.
            this.m_PromptAllowTimeCPsToReboot = true;

            /////////////////////////
            // ShowMsg2StepFirmware?
            this.m_DidShowRequiredFw2StepMsg = false;

            // A true argument rebuilds the list from tagged devices; false keeps the list as the
            // caller prepared it.
            if (refreshProgramList)
            {
                ResetProgramList();
            }

            if (m_DeviceNetServiceListForProgramming.Count > 0)
            {
                // Recorded before sending so a later ReProgramFailedDevices call retries on the
                // firmware path.
                this.m_ProgrammingType = ClassNovaraCP3000CommonVars.ProgrammingType.FirmwareUpdate;
                SendDataToDevices();
                // True means a send was started, not that every device succeeded.
                retVal = true;
            }
            else
            {
                // With nothing to program, a loaded layout triggers a message and opens the device
                // config view through a simulated button click. Otherwise LaunchOrOpenLayout is
                // called; either way the method returns false.
                if (this.m_ProjectConfigLayoutLoaded)
                {
                    MessageBox.Show("No device has been tagged for programming, please tag\r\ndevice(s) from project device config. tree view window.",
                        "Tag Device for Programming",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);

                    this.buttonProjectDeviceConfig.PerformClick();
                }
                else
                {
                    this.LaunchOrOpenLayout();
                }
            }            
            return retVal;
        }
        
        public void CleanUpShutdown()
        {
            // The resolver is stopped and cleared, so a second call skips it; the browser is
            // stopped on every call.
            if (this.m_ActiveNetServiceResolver != null)
            {
                this.m_ActiveNetServiceResolver.Stop();
                this.m_ActiveNetServiceResolver = null;

            }
            m_NsBrowser.Stop();
        }

        public bool ProjectConfigLayoutDirty
        {
            set
            {
                m_ProjectConfigLayoutDirty = value;
            }

            get
            {
                return m_ProjectConfigLayoutDirty;
            }
        }

        public bool ProjectDeviceScriptDirty
        {
            set
            {
                m_ProjectScriptsDirty = value;
            }

            get
            {
                return m_ProjectScriptsDirty;
            }
        }

        public bool RefreshDCSLibrary()
        {
            bool retVal = false;

            try
            {
                // Reloads the RS-232 manufacturer list before reselecting the device from the
                // library.
                m_RS232Manufacturers = m_DCSLibrary.GetRS232Manufacturers();
                SelectDeviceFromLibrary(true);
                // Reached only if both calls finish without throwing; any exception is shown,
                // logged and turns into a false return.
                retVal = true;
            }
            catch (Exception e)
            {
                string msg = "Error in refreshing DCS library in Novara CP3000.";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(msg + "\r\n" + e.ToString());
            }
            return retVal;
        }

        public void ShowApplicableControlPanel(CommonVars.DcsSystemDevices systemDevices)
        {
            try
            {
                // Hides all four panel groups so that at most one is visible afterwards.
                this.groupBoxCP3006.Visible = false;
                this.groupBoxCP3008.Visible = false;
                this.groupBoxCP3017NA.Visible = false;
                this.groupBoxCP3017TR.Visible = false;

                // A device value outside these four leaves every group hidden and keeps the
                // previous m_ActiveControlPanel.
                if (systemDevices == CommonVars.DcsSystemDevices.NovaraCP3006)
                {
                    this.groupBoxCP3006.Visible = true;
                    this.m_ActiveControlPanel = this.groupBoxCP3006;
                }
                else if (systemDevices == CommonVars.DcsSystemDevices.NovaraCP3008)
                {
                    this.groupBoxCP3008.Visible = true;
                    this.m_ActiveControlPanel = this.groupBoxCP3008;
                }
                else if (systemDevices == CommonVars.DcsSystemDevices.NovaraCP3017Na)
                {
                    this.groupBoxCP3017NA.Visible = true;
                    this.m_ActiveControlPanel = this.groupBoxCP3017NA;
                }
                else if (systemDevices == CommonVars.DcsSystemDevices.NovaraCP3017TrUs)
                {
                    this.groupBoxCP3017TR.Visible = true;
                    this.m_ActiveControlPanel = this.groupBoxCP3017TR;
                }

                // Runs for every device value, including ones that matched no panel.
                SetDefaultTabsUIs();
            }
            catch (Exception ex)
            {
                string msg = "Error showing applicable control panel in Novara CP3000";

                System.Windows.Forms.MessageBox.Show(msg, "New Project File Error",
                     MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }            
        }

        public string ProjectScriptSetupFilename
        {
            set
            {
                m_ProjectScriptSetupFilename = value;
            }

            get
            {
                return m_ProjectScriptSetupFilename;
            }
        }

        public void PromptSaveProjectConfigLayout(string fileName)
        {
            // The prompt appears only when the layout is dirty, but the flag is cleared after the
            // call whatever the answer, so choosing "No" discards the dirty state.
            if (m_ProjectConfigLayoutDirty)
            {
                MessageBoxIcon boxIcon = MessageBoxIcon.Question;

                string sMsg = "Would you like to save modified Novara CP3000\n" +
                              "project device configuration & layout ?";
                             

                // When devices have already been programmed successfully, the icon becomes a
                // warning and the text adds that skipping the save leaves the project out of sync
                // with the devices.
                if ((this.m_DevicesProgrammedSuccessExists) && (this.m_ProjectConfigLayoutDirty))
                {
                    boxIcon = MessageBoxIcon.Exclamation;
                    sMsg += "\n\nIf you do not save, your project configuration will\n" +
                            "be out of sync with devices' actual settings.";

                }
                if (MessageBox.Show(sMsg, "Save Project Device Configuration",
                                             MessageBoxButtons.YesNo, boxIcon) == DialogResult.Yes)
                {
                    // An empty file name falls back to the main form's save-as path. fileName must
                    // not be null, because its Length is read.
                    if (fileName.Length > 0)
                        SaveProjectConfigLayout(fileName);
                    else
                        this.m_FormDcsMain.SaveAsProjectDeviceConfigDataFile(false);
                }
            }

            // Runs even when nothing was dirty, so this flag is always false once the method
            // returns.
            this.m_ProjectConfigLayoutDirty = false;
        }

        public void PromptSaveProjectDeviceScript(string fileName)
        {
            // Same pattern as the layout prompt: ask only when dirty, then clear the flag
            // regardless of the answer.
            if (m_ProjectScriptsDirty)
            {
                if (MessageBox.Show("Would you like to save modified Novara CP3000 device script data ?", 
                                            "Save Device Script Data",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // An empty file name sends the save to the main form's script setup saver. A
                    // null name throws on Length.
                    if (fileName.Length > 0)
                        SaveProjectDeviceScript(fileName);
                    else
                        this.m_FormDcsMain.SaveCp3000ProjectScriptSetupData(true);
                }
            }

            // Cleared after every call, whether or not the user chose to save.
            this.m_ProjectScriptsDirty = false;
        }

        /// <summary>
        /// Cursor wait and mouse click disable.
        /// </summary>
        public void SetCursorToWait()
        {            
            // UseWaitCursor applies to all open forms of the application, while Cursor sets only
            // this control. SetCursorToDefault reverses both settings.
            Application.UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;
            // Each call registers the message filter again, so calls should be paired one-for-one
            // with SetCursorToDefault, which calls EnableMouseClick.
            DisableMouseClick();
        }

        public void SetCursorToDefault()
        {
            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
            EnableMouseClick();
        }

        public void DisableMouseClick()
        {
            // Registers this control with the application's message loop. Its IMessageFilter
            // implementation then sees each message on this thread before dispatch until it is
            // removed again.
            Application.AddMessageFilter(this);
        } 
    }
}
