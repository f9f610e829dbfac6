/*
 * Manages which device panel the main form shows (Solecis, Enova, Novara CP1000/CP2000 family or
 * Novara CP3000) and sends shared menu actions such as save, rescan and port closing to that
 * panel. Four flags record the active panel: m_UserControlActiveSolecis, m_UserControlActiveEnova,
 * m_UserControlActiveNovaraCP1k2k and m_UserControlActiveNovaraCP3000. The save, rescan,
 * port-closing and device-change code all branch on these flags. InitializeVars must run first,
 * because it creates the data folders and the helper, logic, library and dialog objects that the
 * other methods use. The panels themselves are built only when UpdateSystemType first switches to
 * their system. Most methods catch their own exceptions, write them to the exception log through a
 * logic object's IOAccess, and show a short error box.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Solecis_Novara.Library.DCS;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class formDCSMain : Form
    {
        /// <summary>
        /// Saves the active panel's data to a file: the Solecis switcher's device configuration,
        /// the Enova configuration, or the Novara CP3000 project layout or device script. When
        /// alreadyHaveFilename is true and a matching filename is already stored, it saves there
        /// without asking. Otherwise it opens a save dialog with a filter, default extension, start
        /// folder and name prefix for that system, and an empty name from the dialog saves nothing.
        /// There is no branch for the CP1000/CP2000 panel, so with that panel active the call does
        /// nothing.
        /// </summary>
        public void SaveAsProjectDeviceConfigDataFile(bool alreadyHaveFilename)
        {
            try
            {
                string dataFolder = string.Empty;
                string filename = string.Empty;
                if (m_UserControlActiveSolecis)
                {
                    // Only the AVS-SL-PR-0201-0301 switcher device type has a save path; with any
                    // other Solecis device selected this branch does nothing.
                    if (m_SystemDevices == CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                    {
                        if (m_UserControlSolecisPanel.IsDevice201301Connected)
                        {
                            // If the panel reports that the data has not yet been programmed to
                            // the device and verified, the user must answer Yes to go on; No
                            // cancels the save.
                            bool saveAndContinue = m_UserControlSolecisPanel.HasDeviceConfigDataBeenProgrammedToDevice();
                            if (!saveAndContinue)
                            {
                                saveAndContinue = MessageBox.Show("Device configuration data has not been programmed\r\nto device and verified, continue to save ?", "Save Device Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                            }
                            if (saveAndContinue)
                            {
                                // Both conditions are needed. A caller may pass true before any
                                // file has been chosen, and then the empty stored name sends the
                                // flow to the dialog instead.
                                if (alreadyHaveFilename && m_ProjectDeviceConfigFilename.Length > 0)
                                {
                                    this.m_UserControlSolecisPanel.SaveDeviceConfigFile201301(m_ProjectDeviceConfigFilename);
                                }
                                else if (m_MiscFunctions.SaveFileDialog("DCS Solecis Project Data File (*.sdf)|*.sdf|All files (*.*)|*.*", ref filename, "sdf", m_MiscFunctions.GetSolecisDataCommonAppDataFolder(), "Sol201301_") && filename != string.Empty)
                                {
                                    // The chosen name goes straight to the panel, and
                                    // m_ProjectDeviceConfigFilename is left as it was.
                                    this.m_UserControlSolecisPanel.SaveDeviceConfigFile201301(filename);
                                }
                            }
                        }
                        else
                            ShowCantSaveMsg("Solecis AVS-SL-PR-0201-0301");
                    }
                }
                else if (m_UserControlActiveEnova)
                {
                    if (alreadyHaveFilename && m_ProjectDeviceConfigFilename.Length > 0)
                    {
                        this.m_UserControlEnovaAVX400SP_Panel.SaveDeviceConfigData(m_ProjectDeviceConfigFilename);
                    }
                    else
                    {
                        // The start folder is the last folder an Enova file was saved to, kept in
                        // application settings. An empty setting falls back to the common Enova
                        // data folder.
                        dataFolder = Properties.Settings.Default.Avx400ProjectFilePath;
                        if (dataFolder.Length == 0)
                        {
                            dataFolder = m_MiscFunctions.GetEnovaDataCommonAppDataFolder();
                        }
                        
                        if (m_MiscFunctions.SaveFileDialog("Enova Data File (*.edf)|*.edf|All files (*.*)|*.*", ref filename, "edf", dataFolder, "") && filename != string.Empty)
                        {
                            string initialPath;
                            this.m_UserControlEnovaAVX400SP_Panel.SaveDeviceConfigData(filename);
                            // Storing the name makes later calls with alreadyHaveFilename save
                            // straight to this file. The file's folder is kept in settings as the
                            // start folder for the next dialog.
                            m_ProjectDeviceConfigFilename = filename;
                            alreadyHaveFilename = true;
                            initialPath = Path.GetDirectoryName(filename);
                            Properties.Settings.Default.Avx400ProjectFilePath = initialPath;
                        }
                    }
                }
                else if (m_UserControlActiveNovaraCP3000)
                {
                    // m_Cp3000ProjectConfigLayout chooses between saving the project config layout
                    // and saving the device script. Each has its own stored name:
                    // m_ProjectDeviceConfigFilename for the layout and m_ProjectScriptFilename for
                    // the script.
                    if (m_Cp3000ProjectConfigLayout)
                    {
                        if (alreadyHaveFilename && m_ProjectDeviceConfigFilename.Length > 0)
                        {
                            this.m_UserControlNovaraCP3000Panel.SaveProjectConfigLayout(m_ProjectDeviceConfigFilename);
                        }
                        else if (m_MiscFunctions.SaveFileDialog("Novara CP3000 Project Config. File (*.xml)|*.xml|All files (*.*)|*.*", ref filename, "xml", this.m_MiscFunctions.GetNovaraDataCommonAppConfigDataFolder(), "Nov3KConfig_") && filename != string.Empty)
                        {
                            // The filename is stored only when the panel reports a successful
                            // save, so a failed save keeps the previous name.
                            if (m_UserControlNovaraCP3000Panel.SaveProjectConfigLayout(filename))
                            {
                                m_ProjectDeviceConfigFilename = filename;
                                alreadyHaveFilename = true;
                            }
                        }
                    }
                    else if (alreadyHaveFilename && m_ProjectScriptFilename.Length > 0)
                    {
                        this.m_UserControlNovaraCP3000Panel.SaveProjectDeviceScript(m_ProjectScriptFilename);
                    }
                    else if (m_MiscFunctions.SaveFileDialog("Novara CP3000 Device Script File (*.xml)|*.xml|All files (*.*)|*.*", ref filename, "xml", this.m_MiscFunctions.GetNovaraDataCommonAppScriptDataFolder(), "Nov3KScript_") && filename != string.Empty)
                    {
                        // As with the layout, the script name is remembered only after the panel
                        // reports success.
                        if (m_UserControlNovaraCP3000Panel.SaveProjectDeviceScript(filename))
                        {
                            m_ProjectScriptFilename = filename;
                            alreadyHaveFilename = true;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                string tempMsg = "Error in DCSMain_SaveAllData";
                MessageBox.Show(tempMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_NovaraMainFormLogic.IOAccess.LogExceptionError(tempMsg + "\r\n" + exception.ToString());
            }
        }

        /// <summary>
        /// Forces the script branch of SaveAsProjectDeviceConfigDataFile by clearing
        /// m_Cp3000ProjectConfigLayout before the call. The flag stays false afterwards, so later
        /// CP3000 saves also target the script until the flag is set true again.
        /// </summary>
        public void SaveCp3000ProjectScriptSetupData(bool fileNameExists)
        {
            m_Cp3000ProjectConfigLayout = false;
            SaveAsProjectDeviceConfigDataFile(fileNameExists);
        }

        /// <summary>
        /// Re-runs device discovery and then refreshes the active panel. The active panel's port
        /// and timers are closed before the scan, and the wait cursor is shown while it runs. The
        /// CP3000 panel has no refresh branch here.
        /// </summary>
        public void ReScanDevice()
        {
            try
            {
                ClosePortTimersOnCurrentModule();
                SetCursorWaitDCSMain();
                if (m_formFindDevices != null)
                {
                    // The scan dialog is given the current port message text before the scan
                    // starts. The null check covers calls made before InitializeVars has created
                    // the dialog.
                    m_formFindDevices.ScanForApplicablePortMsg = m_ScanForApplicablePortMsg;
                    m_formFindDevices.ScanForDevices(false, true, "");
                }
                if (m_UserControlActiveEnova)
                {
                    this.m_UserControlEnovaAVX400SP_Panel.ExecuteUpdatePanel();
                }
                else if (m_UserControlActiveNovaraCP1k2k)
                {
                    this.m_UserControlNovara1K2KPanel.UpdateNovaraControllerPad(true);
                }
                else if (m_UserControlActiveSolecis)
                {
                    this.m_UserControlSolecisPanel.ExecuteUpdateSolecisPanel(false);
                }
                SetCursorDefaultDCSMain();
            }
            catch (Exception exception)
            {
                string tempMsg = "Error in formDCSMain_ReScanDevice";
                MessageBox.Show(tempMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_NovaraMainFormLogic.IOAccess.LogExceptionError(tempMsg + "\r\n" + exception.ToString());
            }
        }

        /// <summary>
        /// Sets the cursor and can be called from any thread. Off the UI thread it re-invokes
        /// itself on the UI thread through the HourGlassThreadSafe delegate, and any exception from
        /// Invoke is discarded, so the call then has no effect. On the UI thread it sends message
        /// 0x20 to the form's own handle with an lParam of 1.
        /// </summary>
        public void SetHourGlass()
        {
            if (this.InvokeRequired)
            {
                HourGlassThreadSafe d = new HourGlassThreadSafe(this.SetHourGlass);
                try
                {
                    this.Invoke(d, new object[0]);
                }
                catch
                {
                }
            }
            else
            {
                SendMessage(this.Handle, 0x20, this.Handle, (IntPtr)1);
            }
        }

        /// <summary>
        /// Returns true when the history list holds an entry whose DeviceManTypeModelName,
        /// DcsSystemType and IrRs232 all equal those of recentDevice. For example, an entry with
        /// the same model name but a different IrRs232 value does not count. The loop stops at the
        /// first match. If an exception occurs, the result is whatever had been found before it.
        /// </summary>
        public bool DeviceExistsInProgrammedHistory(CommonVars.StructRecentDeviceLibrary recentDevice)
        {
            bool exists = false;
            try
            {
                for (int indexRecentDevice = 0; indexRecentDevice < m_ProgrammedDeviceHistoryList.Count; indexRecentDevice++)
                {
                    if (this.m_ProgrammedDeviceHistoryList[indexRecentDevice].DeviceManTypeModelName == recentDevice.DeviceManTypeModelName)
                    {
                        if (((this.m_ProgrammedDeviceHistoryList[indexRecentDevice].DcsSystemType == recentDevice.DcsSystemType) && (this.m_ProgrammedDeviceHistoryList[indexRecentDevice].IrRs232 == recentDevice.IrRs232)))
                        {
                            exists = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                string tempMsg = "Error in DCSMain_DeviceExistsInProgrammedHistory";
                MessageBox.Show(tempMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_NovaraMainFormLogic.IOAccess.LogExceptionError(tempMsg + "\r\n" + exception.ToString());
            }
            return exists;
        }

        /// <summary>
        /// Appends recentDevice unless an entry already matches on the same three fields that
        /// DeviceExistsInProgrammedHistory compares. As long as entries are added only here, no two
        /// entries share model name, system type and IrRs232. A duplicate is ignored without any
        /// message.
        /// </summary>
        public void AddDeviceLibraryToHistoryStructList(CommonVars.StructRecentDeviceLibrary recentDevice)
        {
            try
            {
                bool exists = false;
                for (int indexRecentDevice = 0; indexRecentDevice < m_ProgrammedDeviceHistoryList.Count; indexRecentDevice++)
                {
                    if (m_ProgrammedDeviceHistoryList[indexRecentDevice].DeviceManTypeModelName == recentDevice.DeviceManTypeModelName)
                    {
                        if (((m_ProgrammedDeviceHistoryList[indexRecentDevice].DcsSystemType == recentDevice.DcsSystemType) && (m_ProgrammedDeviceHistoryList[indexRecentDevice].IrRs232 == recentDevice.IrRs232)))
                        {
                            exists = true;
                            break;
                        }
                    }
                }
                if (!exists)
                {
                    m_ProgrammedDeviceHistoryList.Add(recentDevice);
                }
            }
            catch (Exception exception)
            {
                string tempMsg = "Error in DCSMain_AddDeviceLibraryToHistoryStructList";
                MessageBox.Show(tempMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_NovaraMainFormLogic.IOAccess.LogExceptionError(tempMsg + "\r\n" + exception.ToString());
            }
        }

        /// <summary>
        /// Closes the serial port and stops the timers of the panel chosen by the active flags,
        /// checking Enova first, then CP1000/CP2000, then Solecis. It returns true whenever no
        /// exception occurs. That includes the cases where no panel is active or only the CP3000
        /// panel is, since neither has a branch and nothing is closed.
        /// </summary>
        public bool ClosePortTimersOnCurrentModule()
        {
            bool retVal = false;
            try
            {
                if (m_UserControlActiveEnova)
                {
                    m_UserControlEnovaAVX400SP_Panel.CloseComPortAndDisableTimers();
                }
                else if (m_UserControlActiveNovaraCP1k2k)
                {
                    m_UserControlNovara1K2KPanel.CloseComPortAndDisableTimers();
                }
                else if (m_UserControlActiveSolecis)
                {
                    m_UserControlSolecisPanel.CloseComPortAndDisableTimers();
                }
                retVal = true;
            }
            catch (Exception exception)
            {
                string tempMsg = "Error in DCSMain_ClosePortTimersOnCurrentModule";
                MessageBox.Show(tempMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_NovaraMainFormLogic.IOAccess.LogExceptionError(tempMsg + "\r\n" + exception.ToString());
            }
            return retVal;
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to this method only take effect in builds
        /// that define the DEBUG symbol. m_DebugMode is set to true in debug builds and left
        /// unchanged in others.
        /// </summary>
        [Conditional("DEBUG")]
        private void SetDebugMode()
        {
            m_DebugMode = true;
        }

        /// <summary>
        /// Windows sends this message to top-level windows when hardware is added or removed, for
        /// example a USB serial adapter being plugged in or pulled out.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;

        /// <summary>
        /// On a device-change message, checks whether the COM port held open by the active panel
        /// still appears among the Plug and Play devices. If it does not, that panel's port and
        /// timers are closed. The port name is first copied from the active panel into
        /// m_CurrentCOMPortOpen, and an empty name skips the check. Every message, device change or
        /// not, is then passed to the base handler. Exceptions here are only logged, with no
        /// message box.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            try
            {
                if (msg.Msg == WM_DEVICECHANGE)
                {
                    bool comPortNotFound = false;
                    if (m_UserControlActiveEnova)
                    {
                        m_CurrentCOMPortOpen = this.m_UserControlEnovaAVX400SP_Panel.CurrentCOMPortOpen;
                    }
                    else if (m_UserControlActiveNovaraCP1k2k)
                    {
                        m_CurrentCOMPortOpen = this.m_UserControlNovara1K2KPanel.CurrentCOMPortOpen;
                    }
                    else if (m_UserControlActiveSolecis)
                    {
                        m_CurrentCOMPortOpen = this.m_UserControlSolecisPanel.CurrentCOMPortOpen;
                    }
                    if (m_CurrentCOMPortOpen.Length > 0)
                    {
                        // Queries WMI for the name and status of every Plug and Play entity; only
                        // the Name property is read below.
                        ManagementObjectSearcher query = new ManagementObjectSearcher("Select Name, Status from Win32_PnPEntity");
                        if (query != null)
                        {
                            foreach (ManagementObject managementObj in query.Get())
                            {
                                string objectData = managementObj.GetPropertyValue("Name").ToString();
                                // Matching is a substring test. A port name such as COM3 matches
                                // an entity named like "USB Serial Device (COM3)", and COM1 would
                                // also match a name containing COM12.
                                if (objectData.Contains(m_CurrentCOMPortOpen))
                                {
                                    // Despite its name, comPortNotFound becomes true when the port
                                    // is found. The closing code below runs only when no entity
                                    // name contained the port.
                                    comPortNotFound = true;
                                    break;
                                }
                            }
                            if (!comPortNotFound)
                            {
                                if (m_UserControlActiveEnova)
                                {
                                    m_UserControlEnovaAVX400SP_Panel.CloseComPortAndDisableTimers();
                                }
                                else if (m_UserControlActiveNovaraCP1k2k)
                                {
                                    m_UserControlNovara1K2KPanel.CloseComPortAndDisableTimers();
                                }
                                else if (m_UserControlActiveSolecis)
                                {
                                    // For Solecis the panel is also marked as disconnected before
                                    // its port is closed.
                                    m_UserControlSolecisPanel.DeviceDisconnected = true;
                                    m_UserControlSolecisPanel.CloseComPortAndDisableTimers();
                                }
                            }
                        }
                    }
                }
                base.WndProc(ref msg);
            }
            catch (Exception exception)
            {
                string tempMsg = "Error in formDCSMain_WndProc";
                this.m_NovaraMainFormLogic.IOAccess.LogExceptionError(tempMsg + "\r\n" + exception.ToString());
            }
        }

        /// <summary>
        /// Sets up state for the form. It creates the helper object, makes sure every common
        /// application data folder exists, creates the library object bound to DCSUserLibrary.xml
        /// in the library folder, and resets flags, counters and filenames. ReadLibraryXML is
        /// called later, in DCSLibraryInitialize. m_MiscFunctions must exist before any folder path
        /// is requested, which is why it is created first.
        /// </summary>
        private void InitializeVars()
        {
            m_MiscFunctions = new MiscFunctions();
            if (!Directory.Exists(m_MiscFunctions.GetDCSCommonAppDataFolder()))
            {
                // When the DCS common folder is missing, the company folder under the common
                // application data folder is created first, then the application-title folder
                // inside it.
                if (!Directory.Exists(m_MiscFunctions.GetCommonAppDataFolder() + "\\" + m_MiscFunctions.GetAppCompany()))
                {
                    Directory.CreateDirectory(m_MiscFunctions.GetCommonAppDataFolder() + "\\" + m_MiscFunctions.GetAppCompany());
                }
                Directory.CreateDirectory(m_MiscFunctions.GetCommonAppDataFolder() + "\\" + m_MiscFunctions.GetAppCompany() + "\\" + m_MiscFunctions.GetAppTitle());
            }
            // Each remaining folder is created only if missing. Directory.CreateDirectory also
            // creates any missing parent folders and leaves an existing folder untouched.
            if (!Directory.Exists(m_MiscFunctions.GetLibraryCommonAppDataFolder()))
            {
                Directory.CreateDirectory(m_MiscFunctions.GetLibraryCommonAppDataFolder());
            }
            if (!Directory.Exists(m_MiscFunctions.GetLibraryIRLCommonAppDataFolder()))
            {
                Directory.CreateDirectory(m_MiscFunctions.GetLibraryIRLCommonAppDataFolder());
            }
            if (!Directory.Exists(m_MiscFunctions.GetEnovaDataCommonAppDataFolder()))
            {
                Directory.CreateDirectory(m_MiscFunctions.GetEnovaDataCommonAppDataFolder());
            }
            if (!Directory.Exists(m_MiscFunctions.GetEnovaDebugCommonAppDataFolder()))
            {
                Directory.CreateDirectory(m_MiscFunctions.GetEnovaDebugCommonAppDataFolder());
            }
            if (!Directory.Exists(m_MiscFunctions.GetNovaraDataCommonAppDataFolder()))
            {
                Directory.CreateDirectory(m_MiscFunctions.GetNovaraDataCommonAppDataFolder());
            }
            if (!Directory.Exists(m_MiscFunctions.GetNovaraDataCommonAppFirmwareDataFolder()))
            {
                Directory.CreateDirectory(m_MiscFunctions.GetNovaraDataCommonAppFirmwareDataFolder());
            }
            if (!Directory.Exists(m_MiscFunctions.GetNovaraDataCommonAppConfigDataFolder()))
            {
                Directory.CreateDirectory(m_MiscFunctions.GetNovaraDataCommonAppConfigDataFolder());
            }
            if (!Directory.Exists(m_MiscFunctions.GetNovaraDataCommonAppScriptDataFolder()))
            {
                Directory.CreateDirectory(m_MiscFunctions.GetNovaraDataCommonAppScriptDataFolder());
            }
            if (!Directory.Exists(m_MiscFunctions.GetNovaraDataCommonAppDebugDataFolder()))
            {
                Directory.CreateDirectory(m_MiscFunctions.GetNovaraDataCommonAppDebugDataFolder());
            }
            if (!Directory.Exists(m_MiscFunctions.GetSolecisDataCommonAppDataFolder()))
            {
                Directory.CreateDirectory(m_MiscFunctions.GetSolecisDataCommonAppDataFolder());
            }
            if (!Directory.Exists(m_MiscFunctions.GetResourceDataCommonAppDataFolder()))
            {
                Directory.CreateDirectory(m_MiscFunctions.GetResourceDataCommonAppDataFolder());
            }
            // DCS Library
            m_DCSLibrary = new DCSLibrary(m_MiscFunctions.GetLibraryCommonAppDataFolder() + "\\DCSUserLibrary.xml");
            // Main form logic
            m_DCSMainFormLogic = new formDCSMainLogic();
            m_NovaraMainFormLogic = new formNovaraMainLogic();
            m_SolecisMainFormLogic = new formSolMainLogic();
            m_ProgrammedDeviceHistoryList = new List<CommonVars.StructRecentDeviceLibrary>();
            // The find-devices dialog receives m_SolecisMainFormLogic by reference, so it has to
            // be created after that object.
            m_formFindDevices = new formSolecisFindDevices(ref m_SolecisMainFormLogic, false);
            m_FormConfigOrScriptOp = new formNovaraCp3000SelectOperation();
            m_EventsScript = new List<string>();
            // m_PiggybackCt counts the checked piggyback menu items; DoPiggybackClick keeps it at
            // 3 or less.
            m_PiggybackCt = 0;
            m_SkipUncheckPanel = false;
            m_NumConversion = new NumberConversion();
            m_DCSLibraryInit = false;
            m_SolecisInit = false;
            m_DontAskAgainImportLegacyLibraries = false;
            m_NovaraInitSelect = false;
            this.m_ProjectDeviceConfigFilename = string.Empty;
            this.m_ProjectScriptFilename = string.Empty;
            timerWaitForQueueToClear.Enabled = false;
            m_SecondsWaitQueueToClear = 0;
            m_CurrentCOMPortOpen = string.Empty;
            // No panel is active after setup. For each system type it recognises, UpdateSystemType
            // sets one of these flags true and clears the others through the Disable methods.
            m_UserControlActiveNovaraCP1k2k = m_UserControlActiveSolecis = m_UserControlActiveEnova = m_UserControlActiveNovaraCP3000 = false;
            m_ShowDataMsgInQueue = false;
            m_PromptSelectNovaraDeviceDone = false;
            m_Novara1k2kDeviceSelected = false;
            m_AutoDeviceSelectNovara = false;
            m_PopulateExistingDisplayDataInLibraryForAutoAdd = false;
            m_GotoLibraryDisplay = false;
            m_StructDisplayLibrary = new SolecisVarsStruct.StructDisplayDataLibrary();
            m_StructRs232 = new SolecisVarsStruct.StructRS232();
        }

        /// <summary>
        /// Tells the user that the device is not available, so its current configuration cannot be
        /// read back and saved; deviceName is inserted into the text as given.
        /// </summary>
        private void ShowCantSaveMsg(string deviceName)
        {
            string tempMsg = "Device " + deviceName + " is not available, DCS cannot\r\nretrieve and save current configuration stored on device.";
            MessageBox.Show(tempMsg, "Save Device Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Reads the user library once and caches success in m_DCSLibraryInit. Any return value
        /// from ReadLibraryXML other than -6 counts as success. A return of -6 shows the file-path
        /// error and leaves the flag false, and so does an exception, so the next call tries again.
        /// The library's creation mode is set from the program's admin-rights value before each
        /// read attempt.
        /// </summary>
        private bool DCSLibraryInitialize()
        {
            if (m_DCSLibraryInit)
            {
                return m_DCSLibraryInit;
            }
            try
            {
                m_DCSLibrary.AMXCreationMode = (Program.AMXAdminRights);
                if (this.m_DCSLibrary.ReadLibraryXML() != -6)
                {
                    m_DCSLibraryInit = true;
                }
                else
                {
                    string tempMsg = string.Format("Could not load library file (invalid format or path): \n\"{0}\"", m_MiscFunctions.GetLibraryCommonAppDataFolder() + "\\DCSUserLibrary.xml");
                    MessageBox.Show(tempMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                string tempMsg = "Error in DCSLibraryInitialize";
                MessageBox.Show(tempMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainFormLogic.IOAccess.LogExceptionError(tempMsg + "\r\n" + exception.ToString());
            }
            return m_DCSLibraryInit;
        }

        /// <summary>
        /// Initializes the Solecis library through the logic object once and caches success in
        /// m_SolecisInit. After an exception the flag stays false, so a later call tries again.
        /// MenuItemsUpdate uses this flag to enable the legacy library menu.
        /// </summary>
        private bool SolecisInitialize()
        {
            if (m_SolecisInit)
            {
                return m_SolecisInit;
            }
            try
            {
                m_SolecisMainFormLogic.InitializeLibrary();
                m_SolecisInit = true;
            }
            catch (Exception exception)
            {
                string tempMsg = "Error in DCSMain_SolecisInitialize - Initializing Library";
                MessageBox.Show(tempMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainFormLogic.IOAccess.LogExceptionError(tempMsg + "\r\n" + exception.ToString());
            }
            return m_SolecisInit;
        }

        /// <summary>
        /// Shows the modal config-or-script chooser near the mouse pointer, set to the given file
        /// operation type, and returns the index selected in it; -1 is returned only when an
        /// exception occurs. For example, with the pointer at (400, 300) the dialog opens at (390,
        /// 308). The same dialog instance created in InitializeVars is reused on each call.
        /// </summary>
        private int SelectNovaraCp3KConfigOrScript(CommonVars.FileOperationType opType)
        {
            int retVal = -1;
            try
            {
                Point location = new Point(Cursor.Position.X - 10, Cursor.Position.Y + 8);
                m_FormConfigOrScriptOp.Location = location;
                m_FormConfigOrScriptOp.FileOpType = opType;
                m_FormConfigOrScriptOp.ShowDialog();
                retVal = m_FormConfigOrScriptOp.SelectedIndex;
            }
            catch (Exception exception)
            {
                string tempMsg = "Error in selecting Novara CP3000 file operation.";
                MessageBox.Show(tempMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_NovaraMainFormLogic.IOAccess.LogExceptionError(tempMsg + "\r\n" + exception.ToString());
            }
            return retVal;
        }

        /// <summary>
        /// Toggles a piggyback menu item while keeping at most 3 items checked, and returns whether
        /// the click was accepted. Below the limit every click flips the item and moves
        /// m_PiggybackCt up or down by one. m_SkipUncheckPanel is set true on a check and false on
        /// an uncheck. For example, at a count of 2, checking an item raises the count to 3. A
        /// further click on an unchecked item then returns false and changes nothing. At the limit
        /// an uncheck leaves m_SkipUncheckPanel as it was.
        /// </summary>
        private bool DoPiggybackClick(ref ToolStripMenuItem menuItem)
        {
            bool retVal;
            if (m_PiggybackCt < 3)
            {
                menuItem.Checked = !menuItem.Checked;
                if (menuItem.Checked)
                {
                    m_SkipUncheckPanel = true;
                    m_PiggybackCt++;
                }
                else
                {
                    m_SkipUncheckPanel = false;
                    m_PiggybackCt--;
                }
                retVal = true;
            }
            else
            {
                // At the limit an item can only be unchecked. Unchecking lowers m_PiggybackCt by
                // one.
                if (menuItem.Checked)
                {
                    menuItem.Checked = false;
                    m_PiggybackCt--;
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Builds the Enova panel the first time it is needed and places it in panelDCSMain.
        /// m_SystemDevices is switched to the Enova switcher only on that first creation; later
        /// calls leave it unchanged.
        /// </summary>
        private void CreateUserControlEnovaPanel()
        {
            if (m_UserControlEnovaAVX400SP_Panel == null)
            {
                m_SystemDevices = CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher;
                this.m_UserControlEnovaAVX400SP_Panel = new UserControlEnovaPanel(this, ref this.m_SolecisMainFormLogic, ref this.m_DCSLibrary, m_SystemDevices, ref this.m_formFindDevices);
                this.m_UserControlEnovaAVX400SP_Panel.Parent = this.panelDCSMain;
            }
        }

        /// <summary>
        /// Builds the Solecis panel once, using whatever m_SystemDevices holds at that moment.
        /// UpdateSystemType later passes newer device selections through the panel's SystemDevices
        /// property.
        /// </summary>
        private void CreateUserControlSolecisPanel()
        {
            if (m_UserControlSolecisPanel == null)
            {
                this.m_UserControlSolecisPanel = new UserControlSolecisPanel(this, ref this.m_SolecisMainFormLogic, ref this.m_DCSLibrary, m_SystemDevices, ref this.m_formFindDevices);
                this.m_UserControlSolecisPanel.Parent = this.panelDCSMain;
            }
        }

        /// <summary>
        /// Builds the CP1000/CP2000 panel once. It shares the Solecis and Novara logic objects and
        /// the library by reference.
        /// </summary>
        private void CreateUserControlNovara1k2kPanel()
        {
            if (m_UserControlNovara1K2KPanel == null)
            {
                this.m_UserControlNovara1K2KPanel = new UserControlNovara1K2KPanel(this, ref this.m_SolecisMainFormLogic, ref this.m_NovaraMainFormLogic, ref this.m_DCSLibrary);
                this.m_UserControlNovara1K2KPanel.Parent = this.panelDCSMain;
            }
        }

        /// <summary>
        /// If Enova is active, closes its port, hides its panel and unchecks its menu item. The
        /// port must be closed before the flag is cleared, because ClosePortTimersOnCurrentModule
        /// chooses the panel by these flags; clearing first would close nothing.
        /// </summary>
        private void DisableEnovaPanel()
        {
            if (m_UserControlActiveEnova)
            {
                ClosePortTimersOnCurrentModule();
                this.m_UserControlEnovaAVX400SP_Panel.Hide();
                this.toolStripMISystem_enova_AVX_400_SP.Checked = false;
                m_UserControlActiveEnova = false;
            }
        }

        /// <summary>
        /// Follows the same close-then-clear order. Both the CP1000 and CP2000 menu items are
        /// unchecked because one panel serves both.
        /// </summary>
        private void DisableNovaraCP1k2kPanel()
        {
            if (m_UserControlActiveNovaraCP1k2k)
            {
                ClosePortTimersOnCurrentModule();
                this.m_UserControlNovara1K2KPanel.Hide();
                this.toolStripMISystemCP1000.Checked = false;
                this.toolStripMISystemCP2000.Checked = false;
                m_UserControlActiveNovaraCP1k2k = false;
            }
        }

        /// <summary>
        /// ClosePortTimersOnCurrentModule has no CP3000 branch, so here it only closes something if
        /// another panel's flag is also set.
        /// </summary>
        private void DisableNovaraCP3000Panel()
        {
            if (m_UserControlActiveNovaraCP3000)
            {
                ClosePortTimersOnCurrentModule();
                m_UserControlNovaraCP3000Panel.Hide();
                this.toolStripMISystemNovaraCP3000.Checked = false;
                m_UserControlActiveNovaraCP3000 = false;
            }
        }

        /// <summary>
        /// Follows the same close-then-clear order as the other Disable methods, for the Solecis
        /// panel.
        /// </summary>
        private void DisableSolecisPanel()
        {
            if (m_UserControlActiveSolecis)
            {
                ClosePortTimersOnCurrentModule();
                this.m_UserControlSolecisPanel.Hide();
                this.toolStripMISystemSolecis.Checked = false;
                m_UserControlActiveSolecis = false;
            }
        }

        private void MenuItemsUpdate()
        {
            try
            {
                // The legacy library view is enabled only after SolecisInitialize has succeeded.
                this.toolStripMenuItemViewLegacyLibrary.Enabled = m_SolecisInit;
            }
            catch (Exception exception)
            {
                string tempMsg = "Error in DCSMain_MenuItemsUpdate";
                MessageBox.Show(tempMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(tempMsg + "\r\n" + exception.ToString());
            }

        }

        /// <summary>
        /// The current script filename is handed to the panel before it is cleared, so these two
        /// steps must stay in this order. With the name empty, the next script save opens the
        /// dialog.
        /// </summary>
        private void FileNewAndClearScriptSetupDataNovCp3000()
        {
            m_UserControlNovaraCP3000Panel.NewProjectScriptSetupData(m_ProjectScriptFilename);
            m_ProjectScriptFilename = string.Empty;
        }

        /// <summary>
        /// Starts the external web update program with a product id and a version argument. It
        /// returns true once the process has started, without waiting for it to finish. It returns
        /// false with a message when the program file is missing, and false after a logged
        /// exception.
        /// </summary>
        private bool LaunchWebUpdate()
        {
            bool retVal = false;
            try
            {
                string webUpdateAppName = string.Empty;
                string webUpdateAppPath = string.Empty;
                // The helper fills in the program name and path by reference. An empty or wrong
                // path fails the File.Exists test below.
                m_MiscFunctions.CheckForCALLABEXApp("WebUpdate", ref webUpdateAppName, ref webUpdateAppPath);
                if (!File.Exists(webUpdateAppPath))
                {
                    MessageBox.Show("Vendor WebUpdate application is not installed. It is available\r\non www.vendor.example under Downloadable Applications", "WebUpdate Not Installed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    retVal = false;
                }
                else
                {
                    string appVersion = Properties.Settings.Default.ApplicationVersion;
                    string[] parsedVersion = appVersion.Split(new char[] { '.' });
                    if (parsedVersion.Length >= 3)
                    {
                        appVersion = string.Format("-vers[{0},{1},{2}]", parsedVersion[0], parsedVersion[1], parsedVersion[2]);
                    }
                    else
                    {
                        appVersion = "-vers[0.0.0]";
                    }
                    string runArgs = string.Format("-prod[{0}] {1}", ((int)CommonVars.AMXProductIDs.AMXSolecisApp).ToString(), appVersion);

                    Process procWebUpdate = new Process();
                    procWebUpdate.StartInfo.FileName = webUpdateAppPath;
                    procWebUpdate.StartInfo.Arguments = runArgs;
                    procWebUpdate.Start();
                    retVal = true;
                }
            }
            catch (Exception exception)
            {
                string tempMsg = "Error in formDCSMain_LaunchWebUpdate";
                MessageBox.Show(tempMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(tempMsg + "\r\n" + exception.ToString());
            }
            return retVal;
        }

        /// <summary>
        /// Switches the visible panel to match m_SystemType. The target panel is created if needed,
        /// the other three are disabled, and the target is refreshed and shown. Then
        /// m_DeviceSystemType and the target's active flag are set. The Solecis, Enova and
        /// CP1000/CP2000 cases first close an open CP3000 device tree. The RP2000 and SP2000 types
        /// share the CP1000/CP2000 panel.
        /// </summary>
        private void UpdateSystemType()
        {
            try
            {
                if (m_SystemType == CommonVars.DCSSystemModuleType.Solecis)
                {
                    this.CloseNovaraCp3KDeviceLayout();
                    CreateUserControlSolecisPanel();
                    ResetControllerPadPanelSystems();
                    DisableEnovaPanel();
                    DisableNovaraCP3000Panel();
                    DisableNovaraCP1k2kPanel();
                    if (m_UserControlSolecisPanel != null)
                    {
                        if (m_SystemType == CommonVars.DCSSystemModuleType.Solecis)
                        {
                            this.m_UserControlSolecisPanel.SystemDevices = m_SystemDevices;
                            this.m_UserControlSolecisPanel.ExecuteUpdateSolecisPanel(false);
                        }
                        this.m_UserControlSolecisPanel.Show();
                    }
                    m_DeviceSystemType = CommonVars.DcsSystemTypes.Solecis;
                    m_UserControlActiveSolecis = true;
                }
                else if (m_SystemType == CommonVars.DCSSystemModuleType.Enova)
                {
                    this.CloseNovaraCp3KDeviceLayout();
                    CreateUserControlEnovaPanel();
                    ResetControllerPadPanelSystems();
                    DisableNovaraCP3000Panel();
                    DisableSolecisPanel();
                    DisableNovaraCP1k2kPanel();
                    if (m_UserControlEnovaAVX400SP_Panel != null)
                    {
                        // The Enova panel is given the port name that the logic object associates
                        // with an attached "enova" device before it refreshes.
                        this.m_UserControlEnovaAVX400SP_Panel.SerialPortName = m_SolecisMainFormLogic.GetPortnameForThisAttachedDevice("enova");
                        this.m_UserControlEnovaAVX400SP_Panel.ExecuteUpdatePanel();
                        this.m_UserControlEnovaAVX400SP_Panel.Show();
                        SetProgramDeviceMenuItem(true);
                    }
                    m_DeviceSystemType = CommonVars.DcsSystemTypes.Enova;
                    m_UserControlActiveEnova = true;
                }
                else if (m_SystemType == CommonVars.DCSSystemModuleType.NovaraCP3000)
                {
                    CreateUserControlNovaraCP3000Panel();
                    ResetControllerPadPanelSystems();
                    DisableEnovaPanel();
                    DisableSolecisPanel();
                    DisableNovaraCP1k2kPanel();
                    if (m_UserControlNovaraCP3000Panel != null)
                    {
                        m_UserControlNovaraCP3000Panel.Show();
                    }
                    m_UserControlActiveNovaraCP3000 = true;
                    m_DeviceSystemType = CommonVars.DcsSystemTypes.Novara;
                }
                else if ((m_SystemType == CommonVars.DCSSystemModuleType.NovaraCP1000) || (m_SystemType == CommonVars.DCSSystemModuleType.NovaraCP2000) ||
                         (m_SystemType == CommonVars.DCSSystemModuleType.RP2000) || (m_SystemType == CommonVars.DCSSystemModuleType.SP2000))
                {
                    this.CloseNovaraCp3KDeviceLayout();
                    CreateUserControlNovara1k2kPanel();
                    DisableEnovaPanel();
                    DisableNovaraCP3000Panel();
                    DisableSolecisPanel();
                    this.m_UserControlNovara1K2KPanel.Show();
                    m_DeviceSystemType = CommonVars.DcsSystemTypes.Novara;
                    m_UserControlActiveNovaraCP1k2k = true;
                }
                MenuItemsUpdate();
                // After any switch other than to CP3000, the stored project config filename is
                // cleared, so the next save with a stored name asks for a new file.
                if (m_SystemType != CommonVars.DCSSystemModuleType.NovaraCP3000)
                {
                    m_ProjectDeviceConfigFilename = string.Empty;
                }
            }
            catch (Exception exception)
            {
                string tempMsg = "Error in DCSMain_UpdateSystemType";
                MessageBox.Show(tempMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_NovaraMainFormLogic.IOAccess.LogExceptionError(tempMsg + "\r\n" + exception.ToString());
            }
        }

        /// <summary>
        /// Closes the CP3000 project device tree only when that panel exists and is visible;
        /// otherwise it does nothing.
        /// </summary>
        private void CloseNovaraCp3KDeviceLayout()
        {
            if (m_UserControlNovaraCP3000Panel != null)
            {
                if (m_UserControlNovaraCP3000Panel.Visible)
                {
                    m_UserControlNovaraCP3000Panel.CloseProjectDeviceTreeView();
                }
            }
        }

    }
}
