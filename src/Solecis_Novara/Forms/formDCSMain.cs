using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using Solecis_Novara.Interface;
using Solecis_Novara.Library.DCS;
using Solecis_Novara.Logic;
using static Solecis_Novara.Logic.CommonVars;
using static Solecis_Novara.Logic.SolecisVarsStruct;
using Solecis_Novara.Properties;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// 
    /// </summary>
    public partial class formDCSMain : Form
    {
        #region Class Constants

        /// <summary>
        /// 
        /// </summary>
        private const int cMaxAllowedPiggybackPanel = 2;

        /// <summary>
        /// 
        /// </summary>
        private const int c2ndXPos = 10;

        /// <summary>
        /// 
        /// </summary>
        private const int c3rdXPos = 285;

        /// <summary>
        /// 
        /// </summary>
        private const int c2ndYPos = 150;

        /// <summary>
        /// 
        /// </summary>
        private const int c3rdYPos = 10;

        /// <summary>
        /// 
        /// </summary>
        private const string cNoDisplay = "No Display";

        #endregion

        #region Class Locals

        private List<StructRecentDeviceLibrary> m_ProgrammedDeviceHistoryList;

        /// <summary>
        /// 
        /// </summary>
        private bool m_DebugMode;


        /// <summary>
        /// 
        /// </summary>
        private DcsSystemTypes m_DeviceSystemType;


        #endregion

        #region Class Local Vars

        /// <summary>
        /// 
        /// </summary>
        private bool m_NovaraInitSelect;

        /// <summary>
        /// 
        /// </summary>
        private bool m_LegacyLibrariesPorted;

        /// <summary>
        /// 
        /// </summary>
        private bool m_DontAskAgainImportLegacyLibraries;

        /// <summary>
        /// 
        /// </summary>
        private UserControlNovara1K2KPanel m_UserControlNovara1K2KPanel;

        /// <summary>
        /// 
        /// </summary>
        private UserControlSolecisPanel m_UserControlSolecisPanel;

        /// <summary>
        /// 
        /// </summary>
        private UserControlEnovaPanel m_UserControlEnovaAVX400SP_Panel;

        /// <summary>
        /// 
        /// </summary>
        private UserControlNovaraCp3000 m_UserControlNovaraCP3000Panel;

        /// <summary>
        /// The DCS library
        /// </summary>
        private IDCSLibrary m_DCSLibrary;

        /// <summary>
        /// 
        /// </summary>
        private IFormDCSMainLogic m_DCSMainFormLogic;

        /// <summary>
        /// 
        /// </summary>
        private IFormNovaraMainFormLogic m_NovaraMainFormLogic;

        /// <summary>
        /// 
        /// </summary>
        private IFormSolMainLogic m_SolecisMainFormLogic;

        /// <summary>
        /// 
        /// </summary>
        private IMiscFunctions m_MiscFunctions;

        /// <summary>
        /// 
        /// </summary>
        private INumberConversion m_NumConversion;

        /// <summary>
        /// 
        /// </summary>
        private List<string> m_EventsScript;

        /// <summary>
        /// 
        /// </summary>
        private DCSSystemModuleType m_SystemType;

        /// <summary>
        /// 
        /// </summary>
        private DcsSystemDevices m_SystemDevices;

        /// <summary>
        /// 
        /// </summary>
        private formSolecisFindDevices m_formFindDevices;

        /// <summary>
        /// 
        /// </summary>
        private formNovaraCp3000SelectOperation m_FormConfigOrScriptOp;

        /// <summary>
        /// 
        /// </summary>
        private DcsSerializer m_Serializer;

        /// <summary>
        /// 
        /// </summary>
        private formSolecisMessage m_formMsgDataInQueue;

        /// <summary>
        /// 
        /// </summary>
        private bool m_DoVerifyNovaraComPort;

        /// <summary>
        /// 
        /// </summary>
        private int m_PiggybackCt;

        /// <summary>
        /// 
        /// </summary>
        private bool m_SkipUncheckPanel;

        /// <summary>
        /// 
        /// </summary>
        private bool m_SolecisInit;

        /// <summary>
        /// The library initialized
        /// </summary>
        private bool m_DCSLibraryInit;

        /// <summary>
        /// The Project Device Configuration (layout) filename (used 
        /// in new/save/open/saveAs/save ops for NovaraCP3000)
        /// </summary>
        private String m_ProjectDeviceConfigFilename;

        /// <summary>
        /// The Project Script (events) filename
        /// </summary>
        private String m_ProjectScriptFilename;

        /// <summary>
        /// 
        /// </summary>
        private int m_SecondsWaitQueueToClear;

        /// <summary>
        /// 
        /// </summary>
        private bool m_PromptCloseWarning = true;

        /// <summary>
        /// 
        /// </summary>
        private List<string> m_AvxCustomCommandNames = new List<string>();

        /// <summary>
        /// 
        /// </summary>
        private List<string> m_AvxCustomCommandData = new List<string>();

        /// <summary>
        /// 
        /// </summary>
        private string m_CurrentCOMPortOpen;

        #endregion

        /// <summary>
        /// 
        /// </summary>
        private bool m_UserControlActiveNovaraCP1k2k;

        /// <summary>
        /// 
        /// </summary>
        private bool m_UserControlActiveSolecis;

        /// <summary>
        /// 
        /// </summary>
        private bool m_UserControlActiveEnova;

        /// <summary>
        /// 
        /// </summary>
        private bool m_UserControlActiveNovaraCP3000;

        #region Controls

        private ToolStripMenuItem toolStripMenuItemFile;
        private ToolStripMenuItem toolStripMenuItemEdit;
        private ToolStripMenuItem toolStripMenuItemTools;
        private ToolStripMenuItem toolStripMenuItemHelp;
        private MenuStrip menuStripMain;
        private Panel panelDCSMain;
        private ToolStripMenuItem toolStripMenuItemSystem;
        private ToolStripMenuItem toolStripMIFileNew;
        private ToolStripMenuItem toolStripMIFileOpen;
        private ToolStripMenuItem toolStripMIFileExit;
        private ToolStripMenuItem toolStripMISystemCP1000;
        private ToolStripMenuItem toolStripMISystemCP2000;
        private ToolStripMenuItem toolStripMISystemSolecis;
        private ToolStripMenuItem toolStripMISystem_enova_AVX_400_SP;
        private ToolStripMenuItem toolStripMenuItemCP1008US;
        private ToolStripMenuItem toolStripMenuItemCP1008EUUK;
        private ToolStripMenuItem toolStripMenuItemCP1016;
        private ToolStripMenuItem toolStripMenuItemCP2024_TR;
        private ToolStripMenuItem toolStripMenuItemCP2024_2TR;
        private ToolStripMenuItem toolStripMenuItemSwitcher201_301;
        private ToolStripMenuItem toolStripMenuItemSwitcher401_601;
        private ToolStripMenuItem toolStripMIFileSaveAs;
        private ToolStripMenuItem toolStripMIFileImport;
        private ToolStripMenuItem toolStripMIFileExport;
        private ToolStripMenuItem toolStripMIFileDownload;
        private ToolStripMenuItem toolStripMIFileProperties;
        private ToolStripMenuItem toolStripMIEditStepBackward;
        private ToolStripMenuItem toolStripMIEditStepForward;
        private ToolStripMenuItem toolStripMIEditCut;
        private ToolStripMenuItem toolStripMIEditPaste;
        private ToolStripMenuItem toolStripMIEditClipboard;
        private ToolStripMenuItem toolStripMIEditSelect;
        private ToolStripMenuItem toolStripMIEditSelectAll;
        private ToolStripMenuItem toolStripMIEditPreferences;
        private ToolStripMenuItem toolStripMIToolsTest;
        private ToolStripMenuItem toolStripMIToolsVerify;
        private ToolStripMenuItem toolStripMiToolSimulate;
        private ToolStripMenuItem toolStripMIToolUpdate;
        private ToolStripMenuItem toolStripMIHelpGALLALIN;
        private ToolStripMenuItem toolStripMIHelpOnlineCourses;
        private ToolStripMenuItem toolStripMIHelpCALLABEXTraining;
        private ToolStripMenuItem toolStripMIHelpAboutDCS;
        private ToolStripMenuItem toolStripMenuItemCP2004;
        private ToolStripMenuItem toolStripMenuItemCP2006;
        private ToolStripMenuItem toolStripMenuItemCP2008;
        private ToolStripMenuItem toolStripMenuItemCP2012;
        private ToolStripMenuItem toolStripMenuItemCP2016_TR;
        private ToolStripMenuItem toolStripMenuItemRP2016;
        private ToolStripMenuItem toolStripMenuItemSP2004_9_16;
        private ToolStripMenuItem toolStripMenuItemSP2006_9_16;
        private ToolStripMenuItem toolStripMenuItemSP2008_9_16;
        private ToolStripMenuItem toolStripMenuItemSP2004_17_24;
        private ToolStripMenuItem toolStripMenuItemSP2006_17_24;
        private ToolStripMenuItem toolStripMenuItemSP2008_17_24;
        private ToolStripMenuItem toolStripMenuItemViewLegacyLibrary;
        private ToolStripMenuItem toolStripMenuItemShowAttachedDevices;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem toolStripMenuItemFirmwareUpdate;
        private ToolStripMenuItem toolStripMenuItemCopy;
        private ToolStripMenuItem toolStripMenuItemImportLegacyLibraries;
        private ToolStripMenuItem DCSLibraryManagerToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemProgramDevice;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem toolStripMenuItemReScanAttachedDevices;
        private ToolStrip toolStripDCS;
        private ToolStripButton toolStripFileNew;
        private ToolStripButton toolStripFileOpen;
        private ToolStripButton toolStripFileSave;
        private ToolStripButton toolStripDeviceLibraryManager;
        private System.Windows.Forms.Timer timerSolecisDisplay;
        private ToolStripMenuItem webUpdateToolStripMenuItem;
        private System.Windows.Forms.Timer timerWaitForQueueToClear;
        private ToolStripMenuItem toolStripMenuItemDebugWindow;
        private ToolStripButton toolStripButtonFirmwareUpdate;
        private ToolStripMenuItem toolStripMenuItemProgrammedDeviceHistory;
        private ToolStripMenuItem toolStripMenuItemAddDisplayDataToLibrary;
        private ToolStripSeparator toolStripSeparatorComSpeed;
        private ToolStripMenuItem toolStripMenuItemSwitcher2015;
        private ToolStripMenuItem toolStripMenuItemSwitcher2020;
        private ToolStripMenuItem toolStripMenuItemSwitcher2010;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMISystemNovaraCP3000;
        private ToolStripMenuItem toolStripMenuItemCP3006;
        private ToolStripMenuItem toolStripMenuItemCP3008;
        private ToolStripMenuItem toolStripMenuItemCP3017Na;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMIFileSave;
        private ToolStripMenuItem toolStripMISaveCp3000ProjectConfigLayout;
        private ToolStripMenuItem toolStripMISaveCp3000ProjectSetupData;
        private ToolStripMenuItem toolStripMISaveAsProjectConfigLayoutCp3000;
        private ToolStripMenuItem toolStripMISaveAsProjectSetupDataCp3000;
        private ToolStripMenuItem toolStripMIOpenProjectConfigLayoutCp3000;
        private ToolStripMenuItem toolStripMIOpenProjectSetupData;
        private ToolStripMenuItem toolStripMINewProjectConfigLayoutCp3000;
        private ToolStripMenuItem toolStripMINewProjectSetupDataCp3000;
        private Label labelDcsMain;
        private ToolStripMenuItem toolStripMenuItemCP3017TrUs;
        private ToolStripMenuItem toolStripMenuItemCp3K_FW_SendDataToDevice;
        private ToolStripMenuItem toolStripMenuItem_Cp3KCreateVirtualSendersReceivers;
        private ToolStripMenuItem toolStripMenuItem_Cp3KCompileScripts;
        private ToolStripMenuItem toolStripMenuItem_Cp3KCloneScripts;
        private ToolStripMenuItem toolStripMenuItemBonjourPreference;
        private ToolStripMenuItem toolStripMenuItemPinger;
        private ToolStripMenuItem toolStripMenuItemComSpeedDefaultAvx400Sp;
        private ToolStripMenuItem toolStripMenuItemComSpeedHighAvx400Sp;
        private ToolStripSeparator toolStripSeparator9;
        private Label labelAppVersionInhouse;
        private ToolStripMenuItem toolStripMISaveCp3000All;
        private ToolStripMenuItem toolStripMINewBothCp3000LayoutScript;
        private ToolStripMenuItem toolStripMIOpenBothConfigLayoutAndScript;

        #endregion

        #region SUPPORTED INTERNAL FUNCTIONS

        /// <summary>
        /// Initializes a new instance of the <see cref="formDCSMain"/> class and method showing controls
        /// </summary>
        public formDCSMain(DCSSystemModuleType systemType)
        {
            // Must run first, because the next lines set properties on designer-created menu
            // items.
            InitializeComponent();

            m_DebugMode = false;
            // The Debug Window menu check mirrors m_DebugMode, which is always false when the form
            // is built.
            toolStripMenuItemDebugWindow.Checked = m_DebugMode;

            m_SystemType = systemType;

            // m_MiscFunctions has no initializer and nothing above assigns it, yet it is
            // dereferenced just below, so this call must stay ahead of GetAppVersion.
            InitializeVars();

            string version = m_MiscFunctions.GetAppVersion();
            string tmpVersion = Settings.Default.ApplicationVersion;

            labelAppVersionInhouse.Text = "DCS Prototype " + version;

            //Upgrade settings if new version
            if (tmpVersion != version)
            {
                // Upgrade copies user settings saved under the previous application version into
                // the current one. It has to run before ApplicationVersion is written, or the
                // copied values would overwrite the new version number.
                Settings.Default.Upgrade();
                Settings.Default.ApplicationVersion = version;
                // Saving the new version makes the check above fail on the next start, so the
                // upgrade runs once per version change.
                Settings.Default.Save();
            }

            // Launch Default System
            Settings.Default.LaunchDefaultSystem = systemType.ToString();

            m_Serializer = new DcsSerializer();

            // Queue Msg
            m_formMsgDataInQueue = new formSolecisMessage();
            m_ShowDataMsgInQueue = false;

            // Runs after m_SystemType is stored, so the menus match the system passed to the
            // constructor.
            SetApplicableMenus();
                
        } // End method - formDCSMain

        /// <summary>
        /// 
        /// </summary>
        private bool m_ShowDataMsgInQueue;

        /// <summary>
        /// 
        /// </summary>
        public void ScanPortsIfNeeded()
        {
            // The flag is set before the scan starts, so a nested call made while ReScanDevice
            // runs returns at once instead of starting a second scan. A scan that throws is not
            // retried from here either.
            if (!m_InitPortScanned)
            {
                m_InitPortScanned = true;
                ReScanDevice();
            }

        } // End method - ScanPortsIfNeeded

        /// <summary>
        /// 
        /// </summary>
        private bool m_InitPortScanned;

        #endregion

        #region PUBLIC FUNCTIONS

        /// <summary>
        /// 
        /// </summary>
        public bool ScanForApplicablePortMsg
        {
            set
            {
                m_ScanForApplicablePortMsg = value;
            }

        } // End property - ScanForApplicablePortMsg

        /// <summary>
        /// 
        /// </summary>
        public void CheckComSpeedDefaultAvx400Sp()
        {
            // Only marks the menu item. The panel speed is not changed, unlike
            // SetComSpeedDefaultAvx400Sp, and the other speed item is left as it is.
            toolStripMenuItemComSpeedDefaultAvx400Sp.Checked = true;

        } // End method - CheckComSpeedDefaultAvx400Sp

        /// <summary>
        /// 
        /// </summary>
        public void CheckComSpeedHighAvx400Sp()
        {
            // Only marks the menu item. The panel is not switched to turbo, unlike
            // SetComSpeedHighAvx400Sp.
            toolStripMenuItemComSpeedHighAvx400Sp.Checked = true;

        } // End method - CheckComSpeedHighAvx400Sp

        /// <summary>
        /// 
        /// </summary>
        /// <param name="enableIt"></param>
        public void EnableComSpeedDefaultFeatureAvx400Sp(bool enableIt)
        {
            toolStripMenuItemComSpeedDefaultAvx400Sp.Enabled = enableIt;

        } // End method - EnableComSpeedDefaultFeatureAvx400Sp

        /// <summary>
        /// 
        /// </summary>
        /// <param name="enableIt"></param>
        public void EnableComSpeedHighFeatureAvx400Sp(bool enableIt)
        {
            toolStripMenuItemComSpeedHighAvx400Sp.Enabled = enableIt;

        } // End method - EnableComSpeedHighFeatureAvx400Sp

        /// <summary>
        /// 
        /// </summary>
        /// <param name="setVisible"></param>
        public void SetVisibleComSpeedFeatureAvx400Sp(bool setVisible)
        {
            // The separator is shown or hidden together with both speed items, so it never appears
            // on its own.
            toolStripSeparatorComSpeed.Visible = setVisible;

            SetVisibleComSpeedDefaultAvx400Sp(setVisible);
            SetVisibleComSpeedHighAvx400Sp(setVisible);

        } // End method - SetVisibleComSpeedFeatureAvx400Sp

        /// <summary>
        /// Enables or disables the com speed group feature for the AVX-400-SP.
        /// </summary>
        /// <param name="enableIt">if set to <c>true</c> [enable it].</param>
        public void EnableSpeedGroupFeatureAvx400Sp(bool enableIt)
        {
            // Both speed items always get the same enabled state.
            EnableComSpeedDefaultFeatureAvx400Sp(enableIt);
            EnableComSpeedHighFeatureAvx400Sp(enableIt);

        } // End method - EnableSpeedGroupFeatureAvx400Sp

        /// <summary>
        /// 
        /// </summary>
        public void SetComSpeedDefaultAvx400Sp()
        {
            toolStripMenuItemComSpeedDefaultAvx400Sp.Checked = true;

            // Requires the Enova panel to exist. The menu check is set before the panel speed
            // changes.
            m_UserControlEnovaAVX400SP_Panel.SetEnovaDefaultSpeed();

        } // End method - SetComSpeedDefaultAvx400Sp

        /// <summary>
        /// 
        /// </summary>
        public void SetComSpeedHighAvx400Sp()
        {
            toolStripMenuItemComSpeedHighAvx400Sp.Checked = true;

            // Requires the Enova panel to exist. The menu check is set before the panel switches
            // to turbo speed.
            m_UserControlEnovaAVX400SP_Panel.SetEnovaTurboSpeed();

        } // End method - SetComSpeedHighAvx400Sp
        
        /// <summary>
        /// NavaraDeviceDesc ("Novara DeviceDesc not found in CALLABEX library")
        /// </summary>
        public DcsSystemDevices SystemDevices
        {
            get
            {
                return m_SystemDevices;
            }
            set
            {
                m_SystemDevices = value;
            }
        } // End property - SystemDevices

        /// <summary>
        /// 
        /// </summary>
        public StructRS232 StructRs232
        {
            set
            {
                // Read by LaunchLibraryManager and filled in by SetDisplayNameForLibrary.
                m_StructRs232 = value;
            }

        } // End method - StructRs232

        /// <summary>
        /// 
        /// </summary>
        public StructDisplayDataLibrary StructDisplayLibrary
        {
            set
            {
                m_StructDisplayLibrary = value;
            }

        } // End method - StructDisplayLibrary

        /// <summary>
        /// 
        /// </summary>
        private StructDisplayDataLibrary m_StructDisplayLibrary;

        /// <summary>
        /// 
        /// </summary>
        public bool PopulateExistingDisplayDataInLibrary
        {
            set
            {
                // This property is the only setter shown for the auto-add flag.
                // LaunchLibraryManager reads it and replaces it with the editor's value.
                m_PopulateExistingDisplayDataInLibraryForAutoAdd = value;
            }

        } // End method - PopulateExistingDisplayDataInLibrary

        /// <summary>
        /// 
        /// </summary>
        private bool m_PopulateExistingDisplayDataInLibraryForAutoAdd;

        /// <summary>
        /// 
        /// </summary>
        private bool m_PromptSelectNovaraDeviceDone;

        /// <summary>
        /// 
        /// </summary>
        private bool m_Novara1k2kDeviceSelected;

        /// <summary>
        /// 
        /// </summary>
        private bool m_AutoDeviceSelectNovara;

        /// <summary>
        /// 
        /// </summary>
        public void ShowAttachedCALLABEXDevicesOnCOM()
        {
            // Runs the first port scan if needed, so the find-devices form can exist before it is
            // checked below.
            ScanPortsIfNeeded();

            // Nothing is shown until a scan has created the form and marked its ports as scanned.
            if ((m_formFindDevices != null) && (m_formFindDevices.PortsScanned))
            {
                // Show the attached devices
                if (m_formFindDevices.Visible)
                {
                    // An open form is only raised. Show is called only when it is hidden.
                    m_formFindDevices.BringToFront();
                }
                else
                {
                    m_formFindDevices.Show();
                }
            }

        } // End method - ShowAttachedCALLABEXDevicesOnCOM

        /// <summary>
        /// 
        /// </summary>
        public void FakeCloseAttachedCALLABEXDevicesOnCOM()
        {
            if (m_formFindDevices != null)
            {
                // We "fake close" when the user hits 'Program' on the find
                // They will continue to work as if the find device list is opened
                // so as to not break anything. Read comments in the find member FakeCloseHide
                // for more information!

                if (m_formFindDevices.Visible)
                {
                    // Hidden rather than closed, so the form and its port list stay usable by
                    // callers.
                    m_formFindDevices.FakeCloseHide();
                }
            }

        } // End method - FakeCloseAttachedCALLABEXDevicesOnCOM

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public bool FirmwareUpdateDevice()
        {
            bool retVal = false;
            bool initiated = false;
            bool updateComplete = false;

            try
            {
                if (m_SystemType != DCSSystemModuleType.NovaraCP3000)
                {
                    // Solecis, Enova
                    using (formDCSFirmwareUpdate formFirmware = new formDCSFirmwareUpdate(m_DeviceSystemType, m_SystemDevices, this, ref m_SolecisMainFormLogic, m_DebugMode))
                    {
                        formFirmware.ShowDialog();

                        // The results are read after ShowDialog returns but inside the using
                        // block, before the dialog is disposed.
                        initiated = formFirmware.UpdateInitiated;
                        updateComplete = formFirmware.FirmwareUpdatedToDevice;

                        // Special enova operations for speed terminate at this point.
                        // UNLESS they chose NOT to install the firmware to the device.
                        if (m_SystemType == DCSSystemModuleType.Enova)
                        {
                            if (updateComplete)
                            {
                                // After a completed Enova update the panel is forced back to
                                // default speed. The speed menu group is disabled, so the high
                                // speed option cannot be picked until it is enabled again.
                                m_UserControlEnovaAVX400SP_Panel.FirmwareUpgradeRequiredOverride = true;
                                m_UserControlEnovaAVX400SP_Panel.SetEnovaDefaultSpeed();
                                EnableSpeedGroupFeatureAvx400Sp(false);

                                // Pending window messages are pumped first, then the UI thread is
                                // blocked for 500 ms before the panel refresh below.
                                Application.DoEvents();
                                Thread.Sleep(500);
                            } // End if - updateComplete
                        } // End if - m_SystemType == DCSSystemModuleType.Enova
                    } // End using - formFirmware
                } // End if - m_SystemType != DCSSystemModuleType.NovaraCP3000
                else
                {
                    // Novara CP3000
                    if (m_SystemType == DCSSystemModuleType.NovaraCP3000)
                    {
                        // On this path initiated stays false, so the panel refresh block below
                        // never runs for CP3000. The result of the panel's own update is kept only
                        // in updateComplete.
                        updateComplete = m_UserControlNovaraCP3000Panel.FirmwareUpdate(true);
                    }
                } // End else - m_SystemType == DCSSystemModuleType.NovaraCP3000

                if (initiated)
                {
                    if (m_SystemType == DCSSystemModuleType.Enova)
                    {
                        m_UserControlEnovaAVX400SP_Panel.ExecuteUpdatePanel();
                    }
                    else
                    {   // Solecis pull up new firmware immediately
                        // Only this Solecis switcher family reloads its panel after an initiated
                        // update. Other Solecis devices are left as they are.
                        if (m_SystemDevices == DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                        {
                            m_UserControlSolecisPanel.ExecuteUpdateSolecisPanel(updateComplete);
                        } // End if - m_SystemDevices
                    } // End else - m_SystemType == DCSSystemModuleType.Enova
                } // End if - initiated

                // Set the retVal
                retVal = true;
            }
            catch (Exception err)
            {
                // Create and show the message                           
                string strMsg = "Error in updating firmware file in DcsMain.";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Log the error
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + err);

            } // End catch - Exception

            return retVal;

        } // End method - FirmwareUpdateDevice

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public string FirmwareVersionForActiveModule()
        {
            // Stays empty when neither the Enova nor the Solecis panel is active. This includes
            // both Novara panels.
            string strVersion = string.Empty;

            // Get the firmware version
            if (m_UserControlActiveEnova)
            {
                strVersion = m_UserControlEnovaAVX400SP_Panel.FirmwareVersion;
            }
            else if (m_UserControlActiveSolecis)
            {
                strVersion = m_UserControlSolecisPanel.FirmwareVersionOfActiveDevice;
            }

            return strVersion;

        } // End method - FirmwareVersionForActiveModule

        /// <summary>
        /// 
        /// </summary>
        public bool Cp3000ProjectConfigLayout
        {
            get
            {
                return m_Cp3000ProjectConfigLayout;
            }
            set
            {
                m_Cp3000ProjectConfigLayout = value;
            }

        } // End property - Cp3000ProjectConfigLayout

        /// <summary>
        /// 
        /// </summary>
        private bool m_Cp3000ProjectConfigLayout;

        /// <summary>
        /// 
        /// </summary>
        public bool PromptSelectNovaraDeviceDone
        {
            get
            {
                // True only when the selection prompt has finished, a 1K/2K device was chosen, and
                // the choice was not made automatically. For example, done = true, selected =
                // true, auto = true gives false.
                return (m_PromptSelectNovaraDeviceDone && m_Novara1k2kDeviceSelected && !m_AutoDeviceSelectNovara);
            }
        } // End property - PromptSelectNovaraDeviceDone

        /// <summary>
        /// 
        /// </summary>
        public formSolecisFindDevices FormFindDevice
        {
            get
            {
                return m_formFindDevices;
            }

        } // End property - FormFindDevice

        /// <summary>
        /// 
        /// </summary>
        /// <param name="manufacturerName"></param>
        /// <param name="typeDesc"></param>
        /// <param name="displayModel"></param>
        public void SetDisplayNameForLibrary(string manufacturerName, string typeDesc, string displayModel)
        {
            // Set the xml tags
            m_StructRs232.ManufacturerName = manufacturerName;
            m_StructRs232.DeviceTypeDesc = typeDesc;
            // These values reach the library editor through StructRs232 the next time
            // LaunchLibraryManager opens it.
            m_StructRs232.Models = displayModel;

            // Library information is valid
            m_LibraryModelValid = true;

        } // End method - SetDisplayNameForLibrary

        /// <summary>
        /// 
        /// </summary>
        public bool LibraryModelValid
        {
            get
            {
                return m_LibraryModelValid;
            }
            set
            {
                m_LibraryModelValid = value;
            }

        } // End property - LibraryModelValid

        /// <summary>
        /// 
        /// </summary>
        public bool GotoLibraryDisplay
        {
            set
            {
                // Setting this property also overwrites m_LibraryModelValid. Setting it to false
                // after SetDisplayNameForLibrary discards the model set there, so the order of the
                // two calls matters.
                m_GotoLibraryDisplay = value;

                // Default library properties to be valid
                m_LibraryModelValid = value;
            }

        } // End method - GotoLibraryDisplay

        /// <summary>
        /// Shows the novara3K series control pad.
        /// </summary>
        public void ShowNovara3kSeriesControlPad()
        {
            // Kept empty until a model matches, so the error message below still builds if a
            // failure comes early. For a device outside the four CP3000 models, no menu item is
            // checked and the description stays empty, but the panel is still shown.
            string deviceDesc = string.Empty;

            try
            {
                // Set the local system type to NovaraCP3000
                m_SystemType = DCSSystemModuleType.NovaraCP3000;
                toolStripMISystemNovaraCP3000.Checked = true;
                SetApplicableMenus();

                // Update the system type
                UpdateSystemType();


                // Show the model
                if (m_SystemDevices == DcsSystemDevices.NovaraCP3006)
                {
                    toolStripMenuItemCP3006.Checked = true;
                    deviceDesc = toolStripMenuItemCP3006.Text;
                }
                else if (m_SystemDevices == DcsSystemDevices.NovaraCP3008)
                {
                    toolStripMenuItemCP3008.Checked = true;
                    deviceDesc = toolStripMenuItemCP3008.Text;
                }
                else if (m_SystemDevices == DcsSystemDevices.NovaraCP3017TrUs)
                {
                    toolStripMenuItemCP3017TrUs.Checked = true;
                    deviceDesc = toolStripMenuItemCP3017TrUs.Text;
                }
                else if (m_SystemDevices == DcsSystemDevices.NovaraCP3017Na)
                {
                    toolStripMenuItemCP3017Na.Checked = true;
                    deviceDesc = toolStripMenuItemCP3017Na.Text;
                }

                // Open the control pad for the device - which also needs the panel to accerss the ADC data
                m_UserControlNovaraCP3000Panel.AllowButton1Click = true;

                // There are two different system types - outputs 8 and below vs outputs 9 and up
                m_UserControlNovaraCP3000Panel.ShowApplicableControlPanel(m_SystemDevices);

                // Shows the main label that goes with the CP3000 script workspace.
                SetDcsMainLabelCp3000ScriptWorkSpaceVisible(true);

            }
            catch (Exception err)
            {
                // Create and show the message                           
                string strMsg = "Error in loading Novara 3000 series control pad - " + deviceDesc;
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Log the error
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + err);

            } // End catch - Exception

        } // End method - ShowNovara3kSeriesControlPad

        /// <summary>
        /// 
        /// </summary>
        public void LaunchLibraryManager()
        {
            FormDCSLibraryEditor formLibrary;

            try
            {
                // Close the find device dialog
                FakeCloseAttachedCALLABEXDevicesOnCOM();

                // Cast - used to use base class methods covariant not convenient for Library Manager scope
                DCSLibrary dcsLibraryManager = (DCSLibrary)m_DCSLibrary;

                // Bring up the main library manager form
                formLibrary = new FormDCSLibraryEditor(m_DeviceSystemType, ref dcsLibraryManager, FormDCSLibraryEditor.FormDCSLibraryEditorStartupFilter.All, this);

                // Captured before the dialog because the flag is overwritten from the editor after
                // it closes. The branch below needs the value the editor was opened with.
                bool addToLibHere = m_PopulateExistingDisplayDataInLibraryForAutoAdd;

                formLibrary.GotoLibraryDisplay = m_LibraryModelValid;
                formLibrary.StructRs232 = m_StructRs232;
                if (m_PopulateExistingDisplayDataInLibraryForAutoAdd)
                {
                    // Old custom commands are cleared before the current name and data lists are
                    // handed over. Those lists are passed by reference, not copied.
                    formLibrary.ClearAvxCustomCommands();
                    formLibrary.PopulateExistingDisplayData = true;
                    formLibrary.StructDisplayLibrary = m_StructDisplayLibrary;
                    formLibrary.AvxCustomCommandNames = m_AvxCustomCommandNames;
                    formLibrary.AvxCustomCommandData = m_AvxCustomCommandData;
                }


                // Requires the find-devices form to exist, that is, a port scan has already run.
                // Otherwise this throws and the catch below shows the error.
                formLibrary.COMPortsAvailable = m_formFindDevices.COMPortsAvailable;
                formLibrary.DeviceImported = false;
                formLibrary.ShowDialog();

                // Re-read the libraries
                m_DCSLibrary.ReadLibraryXML();

                // Don't automatically update the library which is what we want here in specific circumstances
                m_PopulateExistingDisplayDataInLibraryForAutoAdd = formLibrary.PopulateExistingDisplayData;

                // Turn the list feedback back on
                bool turnOnFeedback = true;
                // When the library was just updated from auto-added display data, a rescan takes
                // the place of turning feedback back on.
                if (formLibrary.LibraryJustUpdated)
                {
                    if (addToLibHere)
                    {
                        turnOnFeedback = false;
                        ReScanDevice();
                    }
                }

                // This type of panel integral with the form
                if (m_UserControlActiveEnova)
                {
                    // Only the active panel is refreshed. For Enova, feedback is turned on again
                    // unless a rescan was started above.
                    m_UserControlEnovaAVX400SP_Panel.RefreshDCSLibrary();

                    // Turn on AVX feedback
                    if (turnOnFeedback)
                    {
                        m_UserControlEnovaAVX400SP_Panel.AvxFeedbackOn();
                    }
                }
                else if (m_UserControlActiveSolecis)
                {
                    m_UserControlSolecisPanel.RefreshDCSLibrary();
                }
                else if (m_UserControlActiveNovaraCP3000)
                {
                    m_UserControlNovaraCP3000Panel.RefreshDCSLibrary();
                }

                // Reset on success only. After an exception the flag keeps its earlier value.
                m_GotoLibraryDisplay = false;
            }
            catch (Exception err)
            {
                // Create and show the message                           
                string strMsg = "Error in DCSMain_LaunchLibraryManager";
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Log the error
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + err);

            } // End catch - Exception

        } // End method - LaunchLibraryManager

        /// <summary>
        /// 
        /// </summary>
        private bool m_GotoLibraryDisplay;

        /// <summary>
        /// 
        /// </summary>
        private StructRS232 m_StructRs232;

        /// <summary>
        /// 
        /// </summary>
        private bool m_OnceOnly;

        /// <summary>
        /// 
        /// </summary>
        private bool m_ScanForApplicablePortMsg;

        /// <summary>
        /// 
        /// </summary>
        private bool m_LibraryModelValid;

        #endregion

        /// <summary>
        /// 
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="msg"></param>
        /// <param name="wp"></param>
        /// <param name="lp"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        public void SetDcsMainLabelCp3000ScriptWorkSpaceVisible(bool value)
        {
            labelDcsMain.Visible = value;

        } // End method - SetDcsMainLabelCp3000ScriptWorkSpaceVisible

        /// <summary>
        /// 
        /// </summary>
        public bool DebugMode
        {
            get
            {
                return m_DebugMode;
            }

        } // End property - DebugMode

        /// <summary>
        /// 
        /// </summary>
        public List<string> AvxCustomCommandNames
        {
            set
            {
                // The list is stored by reference. LaunchLibraryManager passes this same instance
                // to the library editor.
                m_AvxCustomCommandNames = value;
            }

        } // End property - AvxCustomCommandNames

        /// <summary>
        /// 
        /// </summary>
        public List<string> AvxCustomCommandData
        {
            set
            {
                // The list is stored by reference. LaunchLibraryManager passes this same instance
                // to the library editor.
                m_AvxCustomCommandData = value;
            }

        } // End property - AvxCustomCommandData

        /// <summary>
        /// 
        /// </summary>
        /// <param name="boolVal"></param>
        public void SetMainMenu(bool boolVal)
        {
            menuStripMain.Enabled = boolVal;

        } // End method - SetMainMenu

        /// <summary>
        /// 
        /// </summary>
        /// <param name="boolVal"></param>
        public void SetMainToolStrip(bool boolVal)
        {
            toolStripDCS.Enabled = boolVal;

        } // End method - SetMainToolStrip

        /// <summary>
        /// 
        /// </summary>
        /// <param name="boolVal"></param>
        public void SetDebugMenu(bool boolVal)
        {
            // Shows or hides the Debug Window menu item only. m_DebugMode is not changed.
            toolStripMenuItemDebugWindow.Visible = boolVal;

        } // End method - SetDebugMenu
    }
}
