using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

using ZeroconfService;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using Solecis_Novara.Forms;

namespace Solecis_Novara.Forms
{
    public partial class formNovaraCP3000TreeViews : Form
    {
        #region Members
        /// <summary>
        /// Location kinds offered by the add-item dialog. A non-device layout node stores one of
        /// these strings as both its Tag and its starting text, and GetImageKeyFromTag maps each
        /// string to its icon. A device node holds tagDevice only until AfterLabelEdit replaces it
        /// with a NetService.
        /// </summary>
        const string tagProject = "Project";
        const string tagBuilding = "Building";
        const string tagHouse = "House";
        const string tagRoom = "Classroom/Room";
        const string tagDevice = "Device";
        /// <summary>
        /// Hint appended to every device tooltip in the layout tree. The constructor prefixes a
        /// line break, so a tooltip reads, for example, "Pinged successful." followed by these two
        /// lines.
        /// </summary>
        private string m_RightClickDblClickEdit = "Right-click to modify device layout settings.\nDouble-click to configure device settings.";
        /// <summary>
        /// Keypad name that SetDefaultGlobalDeviceProperties puts on the global record.
        /// SetNewDevicePropsAndAddToList blanks a keypad name equal to this value, so a device
        /// record copied from the globals does not carry the marker.
        /// </summary>
        private const string cGlobalCPSettingsName = "GlobalDeviceSettings";
        /// <summary>
        /// Second tooltip line for nodes in the service list; treeViewServiceList_MouseMove appends
        /// it below the resolve status.
        /// </summary>
        private const string cRightClickViewBonjourInfo = "Click to select & resolve or\nright-click to resolve.";
        /// <summary>
        /// Working copy of the selected device's settings. The layout tree's AfterSelect handler
        /// loads it from m_DevicePropList; the ping, sync, rename and configure paths change it and
        /// then store it back at the index GetDevicePropIndexInDeviceList finds.
        /// </summary>
        private NovaraCp3000VarsStruct.StructCp3000DeviceProperties m_CurrentDeviceProps;
        /// <summary>
        /// Settings records for the whole project. Entry 0 is the global record:
        /// ConfigureGlobalDeviceSettings writes it there, and AfterSelect on the root reads it
        /// back. Device lookups and deletions therefore start at index 1.
        /// </summary>
        private List<NovaraCp3000VarsStruct.StructCp3000DeviceProperties> m_DevicePropList = new List<NovaraCp3000VarsStruct.StructCp3000DeviceProperties>();
        /// <summary>
        /// Project-wide defaults. A new device record starts as a copy of this record, and
        /// UpdateGlobalDataToDevicePropsList pushes each settings group from it into every record
        /// whose UseGlobalSettings flag for that group is set.
        /// </summary>
        private NovaraCp3000VarsStruct.StructCp3000DeviceProperties m_DeviceGlobalProps = new NovaraCp3000VarsStruct.StructCp3000DeviceProperties();
        /// <summary>
        /// Settings read back from a device by the ping/get-data dialog. They are applied to a
        /// record only when the dialog set DataReceivedFromPing.
        /// </summary>
        private NovaraCp3000VarsStruct.StructCp3000DeviceProperties m_DevicePropsFromPingedGetData = new NovaraCp3000VarsStruct.StructCp3000DeviceProperties();

        /// <summary>
        /// Global web credentials. The record is stored as the root node's Tag, and its name and
        /// password fields are copied onto each device's NetService when the device joins the
        /// layout.
        /// </summary>
        private NovaraCp3000VarsStruct.StructCp3000DeviceGlobalTag m_DeviceGlobalTag = new NovaraCp3000VarsStruct.StructCp3000DeviceGlobalTag();
        /// <summary>
        /// NetService of the layout device being worked on. AfterSelect sets it together with
        /// m_CurrentDeviceProps, and AfterLabelEdit sets it when a new device node receives its
        /// NetService.
        /// </summary>
        private ZeroconfService.NetService m_CurrentDeviceTag;
        private ZeroconfService.NetServiceBrowser m_NsBrowser;

        /// <summary>
        /// Devices tagged for programming, exposed through DeviceNetServiceListForProgramming. Only
        /// devices found on the network or successfully pinged are added, an existing entry is not
        /// added again, and entries are removed on untag or delete.
        /// </summary>
        private List<ZeroconfService.NetService> m_DeviceNetServiceListForProgramming = new List<ZeroconfService.NetService>();
        private IFormSolMainLogic m_SolveraMainLogic;
        private IMiscFunctions m_MiscFunc = new MiscFunctions();
        private CommonVars.DcsSystemDevices m_DeviceModelType = CommonVars.DcsSystemDevices.NullDevice;

        /// <summary>
        /// The add-item dialog is created once and reused; CalcFormAddItemPosition places it under
        /// the add button each time before it is shown.
        /// </summary>
        private formNovaraCp3000AddItem m_FormAddItem = new formNovaraCp3000AddItem();
        private formNovaraCp3000ConfigureGlobalDeviceSettings m_FormConfigGlobalDeviceSettings;
        private formNovaraCp3000ConfigureDeviceSettings m_FormConfigDeviceSettings;

        private UserControlNovaraCp3000 m_UserControlNovaraCP3000;

        /// <summary>
        /// m_ImageList supplies the node icons for both trees under the keys added in
        /// InitTreeViews. m_ImageListDrag holds the single bitmap that ItemDrag builds for dragging
        /// a layout node.
        /// </summary>
        private ImageList m_ImageList = new ImageList();
        private ImageList m_ImageListDrag = new ImageList();
        private ArrayList m_WaitingAddNode = new ArrayList();
        /// <summary>
        /// When true, the service list's AfterSelect handler returns before resolving or showing
        /// anything.
        /// </summary>
        private bool m_TurnResolvingOff = false;

        /// <summary>
        /// Chooses the mode of the layout tree's DragOver and DragDrop handlers. A mouse-down in
        /// the service list sets it to start a copy of a discovered device; a mouse-down in the
        /// layout tree clears it, so a drag moves a layout node instead.
        /// </summary>
        private bool m_DraggedFromServiceList = false;
        private string m_TreeNodeToRemoveName = string.Empty;
        /// <summary>
        /// m_DragNode is the layout node being moved by an internal drag. m_TmpDropNode is the last
        /// node DragOver highlighted, so the selection and drag image are refreshed only when the
        /// pointer reaches a different node.
        /// </summary>
        private TreeNode m_DragNode = null;
        private TreeNode m_TmpDropNode = null;
        private Point m_DefaultScreenLocation = new Point(0, 0);
        private bool m_DeviceTaggedForProgramming = false;
        private bool m_DeviceFoundOnNetwork = false;

        private bool m_ServiceListTreeDirty = false;
        /// <summary>
        /// m_TimerResolvingCount counts resolve-timer ticks. m_ResolvingInProgress is the flag the
        /// resolve loops spin on; the resolve callback or ResetTimerResolving clears it.
        /// </summary>
        private int m_TimerResolvingCount = 0;
        private bool m_ResolvingInProgress = false;
        private bool m_ResolveAllNetworkCPsInProgress = false;

        /// <summary>
        /// Last node a tooltip was handled for. Both MouseMove handlers share it and skip their
        /// work while the pointer stays over the same node.
        /// </summary>
        private TreeNode m_PreviousToolTipNode = null;

        private string m_DeviceFirmwareVersion = string.Empty;
        private string m_DeviceRoomLocation = string.Empty;
        private string m_DeviceIpAddressPort = string.Empty;
        private string m_DeviceMacAddress = string.Empty;
        private string m_DeviceHostName = string.Empty;
        private string m_DeviceModelName = string.Empty;

        /// <summary>
        /// Address details of the selected layout device, filled by SetNodeTagInfo and read by the
        /// owner through the Device*Selected properties.
        /// </summary>
        private string m_HostnameSelected = string.Empty;
        private string m_IPaddressSelected = string.Empty;
        private string m_MacAdressSelected = string.Empty;

        private string m_DeviceModel = string.Empty;

        /// <summary>
        /// Node fonts derived from the layout tree's font in InitTreeViews: regular for reachable
        /// devices, bold (with red text) for unreachable ones, and italics for nodes held by cut or
        /// copy.
        /// </summary>
        private Font m_NodeFontBold;
        private Font m_NodeFontRegular;
        private Font m_NodeFontItalics;
        private Color m_BackColorWindow;

        private string m_DeviceScriptSetupFilename = string.Empty;

        /// <summary>
        /// Result flag of the recursive duplicate-name searches; once set, it also stops their
        /// descent. While it is true, VisibleChanged reopens the selected node's label editor when
        /// the window is shown.
        /// </summary>
        private bool m_DuplicateName = false;
        private string m_NewNodeName = string.Empty;
        /// <summary>
        /// True from the moment the add dialog creates a device node until the AfterLabelEdit that
        /// gives it a NetService and a settings record. AddItemToProjectDeviceTree clears it in its
        /// finally block.
        /// </summary>
        private bool m_NewDeviceAdded = false;

        /// <summary>
        /// Set once the global settings dialog has been opened automatically after the root is
        /// named, or after a project load. Deleting the root clears it, so the next new project
        /// opens the dialog again.
        /// </summary>
        private bool m_AutoGlobalConfigOnce = false;

        private TcpClient m_TcpClient;

        private string m_ProjectDeviceConfigFilename = string.Empty;

        /// <summary>
        /// m_DeviceConfigSettingsChanged is set when the device settings dialog returns OK and
        /// cleared for a new project. m_ValidDeviceSelected follows whether the device buttons are
        /// shown.
        /// </summary>
        private bool m_DeviceConfigSettingsChanged = false;
        private bool m_ValidDeviceSelected = false;

        private List<string> m_DeviceLinkedList = new List<string>();
        private List<string> m_LinkedNetworkDeviceNeedToRemoveList = new List<string>();
        /// <summary>
        /// Nodes currently drawn in italics because they were cut or copied. The reset helpers
        /// restore their fonts and empty these lists before the next cut or copy and after a paste.
        /// </summary>
        private List<TreeNode> m_TreeNodeCutItalicsList = new List<TreeNode>();
        private List<TreeNode> m_TreeNodeCopyItalicsList = new List<TreeNode>();

        /// <summary>
        /// m_PasteDeviceNode is the clone taken at cut or copy time, and it is what paste inserts.
        /// m_CutDeviceNode is the original layout node, removed after the paste. m_CopyDeviceNode
        /// is non-null when the clone came from the service list.
        /// </summary>
        private TreeNode m_CutDeviceNode = null;
        private TreeNode m_CopyDeviceNode = null;
        private TreeNode m_PasteDeviceNode = null;

        /// <summary>
        /// Gate read by BeforeSelect; while false, the layout tree refuses every selection change.
        /// </summary>
        private bool m_AllowNodeSelect = true;
        private Pinger m_Pinger = new Pinger();
        /// <summary>
        /// m_NonPingableDeviceCt counts devices that failed or were skipped in a ping-all pass.
        /// m_DevicePingedCt counts device nodes visited. Together with m_CancelPingProcess they
        /// choose the summary message PingAllDevices shows.
        /// </summary>
        private int m_NonPingableDeviceCt = 0;
        /// <summary>
        /// True only during the ping-all that follows a project load; a successful ping then clears
        /// the record's programmed-success and programmed-attempted flags.
        /// </summary>
        private bool m_ResetProgrammedSuccess = false;
        private string m_DeviceLayoutName = string.Empty;
        private string m_DeviceLayoutIPaddress = string.Empty;
        private string m_DeviceLayoutPingValue = string.Empty;
        /// <summary>
        /// Running position shown on the progress bar during a ping-all pass.
        /// </summary>
        private int m_ProgressBarItemCt = 0;
        private bool m_CancelPingProcess = false;
        /// <summary>
        /// Node text before a rename through LaunchPingGetData, used to find the device's record
        /// under its old name.
        /// </summary>
        private string m_TreeNodeTextBeforeEdit = string.Empty;
        /// <summary>
        /// While true, SetCursorToWait does nothing. PingAllDevices sets it so neither its own
        /// wait-cursor call nor those made by each PingSelectedDevice change the cursor while the
        /// progress form is up.
        /// </summary>
        private bool m_SuppressCursorWait = false;

        /// <summary>
        /// Win32 messages used by BeforeLabelEdit: the first returns the tree's label edit box, and
        /// the second caps how many characters that box accepts.
        /// </summary>
        private const int TVM_GETEDITCONTROL = 4367;
        private const int EM_LIMITTEXT = 0xC5;
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        /// <summary>
        /// Holds a node while the selection is moved elsewhere and back, in
        /// ReClickCurrentDeviceNode and around a ping-all.
        /// </summary>
        private TreeNode m_CurrentSelectedDeviceNode = null;

        private int m_DevicePingedCt = 0;
        /// <summary>
        /// Mirrors the discover button's label: true while it reads "Stop Discovering".
        /// </summary>
        private bool m_DiscoverDeviceActive = false;
        
        #endregion Members

        #region Constructor

        //Constructor to create property Form
        public formNovaraCP3000TreeViews(UserControlNovaraCp3000 userControlNovaraCP3000, ref IFormSolMainLogic SolveraMainFormLogic, ref ZeroconfService.NetServiceBrowser NsBrowser)
        {
            // Must run first: InitTreeViews and ResetSelectedLayoutDeviceInfo below use controls
            // and fonts that it creates.
            InitializeComponent();
            // No "this.Width = 550" here: Windows clamps it to MinimumSize (660) anyway, while Mono
            // keeps 550 and cuts off the layout buttons on the right.
            m_SolveraMainLogic = SolveraMainFormLogic;
            m_UserControlNovaraCP3000 = userControlNovaraCP3000; 
            // Both settings dialogs are built once against the same user control and reused for
            // every project and device.
            m_FormConfigGlobalDeviceSettings = new formNovaraCp3000ConfigureGlobalDeviceSettings(ref userControlNovaraCP3000);
            m_FormConfigDeviceSettings = new formNovaraCp3000ConfigureDeviceSettings(ref userControlNovaraCP3000);
            // When the window loses focus, the user control refreshes its view of the selected
            // device and of the programming list.
            this.Deactivate += new EventHandler(formNovaraCP3000TreeViews_Deactivate);
            m_NsBrowser = NsBrowser;
            InitTreeViews();
            // Starts the global record from the plain defaults; SetDefaultGlobalDeviceProperties
            // applies its own values only when a new root is created.
            ClearDeviceGlobalProps(ref m_DeviceGlobalProps);
            // The leading line break places the hint under the status text in each device tooltip.
            m_RightClickDblClickEdit = "\r\n" + m_RightClickDblClickEdit;

            // Clears the placeholder texts that the designer puts in the layout info labels.
            ResetSelectedLayoutDeviceInfo();
        }

        #endregion Constructor

        #region Properties

        public List<ZeroconfService.NetService> DeviceNetServiceListForProgramming
        {
            // Returns the field's own list, so the owner sees later tag, untag and delete changes
            // without asking again.
            get { return m_DeviceNetServiceListForProgramming; }
        }


        /// <summary>
        /// Lets the owner enable or disable discovery, for example while another operation uses the
        /// network.
        /// </summary>
        public void SetDiscoverButton(bool enable)
        {
            buttonDiscoverDevices.Enabled = enable;

        }

        /// <summary>
        /// Applies the Bonjour preference to the discover button. If discovery is running, the
        /// label is flipped back to "Discover Devices" and the user control is told to stop. When
        /// the button ends up disabled, the discovered list is emptied.
        /// </summary>
        public void SetDiscoverButtonOnBonjourPreference()
        {
            buttonDiscoverDevices.Enabled = Solecis_Novara.Properties.Settings.Default.EnableBonjourPreference;
            if (m_DiscoverDeviceActive)
            {
                UpdateTextDiscoverButton();
                m_UserControlNovaraCP3000.ContinueDiscoverProcess = false;
            }
            if (!buttonDiscoverDevices.Enabled)
                treeViewServiceList.Nodes.Clear();
        }

        /// <summary>
        /// The setter replaces the whole list, so the new list must also keep the global record at
        /// index 0.
        /// </summary>
        public List<NovaraCp3000VarsStruct.StructCp3000DeviceProperties> DevicePropsList
        {
            get { return m_DevicePropList; }
            set { m_DevicePropList = value; }
        }


        /// <summary>
        /// Checked before each device in a ping-all pass; once true, the remaining devices are
        /// marked unreachable without being pinged.
        /// </summary>
        public bool CancelPingProcess
        {
            get { return m_CancelPingProcess; }
            set { m_CancelPingProcess = value; }
        }

        /// <summary>
        /// Sets the wait cursor on this window and on the user control, unless m_SuppressCursorWait
        /// is set.
        /// </summary>
        public void SetCursorToWait()
        {
            if (m_SuppressCursorWait)
                return;
            this.Cursor = Cursors.WaitCursor;
            m_UserControlNovaraCP3000.SetCursorToWait();

        }

        public void SetCursorToDefault()
        {
            this.Cursor = Cursors.Default;
            m_UserControlNovaraCP3000.SetCursorToDefault();
        }

        /// <summary>
        /// The setter empties the current tree before the field is pointed at the new control.
        /// </summary>
        public TreeView TreeViewProjectDeviceConfig
        {
            get
            {
                return this.treeViewProjectDevice;
            }
            set
            {
                this.treeViewProjectDevice.Nodes.Clear();
                this.treeViewProjectDevice = value;
            }
        }

        /// <summary>
        /// Exposes the list of discovered services so the owner can fill and clear it.
        /// </summary>
        public TreeView TreeViewServiceList
        {
            get
            {
                return this.treeViewServiceList;
            }
            set
            {
                this.treeViewServiceList = value;
            }
        }

        public List<string> DeviceLinkedList
        {
            get {return m_DeviceLinkedList; }
        }

        /// <summary>
        /// Stops the resolve timer and clears m_ResolvingInProgress, which ends any loop waiting
        /// for a resolve. It is called by the resolve callback on success and by the timer after
        /// its tick limit.
        /// </summary>
        public void ResetTimerResolving()
        {
            timerResolving.Stop();
            timerResolving.Enabled = false;
            m_ResolvingInProgress = false;
            SetCursorToDefault();
        }

        /// <summary>
        /// Starts a fresh layout. Any existing tree is deleted without asking, because
        /// DeleteItemFromProjectDeviceTree is called with the root and with warnings suppressed.
        /// When addItem is true, the tree is then empty, so AddItemToProjectDeviceTree creates a
        /// new root and opens it for naming. Returns false only if an exception was caught.
        /// </summary>
        public bool NewProjectConfigTree(bool addItem)
        {
            bool success = false;
            try
            {
                if (treeViewProjectDevice.Nodes.Count > 0)
                {
                    DeleteItemFromProjectDeviceTree(true, true);
                }
                if (addItem)
                {
                    AddItemToProjectDeviceTree();
                    
                }
                // A new project starts with no unsaved device-setting changes.
                m_DeviceConfigSettingsChanged = false;
                success = true;
            }
            catch (Exception e)
            {
                
                string errStr = "Error creating new project config. in Novara CP3000";
                ShowMessageBox(errStr, "New Project Config.");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
            return success;
        }

        public void DeleteAllNodesFromServiceTree()
        {
            treeViewServiceList.Nodes.Clear();
        }


        public string ProjectDeviceConfigFilenameNoPath
        {
            get {return m_ProjectDeviceConfigFilename; }
            set { m_ProjectDeviceConfigFilename = value; }
        }

        public string ProjectScriptSetupFilename
        {
            get {return m_DeviceScriptSetupFilename; }
            set { m_DeviceScriptSetupFilename = value; }
        }

        /// <summary>
        /// Resets the global record to its defaults and empties the list, including entry 0. Hides
        /// the global-settings button and the per-device buttons.
        /// </summary>
        public void DevicePropsListDeleteAll()
        {
            ClearDeviceGlobalProps(ref m_DeviceGlobalProps);
            for (int i = m_DevicePropList.Count-1; i >= 0; i--)
                m_DevicePropList.RemoveAt(i);
            buttonConfigureGlobalDeviceSettings.Visible = false;
            SetButtonConfigurePingDevice(false);
        }

        /// <summary>
        /// After programming, promotes each programmed device's pending changes to its current
        /// values through RecursiveTreeLayoutNodesToDoTasks. A firmware update also marks the
        /// layout dirty and records fwVersion on each programmed device.
        /// </summary>
        public void SyncProgrammedDataToCurrentData(bool firmwareUpdated, string fwVersion)
        {
            try
            {
                if (treeViewProjectDevice.Nodes.Count > 0)
                {
                    if (firmwareUpdated)
                        SetProjectConfigLayoutDirty();

                    // Selecting the root first means that selecting the first device during the
                    // walk is a real selection change, so AfterSelect loads that device's record.
                    treeViewProjectDevice.SelectedNode = treeViewProjectDevice.Nodes[0];
                    RecursiveTreeLayoutNodesToDoTasks(treeViewProjectDevice.Nodes[0], true, firmwareUpdated, fwVersion);
                }
            }
            catch (Exception e)
            {
                string errStr = "Error in syncing programmed data to current data in Novara CP3000";
                ShowMessageBox(errStr, "Sync Programmed Data");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
        }

        public bool ProjectConfigExists
        {
            get {return (treeViewProjectDevice.Nodes.Count > 0); }
        }

        /// <summary>
        /// Searches all device nodes below the root for layoutDeviceName, ignoring case. The tree
        /// must already have a root node.
        /// </summary>
        public bool VerifyDuplicateLayoutDeviceName(string layoutDeviceName)
        {
            m_DuplicateName = false;
            TreeNode rootNode = treeViewProjectDevice.Nodes[0];
            RecursiveTreenodesForDuplicateName(rootNode, layoutDeviceName);
            return m_DuplicateName;
        }


        public bool ValidDeviceSelectedInProjectLayout
        {
            get { return m_ValidDeviceSelected; }
        }

        public bool DeviceConfigSettingsChanged
        {
            get { return m_DeviceConfigSettingsChanged; }
            set { m_DeviceConfigSettingsChanged = value; }
        }

        /// <summary>
        /// Runs after a project layout is loaded: pings every device to colour the nodes. The
        /// programmed flags are reset on each reachable device, and the global-settings dialog is
        /// kept from opening by itself when the root is next renamed.
        /// </summary>
        public bool SetNetServiceTagImagesForTreeViewFromXmlFile()
        {
            bool success = false;
            try
            {
                m_ResetProgrammedSuccess = true;
                buttonConfigureGlobalDeviceSettings.Visible = true;
                m_NonPingableDeviceCt = 0;
                m_AutoGlobalConfigOnce = true;
                // Passing true leaves the root selected when the pass ends.
                PingAllDevices(true);
                ResetSelectedLayoutDeviceInfo();
                buttonConfigureGlobalDeviceSettings.Visible = true;
                success = true;
            }
            catch (Exception e)
            {
                string errStr = "Error in setup project config. with net service in Novara CP3000";
                ShowMessageBox(errStr, "Load/Setup Project Config. Devices");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
            finally
            {
                // The reset of programmed flags is limited to this one pass, even if the ping walk
                // throws.
                m_ResetProgrammedSuccess = false;
            }
            return success;
        }

        public Point DefaultScreenLocation
        {
            // Moves the window as soon as the value is set; the designer sets StartPosition to
            // Manual, so the location is kept when the window is shown.
            set { m_DefaultScreenLocation = value; this.Location = m_DefaultScreenLocation; }
        }


        public string DeviceScriptSetupFilename
        {
            get { return m_DeviceScriptSetupFilename; }
        }

        public string DeviceModelName
        {
            get {return m_DeviceModelName;}
        }

        public string DeviceModel
        {
            get { return m_DeviceModel; }
        }

        public string DeviceHostNameSelected
        {
            get { return m_HostnameSelected; }
        }
        

        public string DeviceFirmwareVersion
        {
            get { return m_DeviceFirmwareVersion; }
        }

        public string DeviceRoomLocation
        {
            get {return m_DeviceRoomLocation;}
        }

        public string DeviceIpAddressSelected
        {
            get { return m_IPaddressSelected; }
        }

        public string DeviceMacAddressSelected
        {
            get { return m_MacAdressSelected; }
        }

        public bool DeviceFoundOnNetwork
        {
            get { return m_DeviceFoundOnNetwork; }
        }

        public bool DeviceTaggedForProgramming
        {
            get { return m_DeviceTaggedForProgramming; }
        }

        public CommonVars.DcsSystemDevices DeviceModelType
        {
            get { return m_DeviceModelType; }
        }

        /// <summary>
        /// Finds the settings record for a layout device, skipping the global record at index 0. An
        /// entry matches if the two MAC addresses are equal (when at least one is non-empty), or if
        /// its layout name or keypad name equals layoutNodeName, ignoring case. Returns -1 when
        /// nothing matches, so callers test for an index of 1 or more.
        /// </summary>
        public int GetDevicePropIndexInDeviceList(string macAddress, string layoutNodeName)
        {
            int index = -1;
            string macAdd;
            bool macAddAvailable;

            string layoutName = string.Empty;
            string keypadName =string.Empty;

            
            for (int j = 1; j < m_DevicePropList.Count; j++ )
            {
                if (m_DevicePropList[j].MacAddress == null)
                    macAdd = string.Empty;
                else
                    macAdd = m_DevicePropList[j].MacAddress;

                // With both MAC addresses empty the MAC test is skipped, so only the names can
                // match. With one side empty and the other "AA", the MAC test fails and the names
                // decide.
                macAddAvailable = ((macAddress.Length > 0) || (macAdd.Length > 0));
                if (m_DevicePropList[j].LayoutName != null)
                    layoutName = m_DevicePropList[j].LayoutName;
                if (m_DevicePropList[j].KeypadName != null)
                    keypadName = m_DevicePropList[j].KeypadName;

                // Example: searching for MAC "" and name "Room 5 Panel" finds an entry whose
                // LayoutName is "room 5 panel". An entry with MAC "AA" is found for MAC "AA"
                // whatever its names are.
                if ((macAddAvailable && ((macAddress == macAdd)))  ||
                    ((layoutName.ToLower() == layoutNodeName.ToLower()) ||
                    (keypadName.ToLower() == layoutNodeName.ToLower() )))
                {
                    index = j;
                    break;
                }
            }
            return index;
        }


        /// <summary>
        /// Checks only the top level of the discovered-services list for a node whose text equals
        /// searchNodeName, ignoring case. A caught exception is reported and the method returns
        /// false.
        /// </summary>
        public bool IsNameInUnboundServiceDeviceTree(string searchNodeName)
        {
            bool duplicate = false;
            try
            {
                TreeNode node;
                for (int i = treeViewServiceList.Nodes.Count - 1; i >= 0; i--)
                {
                    node = treeViewServiceList.Nodes[i];
                    if (node.Text.ToLower() == searchNodeName.ToLower())
                    {
                        duplicate = true;
                        break;
                    }

                }

            }
            catch (Exception e)
            {
                string errStr = "Error in searching treeView for duplicate device name in Novara CP3000";
                ShowMessageBox(errStr, "Search Duplicate Device");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }

            return duplicate;
        }


        #endregion Properties

        #region Event handles
        /// <summary>
        /// On first display, expands a loaded layout or disables delete when there is nothing to
        /// delete. The tag buttons are enabled only when a node is already selected, and the
        /// discover button follows the Bonjour preference.
        /// </summary>
        private void formNovaraCP3000TreeViews_Load(object sender, EventArgs e)
        {

            if (treeViewProjectDevice.Nodes.Count > 0)
                treeViewProjectDevice.Nodes[0].ExpandAll();
            else
                buttonDeleteItemFromProject.Enabled = false;
            buttonTagCPforProgramming.Enabled = (treeViewProjectDevice.SelectedNode != null);
            buttonUntagCpForProgramming.Enabled = (treeViewProjectDevice.SelectedNode != null);
            SetDiscoverButtonOnBonjourPreference();
        }

        /// <summary>
        /// Hands the current selection to the user control each time focus leaves this window.
        /// </summary>
        private void formNovaraCP3000TreeViews_Deactivate(object sender, EventArgs e)
        {
            m_UserControlNovaraCP3000.UpdateDeviceSelectedInfoAndDeviceProgramList();
        }

        /// <summary>
        /// Shows a message only while the window is visible; when it is hidden, callers still log
        /// the error.
        /// </summary>
        private void ShowMessageBox(string msgStr, string msgHeader)
        {
            if (this.Visible)
                MessageBox.Show(msgStr, msgHeader, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Opens the standalone Bonjour browser dialog; the button is hidden in the designer.
        /// </summary>
        private void buttonTestBonjour_Click(object sender, System.EventArgs e)
        {
            formZeroConfig_Bonjour_Browser browser = new formZeroConfig_Bonjour_Browser();
            browser.ShowDialog();
        }

        /// <summary>
        /// Applies a finished label edit. Renaming the root renames the project and, the first
        /// time, opens the global settings dialog. For a device node, a string Tag is replaced by a
        /// NetService; then either a new settings record is created (for a device just added) or
        /// the existing record is renamed.
        /// </summary>
        private void treeViewProjectDevice_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // An empty label is refused. Like a null label (the text was not changed), it
                // leaves the node its old text, and the rest runs as for an unchanged name.
                if (e.Label == string.Empty)
                    e.CancelEdit = true;
                // Inside this event the node still shows its old text; the new text is in e.Label,
                // and the code copies it into the node itself for the root and for devices.
                string keypadName = e.Node.Text;
                m_CurrentDeviceProps.LayoutName = keypadName;
                // The root node names the project: its final text becomes the project
                // configuration name.
                if (e.Node == treeViewProjectDevice.Nodes[0])
                {
                    // A null label (nothing changed) or a refused empty label keeps the old text.
                    if (!string.IsNullOrEmpty(e.Label))
                        e.Node.Text = e.Label;

                    m_ProjectDeviceConfigFilename = e.Node.Text;
                    // Only the first naming of a new project opens the global settings dialog.
                    // Project loads and later renames skip it because the flag is already set.
                    if (!m_AutoGlobalConfigOnce)
                    {
                        m_AutoGlobalConfigOnce = true;
                        buttonConfigureGlobalDeviceSettings.PerformClick();
                    }
                }
                else if ((e.Node.Tag is ZeroconfService.NetService) || (e.Node.Tag.ToString() == tagDevice))
                {
                    if (!string.IsNullOrEmpty(e.Label))   
                        e.Node.Text = e.Label;

                    if (e.Node.Tag is ZeroconfService.NetService)
                    {
                    }
                    else if (e.Node.Tag.ToString() == tagDevice) 
                    {
                        // A device just created by the add dialog gets a NetService named after
                        // the node. The NetService carries the ping value and the IP address the
                        // ping/get-data dialog returned.
                        if (m_NewDeviceAdded)
                        {
                            ZeroconfService.NetService netServiceWPing = new NetService("", "", e.Node.Text);
                            netServiceWPing.DeviceLayoutName = m_DeviceLayoutPingValue;
                            netServiceWPing.DeviceLayoutHostname = m_DeviceLayoutPingValue;
                            netServiceWPing.DeviceLayoutIPAddress = m_DeviceLayoutIPaddress;
                            e.Node.Tag = (object)netServiceWPing;
                        }
                        else if ((m_CurrentDeviceProps.KeypadName != null) && (m_CurrentDeviceProps.KeypadName.Length > 0))
                            e.Node.Tag = (object)new NetService("", "", m_CurrentDeviceProps.KeypadName);
                        else
                            e.Node.Tag = (object)new NetService("", "", e.Node.Text);
                    }

                    // Always false here, so SetNewDevicePropsAndAddToList does not copy discovered
                    // tag data into the new record.
                    bool deviceLinked = false;

                    m_CurrentDeviceTag = (ZeroconfService.NetService)e.Node.Tag; 
                    
                    // A new device gets a fresh record built from the globals. An existing
                    // device's record is renamed and given the current room location.
                    if (m_NewDeviceAdded)
                        SetNewDevicePropsAndAddToList(e.Node, deviceLinked);
                    else
                    {
                        // The record is looked up under m_TreeNodeTextBeforeEdit, the name
                        // LaunchPingGetData saves before it renames a node, because the record
                        // still carries the old name.
                        int index = GetDevicePropIndexInDeviceList(m_CurrentDeviceTag.MacAddress, m_TreeNodeTextBeforeEdit);
                        if (index >= 1)
                        {
                            m_CurrentDeviceProps = m_DevicePropList[index];
                            m_CurrentDeviceProps.LayoutName = e.Node.Text;  
                            // An empty room location falls back to the parent node's text, the
                            // location the device sits under.
                            if (m_DeviceRoomLocation.Length == 0)
                                m_DeviceRoomLocation = e.Node.Parent.Text;
                            m_CurrentDeviceProps.LocationDcsLayout = m_DeviceRoomLocation; 
                            m_DevicePropList[index] = m_CurrentDeviceProps;
                        }
                    }



                    // Stores the NetService back on the node, since the branches above may have
                    // replaced m_CurrentDeviceTag's source.
                    e.Node.Tag = (object)m_CurrentDeviceTag; 
                    // Clearing the selection hides the device buttons. A later click on the same
                    // node is then a real selection change and reloads its record.
                    ClearProjectDeviceTreeNodeSelection();
                    m_NewDeviceAdded = false;
                }
            }
            catch (Exception ex)
            {
                string errStr = "Error in project device item name after editing in Novara CP3000";
                ShowMessageBox(errStr, "Did Find Service Error");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Pings every device in the layout while a progress form is shown, then reports a summary.
        /// The finally block always hides the progress form, re-enables adding found services,
        /// restores the cursor, selects the root and shows a message. If the layout is empty, it
        /// reports that there is nothing to ping.
        /// </summary>
        private void PingAllDevices(bool focusRootWhenDone)
        {

            try
            {
                try
                {
                    m_CancelPingProcess = false;
                    // Keeps the wait cursor from being set during the pass; the progress form
                    // shows the activity instead.
                    m_SuppressCursorWait = true;
                    // Tells the user control not to add newly found network services while the
                    // pass runs.
                    m_UserControlNovaraCP3000.AllowAddFoundNetservice = false;
                    m_DevicePingedCt = 0;
                    SetCursorToWait();
                    if (treeViewProjectDevice.Nodes.Count > 0)
                    {
                        // The progress maximum is the record count, which includes the global
                        // entry: 4 devices give a maximum of 5.
                        m_UserControlNovaraCP3000.InitShowFormProgress("Pinging Devices", "Pinging project layout devices to verify connection, please wait...", "", true, m_DevicePropList.Count, true, true);
                        // Lets the progress form paint before the first blocking ping.
                        System.Windows.Forms.Application.DoEvents();

                        m_NonPingableDeviceCt = 0;
                        TreeNode rootNode = treeViewProjectDevice.Nodes[0];
                        m_ProgressBarItemCt = 0;
                        // Walks the tree from the root; each device is selected, which loads its
                        // record, and then pinged.
                        RecursiveTreeNodesSetFromXMLPingVerify(ref rootNode, true);
                        treeViewProjectDevice.ExpandAll();
                        if (focusRootWhenDone)
                            treeViewProjectDevice.SelectedNode = treeViewProjectDevice.Nodes[0];
                    }

                }
                finally
                {
                    m_SuppressCursorWait = false;
                    m_UserControlNovaraCP3000.HideFormProgress();
                    m_UserControlNovaraCP3000.AllowAddFoundNetservice = true;
                    SetCursorToDefault();
                    ResetTreeviewBackColor();
                    if (treeViewProjectDevice.Nodes.Count > 0)
                    {
                        string msgShow = string.Empty;
                        treeViewProjectDevice.SelectedNode = treeViewProjectDevice.Nodes[0];
                        // Summary choice, for example: 0 devices visited gives "No device..."; 5
                        // visited with 2 failures and no cancel gives the bold/red warning; 5
                        // visited with no failures gives the all-successful message.
                        if (m_DevicePingedCt == 0)
                            MessageBox.Show("No device in configuration layout to ping...", "Ping All Device(s)", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else
                        {
                            if (m_NonPingableDeviceCt > 0)
                            {
                                if (m_CancelPingProcess)
                                    msgShow = "Ping process has been cancelled, device(s) in bold/red\r\ntext were unable to be pinged or not yet pinged.";
                                else if (m_DevicePingedCt > 0)
                                    msgShow = "Ping all device(s) complete, device(s) in\r\nbold/red text were unable to be pinged.";
                            }
                            else
                            {
                                if (m_CancelPingProcess)
                                    msgShow = "Ping process has been cancelled.";
                                else if (m_DevicePingedCt > 0)
                                    msgShow = "All devices have been successfully pinged.";
                            }

                            if (msgShow.Length > 0)
                                MessageBox.Show(msgShow, "Ping All Device(s)", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No device in configuration layout to ping...", "Ping All Device(s)", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception e)
            {
                string errStr = "Error in pinging all devices in Novara CP3000";
                ShowMessageBox(errStr, "Ping All Devices");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Depth-first search that sets m_DuplicateName when a device node, either a NetService or
        /// a tagDevice string, has the given name, ignoring case. It stops descending once the flag
        /// is set. The caller must clear the flag first.
        /// </summary>
        private void RecursiveTreenodesForDuplicateName(TreeNode rootNode, string layoutdeviceName)
        {
            for (int i = 0; i < rootNode.Nodes.Count; i++)
            {
                TreeNode node = rootNode.Nodes[i];
                if (node.Tag is ZeroconfService.NetService || node.Tag.ToString() == tagDevice)
                {
                    if (layoutdeviceName.ToLower() == node.Text.ToLower())
                    {
                        m_DuplicateName = true;
                        return;
                    }
                }
                if (!m_DuplicateName)
                    RecursiveTreenodesForDuplicateName(node, layoutdeviceName);
            }
        }

        /// <summary>
        /// Walks the layout below rootNode. For each device that is both tagged for programming and
        /// programmed successfully, pending changes are promoted to current values and the record
        /// is stored back. Selecting each device node loads m_CurrentDeviceProps and
        /// m_CurrentDeviceTag through AfterSelect before they are changed.
        /// </summary>
        private void RecursiveTreeLayoutNodesToDoTasks(TreeNode rootNode, bool SyncNewDataToCurrentData, bool firmwareUpdated, string fwVersion)
        {
            try
            {
                int index;
                for (int i = 0; i < rootNode.Nodes.Count; i++)
                {
                    TreeNode node = rootNode.Nodes[i];
                    if ((node.Tag is ZeroconfService.NetService) || (node.Tag.ToString() == tagDevice))
                    {
                        // This selection is what loads the node's record into
                        // m_CurrentDeviceProps; the rest of the loop works on that record.
                        this.treeViewProjectDevice.SelectedNode = node;

                        ZeroconfService.NetService nsTag = (ZeroconfService.NetService)node.Tag;
                        if (SyncNewDataToCurrentData)
                        {
                            // Only devices that were tagged and then programmed successfully have
                            // their pending values promoted.
                            if (nsTag.TaggedForProgramming && nsTag.ProgrammedSuccess)
                            {
                                m_CurrentDeviceProps.DataModifiedButNotProgrammed = false;
                                // A firmware update changes only the version fields. The *Change
                                // fields wait for a settings download.
                                if (firmwareUpdated)
                                {
                                    if (fwVersion.Length > 0)
                                    {
                                        nsTag.FirmwareVersion = fwVersion;
                                        m_CurrentDeviceProps.SoftwareVersion = fwVersion;
                                    }
                                }
                                else
                                {
                                    // Each "Change" field holds a value sent to the device. Once
                                    // programmed, it becomes the current value and is cleared. For
                                    // example, KeyPadNameChange "Lab 2" becomes KeypadName "Lab
                                    // 2", and KeyPadNameChange becomes empty.
                                    if ((m_CurrentDeviceProps.KeyPadNameChange != null) && (m_CurrentDeviceProps.KeyPadNameChange.Length > 0))
                                    {
                                        m_CurrentDeviceProps.KeypadName = m_CurrentDeviceProps.KeyPadNameChange;
                                        m_CurrentDeviceProps.KeyPadNameChange = string.Empty;
                                    }
                                    // A new mDNS hostname also replaces the layout hostname, and
                                    // it replaces the ping value when one was set, so later pings
                                    // use the new name.
                                    if ((m_CurrentDeviceProps.MdnsHostNameChange != null) && (m_CurrentDeviceProps.MdnsHostNameChange.Length > 0))
                                    {
                                        m_CurrentDeviceProps.MdnsHostname = m_CurrentDeviceProps.MdnsHostNameChange;
                                        m_CurrentDeviceTag.DeviceLayoutHostname = m_CurrentDeviceProps.MdnsHostNameChange;
                                        if ((m_CurrentDeviceProps.LayoutPingValue != null) && (m_CurrentDeviceProps.LayoutPingValue.Length > 0))
                                            m_CurrentDeviceProps.LayoutPingValue = m_CurrentDeviceProps.MdnsHostNameChange;
                                        m_CurrentDeviceProps.MdnsHostNameChange = string.Empty;
                                    }
                                    if ((m_CurrentDeviceProps.IpCfgNewIpAddress != null) && (m_CurrentDeviceProps.IpCfgNewIpAddress.Length > 0))
                                    {
                                        m_CurrentDeviceTag.DeviceLayoutIPAddress = m_CurrentDeviceProps.IpCfgNewIpAddress;
                                        m_CurrentDeviceTag.IPAddress = m_CurrentDeviceProps.IpCfgNewIpAddress;
                                        m_CurrentDeviceTag.IPAddressPort = m_CurrentDeviceProps.IpCfgNewIpAddress + ":" + 21;
                                        m_CurrentDeviceProps.IpCfgDefaultIpAddress = m_CurrentDeviceProps.IpCfgNewIpAddress;
                                        m_CurrentDeviceProps.IpCfgNewIpAddress = string.Empty;
                                    }
                                    if ((m_CurrentDeviceProps.IpCfgDefaultGateway != null) && (m_CurrentDeviceProps.IpCfgDefaultGateway.Length > 0))
                                        m_CurrentDeviceTag.IPGateway = m_CurrentDeviceProps.IpCfgDefaultGateway;
                                    if ((m_CurrentDeviceProps.IpCfgDefaultNetmask != null) && (m_CurrentDeviceProps.IpCfgDefaultNetmask.Length > 0))
                                        m_CurrentDeviceTag.IPNetMask = m_CurrentDeviceProps.IpCfgDefaultNetmask;
                                    if ((m_CurrentDeviceProps.OwnerChange != null) && (m_CurrentDeviceProps.OwnerChange.Length > 0))
                                    {
                                        m_CurrentDeviceProps.Owner = m_CurrentDeviceProps.OwnerChange;
                                        nsTag.Owner = m_CurrentDeviceProps.OwnerChange;
                                        m_CurrentDeviceProps.OwnerChange = string.Empty;
                                    }
                                    if ((m_CurrentDeviceProps.LocationChange != null) && (m_CurrentDeviceProps.LocationChange.Length > 0))
                                    {
                                        m_CurrentDeviceProps.Location = m_CurrentDeviceProps.LocationChange;
                                        nsTag.Location = m_CurrentDeviceProps.LocationChange;
                                        m_CurrentDeviceProps.LocationChange = string.Empty;
                                    }
                                }
                                // The peer group is copied to the NetService in both the firmware
                                // and the settings case.
                                if ((m_CurrentDeviceProps.RmsProxyPeerGroup != null) && (m_CurrentDeviceProps.RmsProxyPeerGroup.Length > 0))
                                    nsTag.PeerGroup = m_CurrentDeviceProps.RmsProxyPeerGroup;

                                // The record is stored back only when a device entry (index above
                                // 0) matches the node's MAC or name.
                                index = GetDevicePropIndexInDeviceList(nsTag.MacAddress, node.Text);
                                if (index > 0)
                                    m_DevicePropList[index] = m_CurrentDeviceProps;
                            }
                        }

                    }

                    // Recurses into every node, so devices at any depth under buildings, houses or
                    // rooms are reached.
                    RecursiveTreeLayoutNodesToDoTasks(node, SyncNewDataToCurrentData, firmwareUpdated, fwVersion);
                }

            }
            catch (Exception e)
            {
                string errStr = "Error in syncing programmed data - RecursiveTreeLayoutNodesToDoTasks in Novara CP3000";
                ShowMessageBox(errStr, "Sync Programmed Data");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Builds the settings record for a device node added through the add dialog and appends it
        /// to m_DevicePropList. The record starts from the global record and then gets the node's
        /// name, the ping/get-data results and the room location. Every settings group is set to
        /// follow the globals, unless data read from the device overrides network, DNS and
        /// connections.
        /// </summary>
        private void SetNewDevicePropsAndAddToList(TreeNode deviceNode, bool deviceLinked)
        {
            // Global web credentials are copied onto the device's NetService.
            m_CurrentDeviceTag.WebAdminName = m_DeviceGlobalTag.WebAdminName;
            m_CurrentDeviceTag.WebAdminPassword = m_DeviceGlobalTag.WebAdminPassword;
            m_CurrentDeviceTag.WebUserName = m_DeviceGlobalTag.WebUsername;
            m_CurrentDeviceTag.WebUserPassword = m_DeviceGlobalTag.WebUserPassword;

            m_CurrentDeviceProps = new NovaraCp3000VarsStruct.StructCp3000DeviceProperties();
            // The record starts as the global record; the new instance created first is replaced
            // at once.
            m_CurrentDeviceProps = m_DeviceGlobalProps;
            m_CurrentDeviceProps.LayoutName = deviceNode.Text;
            m_CurrentDeviceProps.LayoutIPAddress = m_DeviceLayoutIPaddress;
            m_CurrentDeviceProps.LayoutPingValue = m_DeviceLayoutPingValue;

            // A keypad name inherited from the globals that equals the marker name, or is null, is
            // cleared so the device has no keypad name of its own.
            if ((m_CurrentDeviceProps.KeypadName == null )|| (m_CurrentDeviceProps.KeypadName == cGlobalCPSettingsName))
                m_CurrentDeviceProps.KeypadName = string.Empty;

            if (deviceLinked)
                SetNetserviceTagToDeviceProps();

            // An empty room location falls back to the parent node's text.
            if (m_DeviceRoomLocation.Length == 0)
                m_DeviceRoomLocation = deviceNode.Parent.Text;

            m_CurrentDeviceProps.LocationDcsLayout = m_DeviceRoomLocation;
            // New devices follow all global groups, so later global changes reach them through
            // UpdateGlobalDataToDevicePropsList.
            m_CurrentDeviceProps.UseGlobalSettingsDns = true;
            m_CurrentDeviceProps.UseGlobalSettingsNetwork = true;
            m_CurrentDeviceProps.UseGlobalSettingsConnections = true;
            m_CurrentDeviceProps.UseGlobalSettingsNtp = true;
            m_CurrentDeviceProps.UseGlobalSettingsWeb = true;
            m_CurrentDeviceProps.AllowOverrideFromNetworkCPData = true;
            // If the dialog read settings back from the device, they replace the copied globals,
            // and the node is shown as reachable in black regular text.
            if ((m_NewDeviceAdded)  && m_DevicePropsFromPingedGetData.DataReceivedFromPing)
            {
                SyncDataWithPingedGetData();
                m_CurrentDeviceTag.PingedSuccess = true;
                treeViewProjectDevice.SelectedNode.ForeColor = Color.Black;
                treeViewProjectDevice.SelectedNode.NodeFont = m_NodeFontRegular;
            }
            m_DevicePropList.Add(m_CurrentDeviceProps);         

        }

        /// <summary>
        /// Copies the settings read back from the device into m_CurrentDeviceProps, and the
        /// address, model, firmware and peer group into m_CurrentDeviceTag. The record is marked as
        /// matching what the device holds.
        /// </summary>
        private void SyncDataWithPingedGetData()
        {
            m_CurrentDeviceProps.DataModifiedButNotProgrammed = false;

            // Network, DNS and connection values now come from the device, so these groups stop
            // following the globals and a later global update will not overwrite them. NTP and web
            // settings still follow the globals.
            m_CurrentDeviceProps.UseGlobalSettingsNetwork = false;
            m_CurrentDeviceProps.UseGlobalSettingsDns = false;
            m_CurrentDeviceProps.UseGlobalSettingsConnections = false;

            m_CurrentDeviceProps.EnableDhcp = m_DevicePropsFromPingedGetData.EnableDhcp;
            m_CurrentDeviceProps.EnableMdns = m_DevicePropsFromPingedGetData.EnableMdns;
            m_CurrentDeviceProps.EnableRms = m_DevicePropsFromPingedGetData.EnableRms;
            m_CurrentDeviceProps.EnableDcs = m_DevicePropsFromPingedGetData.EnableDcs;

            m_CurrentDeviceProps.LocationDcsLayout = m_DeviceRoomLocation;
            m_CurrentDeviceProps.DateTimeDataRetrievedFromDevice = m_DevicePropsFromPingedGetData.DateTimeDataRetrievedFromDevice;

            m_CurrentDeviceProps.KeypadName = m_DevicePropsFromPingedGetData.KeypadName;
            m_CurrentDeviceProps.DnsDomainSuffix = m_DevicePropsFromPingedGetData.DnsDomainSuffix;
            m_CurrentDeviceProps.IpCfgDefaultIpAddress = m_DevicePropsFromPingedGetData.IpCfgDefaultIpAddress;
            m_CurrentDeviceProps.DnsPrimaryIpAddress = m_DevicePropsFromPingedGetData.DnsPrimaryIpAddress;
            m_CurrentDeviceProps.DnsSecondaryIpAddress = m_DevicePropsFromPingedGetData.DnsSecondaryIpAddress;
            m_CurrentDeviceProps.DnsTetiary = m_DevicePropsFromPingedGetData.DnsTetiary;
            m_CurrentDeviceProps.IpCfgDefaultNetmask = m_DevicePropsFromPingedGetData.IpCfgDefaultNetmask;
            m_CurrentDeviceProps.IpCfgDefaultGateway  = m_DevicePropsFromPingedGetData.IpCfgDefaultGateway;
            m_CurrentDeviceProps.MdnsHostname = m_DevicePropsFromPingedGetData.MdnsHostname;
            m_CurrentDeviceProps.MacAddress = m_DevicePropsFromPingedGetData.MacAddress;
            m_CurrentDeviceProps.SerialNumber = m_DevicePropsFromPingedGetData.SerialNumber;
            m_CurrentDeviceProps.RmsProxyPeerGroup = m_DevicePropsFromPingedGetData.RmsProxyPeerGroup;
            m_CurrentDeviceProps.SoftwareVersion = m_DevicePropsFromPingedGetData.SoftwareVersion;
            m_CurrentDeviceProps.Model = m_DevicePropsFromPingedGetData.Model;
            m_CurrentDeviceProps.Owner = m_DevicePropsFromPingedGetData.Owner;
            m_CurrentDeviceProps.Location = m_DevicePropsFromPingedGetData.Location;
            m_CurrentDeviceProps.TimeZone = m_DevicePropsFromPingedGetData.TimeZone;

            m_CurrentDeviceTag.IPAddress = m_DevicePropsFromPingedGetData.IpCfgDefaultIpAddress;
            m_CurrentDeviceTag.IPNetMask = m_DevicePropsFromPingedGetData.IpCfgDefaultNetmask;
            m_CurrentDeviceTag.IPGateway = m_DevicePropsFromPingedGetData.IpCfgDefaultGateway;
            m_CurrentDeviceTag.Model = m_DevicePropsFromPingedGetData.Model;
            m_CurrentDeviceTag.FirmwareVersion = m_DevicePropsFromPingedGetData.SoftwareVersion;
            m_CurrentDeviceTag.PeerGroup = m_DevicePropsFromPingedGetData.RmsProxyPeerGroup;

        }

        /// <summary>
        /// Pushes the global record into every record that follows the globals for a group. It
        /// works group by group (network, DNS, connections, NTP, web), copies the group's fields
        /// and marks the record as modified but not programmed. With one record or none (only the
        /// globals, or nothing), there is nothing to do.
        /// </summary>
        private void UpdateGlobalDataToDevicePropsList()
        {
            try
            {
                if (m_DevicePropList.Count <= 1)
                    return;

                bool dataModified = false;
                NovaraCp3000VarsStruct.StructCp3000DeviceProperties props;
                // The loop starts at 0, so the global record at index 0 is also passed through,
                // receiving its own values.
                for (int i = 0; i < m_DevicePropList.Count; i++)
                {
                    props = m_DevicePropList[i];
                    dataModified = false;

                    // Each group is copied only when the record's flag for that group is set. A
                    // record with all five flags cleared is left unchanged and keeps its
                    // programmed state.
                    if (props.UseGlobalSettingsNetwork)
                    {
                        dataModified = true;
                        props.EnableDhcp = m_DeviceGlobalProps.EnableDhcp;
                        props.EnableZeroConfig = m_DeviceGlobalProps.EnableZeroConfig;
                        props.IpCfgDefaultGateway  = m_DeviceGlobalProps.IpCfgDefaultGateway;
                        props.IpCfgDefaultNetmask  = m_DeviceGlobalProps.IpCfgDefaultNetmask;
                    }
                    if (props.UseGlobalSettingsDns)
                    {
                        dataModified = true;
                        props.EnableMdns = m_DeviceGlobalProps.EnableMdns;
                        props.DnsDomainSuffix = m_DeviceGlobalProps.DnsDomainSuffix;
                        props.DnsPrimaryIpAddress = m_DeviceGlobalProps.DnsPrimaryIpAddress;
                        props.DnsSecondaryIpAddress = m_DeviceGlobalProps.DnsSecondaryIpAddress;
                        props.DnsTetiary = m_DeviceGlobalProps.DnsTetiary;
                    }
                    if (props.UseGlobalSettingsConnections)
                    {
                        dataModified = true;
                        props.EnableRms = m_DeviceGlobalProps.EnableRms;
                        props.PreferedRmsServerIpAddress = m_DeviceGlobalProps.PreferedRmsServerIpAddress;
                        props.RmsProxyPeerGroup  = m_DeviceGlobalProps.RmsProxyPeerGroup;
                    }
                    if (props.UseGlobalSettingsNtp)
                    {
                        dataModified = true;
                        props.EnableNtp  = m_DeviceGlobalProps.EnableNtp;
                        props.NtpTimerServer1  = m_DeviceGlobalProps.NtpTimerServer1;
                        props.NtpTimerServer2  = m_DeviceGlobalProps.NtpTimerServer2;
                        props.NtpTimerServer3  = m_DeviceGlobalProps.NtpTimerServer3; 
                        props.NtpTimerServer1Idx  = m_DeviceGlobalProps.NtpTimerServer1Idx;
                        props.NtpTimerServer2Idx  = m_DeviceGlobalProps.NtpTimerServer2Idx;
                        props.NtpTimerServer3Idx  = m_DeviceGlobalProps.NtpTimerServer3Idx;
                        props.NtpUpdateFrequency  = m_DeviceGlobalProps.NtpUpdateFrequency;
                        props.NtpTimeZoneLocation  = m_DeviceGlobalProps.NtpTimeZoneLocation;
                        props.NtpEnableDaylightSavings  = m_DeviceGlobalProps.NtpEnableDaylightSavings;
                        props.NtpOffsetHours  = m_DeviceGlobalProps.NtpOffsetHours;
                        props.NtpOffsetMinutes  = m_DeviceGlobalProps.NtpOffsetMinutes;
                        props.NtpDaylightStartWeekOfMonth  = m_DeviceGlobalProps.NtpDaylightStartWeekOfMonth;
                        props.NtpDaylightStartDay  = m_DeviceGlobalProps.NtpDaylightStartDay;
                        props.NtpDaylightStartMonth  = m_DeviceGlobalProps.NtpDaylightStartMonth;
                        props.NtpDaylightStartHourToAdjustClock  = m_DeviceGlobalProps.NtpDaylightStartHourToAdjustClock;
                        props.NtpDaylightStartMinutesToAdjustClock  = m_DeviceGlobalProps.NtpDaylightStartMinutesToAdjustClock;
                        props.NtpDaylightEndWeekOfMonth  = m_DeviceGlobalProps.NtpDaylightEndWeekOfMonth;
                        props.NtpDaylightEndDay  = m_DeviceGlobalProps.NtpDaylightEndDay;
                        props.NtpDaylightEndMonth  = m_DeviceGlobalProps.NtpDaylightEndMonth;
                        props.NtpDaylightEndHourToAdjustClock  = m_DeviceGlobalProps.NtpDaylightEndHourToAdjustClock;
                        props.NtpDaylightEndMinutesToAdjustClock  = m_DeviceGlobalProps.NtpDaylightEndMinutesToAdjustClock;
                    }
                    if (props.UseGlobalSettingsWeb)
                    {
                        dataModified = true;
                        props.EnableHttpWebServer = m_DeviceGlobalProps.EnableHttpWebServer;
                        props.WebUserName = m_DeviceGlobalProps.WebUserName;
                        props.WebsUserPassword  = m_DeviceGlobalProps.WebsUserPassword;
                        props.WebAdminName  = m_DeviceGlobalProps.WebAdminName;
                        props.WebsAdminPassword = m_DeviceGlobalProps.WebsAdminPassword;
                        props.HttpPort = m_DeviceGlobalProps.HttpPort;
                        props.WebLogoDownloadToDevice  = m_DeviceGlobalProps.WebLogoDownloadToDevice;
                        props.WebUseCallabexDefaultLogo = m_DeviceGlobalProps.WebUseCallabexDefaultLogo;
                        props.WebLogoBytes = m_DeviceGlobalProps.WebLogoBytes;
                        props.WebLogoFilename = m_DeviceGlobalProps.WebLogoFilename;
                    }

                    // Any copied group marks the record as modified but not programmed, even if
                    // the values were already the same.
                    if (dataModified)
                        props.DataModifiedButNotProgrammed = true;
                    // The changed record replaces the list entry.
                    m_DevicePropList[i] = props;
                }
            }
            catch (Exception e)
            {
                string errStr = "Error Updating global data to devicePropsList in Novara CP3000";
                ShowMessageBox(errStr, "Update Gobal Settings ");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Fills gaps in m_CurrentDeviceProps from m_CurrentDeviceTag, the data found on the
        /// network. The retrieval time and model are taken whenever the tag has them. MAC,
        /// hostname, location, owner and peer group are filled only when the record's field is
        /// empty. Gateway and netmask are taken only when the record does not follow the global
        /// network settings.
        /// </summary>
        private void SetNetserviceTagToDeviceProps()
        {
            if ((m_CurrentDeviceTag.DateTimeDataRetrievedFromDevice != null) && (m_CurrentDeviceTag.DateTimeDataRetrievedFromDevice.Length > 0))
                m_CurrentDeviceProps.DateTimeDataRetrievedFromDevice = m_CurrentDeviceTag.DateTimeDataRetrievedFromDevice;
            if (m_CurrentDeviceTag.MacAddress.Length > 0)
            {
                if ((m_CurrentDeviceProps.MacAddress == null) || (m_CurrentDeviceProps.MacAddress.Length == 0))
                    m_CurrentDeviceProps.MacAddress = m_CurrentDeviceTag.MacAddress;
            }

            if ((m_CurrentDeviceTag.HostName != null) && (m_CurrentDeviceTag.HostName.Length > 0))
            {
                if ((m_CurrentDeviceProps.MdnsHostname == null) || (m_CurrentDeviceProps.MdnsHostname.Length == 0))
                    m_CurrentDeviceProps.MdnsHostname = m_CurrentDeviceTag.HostName;
            }

            // Gateway and netmask from the network apply only to a device with its own network
            // settings; otherwise the global values stay.
            if (!m_CurrentDeviceProps.UseGlobalSettingsNetwork)
            {
                if ((m_CurrentDeviceTag.IPGateway != null) && (m_CurrentDeviceTag.IPGateway.Length > 0))
                    m_CurrentDeviceProps.IpCfgDefaultGateway =  m_CurrentDeviceTag.IPGateway;

                if ((m_CurrentDeviceTag.IPNetMask != null) && (m_CurrentDeviceTag.IPNetMask.Length > 0))
                    m_CurrentDeviceProps.IpCfgDefaultNetmask = m_CurrentDeviceTag.IPNetMask;
            }

            // The peer group is taken from the network only when the device has its own connection
            // settings and no peer group yet.
            if (!m_CurrentDeviceProps.UseGlobalSettingsConnections)
            {
                if ((m_CurrentDeviceProps.RmsProxyPeerGroup == null) || (m_CurrentDeviceProps.RmsProxyPeerGroup.Length == 0))
                {
                    if ((m_CurrentDeviceTag.PeerGroup != null) && (m_CurrentDeviceTag.PeerGroup.Length > 0))
                        m_CurrentDeviceProps.RmsProxyPeerGroup = m_CurrentDeviceTag.PeerGroup;
                }
            }

            // Location and owner are filled only when the record has none, and only with a value
            // that is not all blanks.
            if ((m_CurrentDeviceProps.Location == null) || ((m_CurrentDeviceProps.Location != null) && (m_CurrentDeviceProps.Location.Length == 0)))
            {
                if ((m_CurrentDeviceTag.Location != null) && (m_CurrentDeviceTag.Location.Length > 0) && (m_CurrentDeviceTag.Location.Trim() != string.Empty))
                    m_CurrentDeviceProps.Location = m_CurrentDeviceTag.Location;
            }
            // A model reported by the network always replaces the stored one.
            if ((m_CurrentDeviceTag.Model != null) && (m_CurrentDeviceTag.Model.Length > 0))
                m_CurrentDeviceProps.Model = m_CurrentDeviceTag.Model;
            if ((m_CurrentDeviceProps.Owner == null) || ((m_CurrentDeviceProps.Owner != null) && (m_CurrentDeviceProps.Owner.Length == 0)))
            {
                if ((m_CurrentDeviceTag.Owner != null) && (m_CurrentDeviceTag.Owner.Length > 0) && (m_CurrentDeviceTag.Owner.Trim() != string.Empty))
                    m_CurrentDeviceProps.Owner = m_CurrentDeviceTag.Owner;
            }
        }

        /// <summary>
        /// Registers the node icons under the keys used throughout this class and shares the list
        /// between both trees. It records the layout tree's background colour and derives the
        /// regular, bold and italic node fonts from the tree's designer font.
        /// </summary>
        private void InitTreeViews()
        {
            m_ImageList.Images.Add("imageProjectFolder", Solecis_Novara.Properties.Resources.folder);
            m_ImageList.Images.Add("imageBuilding", Solecis_Novara.Properties.Resources.building);
            m_ImageList.Images.Add("imageHouse", Solecis_Novara.Properties.Resources.house);
            m_ImageList.Images.Add("imageRoom", Solecis_Novara.Properties.Resources.room);
            m_ImageList.Images.Add("imageDevice", Solecis_Novara.Properties.Resources.ControlPanel_16x16b);
            // "imageDeviceTagged" marks a device tagged for programming; the tag paths swap it
            // with "imageDevice".
            m_ImageList.Images.Add("imageDeviceTagged", Solecis_Novara.Properties.Resources.ControlPanelChecked_16x16Red2);

            treeViewProjectDevice.ImageList = m_ImageList;
            treeViewServiceList.ImageList = m_ImageList;

            // ResetTreeviewBackColor restores this colour after drag, paste and ping operations.
            m_BackColorWindow = treeViewProjectDevice.BackColor;
            m_NodeFontRegular = new Font(this.treeViewProjectDevice.Font, this.treeViewProjectDevice.Font.Style);
            m_NodeFontBold = new Font(this.treeViewProjectDevice.Font, this.treeViewProjectDevice.Font.Style | FontStyle.Bold);
            m_NodeFontItalics = new Font(this.treeViewProjectDevice.Font, this.treeViewProjectDevice.Font.Style | FontStyle.Italic);
        }

        /// <summary>
        /// Returns focus to the layout tree and refreshes the tag, add and delete buttons for the
        /// current selection, after a settings dialog has closed.
        /// </summary>
        private void ReselectCurrentCurrentProjectTreeNode()
        {
            treeViewProjectDevice.Select();
            treeViewProjectDevice.Focus();
            EnableTagUntagButtons();
            EnableAddDeleteNodeButtons();
        }

        /// <summary>
        /// Clears the layout selection and hides the per-device buttons.
        /// </summary>
        private void ClearProjectDeviceTreeNodeSelection()
        {
            treeViewProjectDevice.SelectedNode = null;
            SetButtonConfigurePingDevice(false);
        }

        /// <summary>
        /// Opens the global settings dialog for the project. On OK, the global record and global
        /// tag are replaced, the root's Tag is updated, the layout is marked dirty and the new
        /// values are pushed into every device that follows the globals. In every case, entry 0 of
        /// m_DevicePropList is set to the global record.
        /// </summary>
        private void ConfigureGlobalDeviceSettings()
        {
            try
            {
                bool update = false;
                m_FormConfigGlobalDeviceSettings.ProjectName = m_ProjectDeviceConfigFilename;
                m_FormConfigGlobalDeviceSettings.DeviceGlobalTag = m_DeviceGlobalTag;
                m_FormConfigGlobalDeviceSettings.DeviceProperties = m_DeviceGlobalProps;

                if (m_FormConfigGlobalDeviceSettings.ShowDialog() == DialogResult.OK)
                {
                    m_DeviceGlobalProps = m_FormConfigGlobalDeviceSettings.DeviceProperties;
                    // The global record never carries a MAC address.
                    m_DeviceGlobalProps.MacAddress = string.Empty;
                    m_DeviceGlobalTag = m_FormConfigGlobalDeviceSettings.DeviceGlobalTag;
                    // The root node's Tag holds the global tag; AfterSelect on the root reads it
                    // back from there.
                    treeViewProjectDevice.Nodes[0].Tag = (object)m_DeviceGlobalTag;
                    SetProjectConfigLayoutDirty();
                    update = true;
                }
                // Entry 0 is created on first use and overwritten later, so it always holds the
                // global record.
                if (m_DevicePropList.Count == 0)
                    m_DevicePropList.Add(m_DeviceGlobalProps);
                else
                    m_DevicePropList[0] = m_DeviceGlobalProps;
                ReselectCurrentCurrentProjectTreeNode();
                if (update)
                {
                    try
                    {
                        SetCursorToWait();
                        // Pushing the globals to all devices runs under a wait cursor.
                        UpdateGlobalDataToDevicePropsList();
                    }
                    finally
                    {
                        SetCursorToDefault();
                        update = false;
                    }
                }

            }
            catch (Exception e)
            {
                string errStr = "Error in launching configuring global device settings in Novara CP3000";
                ShowMessageBox(errStr, "Net Service Device Error");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Shows or hides the configure and cut buttons and enables the ping button together, and
        /// records whether a valid device is selected.
        /// </summary>
        private void SetButtonConfigurePingDevice(bool show)
        {
            buttonConfigureDeviceSettings.Visible = show;
            buttonPingDevice.Enabled = show;
            buttonCutLayoutDevice.Visible = show;
            m_ValidDeviceSelected = show;
        }
        /// <summary>
        /// Finds or builds the settings record for the selected device, fills empty fields from its
        /// NetService and, unless suppressConfigureForm is set, opens the device settings dialog.
        /// On OK the record is marked modified and the layout dirty. A device with no entry gets
        /// one appended whether or not OK is pressed. The result is finally written into the
        /// NetService's device config.
        /// </summary>
        private void ConfigureDeviceSettingsProcess(bool suppressConfigureForm, string deviceMacAddress, string layoutNodeName)
        {
            try
            {
                // With both a name and a MAC missing, the record already in m_CurrentDeviceProps
                // is used as it is.
                bool suppressCurrentDevProps = (layoutNodeName.Length == 0) && (deviceMacAddress.Length == 0);
                string nodeText;
                if (suppressConfigureForm)
                    nodeText = layoutNodeName;
                else
                    nodeText = treeViewProjectDevice.SelectedNode.Text;
                int index = -1;
                // The record is looked up by the NetService's MAC or by the node text.
                index = GetDevicePropIndexInDeviceList(deviceMacAddress, nodeText);

                // A device with no entry starts from the global record.
                if ((!suppressCurrentDevProps) && (nodeText.Length > 0))
                {
                    if (index> 0)
                    {
                        m_CurrentDeviceProps = m_DevicePropList[index];
                    }
                    else
                        m_CurrentDeviceProps = m_DeviceGlobalProps;

                }

                // A record without a keypad name takes the node text as its keypad name.
                if ((m_CurrentDeviceProps.KeypadName.Length == 0))
                    m_CurrentDeviceProps.KeypadName = nodeText;

                if ((!suppressCurrentDevProps) && (nodeText.Length > 0))
                    SetNetserviceTagToDeviceProps();

                if (!suppressConfigureForm)
                {
                    // The dialog receives the room location taken from the selected node's parent.
                    m_CurrentDeviceProps.LocationDcsLayout = m_DeviceRoomLocation;
                    m_FormConfigDeviceSettings.DeviceProps = m_CurrentDeviceProps;
                    m_FormConfigDeviceSettings.DeviceGlobalProps = m_DeviceGlobalProps;
                    m_FormConfigDeviceSettings.DeviceTag = m_CurrentDeviceTag;

                    // OK replaces both the tag and the record with the dialog's versions and marks
                    // the record as modified but not programmed.
                    if (m_FormConfigDeviceSettings.ShowDialog() == DialogResult.OK)
                    {
                        m_DeviceConfigSettingsChanged = true;
                        m_CurrentDeviceTag = m_FormConfigDeviceSettings.DeviceTag;
                        m_CurrentDeviceProps = m_FormConfigDeviceSettings.DeviceProps;
                        m_CurrentDeviceProps.DataModifiedButNotProgrammed = true;
                        // An existing entry is replaced; a device without one is appended.
                        if (index > 0)
                            m_DevicePropList[index] = m_CurrentDeviceProps;
                        else
                            m_DevicePropList.Add(m_CurrentDeviceProps);
                        SetProjectConfigLayoutDirty();
                    }
                    else if (index <= 0)
                        m_DevicePropList.Add(m_CurrentDeviceProps);
                }
                else if (index <= 0)
                    m_DevicePropList.Add(m_CurrentDeviceProps);


                // Copies the final record into the NetService's device config and returns focus to
                // the tree.
                SetNetServiceTagDeviceConfig();
                ReselectCurrentCurrentProjectTreeNode();
               
            }
            catch (Exception e)
            {
                string errStr = "Error in launching configuring device settings in Novara CP3000";
                ShowMessageBox(errStr, "Net Service Device Error");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Builds the settings record for a device dropped from the service list, or for a resolved
        /// device selected without a record. The record starts from the globals and is given the
        /// device's name, firmware, address and hostname found on the network. All groups follow
        /// the globals, empty fields are filled from the tag, and the record is appended.
        /// </summary>
        private void SetNewDevicePropsToNetworkDeviceAndAddToList(TreeNode deviceNode)
        {
            m_CurrentDeviceTag = (ZeroconfService.NetService)deviceNode.Tag; 
            // The global web credentials are copied onto the device's NetService.
            m_CurrentDeviceTag.WebAdminName = m_DeviceGlobalTag.WebAdminName;
            m_CurrentDeviceTag.WebAdminPassword = m_DeviceGlobalTag.WebAdminPassword;
            m_CurrentDeviceTag.WebUserName = m_DeviceGlobalTag.WebUsername;
            m_CurrentDeviceTag.WebUserPassword = m_DeviceGlobalTag.WebUserPassword;

            m_CurrentDeviceTag.IPAddressPort = string.Empty;
            if ((m_CurrentDeviceTag.Addresses != null) && (m_CurrentDeviceTag.Addresses.Count > 0))
                m_CurrentDeviceTag.IPAddressPort = ((IPEndPoint)m_CurrentDeviceTag.Addresses[0]).ToString();

            m_CurrentDeviceProps = new NovaraCp3000VarsStruct.StructCp3000DeviceProperties();
            // The record starts as the global record; the new instance created first is replaced
            // at once.
            m_CurrentDeviceProps = m_DeviceGlobalProps;
            m_CurrentDeviceProps.SoftwareVersion = m_CurrentDeviceTag.FirmwareVersion;
            m_CurrentDeviceProps.KeypadName = deviceNode.Text;
            m_CurrentDeviceProps.LayoutName = deviceNode.Text;
            if ((m_CurrentDeviceTag.IPAddress != null) && (m_CurrentDeviceTag.IPAddress.Length > 0))
            {
                m_CurrentDeviceProps.IpCfgDefaultIpAddress = m_CurrentDeviceTag.IPAddress;
                m_CurrentDeviceProps.LayoutIPAddress = m_CurrentDeviceTag.IPAddress;
            }
            // A hostname is taken only if it is not all blanks; it becomes both the mDNS hostname
            // and the layout hostname.
            if ((m_CurrentDeviceTag.HostName != null) && (m_CurrentDeviceTag.HostName.Length > 0) && (m_CurrentDeviceTag.HostName.Trim() != string.Empty))
            {
                m_CurrentDeviceProps.MdnsHostname =  m_CurrentDeviceTag.HostName;
                m_CurrentDeviceProps.LayoutHostname = m_CurrentDeviceTag.HostName;
            }

            // An empty room location falls back to the parent node's text.
            if (m_DeviceRoomLocation.Length == 0)
                m_DeviceRoomLocation = deviceNode.Parent.Text;


            m_CurrentDeviceProps.LocationDcsLayout = m_DeviceRoomLocation;
            m_CurrentDeviceProps.UseGlobalSettingsDns = true;
            m_CurrentDeviceProps.UseGlobalSettingsNetwork = true;
            m_CurrentDeviceProps.UseGlobalSettingsConnections = true;
            m_CurrentDeviceProps.UseGlobalSettingsNtp = true;
            m_CurrentDeviceProps.UseGlobalSettingsWeb = true;

            // Fills any remaining empty fields from the tag; gateway and netmask are skipped
            // because the network group follows the globals.
            SetNetserviceTagToDeviceProps();

            m_DevicePropList.Add(m_CurrentDeviceProps);

        }

        /// <summary>
        /// Copies the non-empty web passwords, network addresses and DNS addresses from the tag and
        /// from m_CurrentDeviceProps into the NetService's DeviceConfigSettings, and stores the
        /// result back on the tag. Empty or null values leave the existing config field unchanged.
        /// </summary>
        private void SetNetServiceTagDeviceConfig()
        {
            try
            {
                NovaraCp3000DataOverIpStruct.StructDeviceConfigSettings deviceConfigSettings = m_CurrentDeviceTag.DeviceConfigSettings;

                if ((m_CurrentDeviceTag.WebUserPassword != null) && (m_CurrentDeviceTag.WebUserPassword.Length > 0))
                    deviceConfigSettings.WebsUserPassword = m_CurrentDeviceTag.WebUserPassword;

                if ((m_CurrentDeviceTag.WebAdminPassword != null) && (m_CurrentDeviceTag.WebAdminPassword.Length > 0))
                    deviceConfigSettings.WebsAdminPassword = m_CurrentDeviceTag.WebAdminPassword;

                // DcsPort must be numeric. A value such as "abc" throws, the error is reported,
                // and none of the later fields nor the final store are applied.
                if ((m_CurrentDeviceProps.DcsPort != null) && (m_CurrentDeviceProps.DcsPort.Length > 0))
                    deviceConfigSettings.IpcfgSource =  int.Parse( m_CurrentDeviceProps.DcsPort);
                
                if ((m_CurrentDeviceProps.IpCfgDefaultIpAddress != null) && (m_CurrentDeviceProps.IpCfgDefaultIpAddress.Length > 0))
                    deviceConfigSettings.IpcfgDefaultIp = m_CurrentDeviceProps.IpCfgDefaultIpAddress;
                 
                if ((m_CurrentDeviceProps.IpCfgDefaultNetmask != null) && (m_CurrentDeviceProps.IpCfgDefaultNetmask.Length > 0))
                    deviceConfigSettings.IpcfgDefaultMask =  m_CurrentDeviceProps.IpCfgDefaultNetmask;

                if ((m_CurrentDeviceProps.IpCfgDefaultGateway != null) && (m_CurrentDeviceProps.IpCfgDefaultGateway.Length > 0))
                    deviceConfigSettings.IpcfgDefaultGateway = m_CurrentDeviceProps.IpCfgDefaultGateway;

                if ((m_CurrentDeviceProps.DnsPrimaryIpAddress != null) && (m_CurrentDeviceProps.DnsPrimaryIpAddress.Length > 0))
                    deviceConfigSettings.IpcfgDnsIp = m_CurrentDeviceProps.DnsPrimaryIpAddress;

                if ((m_CurrentDeviceProps.DnsSecondaryIpAddress != null) && (m_CurrentDeviceProps.DnsSecondaryIpAddress.Length > 0))
                    deviceConfigSettings.IpcfgDns2Ip = m_CurrentDeviceProps.DnsSecondaryIpAddress;

                if ((m_CurrentDeviceProps.DnsTetiary != null) && (m_CurrentDeviceProps.DnsTetiary.Length > 0))
                    deviceConfigSettings.IpcfgDns3Ip = m_CurrentDeviceProps.DnsTetiary;
                                                     
                // The keypad name becomes the mDNS service name.
                if ((m_CurrentDeviceProps.KeypadName != null) && (m_CurrentDeviceProps.KeypadName.Length > 0))
                    deviceConfigSettings.MdnsServiceName = m_CurrentDeviceProps.KeypadName;
                if ((m_CurrentDeviceProps.MdnsHostname != null) && (m_CurrentDeviceProps.MdnsHostname.Length > 0))
                {
                    deviceConfigSettings.MdnsServiceHostname = m_CurrentDeviceProps.MdnsHostname;
                    // The default name is the hostname without its ".local." part: "panel1.local."
                    // gives "panel1".
                    if (m_CurrentDeviceProps.MdnsHostname.Contains(".local."))
                        deviceConfigSettings.MdnsDefaultName = m_CurrentDeviceProps.MdnsHostname.Replace(".local.", "");
                }

                // The changed settings are stored back on the tag.
                m_CurrentDeviceTag.DeviceConfigSettings = deviceConfigSettings;

            }
            catch (Exception e)
            {
                string errStr = "Error setting net service device config. Novara CP3000";
                ShowMessageBox(errStr, "Set Device Config. Error");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Removes the first device record (index 1 or above) whose keypad name or layout name
        /// equals deviceName, ignoring case. Only one record is removed, even if several match.
        /// </summary>
        private void DeleteDevicePropFromDeviceList(string deviceName)
        {
            deviceName = deviceName.ToLower();
            string keypadName = string.Empty;
            string layoutName = string.Empty;

            for (int i = 1; i < m_DevicePropList.Count; i++)
            {
                if ((m_DevicePropList[i].KeypadName != null) && (m_DevicePropList[i].KeypadName.Length > 0))
                    keypadName = m_DevicePropList[i].KeypadName;
                else
                    keypadName = string.Empty;
                if ((m_DevicePropList[i].LayoutName != null) && (m_DevicePropList[i].LayoutName.Length > 0))
                    layoutName = m_DevicePropList[i].LayoutName;
                else
                    layoutName = string.Empty;
                if ((keypadName.ToLower() == deviceName)  || (layoutName.ToLower() == deviceName))
                {
                    m_DevicePropList.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Deletes the selected layout node, or the root when deleteRootNode is true, after a
        /// confirmation unless suppressWarning is set. Device records and programming-list entries
        /// below the node are removed as well. If the window is hidden and a confirmation would be
        /// needed, nothing happens and false is returned. Otherwise it returns true whenever a node
        /// was selected, even if the user answered No, and clears the selection and the node
        /// buttons.
        /// </summary>
        private bool DeleteItemFromProjectDeviceTree(bool deleteRootNode, bool suppressWarning)
        {
            bool deleted = false;
            m_ServiceListTreeDirty = false;

            try
            {
                bool rootSelected = false;
            
                // Deleting the root also lets the next new project open the global settings dialog
                // automatically.
                if (deleteRootNode)
                {
                    treeViewProjectDevice.SelectedNode = treeViewProjectDevice.Nodes[0];
                    m_AutoGlobalConfigOnce = false;
                }
                
                if (treeViewProjectDevice.SelectedNode != null)
                {
                    TreeNode selectedNode = treeViewProjectDevice.SelectedNode;
                    if (selectedNode == treeViewProjectDevice.Nodes[0])
                        m_AutoGlobalConfigOnce = false;

                    string msgStr = string.Empty;
                    // Counts all descendants, not just direct children, to choose the confirmation
                    // text.
                    int nodeCount = selectedNode.GetNodeCount(true);
                    if (selectedNode == treeViewProjectDevice.Nodes[0])
                    {
                        msgStr = "Are you sure you want to delete this project ?";
                        rootSelected = true;

                    }
                    else
                    {
                        if (nodeCount > 0)
                            msgStr = "Delete item and all associated items from project ?";
                        else if (selectedNode.Tag is ZeroconfService.NetService)
                            msgStr = "Delete device from project ?";
                        else
                            msgStr = "Delete item from project ?";
                    }

                    // With suppressWarning set, no question is asked. With the window hidden there
                    // is no one to ask, so the delete is abandoned.
                    bool deleteItem = false;
                    if (suppressWarning)
                        deleteItem = true;
                    else if (this.Visible)
                        deleteItem = (MessageBox.Show(msgStr, "Delete Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
                    else
                        return false;

                    if (deleteItem)
                    {
                        // Deleting the whole project clears the global record and every device
                        // record first.
                        if (deleteRootNode)
                            DevicePropsListDeleteAll();
                        treeViewProjectDevice.BeginUpdate();

                        if (selectedNode != null)
                        {
                            // A node with children has its device records removed for devices
                            // found on the network, and each device is removed from the
                            // programming list.
                            if (selectedNode.Nodes.Count > 0)
                                RecursiveTreeNodeChildrenToDoTasks(ref selectedNode, true, false, false, false, false, false, true);
                            else if (selectedNode.Tag is ZeroconfService.NetService)
                            {
                                DeleteDevicePropFromDeviceList(selectedNode.Text);

                                NetService nsTag = (ZeroconfService.NetService)selectedNode.Tag;
                                // A device that was found or pinged may be in the programming list
                                // and the linked list, so it is removed from both.
                                if (nsTag.FoundOnNetwork || nsTag.PingedSuccess)
                                {
                                    RemoveDeviceFromDeviceNetserviceListForProgramming(nsTag);
                                    m_DeviceLinkedList.Remove(selectedNode.Name);
                                }
                            }
                        }
                        if (selectedNode == treeViewProjectDevice.Nodes[0])
                            DevicePropsListDeleteAll();

                        // The node is removed through the selection, which still points at
                        // selectedNode.
                        treeViewProjectDevice.SelectedNode.Remove();
                        treeViewProjectDevice.EndUpdate();
                        if (m_ServiceListTreeDirty)
                            treeViewServiceList.Sort();
                        if (rootSelected)
                            buttonConfigureGlobalDeviceSettings.Visible = false;
                    }
                    // After a delete, or an answer of No, the selection and the device, delete and
                    // tag buttons are reset.
                    SetButtonConfigurePingDevice(false);
                    treeViewProjectDevice.SelectedNode = null;
                    treeViewServiceList.SelectedNode = null;
                    buttonDeleteItemFromProject.Enabled = false;
                    buttonTagCPforProgramming.Enabled = false;
                    buttonUntagCpForProgramming.Enabled = false;

                    deleted = true;
                }
            }
            catch (Exception e)
            {
                string errStr = "Error deleting item from project in Novara CP3000";
                ShowMessageBox(errStr, "Project Item Deletion Error");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
            return deleted;

        }

        /// <summary>
        /// Tags or untags the selected node for programming. A device node is tagged only if it was
        /// found on the network or pinged. Untagging always applies, removing it from the
        /// programming list and restoring its icon. For a location node, every device below it is
        /// handled the same way. With no selection, it explains what to select when the window is
        /// visible.
        /// </summary>
        private bool TagUntagControlPanelForProgramming(bool tag)
        {
            bool success = false;

            try
            {

                string text = "Tag";
                if (!(tag))
                    text = "Un-Tag";

                if (treeViewProjectDevice.SelectedNode != null)
                {
                    TreeNode selectedNode = treeViewProjectDevice.SelectedNode;
                    // A node without children is treated as a device only when its Tag is a
                    // NetService. A childless location does nothing and returns false.
                    if (selectedNode.Nodes.Count == 0)
                    {
                        if (selectedNode.Tag is ZeroconfService.NetService)
                        {
                            NetService nsTag = (ZeroconfService.NetService)selectedNode.Tag;
                            if (tag)
                            {
                                // Unreachable devices are not tagged; the method still returns
                                // true for them.
                                if (nsTag.FoundOnNetwork || nsTag.PingedSuccess)
                                {
                                    nsTag.TaggedForProgramming = true;
                                    if (m_DeviceNetServiceListForProgramming.IndexOf(nsTag) == -1)
                                        m_DeviceNetServiceListForProgramming.Add(nsTag);
                                    selectedNode.ImageKey = selectedNode.SelectedImageKey = "imageDeviceTagged";
                                    m_DeviceTaggedForProgramming = true;
                                }
                            }
                            else
                            {
                                nsTag.TaggedForProgramming = false;
                                RemoveDeviceFromDeviceNetserviceListForProgramming(nsTag);
                                selectedNode.ImageKey = selectedNode.SelectedImageKey = "imageDevice";
                                m_DeviceTaggedForProgramming = false;
                            }

                            selectedNode.Tag = (object)nsTag;
                            success = true;
                        }
                    }
                    else
                    {
                        // A location node applies the same tag or untag to every device at any
                        // depth below it.
                        RecursiveTreeNodeChildrenToDoTasks(ref selectedNode, false, true, tag, false, false, false, false);
                        success = true;
                    }
                    // After any tag change on a selected node, the user control resets its
                    // firmware-update state.
                    m_UserControlNovaraCP3000.ResetNeedFirmwareUpdateTwice();
                }
                else
                {
                    string selectStr = " tag for programming.";
                    if (!(tag))
                        selectStr = " un-tag.";
                    if (this.Visible)
                    {
                        if (treeViewProjectDevice.Nodes.Count > 0)
                            MessageBox.Show("Please select a device to" + selectStr, text + " Device", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else
                            MessageBox.Show("There is no device to" + selectStr, text + " Device", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

            }
            catch (Exception e)
            {
                string errStr = "Error deleting item from project in Novara CP3000";
                ShowMessageBox(errStr, "Project Item Deletion Error");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
            return success;
        }

        /// <summary>
        /// Restarts the tick count and the resolve timer. After 1000 ticks the timer clears the
        /// resolving flag, so a resolve that never answers cannot keep the wait loops running
        /// forever.
        /// </summary>
        private void StartTimerResolving()
        {
            m_TimerResolvingCount = 0;
            timerResolving.Enabled = true;
            timerResolving.Start();
        }

        /// <summary>
        /// Removes the service from the programming list if it is present; otherwise does nothing.
        /// </summary>
        private void RemoveDeviceFromDeviceNetserviceListForProgramming(NetService nsTag)
        {
            int deviceIndex = m_DeviceNetServiceListForProgramming.IndexOf(nsTag);
            if (deviceIndex >= 0)
                m_DeviceNetServiceListForProgramming.RemoveAt(deviceIndex);
        }

        private void SetIPandMACAddress(ref NetService nsOnNetwork)
        {
            if ((nsOnNetwork.Addresses != null) && (nsOnNetwork.Addresses.Count > 0))
            {
                nsOnNetwork.IPAddressPort = ((IPEndPoint)nsOnNetwork.Addresses[0]).ToString();
                nsOnNetwork.IPAddress = m_MiscFunc.GetIPAddressFromEndPoint(nsOnNetwork.IPAddressPort);
                NovaraCp3000DataOverIpStruct.StructDeviceConfigSettings deviceConfigSettings = nsOnNetwork.DeviceConfigSettings;
                deviceConfigSettings.IpcfgDefaultIp = nsOnNetwork.IPAddress;
                nsOnNetwork.DeviceConfigSettings = deviceConfigSettings;

                nsOnNetwork.MacAddress = m_MiscFunc.GetMacAddressFromIPEndPoint(nsOnNetwork.IPAddressPort);
            }
        }

        /// <summary>
        /// Removes from the service list each discovered device named in
        /// m_LinkedNetworkDeviceNeedToRemoveList, matched by case-insensitive text, then empties
        /// that list. Names with no matching node are skipped.
        /// </summary>
        private void RemoveLinkedDeviceFromUnLinkedList()
        {
            string deviceName;
            int index;
            for (int i = 0; i < m_LinkedNetworkDeviceNeedToRemoveList.Count; i++)
            {
                deviceName = m_LinkedNetworkDeviceNeedToRemoveList[i];
                index = GetIndexFromTreeViewService(deviceName.ToLower());
                if (index >= 0)
                    treeViewServiceList.Nodes[index].Remove();
            }
            m_LinkedNetworkDeviceNeedToRemoveList.Clear();
        }

        /// <summary>
        /// Returns the index of the first top-level service-list node whose lowercased text equals
        /// deviceName, or -1. The caller must pass deviceName already lowercased.
        /// </summary>
        private int GetIndexFromTreeViewService(string deviceName)
        {
            int index = -1;
            string deviceNameNet = string.Empty;
            for (int i = 0; i < treeViewServiceList.Nodes.Count; i++)
            {
                deviceNameNet = treeViewServiceList.Nodes[i].Text;
                if (deviceName == deviceNameNet.ToLower())
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Starts an asynchronous resolve of a discovered service. It sets the wait cursor, starts
        /// the safety timer, stops any earlier resolve on the service, hands it to the user control
        /// as the active resolver, sets m_ResolvingInProgress and subscribes
        /// resolve_DidResolveService. Callers then spin on DoEvents until the callback or the timer
        /// clears the flag.
        /// </summary>
        private void ResolveNetService(ref NetService netServiceResolver)
        {
            try
            {
                SetCursorToWait();
                StartTimerResolving();
                // Lets the library raise the resolve callback on another thread.
                netServiceResolver.AllowMultithreadedCallbacks = true;
                if (netServiceResolver != null)
                    netServiceResolver.Stop();
                m_UserControlNovaraCP3000.ActiveNetServiceResolver = netServiceResolver;

                // The flag is set before the resolve starts, so a fast callback cannot clear it
                // before the callers start waiting.
                m_ResolvingInProgress = true;
                netServiceResolver.DidResolveService += new NetService.ServiceResolved(resolve_DidResolveService);
                netServiceResolver.ResolveWithTimeout(10);
                // Lets pending window messages, including an early callback, run before control
                // returns to the waiting caller.
                Application.DoEvents();

            }
            catch (Exception e)
            {
                string errStr = "Error resolving net service in Novara CP3000";
                ShowMessageBox(errStr, "Resolve Net Service Error");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Decodes the service's TXT record and copies the known keys, ignoring case, into the
        /// service: swver to FirmwareVersion, pg to PeerGroup, loc to Location, tz to TimeZone, mod
        /// to Model, own to Owner. Unknown keys are ignored. An empty record, or one the library
        /// cannot decode, leaves the service unchanged.
        /// </summary>
        private void SetNetServiceTxtRecord(ref NetService netServiceTag, byte[] txtRecord)
        {
            try
            {
                if (txtRecord.Length <= 0)
                    return;

                byte[] bytes = txtRecord;
                IDictionary dictionary = ZeroconfService.NetService.DictionaryFromTXTRecordData(bytes);
                if (dictionary == null)
                    return;

                foreach (DictionaryEntry item in dictionary)
                {
                    string key = (string)item.Key;
                    // Entries with an empty key are skipped.
                    if (key != string.Empty)
                    {
                        byte[] value = (byte[])item.Value;
                        Encoding encoding = System.Text.Encoding.UTF8;
                        string valueStr;
                        try
                        {
                            // Values are read as UTF-8 and trimmed. If that fails, the value is
                            // shown as its byte count instead, for example "Data 6 bytes".
                            valueStr = encoding.GetString(value);
                            valueStr = valueStr.Trim();
                        }
                        catch (Exception)
                        {
                            valueStr = string.Format("Data {0} bytes", value.Length);
                        }
                        if (key.ToLower() == "swver")
                        {
                            // A leading "v" or "V" is dropped from the firmware version: "v2.1.0"
                            // becomes "2.1.0".
                            if (valueStr.ToLower().Substring(0, 1) == "v")
                                valueStr = valueStr.Remove(0, 1);
                            netServiceTag.FirmwareVersion = valueStr;
                        }
                        else if (key.ToLower() == "pg")
                            netServiceTag.PeerGroup = valueStr;
                        else if (key.ToLower() == "loc")
                            netServiceTag.Location = valueStr;
                        else if (key.ToLower() == "tz")
                            netServiceTag.TimeZone = valueStr;
                        else if (key.ToLower() == "mod")
                            netServiceTag.Model = valueStr;
                                                                       
                        else if (key.ToLower() == "own")
                            netServiceTag.Owner = valueStr;                       
                    }
                }

            }
            catch (Exception e)
            {
                string errStr = "Error resolving net service record data in Novara CP3000";
                ShowMessageBox(errStr, "Resolve Net Service Error");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Resets a settings record to the plain defaults used when the window is built and when a
        /// project is cleared: empty addresses and names, DHCP, mDNS, RMS and DCS on, web server,
        /// NTP and zero-config off, daylight-saving months set to 1, and every settings group
        /// following the globals.
        /// </summary>
        private void ClearDeviceGlobalProps(ref NovaraCp3000VarsStruct.StructCp3000DeviceProperties deviceGlobalProps)
        {
            deviceGlobalProps.DcsPort = string.Empty;
            deviceGlobalProps.DnsDomainSuffix = string.Empty;
            deviceGlobalProps.DnsPrimaryIpAddress = string.Empty;
            deviceGlobalProps.DnsSecondaryIpAddress = string.Empty;
            deviceGlobalProps.DnsTetiary = string.Empty;
            deviceGlobalProps.EnableDhcp = true;
            deviceGlobalProps.EnableHttpWebServer = false;
            deviceGlobalProps.EnableMdns = true;
            deviceGlobalProps.EnableNtp = false;
            deviceGlobalProps.EnableRms = true;
            deviceGlobalProps.EnableDcs = true;
            deviceGlobalProps.EnableZeroConfig = false;
            deviceGlobalProps.MdnsHostname = string.Empty;
            deviceGlobalProps.IpCfgDefaultGateway = string.Empty;
            deviceGlobalProps.IpCfgDefaultIpAddress = string.Empty;
            deviceGlobalProps.IpCfgDefaultPort = string.Empty;
            deviceGlobalProps.IpCfgDefaultNetmask = string.Empty;
            deviceGlobalProps.KeypadIpPortNo = string.Empty;
            deviceGlobalProps.KeypadMode = string.Empty;
            deviceGlobalProps.KeypadName = string.Empty;
            deviceGlobalProps.KeypadSerialPortNo = string.Empty;
            deviceGlobalProps.KeypadTransport = string.Empty;
            deviceGlobalProps.NtpDaylightSavingsRule = string.Empty;
            deviceGlobalProps.HttpPort = string.Empty;
            deviceGlobalProps.HttpPort = string.Empty;
            deviceGlobalProps.NtpTimerServer1 = string.Empty;
            deviceGlobalProps.NtpTimerServer2 = string.Empty;
            deviceGlobalProps.NtpTimerServer3 = string.Empty;
            deviceGlobalProps.NtpUpdateFrequency = 96;
            deviceGlobalProps.NtpTimeZoneLocation = new NovaraCp3000VarsStruct.StructCp3000TimeZone();
            deviceGlobalProps.NtpEnableDaylightSavings = false;
            deviceGlobalProps.NtpOffsetHours = 0;
            deviceGlobalProps.NtpOffsetMinutes = 0;
            deviceGlobalProps.NtpDaylightStartWeekOfMonth = 0;
            deviceGlobalProps.NtpDaylightStartDay = 0;
            deviceGlobalProps.NtpDaylightStartMonth = 1;
            deviceGlobalProps.NtpDaylightStartHourToAdjustClock = 0;
            deviceGlobalProps.NtpDaylightStartMinutesToAdjustClock = 0;
            deviceGlobalProps.NtpDaylightEndWeekOfMonth = 0;
            deviceGlobalProps.NtpDaylightEndDay = 0;
            deviceGlobalProps.NtpDaylightEndMonth = 1;
            deviceGlobalProps.NtpDaylightEndHourToAdjustClock = 0;
            deviceGlobalProps.NtpDaylightEndMinutesToAdjustClock = 0;
            deviceGlobalProps.PreferedRmsServerIpAddress = string.Empty;
            deviceGlobalProps.RmsProxyPeerGroup = string.Empty;

            // All five groups follow the globals, so a device record copied from this one picks up
            // later global changes.
            deviceGlobalProps.UseGlobalSettingsDns = true;
            deviceGlobalProps.UseGlobalSettingsNetwork = true;
            deviceGlobalProps.UseGlobalSettingsNtp = true;
            deviceGlobalProps.UseGlobalSettingsConnections = true;
            deviceGlobalProps.UseGlobalSettingsWeb = true;
        }

        /// <summary>
        /// Maps a node's tag string to its icon key. Any other value, including a NetService's
        /// text, gets the device icon.
        /// </summary>
        private string GetImageKeyFromTag(string tagStr)
        {
            string imageKey = string.Empty;

            if (tagStr == tagProject)
                imageKey = "imageProjectFolder";
            else if (tagStr == tagBuilding)
                imageKey = "imageBuilding";
            else if (tagStr == tagHouse)
                imageKey = "imageHouse";
            else if (tagStr == tagRoom)
                imageKey = "imageRoom";
            else
                imageKey = "imageDevice";

            return imageKey;
        }

        /// <summary>
        /// Depth-first walk used by a ping-all. Every node gets its icon back from its tag. Each
        /// device node is then selected, which loads its record, counted, shown on the progress
        /// form unless cancelled, and pinged. The tree's background colour is restored after each
        /// level.
        /// </summary>
        private void RecursiveTreeNodesSetFromXMLPingVerify(ref TreeNode rootNode, bool showProgress)
        {
            for (int i = 0; i < rootNode.Nodes.Count; i++)
            {
                TreeNode node = rootNode.Nodes[i];
                node.ImageKey = node.SelectedImageKey = GetImageKeyFromTag(node.Tag.ToString());
                // This test relies on the NetService tag's text being its type name; location tags
                // are plain strings and never match.
                if (node.Tag.ToString().ToLower() == "zeroconfservice.netservice")
                {
                    if (((ZeroconfService.NetService)node.Tag).TaggedForProgramming)
                        node.ImageKey = node.SelectedImageKey = "imageDeviceTagged";

                    // Selecting the device raises AfterSelect, which loads its record and
                    // NetService for PingSelectedDevice below.
                    treeViewProjectDevice.SelectedNode = node;

                    // Gives the user control a chance to see the progress form's cancel button; a
                    // cancel sets m_CancelPingProcess.
                    m_UserControlNovaraCP3000.CheckCancelFormProgress();
                    if (!m_CancelPingProcess)
                    {
                        if (showProgress)
                            m_ProgressBarItemCt++;
                        m_UserControlNovaraCP3000.FormProgressBarValueTextUpdate(m_ProgressBarItemCt, "Pinging '" + node.Text + "'");
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // Every device is counted and passed to PingSelectedDevice, even after a
                    // cancel; a cancelled device is then only marked red and bold.
                    m_DevicePingedCt++;
                    PingSelectedDevice(node, false);

                }
                RecursiveTreeNodesSetFromXMLPingVerify(ref node, showProgress);
            }
            ResetTreeviewBackColor();
        }

        /// <summary>
        /// General recursive walk over the children of rootNode, with flags choosing the work. It
        /// can stop at a duplicate device name (m_NewNodeName, skipping the selected node), remove
        /// records of devices found on the network, tag or untag reachable devices, remove devices
        /// from the programming list, and store the setup script filename on tagged devices. It
        /// recurses into every child.
        /// </summary>
        private void RecursiveTreeNodeChildrenToDoTasks(ref TreeNode rootNode, bool addDeviceBackToServiceList, bool tagDeviceForProgramming, bool tagIt, bool VerifyLinkItToNetworkDevice, bool saveScriptFilename, bool checkDuplicateName, bool deleteDeviceNode)
        {

            try
            {
                int index;
                for (int i = 0; i < rootNode.Nodes.Count; i++)
                {

                    TreeNode node = rootNode.Nodes[i];
                    // After a duplicate is found, the name check is skipped and the walk returns
                    // at the duplicate.
                    if (!m_DuplicateName)
                    {
                        if ((checkDuplicateName) && (node != treeViewProjectDevice.SelectedNode))
                        {
                            if (node.Tag is ZeroconfService.NetService || node.Tag.ToString() == tagDevice)
                            {
                                if (m_NewNodeName.ToLower() == node.Text.ToLower())
                                {
                                    m_DuplicateName = true;
                                    return;
                                }
                            }
                        }
                    }

                    if (node.Tag is ZeroconfService.NetService)
                    {
                        NetService nsTag = (ZeroconfService.NetService)node.Tag;

                        // When a subtree is deleted, only devices found on the network have their
                        // records removed here.
                        if (addDeviceBackToServiceList)
                        {
                            if (nsTag.FoundOnNetwork)
                                DeleteDevicePropFromDeviceList(node.Text);
                        }

                        // Tagging follows the same rule as a single device: only devices found or
                        // pinged are tagged, while untagging applies to all.
                        if (tagDeviceForProgramming)
                        {
                            if (tagIt)
                            {
                                if (nsTag.FoundOnNetwork || nsTag.PingedSuccess)
                                {
                                    nsTag.TaggedForProgramming = true;
                                    if (m_DeviceNetServiceListForProgramming.IndexOf(nsTag) == -1)
                                        m_DeviceNetServiceListForProgramming.Add(nsTag);
                                    node.ImageKey = node.SelectedImageKey = "imageDeviceTagged";
                                    m_DeviceTaggedForProgramming = true;
                                }
                            }
                            else
                            {
                                nsTag.TaggedForProgramming = false;
                                RemoveDeviceFromDeviceNetserviceListForProgramming(nsTag);
                                node.ImageKey = node.SelectedImageKey = "imageDevice";
                                m_DeviceTaggedForProgramming = false;
                            }
                            node.Tag = (object)nsTag;
                        }
                        // Deleted devices leave the programming list.
                        if (deleteDeviceNode)
                        {
                            RemoveDeviceFromDeviceNetserviceListForProgramming(nsTag);
                        }

                        // Only tagged devices receive the current setup script filename.
                        if (saveScriptFilename)
                        {
                            if (nsTag.TaggedForProgramming)
                            {
                                nsTag.ScriptFilename = m_DeviceScriptSetupFilename;
                                node.Tag = (object)nsTag;
                            }
                        }
                    }

                    RecursiveTreeNodeChildrenToDoTasks(ref node, addDeviceBackToServiceList, tagDeviceForProgramming, tagIt, VerifyLinkItToNetworkDevice, saveScriptFilename, checkDuplicateName, deleteDeviceNode);

                }
            }
            catch (Exception e)
            {
                string errStr = "Error in RecursiveTreeNodeChildrenToDoTasks in Novara CP3000";
                ShowMessageBox(errStr, "Add Project Location Error");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Clears every detail of the selected device so a newly selected node starts from blanks,
        /// with "Device not selected." as its model name.
        /// </summary>
        private void ResetDeviceTagInfo()
        {
            m_DeviceModelType = CommonVars.DcsSystemDevices.NullDevice;
            m_DeviceModelName = "Device not selected.";
            m_DeviceModel = string.Empty;
            m_DeviceHostName = string.Empty;
            m_DeviceRoomLocation = string.Empty;
            m_DeviceIpAddressPort = string.Empty;
            m_DeviceMacAddress = string.Empty;
            m_DeviceTaggedForProgramming = false;
            m_DeviceFoundOnNetwork = false;
            m_DeviceFirmwareVersion = string.Empty;
            m_HostnameSelected = string.Empty;
            m_IPaddressSelected = string.Empty;
            m_MacAdressSelected = string.Empty;
 
        }

        /// <summary>
        /// Applies the starting values for a newly created project root: the marker keypad name,
        /// all services and the web server enabled, DCS port 21, RMS proxy port 1320, HTTP port 80,
        /// and the default web administrator and logo settings.
        /// </summary>
        private void SetDefaultGlobalDeviceProperties()
        {
            m_DeviceGlobalProps.KeypadName = cGlobalCPSettingsName;
            m_DeviceGlobalProps.EnableZeroConfig = true;
            m_DeviceGlobalProps.EnableDhcp = true;
            m_DeviceGlobalProps.EnableMdns = true;
            m_DeviceGlobalProps.EnableRms = true;
            m_DeviceGlobalProps.EnableDcs = true;
            m_DeviceGlobalProps.EnableHttpWebServer = true;
            // DCS port 21 matches the port that RecursiveTreeLayoutNodesToDoTasks pairs with new
            // IP addresses.
            m_DeviceGlobalProps.DcsPort = 21.ToString();
            m_DeviceGlobalProps.RmsProxyPort = 1320.ToString();
            m_DeviceGlobalProps.HttpPort = 80.ToString();
            m_DeviceGlobalProps.WebAdminName = "admin";
            m_DeviceGlobalProps.WebsAdminPassword= "1988";
            m_DeviceGlobalProps.WebUseCallabexDefaultLogo = true;
            m_DeviceGlobalProps.WebLogoDownloadToDevice = true;

        }

        /// <summary>
        /// Flips the discover button between its start and stop labels, chosen by the current label
        /// text, and keeps m_DiscoverDeviceActive and the tooltip in step.
        /// </summary>
        private void UpdateTextDiscoverButton()
        {
            if (buttonDiscoverDevices.Text == "Discover\r\nDevices")
            {
                m_DiscoverDeviceActive = true;
                buttonDiscoverDevices.Text = "Stop\r\nDiscovering";
                toolTip1.SetToolTip(buttonDiscoverDevices, "Stop discovering service in progress.");
            }
            else 
            {
                m_DiscoverDeviceActive = false;
                buttonDiscoverDevices.Text = "Discover\r\nDevices";
                toolTip1.SetToolTip(buttonDiscoverDevices, "Start service to discover\r\ndevices on network.");
            }
        }

        /// <summary>
        /// Adds a node to the layout. On an empty tree it creates the root project node, applies
        /// the global defaults and opens the name for editing. Otherwise it asks the add dialog for
        /// a location kind or a device. A device first goes through the ping/get-data dialog and is
        /// added red and bold until it is shown to be reachable. Returns false when a dialog is
        /// cancelled.
        /// </summary>
        private bool AddItemToProjectDeviceTree()
        {
            bool success = false;
            try
            {
                m_NewDeviceAdded = false;
                TreeNode node = new TreeNode();

                // An empty tree can only receive the root project node.
                if (treeViewProjectDevice.GetNodeCount(true) == 0)
                {
                    ClearDeviceGlobalProps(ref m_DeviceGlobalProps);
                    node.Name = tagProject;
                    node.Text = tagProject;
                    // The root's Tag holds the global tag record, not a string.
                    node.Tag = (object)m_DeviceGlobalTag;
                    node.ImageKey = node.SelectedImageKey = "imageProjectFolder";
                    treeViewProjectDevice.Nodes.Add(node);
                    treeViewProjectDevice.LabelEdit = true;
                    // Opening the editor lets the user name the project; AfterLabelEdit then opens
                    // the global settings dialog.
                    node.BeginEdit();
                    buttonConfigureGlobalDeviceSettings.Visible = true;
                    SetDefaultGlobalDeviceProperties();
                }
                else
                {
                    // The add dialog appears just below and to the right of the add button.
                    CalcFormAddItemPosition();
                    m_FormAddItem.ShowDialog();
                    if (m_FormAddItem.FormDialogResult != DialogResult.OK)
                        return false;
                    node.Name = m_FormAddItem.SelectedItem;
                    node.Tag = (object)m_FormAddItem.SelectedItem;
                    node.Text = m_FormAddItem.SelectedItem;
                    if (node.Tag.ToString() == tagBuilding)
                        node.ImageKey = node.SelectedImageKey = "imageBuilding";
                    else if (node.Tag.ToString() == tagHouse)
                        node.ImageKey = node.SelectedImageKey = "imageHouse";
                    else if (node.Tag.ToString() == tagRoom)
                        node.ImageKey = node.SelectedImageKey = "imageRoom";
                    else if (node.Tag.ToString() == tagDevice)
                    {
                        // A device needs a name and ping target from the ping/get-data dialog;
                        // cancelling it adds nothing.
                        if (LaunchPingGetData(true))
                        {
                            node.Text = m_DeviceLayoutName;
                            node.ImageKey = node.SelectedImageKey = "imageDevice";
                            // Red bold text marks a device not yet shown to be reachable;
                            // SetNewDevicePropsAndAddToList turns it black if the dialog read data
                            // back.
                            node.ForeColor = Color.Red;
                            node.NodeFont = m_NodeFontBold;
                            m_NewDeviceAdded = true;
                        }
                        else
                            return false;
                    }
                    
                    // New nodes go under the selected node. With nothing selected, or with a
                    // device selected when adding a device, they go under the root instead.
                    TreeNode tnSelected = treeViewProjectDevice.SelectedNode;
                    if (tnSelected == null)
                        treeViewProjectDevice.SelectedNode = treeViewProjectDevice.Nodes[0];
                    else if ((tnSelected.Tag is ZeroconfService.NetService) && (m_NewDeviceAdded))
                        treeViewProjectDevice.SelectedNode = treeViewProjectDevice.Nodes[0];

                    treeViewProjectDevice.SelectedNode.Nodes.Add(node);
                    if (treeViewProjectDevice.SelectedNode != null)
                        treeViewProjectDevice.SelectedNode.ExpandAll();
                    // Selecting the new node runs AfterSelect, which turns label editing back on
                    // after LaunchPingGetData turned it off, so the BeginEdit that follows is
                    // allowed.
                    treeViewProjectDevice.SelectedNode = node;
                    node.BeginEdit();
                    // A new device's editor is closed at once without cancelling, so
                    // AfterLabelEdit runs while m_NewDeviceAdded is still true and gives the node
                    // its NetService and record.
                    if (m_NewDeviceAdded)
                        node.EndEdit(false);
                }
                ResetTreeviewBackColor();
                success = true;
            }
            catch (Exception e)
            {
                string errStr = "Error adding project location project device in Novara CP3000";
                ShowMessageBox(errStr, "Add Project Location Error");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
            finally
            {
                // Cleared even when an exception or dialog cancel ends the method.
                m_NewDeviceAdded = false;
            }

            return success;
        }

        /// <summary>
        /// Shows the ping/get-data dialog, empty for a new device (addNewItem) or filled from the
        /// current record for an existing one. On OK it stores the layout name, the ping value and
        /// the data read back, and marks the layout dirty. For an existing device it also renames
        /// the node, updates its record and reselects it so the info panel refreshes. Label editing
        /// is off when the method returns.
        /// </summary>
        private bool LaunchPingGetData(bool addNewItem)
        {
            bool success = false;
            try
            {
                // Label editing is turned on for the time the dialog is open; the finally block
                // turns it off again.
                treeViewProjectDevice.LabelEdit = true;
                using (FormPingDeviceGetData frmDeviceGetData = new FormPingDeviceGetData(addNewItem, false, m_CurrentDeviceProps))
                {
                    frmDeviceGetData.FrmProjectLayout = this;
                    if (!addNewItem)
                    {
                        frmDeviceGetData.DeviceLayoutName = m_CurrentDeviceProps.LayoutName;
                        // The ping value shown to the user is chosen in this order: the stored
                        // ping value, the layout hostname (both without ".local"), the layout IP
                        // address, or blank.
                        if ((m_CurrentDeviceProps.LayoutPingValue != null) && (m_CurrentDeviceProps.LayoutPingValue.Length > 0))
                            frmDeviceGetData.DeviceLayoutPingValue = m_MiscFunc.StripDotLocalFromHostnameIfNeeded(m_CurrentDeviceProps.LayoutPingValue, true);
                        else if ((m_CurrentDeviceProps.LayoutHostname != null) && (m_CurrentDeviceProps.LayoutHostname.Length > 0))
                            frmDeviceGetData.DeviceLayoutPingValue = m_MiscFunc.StripDotLocalFromHostnameIfNeeded(m_CurrentDeviceProps.LayoutHostname, true);
                        else if ((m_CurrentDeviceProps.LayoutIPAddress != null) && (m_CurrentDeviceProps.LayoutIPAddress.Length > 0))
                            frmDeviceGetData.DeviceLayoutPingValue = m_CurrentDeviceProps.LayoutIPAddress;
                        else
                            frmDeviceGetData.DeviceLayoutPingValue = string.Empty;
                    }
                    success = (frmDeviceGetData.ShowDialog() == DialogResult.OK);
                    if (success)
                    {
                        SetProjectConfigLayoutDirty();
                        m_DeviceLayoutName =  frmDeviceGetData.DeviceLayoutName;
                        m_DeviceLayoutPingValue = frmDeviceGetData.DeviceLayoutPingValue;
                        m_DevicePropsFromPingedGetData = frmDeviceGetData.DeviceProps;

                        // For an existing device, the old name is saved before renaming, because
                        // the record is found under that name.
                        if (!addNewItem)
                        {
                            TreeNode selTreeNode = treeViewProjectDevice.SelectedNode;
                            m_TreeNodeTextBeforeEdit = selTreeNode.Text;
                            selTreeNode.Text = m_DeviceLayoutName;
                            // The record is found by the NetService's MAC or the old node name.
                            int index = GetDevicePropIndexInDeviceList(m_CurrentDeviceTag.MacAddress, m_TreeNodeTextBeforeEdit);                          
                            if (index >= 1)
                            {
                                m_CurrentDeviceProps = m_DevicePropList[index];
                                m_CurrentDeviceProps.LayoutName = m_DeviceLayoutName;
                                m_CurrentDeviceProps.LayoutPingValue = m_DeviceLayoutPingValue;
                                // Data read back from the device replaces the stored settings and
                                // marks the node reachable in black regular text.
                                if (m_DevicePropsFromPingedGetData.DataReceivedFromPing)
                                {
                                    SyncDataWithPingedGetData();
                                    m_CurrentDeviceTag.PingedSuccess = true;
                                    treeViewProjectDevice.SelectedNode.ForeColor = Color.Black;
                                    treeViewProjectDevice.SelectedNode.NodeFont = m_NodeFontRegular;
                                }
                                m_DevicePropList[index] = m_CurrentDeviceProps;
                                // Reselecting reloads the renamed record into the info panel.
                                ReClickCurrentDeviceNode();

                            }
                        }

                    }
                }
            }
            finally
            {
                treeViewProjectDevice.LabelEdit = false;
            }

            return success;
        }

        /// <summary>
        /// Forces AfterSelect to run again for the selected node. The selection moves to the root
        /// and then back, because setting SelectedNode to the node already selected raises no
        /// event.
        /// </summary>
        private void ReClickCurrentDeviceNode()
        {
            if (treeViewProjectDevice.SelectedNode != null)
            {
                m_CurrentSelectedDeviceNode = treeViewProjectDevice.SelectedNode;
                treeViewProjectDevice.SelectedNode = treeViewProjectDevice.Nodes[0];
                treeViewProjectDevice.Focus();
                treeViewProjectDevice.SelectedNode = m_CurrentSelectedDeviceNode;
                m_CurrentSelectedDeviceNode = null;
            }
        }
        
        /// <summary>
        /// Restores the layout tree's original background colour.
        /// </summary>
        private void ResetTreeviewBackColor()
        {
            treeViewProjectDevice.BackColor = m_BackColorWindow;
        }

        /// <summary>
        /// Enables tagging only when it could have an effect: for a device node, when it was found
        /// or pinged; for a location node, when some device below it was. With nothing selected,
        /// the buttons keep their state.
        /// </summary>
        private void EnableTagUntagButtons()
        {
            if (treeViewProjectDevice.SelectedNode != null)
            {
                TreeNode selNode = treeViewProjectDevice.SelectedNode;
                bool fivedDevice = false;
                if (selNode.Tag is ZeroconfService.NetService)
                {
                    ZeroconfService.NetService nsTag = (ZeroconfService.NetService)selNode.Tag;
                    if (nsTag.FoundOnNetwork || nsTag.PingedSuccess)
                        fivedDevice = true;
                }
                else
                    fivedDevice = FindDeviceInTreeNode(selNode);

                buttonTagCPforProgramming.Enabled = fivedDevice;
                buttonUntagCpForProgramming.Enabled = fivedDevice;
            }
        }

        /// <summary>
        /// Returns true when any device below rootNode, at any depth, was found on the network or
        /// pinged. Unreachable devices are skipped, and location nodes are searched in turn.
        /// </summary>
        private bool FindDeviceInTreeNode(TreeNode rootNode)
        {
            bool deviceFound = false;
            for (int i = rootNode.Nodes.Count - 1; i >= 0; i-- )
            {
                TreeNode node = rootNode.Nodes[i];
                if (node.Tag is ZeroconfService.NetService)
                {
                    ZeroconfService.NetService nsTag = (ZeroconfService.NetService)node.Tag;
                    if (!(nsTag.FoundOnNetwork || nsTag.PingedSuccess))
                        continue; 
                    deviceFound = true; 
                    break;
                }
                else
                {
                    deviceFound = FindDeviceInTreeNode(node);
                    if (deviceFound)
                        return deviceFound;
                }
            }
            return deviceFound;
        }

        /// <summary>
        /// Add is enabled only for a selected location or root node, since devices take no
        /// children. Delete is enabled for any selected node. With an empty tree, add is enabled
        /// unless resolve-all is in progress, so the root can be created.
        /// </summary>
        private void EnableAddDeleteNodeButtons()
        {
            if (treeViewProjectDevice.Nodes.Count > 0)
            {
                bool addNode = false;
                bool deleteNode = false;
                if (treeViewProjectDevice.SelectedNode != null)
                {
                    TreeNode node = treeViewProjectDevice.SelectedNode;
                    if (!(node.Tag is ZeroconfService.NetService) && (node.Tag.ToString() != tagDevice))
                        addNode = true;

                    deleteNode = true;
                }
                if (addNode && (!m_ResolveAllNetworkCPsInProgress))
                    buttonAddItemToProject.Enabled = addNode;
                else
                    buttonAddItemToProject.Enabled = addNode;
                buttonDeleteItemFromProject.Enabled = deleteNode;
            }
            else
                if (!m_ResolveAllNetworkCPsInProgress)
                    buttonAddItemToProject.Enabled = true;
        }

        /// <summary>
        /// Opens the label editor on the selected node, if any.
        /// </summary>
        private void EditLabel()
        {
            try
            {
                if (treeViewProjectDevice.SelectedNode != null)
                    treeViewProjectDevice.SelectedNode.BeginEdit();
            }
            catch (Exception e)
            {
                string errStr = "Error in edit label in Novara CP3000";
                ShowMessageBox(errStr, "Begin Edit Node Error");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Called by the library when a resolve succeeds. It records the hostname, endpoint and MAC
        /// address of the service, copies its TXT-record fields, marks it resolved with a
        /// timestamp, and clears m_ResolvingInProgress through ResetTimerResolving, which releases
        /// the waiting loops.
        /// </summary>
        private void resolve_DidResolveService(ZeroconfService.NetService service)
        {
            try
            {
                m_DeviceHostName = service.HostName;
                // Fills the service's IP, endpoint and MAC from its first resolved address.
                SetIPandMACAddress(ref service);
                if ((service.IPAddressPort != null) && (service.IPAddressPort.Length > 0))
                    m_DeviceIpAddressPort = service.IPAddressPort;
                else
                    m_DeviceIpAddressPort = string.Empty;
                if ((service.MacAddress != null) && (service.MacAddress.Length > 0))
                    m_DeviceMacAddress = service.MacAddress;
                else
                    m_DeviceMacAddress = string.Empty;

                // The TXT record is read only when it has bytes.
                byte[] byteRecord = service.TXTRecordData;
                if (byteRecord.Length > 0)
                    SetNetServiceTxtRecord(ref service, byteRecord);
                SetCursorToDefault();
                // Ending the wait here lets the caller's DoEvents loop continue with the resolved
                // data.
                ResetTimerResolving();
                m_ResolvingInProgress = false;
                // Resolved turns the node green in the service list and allows an info panel.
                service.Resolved = true;

                service.DateTimeDataRetrievedFromDevice = System.DateTime.Now.ToString();
            }
            catch (Exception e)
            {
                string errStr = "Error in resolving service in Novara CP3000";
                ShowMessageBox(errStr, "Net Service Resolve Error");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Places the add dialog 15 pixels right of and 31 pixels below the add button's top-left
        /// corner on screen, for example at (215, 431) for a button at (200, 400).
        /// </summary>
        private void CalcFormAddItemPosition()
        {
            try
            {
                Point screenPt = this.buttonAddItemToProject.PointToScreen(this.buttonAddItemToProject.ClientRectangle.Location);
                m_FormAddItem.Left = screenPt.X + 15;
                m_FormAddItem.Top = screenPt.Y + 31;
            }
            catch (Exception e)
            {
                string errStr = "Error calcing position for form add item in Novara CP3000";
                ShowMessageBox(errStr, "Calcing Form Add Item Position");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
        }
        
        /// <summary>
        /// Adding is blocked while all network devices are being resolved; the button is disabled
        /// instead.
        /// </summary>
        private void buttonAddItemToProject_Click(object sender, System.EventArgs e)
        {
            if (m_ResolveAllNetworkCPsInProgress)
            {
                buttonAddItemToProject.Enabled = false;
                return;
            }
            if (AddItemToProjectDeviceTree())
                SetProjectConfigLayoutDirty();
           
        }

        /// <summary>
        /// Marks the owner's layout as needing a save; once set, it stays set.
        /// </summary>
        private void SetProjectConfigLayoutDirty()
        {
            if (!m_UserControlNovaraCP3000.ProjectConfigLayoutDirty)
                m_UserControlNovaraCP3000.ProjectConfigLayoutDirty = true;
        }

        /// <summary>
        /// Marks the layout dirty when DeleteItemFromProjectDeviceTree returns true, which also
        /// happens when the user answers No.
        /// </summary>
        private void buttonDeleteItemFromProject_Click(object sender, System.EventArgs e)
        {
            if (DeleteItemFromProjectDeviceTree(false, false))
                SetProjectConfigLayoutDirty();
        }

        /// <summary>
        /// Decides whether a label edit may start. Nodes holding a NetService cannot be renamed in
        /// place; the tree's label editing is turned off and the node selected. Other nodes may be
        /// renamed: the layout is marked dirty and the edit box is limited to 28 characters for
        /// string-tagged devices and 16 for the root and locations.
        /// </summary>
        private void treeViewProjectDevice_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                if (e.Node.Tag is ZeroconfService.NetService)
                {
                    treeViewProjectDevice.LabelEdit = false;
                    treeViewProjectDevice.SelectedNode = e.Node;
                    return;
                }
                else
                {
                    treeViewProjectDevice.LabelEdit = true;
                    // Starting an edit marks the layout dirty even if the rename is then
                    // cancelled.
                    SetProjectConfigLayoutDirty();
                    if (!e.CancelEdit && treeViewProjectDevice.LabelEdit)
                    {
                        // The edit box belongs to the native tree; a zero handle means no box was
                        // found, and no limit is set.
                        IntPtr hwndEdit = SendMessage(treeViewProjectDevice.Handle, TVM_GETEDITCONTROL, 0, 0);
                        if (hwndEdit != IntPtr.Zero)
                        {
                            // Only tagDevice string nodes reach this test as devices, since
                            // NetService nodes returned earlier.
                            if ((e.Node.Tag is ZeroconfService.NetService) || (e.Node.Tag.ToString() == tagDevice))
                                SendMessage(hwndEdit, EM_LIMITTEXT, 28, 0);
                            else
                                SendMessage(hwndEdit, EM_LIMITTEXT, 16, 0);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                string errStr = "Error in project device item name editing in Novara CP3000";
                ShowMessageBox(errStr, "Did Find Service Error");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Selects the clicked discovered device, resolves it if needed, turns off the layout
        /// buttons that do not apply and starts a copy drag of a clone of the node. A click on
        /// empty space does nothing.
        /// </summary>
        private void treeViewServiceList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                TreeView tvSender = (TreeView)sender;
                TreeNode node = tvSender.GetNodeAt(e.X, e.Y);
                if (node == null)
                    return;
                tvSender.SelectedNode = node;
                NetService nsTag = (ZeroconfService.NetService)node.Tag;
                // Resolves the device before the drag starts, so the dropped clone carries its
                // address data.
                NetworkDeviceClicked(sender, e);

                // With a discovered device selected, the layout's device, tag, add and delete
                // buttons are turned off.
                SetButtonConfigurePingDevice(false);
                buttonTagCPforProgramming.Enabled = false;
                buttonUntagCpForProgramming.Enabled = false;
                buttonAddItemToProject.Enabled = false;
                buttonDeleteItemFromProject.Enabled = false;

                // Switches the layout tree's drag handlers to the copy-from-service-list mode.
                m_DraggedFromServiceList = true;
                if (node != null)
                    tvSender.DoDragDrop(node.Clone(), DragDropEffects.Copy);
            }
            catch (Exception ex)
            {
                string errStr = "Error service list/device mouse down in Novara CP3000";
                ShowMessageBox(errStr, "Device Selection Error");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Chooses the allowed drop effect as the pointer moves over the layout tree. When moving a
        /// layout node, the drag image follows the pointer, a Move drop is allowed onto location
        /// nodes, and it is refused on devices and on nodes below the dragged one. When copying
        /// from the service list, a Copy drop is allowed onto any node that is not a device, and
        /// that node is selected.
        /// </summary>
        private void treeViewProjectDevice_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                if (!m_DraggedFromServiceList)
                {
                    Point formP = this.PointToClient(new Point(e.X, e.Y));
                    // The drag image is positioned relative to the tree's own origin within the
                    // form.
                    DragHelper.ImageList_DragMove(formP.X - treeViewProjectDevice.Left, formP.Y - treeViewProjectDevice.Top);

                    e.Effect = DragDropEffects.None;

                    TreeNode selectedNode = treeViewProjectDevice.GetNodeAt(treeViewProjectDevice.PointToClient(new Point(e.X, e.Y)));

                    // Node under mousecursor
                    if (selectedNode == null)
                        return;

                    // Nodes holding a NetService cannot receive children.
                    if (selectedNode.Tag is ZeroconfService.NetService)
                        return;
                    e.Effect = DragDropEffects.Move;
                    
                    // The highlight changes only when a new node is reached. The drag image is
                    // hidden while the selection is redrawn, so no trace is left.
                    if (m_TmpDropNode != selectedNode)
                    {
                        DragHelper.ImageList_DragShowNolock(false);
                        treeViewProjectDevice.SelectedNode = selectedNode;
                        DragHelper.ImageList_DragShowNolock(true);
                        m_TmpDropNode = selectedNode;
                    }

                    // Walks up from the target; if any ancestor's parent is the dragged node, the
                    // target lies inside the dragged subtree and the drop is refused.
                    for (TreeNode node = selectedNode; node.Parent != null; node = node.Parent)
                    {
                        if (node.Parent == m_DragNode)
                            e.Effect = DragDropEffects.None;
                    }
                }

                else
                {
                    TreeView tvSender = (TreeView)sender;
                    e.Effect = DragDropEffects.None;

                    // Retrieve the client coordinates of the drop location.
                    if (e.Data.GetData(typeof(TreeNode)) != null)
                    {
                        Point targetPoint = new Point(e.X, e.Y);
                        targetPoint = tvSender.PointToClient(targetPoint);

                        // Select the node at the mouse position.
                        TreeNode targetNode = tvSender.GetNodeAt(targetPoint);
                        // A discovered device may be copied only onto the root or a location, not
                        // onto a device.
                        if ((targetNode != null) && (!(targetNode.Tag is ZeroconfService.NetService)))
                        {
                            e.Effect = DragDropEffects.Copy;
                            tvSender.SelectedNode = targetNode;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string errStr = "Error dragging device onto project device tree in Novara CP3000";
                if (!m_DraggedFromServiceList)
                    errStr = "Error moving items in project device tree in Novara CP3000";
                ShowMessageBox(errStr, "Drag Over Item(s) Error");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Completes a drop on the layout tree. An internal move re-parents the dragged node under
        /// the node at the drop point. A copy from the service list is refused if a device with the
        /// same name is already in the layout. Otherwise the device is resolved if that was never
        /// tried, given the global credentials, added under the target with a new settings record,
        /// and selected. Both cases mark the layout dirty.
        /// </summary>
        private void treeViewProjectDevice_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                if (!m_DraggedFromServiceList)
                {
                    // Ends the drag image before the tree changes.
                    DragHelper.ImageList_DragLeave(this.treeViewProjectDevice.Handle);

                    // Get drop node.
                    TreeNode dropNode = treeViewProjectDevice.GetNodeAt(treeViewProjectDevice.PointToClient(new Point(e.X, e.Y)));

                    // Dropping a node on itself changes nothing.
                    if (m_DragNode != dropNode)
                    {
                        // The node is taken out of its current parent, or out of the top level,
                        // before it is added under the drop target.
                        if (m_DragNode.Parent == null)
                            treeViewProjectDevice.Nodes.Remove(m_DragNode);
                        else
                            m_DragNode.Parent.Nodes.Remove(m_DragNode);
                        dropNode.Nodes.Add(m_DragNode);
                        dropNode.ExpandAll();
                        m_DragNode = null;
                    }
                }
                else
                {
                    TreeView tvSender = (TreeView)sender;

                    // Retrieve the client coordinates of drop location.
                    Point targetPoint = new Point(e.X, e.Y);

                    //Converts the drop location to client location
                    targetPoint = tvSender.PointToClient(targetPoint);

                    // Select the node at the mouse position.
                    TreeNode targetNode = tvSender.GetNodeAt(targetPoint);

                    //Get the dragged node
                    TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

                    // Layout device names must be unique; a duplicate is refused with a warning,
                    // and nothing is added.
                    if (VerifyDuplicateLayoutDeviceName(draggedNode.Text))
                    {
                        MessageBox.Show("Device '" + draggedNode.Text + "' already exists in project configuration", "Duplicate Layout Device Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    m_TreeNodeToRemoveName = draggedNode.Text;
                    draggedNode.ImageKey = draggedNode.SelectedImageKey = "imageDevice";
                    NetService netServiceResolver = (ZeroconfService.NetService)draggedNode.Tag;
                    // A service never resolved is resolved now, waiting in a DoEvents loop until
                    // the callback or the timer ends it, and is then marked as tried.
                    if (!netServiceResolver.TriedResolve)
                    {
                        try
                        {
                            ResolveNetService(ref netServiceResolver);
                            while (m_ResolvingInProgress)
                            {
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(10);
                            }
                        }
                        finally
                        {
                            netServiceResolver.TriedResolve = true;
                            SetCursorToDefault();
                        }
                    }

                    // Each dropped device receives the project's global web credentials.
                    netServiceResolver.WebAdminName = m_DeviceGlobalTag.WebAdminName;
                    netServiceResolver.WebAdminPassword = m_DeviceGlobalTag.WebAdminPassword;
                    netServiceResolver.WebUserName = m_DeviceGlobalTag.WebUsername;
                    netServiceResolver.WebUserPassword = m_DeviceGlobalTag.WebUserPassword;

                    draggedNode.Tag = (object)netServiceResolver;

                    targetNode.Nodes.Add(draggedNode);
                    // Builds and appends the device's settings record from the globals and the
                    // resolved data.
                    SetNewDevicePropsToNetworkDeviceAndAddToList(draggedNode);
                    targetNode.Expand();
                    draggedNode.ForeColor = Color.Black;
                    treeViewProjectDevice.SelectedNode = draggedNode;
                }
                SetProjectConfigLayoutDirty();
                ResetTreeviewBackColor();

            }
            catch (Exception tv)
            {
                string errStr = "Drag/Drop Device Error";
                string errStrMsg = "Error drag/dropping device onto device project in Novara CP3000";
                if (!m_DraggedFromServiceList)
                {
                    errStr = "Drag/Drop Items Error";
                    errStrMsg = "Error moving item(s) in device project in Novara CP3000";
                }
                ShowMessageBox(errStrMsg, errStr);
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStrMsg + "\r\n" + tv.ToString());
            }
        }

        /// <summary>
        /// Opens the standalone Bonjour browser dialog.
        /// </summary>
        private void buttonServiceBrowser_Click(object sender, System.EventArgs e)
        {
            formZeroConfig_Bonjour_Browser browser = new formZeroConfig_Bonjour_Browser();
            browser.ShowDialog();
        }

        /// <summary>
        /// Runs when a discovered device is selected. It hides the layout device, paste and cut
        /// buttons, resolves the device if it is not yet resolved, colours its node green when
        /// resolved or red when not, and fills the info box only for resolved devices. Any
        /// exception leaves the info box as it is.
        /// </summary>
        private void treeViewServiceList_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            SetButtonConfigurePingDevice(false);
            buttonPasteLayoutDevice.Visible = false;
            buttonCutLayoutDevice.Visible = false;

            // While resolving is switched off, the selection only hides the buttons.
            if (m_TurnResolvingOff)
                return;
            NetService nsTag = null;
            try
            {
                if (treeViewServiceList.SelectedNode == null)
                    return;
                nsTag = (ZeroconfService.NetService)treeViewServiceList.SelectedNode.Tag;
                if (nsTag != null)
                {
                    // Waits for the resolve as the other resolve callers do, by spinning on
                    // DoEvents until m_ResolvingInProgress is cleared.
                    if (!nsTag.Resolved)
                    {
                        try
                        {
                            ResolveNetService(ref nsTag);
                            while (m_ResolvingInProgress)
                            {
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(10);
                            }
                        }
                        finally
                        {
                            if (nsTag != null)
                                nsTag.TriedResolve = true;
                            SetCursorToDefault();
                        }
                        // If the resolve failed, the address and MAC are still taken from any
                        // addresses the service already has.
                        if (nsTag != null)
                        {
                            if (!nsTag.Resolved)
                                SetIPandMACAddress(ref nsTag);
                        }

                        if (nsTag != null)
                            nsTag.TriedResolve = true;
                        // Green means resolved, red means the resolve failed.
                        if (nsTag != null)
                        {
                            if (nsTag.Resolved)
                                this.treeViewServiceList.SelectedNode.ForeColor = Color.Green;
                            else
                                this.treeViewServiceList.SelectedNode.ForeColor = Color.Red;
                        }
                    }
                }

                // The info box is cleared first, so an unresolved device shows nothing.
                richTextBoxNetworkDeviceInfo.Text = "";
                if ((nsTag != null) && (nsTag.Resolved))
                {
                    richTextBoxNetworkDeviceInfo.Text = BuildNetworkDeviceInfo(treeViewServiceList.SelectedNode, nsTag);
                }
            }
            catch
            {
                nsTag = null;
            }
        }

        private void buttonRemoveFromProject_Click(object sender, System.EventArgs e)
        {
            DeleteItemFromProjectDeviceTree(false, false);
        }

        /// <summary>
        /// Tags the selected device, or every reachable device under the selected location, for
        /// programming.
        /// </summary>
        private void buttonTagCPforProgramming_Click(object sender, System.EventArgs e)
        {
            TagUntagControlPanelForProgramming(true);
        }

        /// <summary>
        /// Central selection handler for the layout tree. Every selection, by the user or in code,
        /// passes through here. The root reloads the global record from entry 0 and the global tag
        /// from its own Tag. A device loads its NetService and settings record (creating the record
        /// for a resolved device that has none), fills the selection details and the info panel,
        /// and shows the device buttons. A location shows the paste button when something is
        /// waiting to be pasted.
        /// </summary>
        private void treeViewProjectDevice_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            NetService nsTag = null;
            // Selection turns label editing back on, which later BeginEdit calls depend on.
            treeViewProjectDevice.LabelEdit = true;
            try
            {
                EnableTagUntagButtons();
                EnableAddDeleteNodeButtons();
                ResetSelectedLayoutDeviceInfo();

                // The root stands for the project; selecting it reloads the globals rather than a
                // device record.
                if (treeViewProjectDevice.SelectedNode == treeViewProjectDevice.Nodes[0])
                {
                    if (m_DevicePropList.Count > 0)
                        m_DeviceGlobalProps = m_DevicePropList[0];
                    
                    // The root's Tag holds the global tag record; AddItemToProjectDeviceTree and
                    // ConfigureGlobalDeviceSettings put it there.
                    m_DeviceGlobalTag = (NovaraCp3000VarsStruct.StructCp3000DeviceGlobalTag)treeViewProjectDevice.Nodes[0].Tag;
                    SetButtonConfigurePingDevice(false);
                    if (m_PasteDeviceNode != null)
                        buttonPasteLayoutDevice.Visible = true;
                }
                else if (treeViewProjectDevice.SelectedNode != null)
                {
                    ResetDeviceTagInfo();
                    TreeNode node = treeViewProjectDevice.SelectedNode;
                    // Any non-root node has a parent, whose text becomes the room location for a
                    // selected device.
                    m_DeviceRoomLocation = node.Parent.Text;
                    if (treeViewProjectDevice.SelectedNode.Tag is ZeroconfService.NetService)
                    {
                        buttonPasteLayoutDevice.Visible = false;
                        nsTag = (ZeroconfService.NetService)treeViewProjectDevice.SelectedNode.Tag;
                        if (nsTag != null)
                        {
                            m_CurrentDeviceTag = nsTag;
                            // The record is found by the NetService's MAC or by the node text.
                            int index = GetDevicePropIndexInDeviceList(nsTag.MacAddress, treeViewProjectDevice.SelectedNode.Text);
                            if (index >= 1)
                            {
                                m_CurrentDeviceProps = m_DevicePropList[index];
                                if ((m_CurrentDeviceProps.LayoutName == null) || (m_CurrentDeviceProps.LayoutName.Length == 0))
                                    m_CurrentDeviceProps.LayoutName = node.Text;
                                SetNodeTagInfo(node, nsTag);
                            }
                            else
                            {
                                SetNodeTagInfo(node, nsTag);
                                // A device without a record gets one only if it was resolved on
                                // the network; otherwise the selection just shows its tag data.
                                if (m_CurrentDeviceTag.Resolved)
                                    SetNewDevicePropsToNetworkDeviceAndAddToList(node);
                            }

                            // Device buttons appear and the panel shows the device's status,
                            // hostname, IP and ping target.
                            SetButtonConfigurePingDevice(true);
                            DisplaySelectedLayoutDeviceInfo(nsTag);
                        }
                    }
                    else
                    {
                        SetButtonConfigurePingDevice(false);
                        if (m_PasteDeviceNode != null)
                            buttonPasteLayoutDevice.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                nsTag = null;
                string errStr = "Error editing & retrieving net service device in project device in Novara CP3000";
                ShowMessageBox(errStr, "Net Service Device");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Fills the layout info panel for the selected device. The status shows "Pinged Success"
        /// or "Found on Network" in green, otherwise "Pinged UnSuccessful" in red. The ping target
        /// shown is the stored ping value, else the hostname, else the IP address, without any
        /// ".local" suffix.
        /// </summary>
        private void DisplaySelectedLayoutDeviceInfo(ZeroconfService.NetService netserviceTag)
        {
            if (netserviceTag != null)
            {
                if (netserviceTag.PingedSuccess)
                {
                    labelLayoutPingable.ForeColor = Color.Green;
                    labelLayoutPingable.Text = "Pinged Success";
                }
                else if (netserviceTag.FoundOnNetwork)
                {
                    labelLayoutPingable.ForeColor = Color.Green;
                    labelLayoutPingable.Text = "Found on Network";
                }
                else
                {
                    labelLayoutPingable.ForeColor = Color.Red;
                    labelLayoutPingable.Text = "Pinged UnSuccessful";
                }
                labelLayoutDeviceName.Text = treeViewProjectDevice.SelectedNode.Text;
                labelLayoutHostname.Text = m_DeviceHostName;
                labelLayoutIpAddress.Text = m_IPaddressSelected;
                // The stored ping value is preferred. For example, with none stored and hostname
                // "panel1.local.", the label shows the hostname with ".local" removed.
                labelLayoutPingValue.Text = m_CurrentDeviceProps.LayoutPingValue;
                if (labelLayoutPingValue.Text.Length == 0)
                {
                    labelLayoutPingValue.Text = this.labelLayoutHostname.Text;
                    if (labelLayoutPingValue.Text.Length == 0)
                        labelLayoutPingValue.Text = this.labelLayoutIpAddress.Text;
                }


                if (labelLayoutPingValue.Text.Length > 0)
                    labelLayoutPingValue.Text = m_MiscFunc.StripDotLocalFromHostnameIfNeeded(labelLayoutPingValue.Text, true);
            }
            
        }

        /// <summary>
        /// Blanks every value label in the layout info panel.
        /// </summary>
        private void ResetSelectedLayoutDeviceInfo()
        {
            labelLayoutPingable.Text = "";
            labelLayoutDeviceName.Text = "";
            labelLayoutHostname.Text = "";
            labelLayoutIpAddress.Text = "";
            labelLayoutPingValue.Text = "";
        }

        /// <summary>
        /// Fills the selection details that the owner reads through the Device* properties. A
        /// device found on the network takes its name, model, hostname, firmware, endpoint, MAC and
        /// IP from its NetService. Otherwise they come from the stored settings record, and fields
        /// the record lacks keep their reset values. Reachability, the tagged state and the script
        /// filename always come from the NetService.
        /// </summary>
        private void SetNodeTagInfo(TreeNode selectedNode, NetService netServiceTag)
        {
            try
            {
                // For a device found on the network, its reported firmware also replaces the
                // record's software version.
                if (netServiceTag.FoundOnNetwork)
                {
                    m_DeviceModelType = netServiceTag.DeviceModelType;
                    if ((m_CurrentDeviceProps.KeypadName != null) && (m_CurrentDeviceProps.KeypadName.Length > 0))
                        m_DeviceModelName = m_CurrentDeviceProps.KeypadName;
                    else
                        m_DeviceModelName = netServiceTag.Name;
                    m_DeviceModel = netServiceTag.Model;
                    m_DeviceHostName = netServiceTag.HostName;
                    m_DeviceFirmwareVersion = netServiceTag.FirmwareVersion;
                    m_CurrentDeviceProps.SoftwareVersion = m_DeviceFirmwareVersion;  
                    m_DeviceIpAddressPort = netServiceTag.IPAddressPort;
                    m_DeviceMacAddress = netServiceTag.MacAddress;

                    m_IPaddressSelected = netServiceTag.IPAddress;
                    m_HostnameSelected = m_DeviceHostName;
                }
                else
                {
                    if (m_CurrentDeviceProps.Model != null)
                        m_DeviceModel = m_CurrentDeviceProps.Model;
                    if ((m_CurrentDeviceProps.KeypadName != null) && (m_CurrentDeviceProps.KeypadName.Length > 0))
                        m_DeviceModelName = m_CurrentDeviceProps.KeypadName;
                    if (m_CurrentDeviceProps.Model != null)
                        m_DeviceModel = m_CurrentDeviceProps.Model;
                    if (m_CurrentDeviceProps.MdnsHostname != null)
                        m_DeviceHostName = m_CurrentDeviceProps.MdnsHostname;
                    if (m_CurrentDeviceProps.SoftwareVersion != null)
                        m_DeviceFirmwareVersion = m_CurrentDeviceProps.SoftwareVersion;
                    if ((m_CurrentDeviceProps.IpCfgDefaultIpAddress != null) && (m_CurrentDeviceProps.IpCfgDefaultIpAddress.Length > 0) && (m_CurrentDeviceProps.IpCfgDefaultPort != null) && (m_CurrentDeviceProps.IpCfgDefaultPort.Length > 0))
                        m_DeviceIpAddressPort = m_CurrentDeviceProps.IpCfgDefaultIpAddress + ":" + m_CurrentDeviceProps.IpCfgDefaultPort;
                    if (m_CurrentDeviceProps.MacAddress != null)
                        m_DeviceMacAddress = m_CurrentDeviceProps.MacAddress;
                    if (m_CurrentDeviceProps.IpCfgDefaultIpAddress != null)
                        m_IPaddressSelected = m_CurrentDeviceProps.IpCfgDefaultIpAddress;
                }
                // A device counts as found if it was either discovered or pinged.
                m_DeviceFoundOnNetwork = (netServiceTag.FoundOnNetwork || netServiceTag.PingedSuccess);
                m_DeviceTaggedForProgramming = netServiceTag.TaggedForProgramming;
                m_DeviceScriptSetupFilename = netServiceTag.ScriptFilename;

                m_HostnameSelected = m_DeviceHostName;
                m_MacAdressSelected = m_DeviceMacAddress;
            }
            catch (Exception e)
            {
                string errStr = "Error in set node tag information in Novara CP3000";
                ShowMessageBox(errStr, "SetNodeTagInfo");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Pings one layout device using the record and NetService loaded by its selection, and
        /// colours the node with the result. The first target is the stored ping value, else the
        /// mDNS hostname, else the default IP, else a pending new IP, else the node text. On
        /// failure, one retry uses the other kind of address. On success, the reply IP and MAC are
        /// stored in the record. Messages appear only when showMsg is true.
        /// </summary>
        private void PingSelectedDevice(TreeNode deviceNode, bool showMsg)
        {
            try
            {
                // After a cancel, the device is counted as not reachable and marked red and bold
                // without being pinged.
                if (m_CancelPingProcess)
                {
                    ++m_NonPingableDeviceCt;
                    deviceNode.ForeColor = Color.Red;
                    deviceNode.NodeFont = m_NodeFontBold;
                    m_CurrentDeviceProps.PingedSuccess = false;
                    m_CurrentDeviceTag.PingedSuccess = false;
                    return;

                }
                // The reachable flags are cleared first, so an exception during the ping leaves
                // the device marked unreachable.
                m_CurrentDeviceProps.PingedSuccess = false;
                m_CurrentDeviceTag.PingedSuccess = false;
                
                string deviceLocation = string.Empty;
                // Hostnames lose their ".local" part before pinging.
                if ((m_CurrentDeviceProps.LayoutPingValue != null) && (m_CurrentDeviceProps.LayoutPingValue.Length > 0))
                    deviceLocation = m_MiscFunc.StripDotLocalFromHostnameIfNeeded(m_CurrentDeviceProps.LayoutPingValue, true);
                else if ((m_CurrentDeviceProps.MdnsHostname != null) && (m_CurrentDeviceProps.MdnsHostname.Length > 0))
                    deviceLocation = m_MiscFunc.StripDotLocalFromHostnameIfNeeded(m_CurrentDeviceProps.MdnsHostname, true);
                else if ((m_CurrentDeviceProps.IpCfgDefaultIpAddress != null) && (m_CurrentDeviceProps.IpCfgDefaultIpAddress.Length > 0))
                {
                    deviceLocation = m_CurrentDeviceProps.IpCfgDefaultIpAddress;
                    int index = deviceLocation.IndexOf(":");
                    if (index >= 0)
                        deviceLocation = deviceLocation.Substring(0, index).ToString();
                }
                else if ((m_CurrentDeviceProps.IpCfgNewIpAddress != null) && (m_CurrentDeviceProps.IpCfgNewIpAddress.Length > 0))
                    deviceLocation = m_CurrentDeviceProps.IpCfgNewIpAddress;
                else
                    deviceLocation = deviceNode.Text;

                // A single-device ping with no address at all warns and stops. A ping-all would
                // still try the node text chosen above.
                if (showMsg)
                {
                    if (deviceLocation.Length == 0)
                    {
                        MessageBox.Show("Device must have Hostname or IP address...", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                try
                {
                    SetCursorToWait();
                    m_Pinger.PingSync(deviceLocation);
                    Application.DoEvents();
                    // If the first ping fails, an IP target is retried with the mDNS hostname and
                    // a hostname target with the default IP. When the alternative is missing,
                    // there is no second ping.
                    if (!m_Pinger.PingSuccess)
                    {          
                        if (m_MiscFunc.IsIPValue(deviceLocation))
                        {
                            if ((m_CurrentDeviceProps.MdnsHostname != null) && (m_CurrentDeviceProps.MdnsHostname.Length > 0))
                                deviceLocation = m_CurrentDeviceProps.MdnsHostname;
                            else
                                deviceLocation = string.Empty;
                        }
                        else if (!m_MiscFunc.IsIPValue(deviceLocation))
                        {
                            if ((m_CurrentDeviceProps.IpCfgDefaultIpAddress != null) && (m_CurrentDeviceProps.IpCfgDefaultIpAddress.Length > 0))
                                deviceLocation = m_CurrentDeviceProps.IpCfgDefaultIpAddress;
                            else
                                deviceLocation = string.Empty;
                        }
                        else
                            deviceLocation = string.Empty;
                        if (deviceLocation.Length > 0)
                        {
                            m_Pinger.PingSync(deviceLocation);
                            Application.DoEvents();
                        }
                    }
                    if (m_Pinger.PingSuccess)
                    {
                        bool success = true;
                        if (success)
                        {
                            deviceNode.ForeColor = Color.Black;
                            deviceNode.NodeFont = m_NodeFontRegular;
                            m_CurrentDeviceProps.PingedSuccess = true;
                            m_CurrentDeviceTag.PingedSuccess = true;
                            // Only the ping-all after a project load clears the programmed flags
                            // of each reachable device.
                            if (m_ResetProgrammedSuccess)
                            {
                                m_CurrentDeviceProps.ProgrammedSuccess = false;
                                m_CurrentDeviceProps.ProgrammedAttempted = false;
                            }

                            // The address that answered becomes the device's default IP, on both
                            // the record and the NetService.
                            m_CurrentDeviceProps.IpCfgDefaultIpAddress = m_Pinger.ReplyIpAddress;
                            m_CurrentDeviceTag.IPAddress = m_Pinger.ReplyIpAddress;
                            
                            m_CurrentDeviceProps.MacAddress = m_CurrentDeviceTag.MacAddress;
                            
                            // The updated record replaces the list entry found by MAC or node
                            // name.
                            int index = GetDevicePropIndexInDeviceList(m_CurrentDeviceTag.MacAddress, deviceNode.Text);
                            if (index >= 0)
                                m_DevicePropList[index] = m_CurrentDeviceProps;
                            if (showMsg)
                                MessageBox.Show("Ping success on '" + deviceLocation + "'", "Ping Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            ++m_NonPingableDeviceCt;
                            deviceNode.ForeColor = Color.Red;
                            deviceNode.NodeFont = m_NodeFontBold;
                            m_CurrentDeviceProps.PingedSuccess = false;
                            m_CurrentDeviceTag.PingedSuccess = false;
                            m_CurrentDeviceTag.FoundOnNetwork = false;
                            if (showMsg)
                                MessageBox.Show("Ping success, but MAC address in device layout does not match actual device.", "MAC Address Conflict", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // A failed ping counts the device as not reachable, marks it red and bold,
                        // and also clears its found-on-network state.
                        ++m_NonPingableDeviceCt;
                        deviceNode.ForeColor = Color.Red;
                        deviceNode.NodeFont = m_NodeFontBold;
                        m_CurrentDeviceProps.PingedSuccess = false;
                        m_CurrentDeviceTag.PingedSuccess = false;
                        m_CurrentDeviceTag.FoundOnNetwork = false;
                        if (showMsg)
                            MessageBox.Show("Ping failed on request of :" + deviceLocation, "Ping Result", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    Application.DoEvents();
                }
                catch (Exception e)
                {
                    string errStr = "Error pinging in project device in Novara CP3000";
                    ShowMessageBox(errStr, "Pinging Device");
                    m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + e.ToString());
                }
                finally
                {
                    SetCursorToDefault();
                }
            }
            catch (Exception ex)
            {
                string errStr = "Error pinging selected device in project device in Novara CP3000";
                ShowMessageBox(errStr, "Ping Device");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }

        }

        /// <summary>
        /// Untags the selected device, or every device under the selected location, and marks the
        /// layout dirty on success.
        /// </summary>
        private void buttonUntagCpForProgramming_Click(object sender, System.EventArgs e)
        {

            if (TagUntagControlPanelForProgramming(false))
                SetProjectConfigLayoutDirty();
        }

        /// <summary>
        /// Starts moving a layout node by drag. The node is selected, and a drag image is drawn
        /// from its icon and text with the pointer hotspot where the user grabbed it. The node drag
        /// runs inside DoDragDrop and the image is released when it ends. Nodes without an icon key
        /// cannot be dragged.
        /// </summary>
        private void treeViewProjectDevice_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            // Set the drag node and initiate the DragDrop

            m_DragNode = (TreeNode)e.Item;
            if (m_DragNode.ImageKey == "")
                return;
            treeViewProjectDevice.SelectedNode = m_DragNode;
            m_ImageListDrag.Images.Clear();
            // The image list cannot hold images wider than 256 pixels, so the width is capped: a
            // node 250 pixels wide with an indent of 19 gives 269, cut to 256.
            int imageWidth = m_DragNode.Bounds.Size.Width + treeViewProjectDevice.Indent;
            if (imageWidth > 256)
                imageWidth = 256;
            m_ImageListDrag.ImageSize = new Size(imageWidth, m_DragNode.Bounds.Height);
            Bitmap bitmap = new Bitmap(m_DragNode.Bounds.Size.Width + treeViewProjectDevice.Indent, m_DragNode.Bounds.Height);

            Graphics gr = Graphics.FromImage(bitmap);

            gr.DrawImage(m_ImageList.Images[m_DragNode.ImageKey], 0, 0);
            gr.DrawString(m_DragNode.Text, treeViewProjectDevice.Font, new SolidBrush(treeViewProjectDevice.ForeColor), treeViewProjectDevice.Indent, 1.0f);

            m_ImageListDrag.Images.Add(bitmap);
            Point p = treeViewProjectDevice.PointToClient(Control.MousePosition);
            // The hotspot keeps the image under the pointer at the spot where the node was
            // grabbed, measured from the node's left and top edges plus the indent reserved for
            // the icon.
            int dx = p.X + treeViewProjectDevice.Indent - m_DragNode.Bounds.Left;
            int dy = p.Y - m_DragNode.Bounds.Top;
            // The data dragged is the bitmap; the drop handler works on m_DragNode, not on the
            // dragged data.
            if (DragHelper.ImageList_BeginDrag(m_ImageListDrag.Handle, 0, dx, dy))
            {

                treeViewProjectDevice.DoDragDrop(bitmap, DragDropEffects.Move);
                DragHelper.ImageList_EndDrag();
            }
        }

        /// <summary>
        /// Shows the drag image when a drag enters the layout tree, positioned relative to the
        /// tree's origin.
        /// </summary>
        private void treeViewProjectDevice_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            DragHelper.ImageList_DragEnter(treeViewProjectDevice.Handle, e.X - treeViewProjectDevice.Left, e.Y - treeViewProjectDevice.Top);
        }

        /// <summary>
        /// Hides the drag image when the drag leaves the layout tree.
        /// </summary>
        private void treeViewProjectDevice_DragLeave(object sender, System.EventArgs e)
        {
            DragHelper.ImageList_DragLeave(this.treeViewProjectDevice.Handle);
        }

        /// <summary>
        /// During a node move the normal arrow is shown, since the drag image already shows what
        /// moves; other effects keep the default drag cursors.
        /// </summary>
        private void treeViewProjectDevice_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
        {
            if (e.Effect == DragDropEffects.Move)
            {
                e.UseDefaultCursors = false;
                treeViewProjectDevice.Cursor = Cursors.Default;
            }
            else
                e.UseDefaultCursors = true;
        }

        /// <summary>
        /// A mouse-down in the layout tree switches the drag handlers back to moving layout nodes
        /// and refreshes the buttons for the node that was selected before the click: device
        /// buttons for a device, and the paste button for a location while something is waiting to
        /// be pasted.
        /// </summary>
        private void treeViewProjectDevice_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_DraggedFromServiceList = false;
            EnableTagUntagButtons();
            EnableAddDeleteNodeButtons();
            if (treeViewProjectDevice.SelectedNode != null)
            {
                TreeNode node = treeViewProjectDevice.SelectedNode;
                if (treeViewProjectDevice.SelectedNode.Tag is ZeroconfService.NetService)
                {
                    SetButtonConfigurePingDevice(true);
                    buttonPasteLayoutDevice.Visible = false;
                }
                else
                {
                    SetButtonConfigurePingDevice(false);
                    if (m_PasteDeviceNode != null)
                        buttonPasteLayoutDevice.Visible = true;
                }
            }
        }

        /// <summary>
        /// Shows a status tooltip under a device node in the layout tree: programmed or failed when
        /// programming was attempted, otherwise pinged, found, or not found, followed by the edit
        /// hint. The pointer must be over the node's text; elsewhere the tooltip is cleared.
        /// </summary>
        private void treeViewProjectDevice_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TreeNode node = treeViewProjectDevice.GetNodeAt(e.X, e.Y);
            // Past the right end of the node's text counts as empty space.
            if ((node == null) || (e.X > node.Bounds.Right))
            {
                toolTip2.SetToolTip(this.treeViewProjectDevice, "");
                return;
            }
            // The tooltip is rebuilt only when the pointer reaches a different node.
            if (m_PreviousToolTipNode != node)
            {
                if ((node != null) && ((node.Tag is ZeroconfService.NetService)))
                {
                    Application.DoEvents();
                    // The half-second pause, with messages pumped first, delays the tooltip so it
                    // does not appear while the pointer is only passing over.
                    System.Threading.Thread.Sleep(500);
                    string toolTipStr;
                    ZeroconfService.NetService netServiceTag = (ZeroconfService.NetService)node.Tag;
                    if (netServiceTag.FoundOnNetwork  || netServiceTag.PingedSuccess)
                    {
                        if (netServiceTag.PingedSuccess)
                            toolTipStr = "Pinged successful.";
                        else
                            toolTipStr = "Found on network.";
                        // The programming result, when there is one, replaces the ping or
                        // discovery text.
                        if (netServiceTag.ProgrammedAttempted)
                        {
                            if (netServiceTag.ProgrammedSuccess)
                                toolTipStr = "Programmed Successful.";
                            else
                                toolTipStr = "Failed on Programming.";
                        }
                        
                    }
                    else
                        toolTipStr = "Not found on network.";
                    toolTipStr = toolTipStr + m_RightClickDblClickEdit;
                    toolTip2.Show(toolTipStr, treeViewProjectDevice, node.Bounds.Left + 15, node.Bounds.Bottom + 2);
                }
                else
                {
                    toolTip2.SetToolTip(this.treeViewProjectDevice, "");
                }

            }
            m_PreviousToolTipNode = node;
        }

        /// <summary>
        /// Opens the settings dialog for the selected device, using its NetService's MAC and name
        /// to find the record.
        /// </summary>
        private void buttonConfigureDevice_Click(object sender, System.EventArgs e)
        {
            ConfigureDeviceSettingsProcess(false, m_CurrentDeviceTag.MacAddress, m_CurrentDeviceTag.Name);
        }

        /// <summary>
        /// When the window is shown again while a duplicate name is pending, the selected node's
        /// editor is reopened so the name can be corrected.
        /// </summary>
        private void formNovaraCP3000TreeViews_VisibleChanged(object sender, EventArgs e)
        {
            if ((this.Visible) && m_DuplicateName)
                treeViewProjectDevice.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Closing only hides the window so its state is kept; the user control shows its button
        /// for reopening it.
        /// </summary>
        private void formNovaraCP3000TreeViews_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            m_UserControlNovaraCP3000.SetButtonProjectDeviceConfigVisibility(true);
            this.Hide();
        }

        /// <summary>
        /// Opens the project's global settings dialog.
        /// </summary>
        private void buttonConfigureGlobalSettings_Click(object sender, EventArgs e)
        {
            ConfigureGlobalDeviceSettings();
        }

        /// <summary>
        /// Test connection to the selected device. It splits the device's "address:port" text,
        /// looks up the MAC for the address, opens a TCP connection and reports the endpoint and
        /// MAC on success. The client is closed in every case. Errors are shown as the exception
        /// message.
        /// </summary>
        private void buttonIPTestConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_CurrentDeviceTag.IPAddressPort.Length == 0)
                {
                    ShowMessageBox("Invalid IPAddress.", "Connect To Device");
                    return;
                }
                IPAddress iAddress = null;
                int deviceConnectPort = -1;
                // Parsing fills the address and port; a port left at -1 means no usable port was
                // found.
                m_MiscFunc.ParseIpEndPoints(m_CurrentDeviceTag.IPAddressPort, ref iAddress, ref deviceConnectPort);
                if (iAddress.ToString().Length > 0 && deviceConnectPort >= 0)
                {
                    string macAddress = m_MiscFunc.GetMacAddressFromIpAddress(iAddress);
                    m_TcpClient = new TcpClient();
                    try
                    {
                        m_TcpClient.Connect(iAddress, deviceConnectPort);
                        if (!m_TcpClient.Connected)
                        {
                            MessageBox.Show("Unable to connect to device.", "Connection Unsuccessful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            string msgStr = "Device: " + m_CurrentDeviceTag.Name + "\r\nDevice IpEndPoint: " + iAddress + ":" + deviceConnectPort.ToString() +
                                "\r\nMAC Address: " + macAddress + "\r\nIP connection successful, connection will auto close.";
                            ShowMessageBox(msgStr, "Device connection via Ethernet");
                        }
                    }
                    finally
                    {
                        // The test connection is always closed, whether connecting succeeded or
                        // threw.
                        m_TcpClient.Close();
                    }
                }
                else
                    ShowMessageBox("Device doesn not have valid IPaddress or Port.", "Device connection via Ethernet");
            }
            catch (Exception ex)
            {
                ShowMessageBox(ex.Message, "Connect To Device");
            }
        }

        /// <summary>
        /// With the designer's default interval of 100 ms, 1000 ticks end a resolve wait after
        /// roughly 100 seconds if no callback has arrived.
        /// </summary>
        private void timerResolving_Tick(object sender, EventArgs e)
        {
            m_TimerResolvingCount++;
            if (m_TimerResolvingCount >= 1000)
                ResetTimerResolving();
        }

        /// <summary>
        /// Shows a resolve-status tooltip beside a discovered device: resolved, unable to resolve,
        /// or not yet tried, followed by the click hint. It is rebuilt only when the pointer
        /// reaches a different node.
        /// </summary>
        private void treeViewServiceList_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TreeNode node = treeViewServiceList.GetNodeAt(e.X, e.Y);
            if (m_PreviousToolTipNode != node)
            {
                if ((node != null) && ((node.Tag is ZeroconfService.NetService) ))
                {
                    Application.DoEvents();
                    // The half-second pause, with messages pumped first, delays the tooltip while
                    // the pointer is passing over.
                    System.Threading.Thread.Sleep(500);
                    ZeroconfService.NetService netServiceTag = (ZeroconfService.NetService)node.Tag;
                    string toolTipStr;
                    if (netServiceTag.Resolved)
                        toolTipStr = "Resolved.";
                    else if (netServiceTag.TriedResolve && !netServiceTag.Resolved)
                        toolTipStr = "Unable to Resolve.";
                    else if (!netServiceTag.TriedResolve)
                        toolTipStr = "Not required to resolve yet.";
                    else
                        toolTipStr = string.Empty;

                    toolTipStr += "\r\n" + cRightClickViewBonjourInfo;
                    toolTip2.Show(toolTipStr, treeViewServiceList, node.Bounds.Right, node.Bounds.Bottom);
                }
                else
                {
                    toolTip2.SetToolTip(this.treeViewServiceList, "");
                }
            }
            m_PreviousToolTipNode = node;
        }

        /// <summary>
        /// Selects the clicked discovered device and, when it has not been tried or is not
        /// resolved, resolves it, waiting on DoEvents. After a failed resolve, the address and MAC
        /// are still taken from any known addresses, and the node is coloured green for resolved or
        /// red for unresolved.
        /// </summary>
        private void NetworkDeviceClicked(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            try
            {
                treeViewServiceList.SelectedNode = treeViewServiceList.GetNodeAt(e.X, e.Y);
                TreeNode node = treeViewServiceList.SelectedNode;
                NetService nsTag = (ZeroconfService.NetService)node.Tag;

                // The test resolves when the service was never tried or is still unresolved, so a
                // failed device is tried again on every click.
                if ((nsTag != null) && (!nsTag.TriedResolve) || (!nsTag.Resolved))
                {
                    try
                    {
                        ResolveNetService(ref nsTag);
                        while (m_ResolvingInProgress)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(10);
                        }
                    }
                    finally
                    {
                        nsTag.TriedResolve = true;
                        SetCursorToDefault();
                    }
                    if (!nsTag.Resolved)
                        SetIPandMACAddress(ref nsTag);
                    if (nsTag.Resolved)
                        this.treeViewServiceList.SelectedNode.ForeColor = Color.Green;
                    else
                        this.treeViewServiceList.SelectedNode.ForeColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                string errStr = "Error resolving network device in Novara CP3000";
                ShowMessageBox(errStr, "Resolve Device");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Builds the info box text for a discovered device as label-and-value lines with labels
        /// padded to line up. Missing values are shown as blanks, and the model falls back to the
        /// node text when the service reports none.
        /// </summary>
        private string BuildNetworkDeviceInfo(TreeNode node, NetService nsTag)
        {
            string msgStr = string.Empty;
            string resolveStatus = "Unable to resolve";
            string firmwareVersion = string.Empty;
            string deviceModelNet = node.Text;
            string displayDeviceModel = node.Text;
            string hostName = string.Empty;
            string ipAddress = string.Empty;
            string macAddress = string.Empty;
            string location = string.Empty;
            string owner = string.Empty;
            string peerGroup = string.Empty;

            if (nsTag.Resolved)
                resolveStatus = "Resolved";
            if (nsTag.FirmwareVersion != null)
                firmwareVersion = nsTag.FirmwareVersion;
            if (nsTag.Model != null)
                displayDeviceModel = nsTag.Model;
            if (nsTag.HostName != null)
                hostName = nsTag.HostName;
            if (nsTag.IPAddress != null)
                ipAddress = nsTag.IPAddress.ToString();
            if (nsTag.MacAddress != null)
                macAddress = nsTag.MacAddress;
            if (nsTag.Owner != null)
                owner = nsTag.Owner;
            if (nsTag.Location != null)
                location = nsTag.Location;
            if (nsTag.PeerGroup != null)
                peerGroup = nsTag.PeerGroup;


            msgStr = "Status      : " + resolveStatus + "\r\nFirmware Ver.: " + firmwareVersion +
                "\r\nDevice Name : " + deviceModelNet + "\r\nDevice Model: " + displayDeviceModel + "\r\nHostname    : " + hostName +
                "\r\nOwner       : " + owner + "\r\nLocation    : " + location +
                "\r\nPeer Group  : " + peerGroup +
                "\r\nMAC Address : " + macAddress + "\r\nIP Address  : " + ipAddress;

            return msgStr;
        }

        /// <summary>
        /// Entering the layout tree refreshes the add and delete buttons.
        /// </summary>
        private void treeViewProjectDevice_Enter(object sender, EventArgs e)
        {
            EnableAddDeleteNodeButtons();
        }

        /// <summary>
        /// Restores the fonts of nodes marked by an earlier cut. A device not found on the network
        /// goes back to bold, others to regular. The list is then emptied.
        /// </summary>
        private void ResetCutDeviceUnItalicizeTreeNodesFont()
        {
            for (int i = 0; i < m_TreeNodeCutItalicsList.Count; i++)
            {
                TreeNode node = m_TreeNodeCutItalicsList[i];
                if (node != null)
                    node.NodeFont = m_NodeFontRegular;
                NetService nsTag = (ZeroconfService.NetService)node.Tag;
                if (node.Tag.ToString().ToLower() == "zeroconfservice.netservice")
                {
                    if (!nsTag.FoundOnNetwork)
                        node.NodeFont = m_NodeFontBold;
                }
            }
            m_TreeNodeCutItalicsList.Clear();
        }

        /// <summary>
        /// Restores regular fonts on service-list nodes marked by an earlier copy and empties the
        /// list.
        /// </summary>
        private void ResetCopyDeviceUnItalicizeTreeNodesFont()
        {
            for (int i = 0; i < m_TreeNodeCopyItalicsList.Count; i++)
            {
                TreeNode node = m_TreeNodeCopyItalicsList[i];
                if (node != null)
                    node.NodeFont = m_NodeFontRegular;
            }
            m_TreeNodeCopyItalicsList.Clear();
        }

        /// <summary>
        /// Cuts the selected layout node. A clone is kept for pasting, and the original stays in
        /// place in italics until a paste removes it. Any earlier cut mark is cleared first.
        /// </summary>
        private void buttonCutLayoutDevice_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.treeViewProjectDevice.SelectedNode != null)
                {
                    ResetCutDeviceUnItalicizeTreeNodesFont();
                    TreeNode node = treeViewProjectDevice.SelectedNode;
                    m_PasteDeviceNode = (TreeNode)node.Clone();
                    m_CutDeviceNode = node;
                    m_CutDeviceNode.NodeFont = m_NodeFontItalics;
                    m_TreeNodeCutItalicsList.Add(node);
                }
            }
            catch (Exception ex)
            {
                string errStr = "Error cutting layout device in Novara CP3000";
                ShowMessageBox(errStr, "Cut Device");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }

        }

        /// <summary>
        /// Copies the selected discovered device. A clone is kept for pasting, and the source node
        /// is shown in italics. Any earlier copy mark is cleared first.
        /// </summary>
        private void buttonCopyNetworkDevice_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.treeViewServiceList.SelectedNode != null)
                {
                    ResetCopyDeviceUnItalicizeTreeNodesFont();
                    TreeNode node = treeViewServiceList.SelectedNode;
                    m_PasteDeviceNode = (TreeNode)node.Clone();
                    m_CopyDeviceNode = node;
                    m_CopyDeviceNode.NodeFont = m_NodeFontItalics;
                    m_TreeNodeCopyItalicsList.Add(node);
                }
            }
            catch (Exception ex)
            {
                string errStr = "Error copying network device in Novara CP3000";
                ShowMessageBox(errStr, "Copy Device");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Colours a pasted device by its resolve state: black regular when resolved, red bold when
        /// not.
        /// </summary>
        private void SetPasteNodeFontColor(ref TreeNode deviceNode)
        {
            NetService nsTag = (ZeroconfService.NetService)deviceNode.Tag;
            if (nsTag.Resolved)
            {
                deviceNode.ForeColor = Color.Black;
                deviceNode.NodeFont = m_NodeFontRegular;
            }
            else
            {
                deviceNode.ForeColor = Color.Red;
                deviceNode.NodeFont = m_NodeFontBold;
            }
        }

        /// <summary>
        /// Pastes the kept clone under the selected layout node. A copied device is coloured by its
        /// resolve state, and the original of a cut is removed. The cut and copy state is then
        /// cleared, the paste button hidden and the italic marks restored.
        /// </summary>
        private void buttonPasteLayoutDevice_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.treeViewProjectDevice.SelectedNode != null)
                {
                    if (m_PasteDeviceNode != null)
                    {
                        // The clone is inserted, not the original, so a cut node is removed only
                        // after its copy is in place.
                        treeViewProjectDevice.SelectedNode.Nodes.Add(m_PasteDeviceNode);
                        if (m_CopyDeviceNode != null)
                            SetPasteNodeFontColor(ref m_PasteDeviceNode);
                        if (treeViewProjectDevice.SelectedNode != null)
                            treeViewProjectDevice.SelectedNode.ExpandAll();

                        if (m_CutDeviceNode != null)
                            treeViewProjectDevice.Nodes.Remove(m_CutDeviceNode);

                        m_CutDeviceNode = null;
                        m_CopyDeviceNode = null;
                        m_PasteDeviceNode = null;
                        buttonPasteLayoutDevice.Visible = false;

                        ResetCutDeviceUnItalicizeTreeNodesFont();
                        ResetCopyDeviceUnItalicizeTreeNodesFont();
                        ResetTreeviewBackColor();
                    }
                }
            }
            catch (Exception ex)
            {
                string errStr = "Error pasting layout device in Novara CP3000";
                ShowMessageBox(errStr, "Paste Device");
                m_SolveraMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Refuses every selection change in the layout tree while m_AllowNodeSelect is false.
        /// </summary>
        private void treeViewProjectDevice_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (!m_AllowNodeSelect)
                e.Cancel = true;
        }

        /// <summary>
        /// Flips the discover button label first, then asks the user control to start or continue
        /// the network query.
        /// </summary>
        private void buttonDiscoverDevices_Click(object sender, EventArgs e)
        {
            UpdateTextDiscoverButton();
            m_UserControlNovaraCP3000.StartNetServiceQueryDevices(true);
        }

        /// <summary>
        /// Moving over the button bar clears the node tooltips of both trees.
        /// </summary>
        private void panelProjectDeviceButtons_MouseMove(object sender, MouseEventArgs e)
        {
            toolTip2.SetToolTip(this.panelProjectDeviceButtons, "");
            toolTip2.SetToolTip(this.treeViewServiceList, "");
        }

        /// <summary>
        /// Opens the standalone ping tester; the button is hidden in the designer.
        /// </summary>
        private void buttonPingTest_Click(object sender, EventArgs e)
        {
            using (FormPinger frmPinger = new FormPinger())
                frmPinger.ShowDialog();
        }

        /// <summary>
        /// Pings the selected device, whose record is already loaded by its selection, and reports
        /// the result in a message.
        /// </summary>
        private void buttonPingDevice_Click(object sender, EventArgs e)
        {
            if (treeViewProjectDevice.SelectedNode != null)
                PingSelectedDevice(treeViewProjectDevice.SelectedNode, true);
            ResetTreeviewBackColor();
        }

        /// <summary>
        /// Pings every device, then restores the node that was selected before, because the
        /// ping-all leaves the root selected. With no earlier selection, the info panel is cleared.
        /// </summary>
        private void buttonPingAllDevices_Click(object sender, EventArgs e)
        {
            if (treeViewProjectDevice.SelectedNode != null)
                m_CurrentSelectedDeviceNode = treeViewProjectDevice.SelectedNode;

            PingAllDevices(false);
            if (m_CurrentSelectedDeviceNode != null)
            {
                treeViewProjectDevice.Focus();
                treeViewProjectDevice.SelectedNode = m_CurrentSelectedDeviceNode;
                m_CurrentSelectedDeviceNode = null;
            }
            else
            {
                ResetSelectedLayoutDeviceInfo();
            }

        }

        /// <summary>
        /// A click selects the node under the pointer, which runs AfterSelect and loads its record.
        /// A right-click on a device then opens the ping/get-data dialog to edit its name and ping
        /// target.
        /// </summary>
        private void treeViewProjectDevice_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            treeViewProjectDevice.SelectedNode = treeViewProjectDevice.GetNodeAt(e.X, e.Y);
            if (treeViewProjectDevice.SelectedNode != null)
            {
                TreeNode node = treeViewProjectDevice.SelectedNode;
                if (treeViewProjectDevice.SelectedNode.Tag is ZeroconfService.NetService)
                {
                    if (e.Button == MouseButtons.Right)
                        LaunchPingGetData(false);

                }
            }
        }

        /// <summary>
        /// Leaving the service list clears its tooltip.
        /// </summary>
        private void treeViewServiceList_MouseLeave(object sender, EventArgs e)
        {
            toolTip2.SetToolTip(this.treeViewServiceList, "");
        }

        /// <summary>
        /// Leaving the layout tree clears its tooltip.
        /// </summary>
        private void treeViewProjectDevice_MouseLeave(object sender, EventArgs e)
        {
            toolTip2.SetToolTip(this.treeViewProjectDevice, "");
        }

        /// <summary>
        /// A double-click on a device selects it, which loads its record, and opens its settings
        /// dialog.
        /// </summary>
        private void treeViewProjectDevice_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            treeViewProjectDevice.SelectedNode = treeViewProjectDevice.GetNodeAt(e.X, e.Y);
            if (treeViewProjectDevice.SelectedNode != null)
            {
                TreeNode node = treeViewProjectDevice.SelectedNode;
                if (treeViewProjectDevice.SelectedNode.Tag is ZeroconfService.NetService)
                {
                    ConfigureDeviceSettingsProcess(false, m_CurrentDeviceTag.MacAddress, m_CurrentDeviceTag.Name);
                }
            }
        }

        /// <summary>
        /// The Delete key acts like the delete button, including its confirmation.
        /// </summary>
        private void treeViewProjectDevice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                buttonDeleteItemFromProject.PerformClick();
        }
        #endregion Event handles

    }
}
