/*
 * Handles the main form's File, Edit, View, toolbar and device menu actions, passing each request
 * to whichever device panel is active: Enova, Solecis, Novara CP1K/2K or Novara CP3000. The
 * m_UserControlActive… flags choose the branch in nearly every handler. New, open and save work
 * through a few shared routines that keep the current file names in m_ProjectDeviceConfigFilename
 * and m_ProjectScriptFilename. For CP3000, m_Cp3000ProjectConfigLayout is set just before
 * OpenProjectDeviceConfigDataFile or SaveAsProjectDeviceConfigDataFile is called, and the open
 * routine reads it to choose between layout and script. Closing goes through FormClosing, which
 * may cancel. It then waits for the Enova COM queue, with a timer that forces clean-up. Last, it
 * saves settings and device history before ending the application.
 */
using System;
using System.IO.Ports;
using System.IO;
using System.Windows.Forms;

using System.Resources;

using System.IO.Compression;

using Solecis_Novara.Logic;
using static Solecis_Novara.Logic.CommonVars;

using Solecis_Novara.Forms;

namespace Solecis_Novara.Forms
{
    public partial class formDCSMain : Form
    {
        /// <summary>
        /// Returns one of two confirmation texts. When a device is connected, the text warns that
        /// the device itself will be cleared, not only the application's data.
        /// </summary>
        private string SetWarningText(bool deviceConnected)
        {
            string warningMessage;
            if (deviceConnected)
            {
                warningMessage = "Create new project data will reset and clear all data on the device, are you sure you want to proceed ?";
            }
            else
            {
                warningMessage = "Create new project data will reset and clear all data on the DCS application, are you sure you want to proceed ?";
            }
            return warningMessage;
        }
        /// <summary>
        /// Starts a new project on the active panel. For Enova and Solecis the user is first
        /// offered a save, then asked to confirm the reset. The panel is reset and the stored file
        /// name is cleared only on Yes, so answering No leaves both unchanged. For CP3000 there are
        /// no prompts here: the panel gets the current file name before the name is cleared. Any
        /// exception is shown as a fixed message and logged with its full text.
        /// </summary>
        private void FileNewAndClearProjectConfig()
        {
            try
            {
                string projectDeviceConfigFilename = String.Empty;

                if (m_UserControlActiveEnova)
                {
                    projectDeviceConfigFilename = m_UserControlEnovaAVX400SP_Panel.ProjectFilename;
                    // Path.GetFileName of an empty name yields an empty string, so a project that
                    // was never saved shows no name in this question.
                    if (MessageBox.Show("Would you like to save current Enova project data " + Path.GetFileName(projectDeviceConfigFilename) + "?",
                                        "Save Project Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        SaveAsProjectDeviceConfigDataFile((projectDeviceConfigFilename != String.Empty));

                    // The connection state decides which warning is shown, because a connected
                    // device is reset along with the application data.
                    string warningMessage = SetWarningText(m_UserControlEnovaAVX400SP_Panel.IsDeviceAVX400SpConnected);
                    if (MessageBox.Show(warningMessage, "New Project Data", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        m_UserControlEnovaAVX400SP_Panel.NewProject();
                        // Clearing the stored name makes the toolbar Save handler pass false on
                        // its next call, since it tests this field for an empty string.
                        m_ProjectDeviceConfigFilename = String.Empty;
                    }
                }
                else if (m_UserControlActiveNovaraCP1k2k)
                {
                }
                else if (m_UserControlActiveSolecis)
                {
                    projectDeviceConfigFilename = m_UserControlSolecisPanel.ProjectFilename;
                    if (MessageBox.Show("Would you like to save current Solecis project data " + Path.GetFileName(projectDeviceConfigFilename) + "?",
                                        "Save Project Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        SaveAsProjectDeviceConfigDataFile((projectDeviceConfigFilename != String.Empty));

                    string warningMessage = SetWarningText(m_UserControlSolecisPanel.IsDevice201301Connected);
                    if (MessageBox.Show(warningMessage, "New Project Data", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        m_UserControlSolecisPanel.NewProject();
                        m_ProjectDeviceConfigFilename = String.Empty;
                    }
                }
                else if (m_UserControlActiveNovaraCP3000)
                {
                    // The old file name is handed to the panel before it is cleared, so the panel
                    // still sees which layout was open.
                    m_UserControlNovaraCP3000Panel.NewProjectConfigurationLayout(m_ProjectDeviceConfigFilename);
                    m_ProjectDeviceConfigFilename = String.Empty;
                }
            }
            catch (Exception ex)
            {
                string msg = "Error in DCSMain_FileNewAndClear";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// While the CP3000 panel is active, this menu item does nothing here.
        /// </summary>
        private void toolStripMIFileNew_Click(object sender, EventArgs e)
        {
            // for Novara CP3000 use file new button in UserControlNovaraCp3000.
            if (!m_UserControlActiveNovaraCP3000)
            {
                FileNewAndClearProjectConfig();
            }
        }
        /// <summary>
        /// Only acts for Enova. The display commands are added only when VerifyDeviceNotConnected
        /// returns false.
        /// </summary>
        private void AddDisplayDataToLibrary()
        {
            if (m_UserControlActiveEnova)
            {
                if (!m_UserControlEnovaAVX400SP_Panel.VerifyDeviceNotConnected())
                {
                    m_UserControlEnovaAVX400SP_Panel.AddDisplayCommandsToLibrary();
                }
            }
        }
        /// <summary>
        /// Shows the recently used device library dialog, but only if at least one history entry
        /// has the same DcsSystemType as the current m_DeviceSystemType. For example, with three
        /// entries and none matching, the user gets a message and no dialog.
        /// </summary>
        private void ShowProgrammedDeviceHistory()
        {
            try
            {
                bool deviceHistoryExists = false;
                if (m_ProgrammedDeviceHistoryList.Count == 0)
                {
                    deviceHistoryExists = false;
                }
                else
                {
                    // Stops at the first match; one matching entry is enough to open the dialog.
                    for (int i = 0; i < m_ProgrammedDeviceHistoryList.Count; i++)
                    {
                        if (m_ProgrammedDeviceHistoryList[i].DcsSystemType == m_DeviceSystemType)
                        {
                            deviceHistoryExists = true;
                            break;
                        }
                    }
                }
                if (!deviceHistoryExists)
                {
                    MessageBox.Show("There is no history for " + m_DeviceSystemType + " device library recently used.", "Device Library History",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The dialog gets the whole history list plus the current type. The using block
                // disposes the modal form once it closes.
                using (formDCSRecentlyUsedDeviceLibrary formSelectDeviceLibrarHash = new formDCSRecentlyUsedDeviceLibrary(m_DeviceSystemType,
                                                                                      m_ProgrammedDeviceHistoryList))
                {
                    formSelectDeviceLibrarHash.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                string msg = "Error in formDCSMain_ShowDeviceSelectionHistory";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Sets the layout flag before the shared save routine runs, so the save is for the CP3000
        /// project configuration layout rather than the script.
        /// </summary>
        private void SaveCp3000ProjectConfigLayout(bool fileNameExists)
        {
            m_Cp3000ProjectConfigLayout = true;
            SaveAsProjectDeviceConfigDataFile(fileNameExists);
        }
        /// <summary>
        /// Returns the result of writing m_ProgrammedDeviceHistoryList through m_DCSMainFormLogic.
        /// SaveDCSProperties ignores this result.
        /// </summary>
        private bool SaveProgrammedDeviceHistoryToFile()
        {
            return m_DCSMainFormLogic.SaveProgrammedDeviceHistory(m_ProgrammedDeviceHistoryList);
        }
        /// <summary>
        /// Creates the CP3000 panel only once and docks it in panelDCSMain. Later calls reuse the
        /// same instance. Once this field is non-null, CloseDcsApplication ends the process through
        /// Environment.Exit.
        /// </summary>
        private void CreateUserControlNovaraCP3000Panel()
        {
            if (m_UserControlNovaraCP3000Panel == null)
            {
                // The shared logic objects, library, find-devices form and main logic are passed
                // by ref, so the panel refers to the same fields the main form holds.
                m_UserControlNovaraCP3000Panel = new UserControlNovaraCp3000(this, ref m_SolecisMainFormLogic, ref m_DCSLibrary, m_SystemDevices,
                                  ref m_formFindDevices, ref m_NovaraMainFormLogic);
                m_UserControlNovaraCP3000Panel.Parent = this.panelDCSMain;
            }
        }
        // New button on toolstrip menu to create new project configuration layout for
        // CP3KX program device.
        private void NewNovCP3KConfigFile()
        {
            // Setting the layout flag first marks the following new-project call as a CP3000
            // layout operation.
            m_Cp3000ProjectConfigLayout = true;
            FileNewAndClearProjectConfig();

        }
        // Open button on toolstrip menu to bring up project configuration layout for
        // CP3KX program device.
        public void OpenNovCP3KConfigFile()
        {
            // The flag must be set before the call, because OpenProjectDeviceConfigDataFile reads
            // it to pick the layout branch.
            m_Cp3000ProjectConfigLayout = true;
            OpenProjectDeviceConfigDataFile();
        }
        // Open button on toolstrip menu to bring up project device script for
        // CP3KX program device.
        public void OpenNovCP3KScriptFile()
        {
            // Clearing the flag sends OpenProjectDeviceConfigDataFile into its CP3000 script
            // branch.
            m_Cp3000ProjectConfigLayout = false;
            OpenProjectDeviceConfigDataFile();
        }
        /// <summary>
        /// Shows an open-file dialog suited to the active system and loads the chosen file into its
        /// panel. The stored file name is updated only when the panel reports success. In each case
        /// the dialog allows a single selection, and an empty selection after the dialog returns
        /// true gives a message and stops. For Enova and CP3000, the folder of the current file is
        /// saved back into Settings as the next starting folder; Settings.Save runs later, in
        /// SaveDCSProperties.
        /// </summary>
        private void OpenProjectDeviceConfigDataFile()
        {
            try
            {
                string initialDirectory = String.Empty;
                string[] filenames = new string[0];
                if (m_UserControlActiveNovaraCP1k2k)
                {
                }
                else if (m_UserControlActiveSolecis)
                {
                    // Solecis files can be opened only for the 0201/0301 switcher, and only while
                    // that device is connected; otherwise ShowCantOpenMsg explains why.
                    if (m_SystemDevices == DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                    {
                        if (m_UserControlSolecisPanel.IsDevice201301Connected)
                        {
                            if (m_MiscFunctions.OpenFileDialog("DCS Solecis Project Data File (*.sdf)|*.sdf|" +
                                                               "Legacy Solecis Config. Data File (*.ddf)|*.ddf|All files (*.*)|*.*",
                                                               ref filenames, false, m_MiscFunctions.GetSolecisDataCommonAppDataFolder()))
                            {
                                if (filenames.Length == 0)
                                {
                                    MessageBox.Show("No file was selected...", "Open Solecis Device Config. File",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                // Only the first selected file is used. The stored name changes
                                // only when the panel accepts the file.
                                if (m_UserControlSolecisPanel.OpenDeviceConfigFile201301(filenames[0]))
                                {
                                    m_ProjectDeviceConfigFilename = filenames[0];
                                }
                            }
                        }
                        else
                        {
                            ShowCantOpenMsg("Solecis AVS-SL-PR-0201-0301");
                        }
                    }
                }
                else if (m_SystemType == DCSSystemModuleType.Enova)
                {
                    // An empty saved path falls back to the common Enova data folder. For example,
                    // on first use the dialog starts in that folder, and after a successful open
                    // it starts in the folder of the opened file.
                    string projectFilePath = Solecis_Novara.Properties.Settings.Default.Avx400ProjectFilePath;
                    if (projectFilePath.Length == 0)
                        projectFilePath = m_MiscFunctions.GetEnovaDataCommonAppDataFolder();
                    if (m_MiscFunctions.OpenFileDialog("enova Data File (*.edf)|*.edf|All files (*.*)|*.*", ref filenames, false, projectFilePath))
                    {
                        if (filenames.Length == 0)
                        {
                            MessageBox.Show("No file was selected...", "Open Enova Device Config. File",
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (m_UserControlEnovaAVX400SP_Panel.OpenDeviceConfigFile(filenames[0]))
                        {
                            m_ProjectDeviceConfigFilename = filenames[0];
                        }
                        // Uses the stored name rather than the selected one, so if the open fails,
                        // the folder of the previously opened file is remembered instead.
                        projectFilePath = Path.GetDirectoryName(m_ProjectDeviceConfigFilename);
                        Solecis_Novara.Properties.Settings.Default.Avx400ProjectFilePath = projectFilePath;
                    }
                }
                else if (m_SystemType == DCSSystemModuleType.NovaraCP3000)
                {
                    if (m_Cp3000ProjectConfigLayout)
                    {
                        string projectFilePath = Solecis_Novara.Properties.Settings.Default.Cp3000ProjectFilePath;
                        if (projectFilePath.Length == 0)
                            projectFilePath = m_MiscFunctions.GetNovaraDataCommonAppConfigDataFolder();
                        if (m_MiscFunctions.OpenFileDialog("Novara CP3000 Project Config. File (.xml)|*.xml|All files (*.*)|*.*",
                                                       ref filenames, false, projectFilePath))
                        {
                            if (filenames.Length == 0)
                            {
                                MessageBox.Show("No file was selected...", "Open Novara CP3000 Project Config. File",
                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            // The previous layout file name is passed along with the new one, so
                            // the panel sees both.
                            if (m_UserControlNovaraCP3000Panel.OpenProjectConfigLayout(filenames[0], m_ProjectDeviceConfigFilename))
                            {
                                m_ProjectDeviceConfigFilename = filenames[0];
                            }
                            projectFilePath = Path.GetDirectoryName(m_ProjectDeviceConfigFilename);
                            Solecis_Novara.Properties.Settings.Default.Cp3000ProjectFilePath = projectFilePath;
                        }
                    }
                    else // Open NOVCP3KConfigFile_ProjectScript
                    {
                        // Script files keep their own saved folder and file name, separate from
                        // the layout ones. Opening a script does not touch
                        // m_ProjectDeviceConfigFilename.
                        string projectScriptStatusFilePath = Solecis_Novara.Properties.Settings.Default.Cp3000ScriptFilePath;
                        if (projectScriptStatusFilePath.Length == 0)
                            projectScriptStatusFilePath = m_MiscFunctions.GetNovaraDataCommonAppScriptDataFolder();
                        if (m_MiscFunctions.OpenFileDialog("Novara CP3000 Device Script File (.xml)|*.xml|All files (*.*)|*.*",
                                                           ref filenames, false, projectScriptStatusFilePath))
                        {
                            if (filenames.Length == 0)
                            {
                                MessageBox.Show("No file was selected...", "Open Novara CP3000 Device Script File",
                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            if (m_UserControlNovaraCP3000Panel.OpenProjectDeviceScript(filenames[0], m_ProjectScriptFilename))
                            {
                                m_ProjectScriptFilename = filenames[0];
                            }
                            projectScriptStatusFilePath = Path.GetDirectoryName(m_ProjectScriptFilename);
                            Solecis_Novara.Properties.Settings.Default.Cp3000ScriptFilePath = projectScriptStatusFilePath;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "Error in DCSMain_SelectDeviceConfigFileToOpen";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Shared message shown when a configuration file can't be opened because the named device
        /// is not available.
        /// </summary>
        private void ShowCantOpenMsg(string deviceName)
        {
            string msg = "Device " + deviceName + " is not available, DCS cannot\r\nopen configuration file and sync to device.";
            MessageBox.Show(msg, "Open Configuration File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void toolStripMIFileOpen_Click(object sender, EventArgs e)
        {
            // for Novara CP3000 use file open button in UserControlNovaraCp3000.
            if (!m_UserControlActiveNovaraCP3000)
            {
                OpenProjectDeviceConfigDataFile();
            }
        }
        /// <summary>
        /// Close raises FormClosing, so exit goes through the same save and confirm steps as
        /// closing the window.
        /// </summary>
        private void toolStripMIFileExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Always passes true, unlike Save As, which passes false.
        /// </summary>
        private void toolStripMIFileSave_Click(object sender, EventArgs e)
        {
            // for Novara CP3000 use file save button in UserControlNovaraCp3000.
            if (!m_UserControlActiveNovaraCP3000)
            {
                SaveAsProjectDeviceConfigDataFile(true);
            }
        }
        /// <summary>
        /// Cleans up Solecis logic only after it has been initialised, as flagged by m_SolecisInit.
        /// </summary>
        private void SolecisCleanup()
        {
            if (m_SolecisInit)
            {
                m_SolecisMainFormLogic.CleanUp();
            }
        }
        /// <summary>
        /// Closes the COM port and stops timers only when the selected device is the Enova AVX 400
        /// SP switcher.
        /// </summary>
        private void enovaCleanup()
        {
            if (m_SystemDevices == DcsSystemDevices.enova_AVX_400_SP_Switcher)
            {
                m_UserControlEnovaAVX400SP_Panel.CloseComPortAndDisableTimers();
            }
        }
        /// <summary>
        /// Starts timerWaitForQueueToClear and shows the non-modal "Downloading Data to Device"
        /// message with a wait cursor. The timer's tick handler later closes the message and forces
        /// the clean-up.
        /// </summary>
        private void ShowWaitingToClearQueue()
        {
            timerWaitForQueueToClear.Enabled = true;
            m_formMsgDataInQueue.NoProgressBar = true;
            m_formMsgDataInQueue.Text = "Downloading Data to Device";
            m_formMsgDataInQueue.labelMain.Text = "DCS will close when downloading data to device is complete.";
            m_formMsgDataInQueue.Show();
            Cursor = Cursors.WaitCursor;
        }
        /// <summary>
        /// Called again and again from the close loop. m_ShowDataMsgInQueue makes sure the wait
        /// message and timer start only on the first call. Application.DoEvents on every call keeps
        /// the UI and timer ticks running while the loop waits.
        /// </summary>
        private void DoDataInQueue()
        {
            if (!m_ShowDataMsgInQueue)
            {
                m_ShowDataMsgInQueue = true;
                ShowWaitingToClearQueue();
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Saves application settings, including the folders and legacy flag updated elsewhere in
        /// this class, and then the programmed device history.
        /// </summary>
        private void SaveDCSProperties()
        {
            Solecis_Novara.Properties.Settings.Default.Save();
            SaveProgrammedDeviceHistoryToFile();
        }
        /// <summary>
        /// Final shutdown path. For Enova, it waits while the device is connected and its COM queue
        /// still holds data. It then saves properties, with any failure only logged so that closing
        /// goes on, and ends the application.
        /// </summary>
        private void CloseDcsApplication()
        {
            try
            {
                // Wait for queue to clear, com port to finish sending data to show progress and
                // msg to device is programmed correctly.
                if (m_UserControlActiveEnova)
                {
                    // A busy-wait loop. It ends only when the panel reports the device
                    // disconnected or the queue empty. DoDataInQueue lets the clear-queue timer
                    // fire during the wait.
                    while (m_UserControlEnovaAVX400SP_Panel.IsDeviceAVX400SpConnected &&
                           m_UserControlEnovaAVX400SP_Panel.DataExistsInComQueue())
                        DoDataInQueue();
                }
                else if (m_UserControlActiveSolecis)
                {
                }
                try
                {
                    SaveDCSProperties();
                }
                catch (Exception ex)
                {
                    string msg = "Error in saving DCS properties before closing DCS";
                    m_NovaraMainFormLogic.IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
                }
                if (m_UserControlNovaraCP3000Panel != null)
                {
                    // Ends the process at once with exit code 0 whenever the CP3000 panel was ever
                    // created, so the ExitThread and Exit calls below run only when it was not.
                    Environment.Exit(0);
                }
                Application.ExitThread();
                Application.Exit();
            }
            catch (Exception ex)
            {
                string msg = "Error in Closing Dcs Application";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Decides whether closing may continue. For CP3000 it may ask about pinging in progress
        /// and about an unfinished firmware update, and a refusal cancels the close. Unsaved CP3000
        /// layout or script data also cancels the close and starts the save instead. Every other
        /// case goes straight to CloseDcsApplication.
        /// </summary>
        private void formDCSMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool continueCloseApp = true;

            // For Novara CP3000P program device
            if (m_UserControlActiveNovaraCP3000)
            {
                // m_PromptCloseWarning is cleared further down when a save is started from here,
                // so a later close attempt skips the pinging question.
                if (m_PromptCloseWarning)
                {
                    if (m_UserControlNovaraCP3000Panel.PingingLinkingInProgress)
                    {
                        // The default button is No, so pressing Enter keeps the application open.
                        continueCloseApp = (MessageBox.Show("Are you sure you want to close DCS while pinging devices is in progress?",
                                                            "Close Application", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                             MessageBoxDefaultButton.Button2) == DialogResult.Yes);
                    }
                }
                // When a second firmware update is pending, the panel's answer replaces the result
                // of the pinging question. If closing is allowed, the pending flag is cleared so
                // the question is not asked again.
                if (m_UserControlNovaraCP3000Panel.NeedFirmwareUpdateTwice)
                {
                    continueCloseApp = m_UserControlNovaraCP3000Panel.FirmwareIncompleteContinueCloseApp();
                    if (continueCloseApp)
                    {
                        m_UserControlNovaraCP3000Panel.NeedFirmwareUpdateTwice = false;
                    }
                }
            }
            if (!continueCloseApp)
            {
                e.Cancel = true;
                return;
            }

            // For Novara CP3000P program device
            if (m_UserControlActiveNovaraCP3000)
            {
                if (m_UserControlNovaraCP3000Panel.ProjectConfigLayoutDirty ||
                    m_UserControlNovaraCP3000Panel.ProjectDeviceScriptDirty)
                {
                    // The close is cancelled and SaveNovaraCp3000 is called with true instead. The
                    // user has to close again afterwards.
                    e.Cancel = true;
                    m_PromptCloseWarning = false;
                    SaveNovaraCp3000(true);
                    return;
                }
            }
            CloseDcsApplication();
        }
        /// <summary>
        /// Opens the library viewer as a modal dialog. IR display is turned off for Solecis and on
        /// for every other system type.
        /// </summary>
        private void toolStripMenuItemViewLibrary_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_SystemType == DCSSystemModuleType.Solecis)
                {
                    using (formSolveraLibraryMain Solecis_form_library = new formSolveraLibraryMain(ref m_SolecisMainFormLogic))
                    {
                        Solecis_form_library.DisplayIR = false;
                        Solecis_form_library.ShowDialog();
                    }
                }
                else
                {
                    using (formSolveraLibraryMain Solecis_form_library = new formSolveraLibraryMain(ref m_SolecisMainFormLogic))
                    {
                        Solecis_form_library.DisplayIR = true;
                        Solecis_form_library.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "Error in DCSMain_ViewLibrary";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }
        private void DCSLibraryManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LaunchLibraryManager();
        }

        private void buttonViewRS232Library_Click(object sender, EventArgs e)
        {
        }
        private void buttonViewIRLibrary_Click(object sender, EventArgs e)
        {
        }
        private void buttonRS232ImportLibrary_Click(object sender, EventArgs e)
        {
        }
        private void buttonRS232ChangeLibrary_Click(object sender, EventArgs e)
        {
        }
        private void buttonIRChangeLibrary_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItemShowAttachedDevices_Click(object sender, EventArgs e)
        {
            ShowAttachedCALLABEXDevicesOnCOM();
        }
        private void toolStripMenuItemFirmwareUpdate_Click(object sender, EventArgs e)
        {
            FirmwareUpdateDevice();
        }
        /// <summary>
        /// Edit actions apply only to the Novara CP1K/2K panel. Paste needs at least one entry in
        /// its copy buffer, otherwise a message is shown.
        /// </summary>
        private void toolStripMIEditPaste_Click(object sender, EventArgs e)
        {
            if (m_UserControlActiveNovaraCP1k2k)
            {
                if (m_UserControlNovara1K2KPanel.CopyScriptBuffer.Count > 0)
                {
                    m_UserControlNovara1K2KPanel.PasteEventScript();
                }
                else
                {
                    MessageBox.Show("There is no data in the clipboard memory buffer.", "DCS Paste",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        /// <summary>
        /// Cut needs a selection in the event script box. The message box title reads "DCS Copy".
        /// </summary>
        private void toolStripMIEditCut_Click(object sender, EventArgs e)
        {
            if (m_UserControlActiveNovaraCP1k2k)
            {
                if (m_UserControlNovara1K2KPanel.IsEventScriptsSelected)
                {
                    m_UserControlNovara1K2KPanel.CutEventScript();
                }
                else
                {
                    MessageBox.Show("There is no data selected in the event script box.", "DCS Copy",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Shows the panel's clipboard buffer, or a message when the buffer is empty.
        /// </summary>
        private void toolStripMIEditClipboard_Click(object sender, EventArgs e)
        {
            if (m_UserControlActiveNovaraCP1k2k)
            {
                if (m_UserControlNovara1K2KPanel.CopyScriptBuffer.Count > 0)
                {
                    m_UserControlNovara1K2KPanel.ShowClipboardBuffer();
                }
                else
                {
                    MessageBox.Show("There is no data in the clipboard memory buffer.", "DCS Clipboard",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            if (m_UserControlActiveNovaraCP1k2k)
            {
                if (m_UserControlNovara1K2KPanel.IsEventScriptsSelected)
                {
                    m_UserControlNovara1K2KPanel.CopyEventScript();
                }
                else
                {
                    MessageBox.Show("There is no data selected in the event script box.", "DCS Copy",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// The wait cursor covers only the legacy library listing, not the dialog. After the dialog
        /// closes, the library XML is read again so m_DCSLibrary reflects any imported libraries.
        /// The LibrariesPorted result is kept in the field and in Settings, which are saved at
        /// close.
        /// </summary>
        private void toolStripMenuItemImportLegacyLibraries_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                m_NovaraMainFormLogic.GetNovaraLegacyLibrariesList();
                this.Cursor = Cursors.Default;
                using (formDCSImportLegacyLibraries formImportLegacyLibraries = new formDCSImportLegacyLibraries(ref m_SolecisMainFormLogic,
                                                                                                                     ref m_NovaraMainFormLogic,
                                                                                                                     ref m_DCSLibrary))
                {
                    formImportLegacyLibraries.ShowDialog();
                    m_DCSLibrary.ReadLibraryXML();
                    m_LegacyLibrariesPorted = formImportLegacyLibraries.LibrariesPorted;
                    Solecis_Novara.Properties.Settings.Default.LegacyLibrariesPorted = m_LegacyLibrariesPorted;
                }
            }
            catch (Exception ex)
            {
                string msg = "Error in toolStripMenuItemImportLegacyLibraries_Click";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }
        // Watchclock timer for Solecis for populating controls with device attributes
        // since there is no way of detecting when populate function is complete.
        private void timerSolecisDisplay_Tick(object sender, EventArgs e)
        {
            // Polls on each tick and switches itself off once the Solecis panel reports it is
            // populated.
            if (m_UserControlSolecisPanel.SolecisPopulated)
            {
                timerSolecisDisplay.Enabled = false;
            }
        }
        /// <summary>
        /// Passes Program Device to the active panel; CP3000 calls ProgramDevices. Exceptions are
        /// shown as a fixed message and logged.
        /// </summary>
        private void ProgramDevice()
        {
            try
            {
                if (m_UserControlActiveEnova)
                {
                    m_UserControlEnovaAVX400SP_Panel.ProgramDevice();
                }
                else if (m_UserControlActiveNovaraCP1k2k)
                {
                    m_UserControlNovara1K2KPanel.ProgramDevice();
                }
                else if (m_UserControlActiveSolecis)
                {
                    m_UserControlSolecisPanel.ProgramDevice();
                }
                else if (m_UserControlActiveNovaraCP3000)
                {
                    m_UserControlNovaraCP3000Panel.ProgramDevices();
                }
            }
            catch (Exception ex)
            {
                string msg = "Error in formDCSMain_ProgramDevice";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }
        private void toolStripMenuItemProgramDevice_Click(object sender, EventArgs e)
        {
            ProgramDevice();
        }

        private void toolStripMenuItemReScanAttachedDevices_Click(object sender, EventArgs e)
        {
            ReScanDevice();
        }
        /// <summary>
        /// Pushes the CP1K/2K panel's default button once, the first time the System menu closes.
        /// This happens only when the system is neither Enova nor Solecis, the panel exists and the
        /// user has not already chosen a control panel. m_NovaraInitSelect then blocks further
        /// pushes.
        /// </summary>
        private void toolStripMenuItemSystem_DropDownClosed(object sender, EventArgs e)
        {
            // Only need the default on the first time on the menu for Novara 1K/2K
            if (!m_NovaraInitSelect &&
                m_SystemType != DCSSystemModuleType.Enova &&
                m_SystemType != DCSSystemModuleType.Solecis &&
                m_UserControlNovara1K2KPanel != null && !m_UserControlNovara1K2KPanel.UserSelectedControlPanel)
            {
                m_UserControlNovara1K2KPanel.PushDefaultButton();
                m_NovaraInitSelect = true;
            }
        }
        // Open button on toolstrip menu
        private void toolStripFileOpen_Click(object sender, EventArgs e)
        {
            // SelectNovaraCp3KConfigOrScript returns a choice code: negative does nothing, 0 opens
            // the layout, 1 opens the script, and any other value opens both. When both are
            // opened, the layout comes first.
            if (m_UserControlActiveNovaraCP3000)
            {
                int openNovCp3KConfigOrScript = SelectNovaraCp3KConfigOrScript(FileOperationType.Open);
                if (openNovCp3KConfigOrScript >= 0)
                {
                    if (openNovCp3KConfigOrScript == 0)
                    {
                        OpenNovCP3KConfigFile();
                    }
                    else if (openNovCp3KConfigOrScript == 1)
                    {
                        OpenNovCP3KScriptFile();
                    }
                    else
                    {
                        OpenNovCP3KConfigFile();
                        OpenNovCP3KScriptFile();
                    }
                }
            }
            else
            {
                OpenProjectDeviceConfigDataFile();
            }
        }
        private void toolStripFileClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void toolStripMIFileClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void toolStripFileNew_Click(object sender, EventArgs e)
        {
            // Uses the same choice codes as Open: 0 starts a new layout, 1 clears the script
            // setup, and any other non-negative value does both, in that order.
            if (m_UserControlActiveNovaraCP3000)
            {
                int newNovCp3KConfigOrScript = SelectNovaraCp3KConfigOrScript(FileOperationType.New);
                if (newNovCp3KConfigOrScript >= 0)
                {
                    if (newNovCp3KConfigOrScript == 0)
                    {
                        NewNovCP3KConfigFile();
                    }
                    else if (newNovCp3KConfigOrScript == 1)
                    {
                        FileNewAndClearScriptSetupDataNovCp3000();
                    }
                    else
                    {
                        NewNovCP3KConfigFile();
                        FileNewAndClearScriptSetupDataNovCp3000();
                    }
                }
            }
            else
            {
                FileNewAndClearProjectConfig();
            }
        }
        private void toolStripFileSave_Click(object sender, EventArgs e)
        {
            if (m_UserControlActiveNovaraCP3000)
            {
                // For each part saved, fileNameExists is true only when that part already has a
                // stored file name. For example, a layout that was never saved passes false while
                // an opened script passes true.
                int saveNovCp3KConfigOrScript = SelectNovaraCp3KConfigOrScript(FileOperationType.Save);
                if (saveNovCp3KConfigOrScript >= 0)
                {
                    if (saveNovCp3KConfigOrScript == 0)
                    {
                        bool fileNameExists = false;
                        if (m_ProjectDeviceConfigFilename != String.Empty)
                        {
                            fileNameExists = true;
                        }
                        SaveCp3000ProjectConfigLayout(fileNameExists);
                    }
                    else if (saveNovCp3KConfigOrScript == 1)
                    {
                        bool fileNameExists = false;
                        if (m_ProjectScriptFilename != String.Empty)
                        {
                            fileNameExists = true;
                        }
                        SaveCp3000ProjectScriptSetupData(fileNameExists);
                    }
                    else
                    {
                        bool fileNameExists = false;
                        if (m_ProjectDeviceConfigFilename != String.Empty)
                        {
                            fileNameExists = true;
                        }
                        SaveCp3000ProjectConfigLayout(fileNameExists);
                        fileNameExists = false;
                        if (m_ProjectScriptFilename != String.Empty)
                        {
                            fileNameExists = true;
                        }
                        SaveCp3000ProjectScriptSetupData(fileNameExists);
                    }
                }
            }
            else
            {
                // Outside CP3000, the flag is true once a project file name is stored and false
                // for a project not yet saved.
                SaveAsProjectDeviceConfigDataFile((m_ProjectDeviceConfigFilename != String.Empty));
            }
        }
        private void toolStripDeviceLibraryManager_Click(object sender, EventArgs e)
        {
            LaunchLibraryManager();
        }
        /// <summary>
        /// Always passes false, unlike Save, which passes true.
        /// </summary>
        private void toolStripMIFileSaveAs_Click(object sender, EventArgs e)
        {
            // for Novara CP3000 use file save button in UserControlNovaraCp3000.
            if (!m_UserControlActiveNovaraCP3000)
            {
                SaveAsProjectDeviceConfigDataFile(false);
            }
        }

        private void toolStripMIHelpAboutDCS_Click(object sender, EventArgs e)
        {
            try
            {
                // The About form is shown modally and is not disposed here.
                FormAbout formAbout = new FormAbout();
                formAbout.ShowDialog();
            }
            catch (Exception ex)
            {
                string msg = "Error in formDCSMain_HelpAboutDCS_Click";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }
        private void webUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LaunchWebUpdate();
        }

        /// <summary>
        /// Counts ticks after the wait message appears. After more than three ticks the message
        /// form is closed, and this repeats on each later tick. At ten ticks the active panel's COM
        /// queues are cleared, its port is closed and the timer stops. For example, tick 4 closes
        /// the message and tick 10 forces the clean-up.
        /// </summary>
        private void timerWaitForQueueToClear_Tick(object sender, EventArgs e)
        {
            m_SecondsWaitQueueToClear++;
            if (m_formMsgDataInQueue != null && m_SecondsWaitQueueToClear > 3)
            {
                m_formMsgDataInQueue.Close();
            }
            if (m_SecondsWaitQueueToClear >= 10)
            {
                if (m_UserControlActiveEnova)
                {
                    m_UserControlEnovaAVX400SP_Panel.ClearComQueues();
                    m_UserControlEnovaAVX400SP_Panel.CloseComPortAndDisableTimers();
                }
                else if (m_UserControlActiveNovaraCP1k2k)
                {
                }
                else if (m_UserControlActiveSolecis)
                {
                    // For Solecis, the cursor is reset and ProgramDeviceInProgress is cleared
                    // along with the queue, so the panel no longer reports a programming run.
                    m_UserControlSolecisPanel.SetCursorToDefault();
                    m_UserControlSolecisPanel.ClearComQueue();
                    m_UserControlSolecisPanel.CloseComPortAndDisableTimers();
                    m_UserControlSolecisPanel.ProgramDeviceInProgress = false;
                }
                timerWaitForQueueToClear.Enabled = false;
            }
        }
        /// <summary>
        /// Toggles debug mode, keeps the menu check mark in step with it, and applies the new state
        /// to the active panel. The CP3000 panel is not told.
        /// </summary>
        private void toolStripMenuItemDebugWindow_Click(object sender, EventArgs e)
        {
            m_DebugMode = !m_DebugMode;
            toolStripMenuItemDebugWindow.Checked = m_DebugMode;
            if (m_UserControlActiveEnova)
            {
                m_UserControlEnovaAVX400SP_Panel.SetDebugWindow(m_DebugMode);
            }
            else if (m_UserControlActiveNovaraCP1k2k)
            {
                m_UserControlNovara1K2KPanel.SetDebugWindow(m_DebugMode);
            }
            else if (m_UserControlActiveSolecis)
            {
                m_UserControlSolecisPanel.SetDebugWindow(m_DebugMode);
            }
        }
        private void toolStripButtonFirmwareUpdate_Click(object sender, EventArgs e)
        {
            FirmwareUpdateDevice();
        }
        private void toolStripMenuItemDeviceLibraryHistory_Click(object sender, EventArgs e)
        {
            ShowProgrammedDeviceHistory();
        }
        private void toolStripMenuItemAddDisplayDataToLibrary_Click(object sender, EventArgs e)
        {
            AddDisplayDataToLibrary();
        }
        private void toolStripMenuItemSwitcher2020_Click(object sender, EventArgs e)
        {
            // Solecis AVS-SL-PR-0201-0301
            LaunchSolecis201301();
            // The panel is updated and the setup items are unchecked before this item is checked,
            // so only the chosen switcher item ends up checked.
            UpdatePanelAndUncheckSetup();
            toolStripMenuItemSwitcher2020.Checked = true;
        }
        private void toolStripMenuItemSwitcher2010_Click(object sender, EventArgs e)
        {
            // Solecis AVS-SL-PR-0401-0601
            LaunchSolecis401601();
            // The 2010 and 2015 items both launch the same switcher view and differ only in which
            // menu item gets checked.
            UpdatePanelAndUncheckSetup();
            toolStripMenuItemSwitcher2010.Checked = true;
        }
        private void toolStripMenuItemSwitcher2015_Click(object sender, EventArgs e)
        {
            // Solecis AVS-SL-PR-0401-0601
            LaunchSolecis401601();
            UpdatePanelAndUncheckSetup();
            toolStripMenuItemSwitcher2015.Checked = true;
        }
        private void toolStripMenuItemCP3006_Click(object sender, EventArgs e)
        {
            // Novara CP3006
            m_SystemDevices = DcsSystemDevices.NovaraCP3006;
            // m_SystemDevices must be set before the control pad is shown. Each of these
            // CP3000-series items sets only this value.
            ShowNovara3kSeriesControlPad();

        }
        private void toolStripMenuItemCP3008_Click(object sender, EventArgs e)
        {
            // Novara CP3008
            m_SystemDevices = DcsSystemDevices.NovaraCP3008;
            ShowNovara3kSeriesControlPad();
        }
        private void toolStripMenuItemCP3017TrUs_Click(object sender, EventArgs e)
        {
            // Novara CP3017
            m_SystemDevices = DcsSystemDevices.NovaraCP3017TrUs;
            ShowNovara3kSeriesControlPad();
        }
        private void toolStripMenuItemCP3017Na_Click(object sender, EventArgs e)
        {
            // Novara CP3017Na
            m_SystemDevices = DcsSystemDevices.NovaraCP3017Na;
            ShowNovara3kSeriesControlPad();
        }
        private void toolStripMISaveCp3000ProjectConfig_Click(object sender, EventArgs e)
        {
            // Always passes true, whether or not a layout file name is stored, unlike the toolbar
            // Save, which tests the stored name.
            SaveCp3000ProjectConfigLayout(true);
        }
        private void toolStripMISaveCp3000ProjectData_Click(object sender, EventArgs e)
        {
            // Always passes true for the script save as well, without checking
            // m_ProjectScriptFilename.
            SaveCp3000ProjectScriptSetupData(true);
        }
    }
}
