/*
 * Handles the main form's System menu and its startup: click handlers pick a system type and
 * device, store them in the shared fields m_SystemType and m_SystemDevices, tick the matching menu
 * items and refresh the panel for that system. ShowNovara1k2kDeviceControlPad serves the CP1000,
 * CP2000 and SP2000 items, while DoSwitcherSolecis and LoadEnovaAVX400SP build their own panels.
 * All three then call UpdateSystemType and UpdatePanelAndUncheckSetup, which clears ticks and,
 * while the 1k/2k panel is active, enables or disables the SP2000 add-on items for the chosen
 * device. At load, SetDefaultSystem replays a menu click or calls a loader for the type already
 * held in m_SystemType, so startup follows the same path as a user choice. Several routines catch
 * any exception, show a message box and log the full exception text through IOAccess.
 */
using System;
using System.Net.Sockets;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using Solecis_Novara.Forms;
using Solecis_Novara.Logic;
using Solecis_Novara.Properties;
using System.ServiceProcess;
using Microsoft.Win32;

namespace Solecis_Novara.Forms
{
    public partial class formDCSMain : Form
    {
        #region Novara routines

        #region Novara 1k/2k sub-routines

        /// <summary>
        /// Shared body of every CP1000, CP2000 and SP2000 device click. It stores the type and
        /// device before refreshing the panel, because UpdatePanelAndUncheckSetup and
        /// UpdateControllerPadPanelSystem read m_SystemType, m_SystemDevices and
        /// m_DoVerifyNovaraComPort. The SP2000 type matches neither branch below, so an add-on
        /// click leaves the CP1000 and CP2000 family ticks as they were.
        /// </summary>
        private void ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType systemType,
                                                    CommonVars.DcsSystemDevices systemDevice,
                                                    ref ToolStripMenuItem menuItem)
        {
            try
            {
                SetProgramDeviceMenuItem(true);
                m_SystemType = systemType;
                // Only one family item can end up ticked: choosing a CP1000 device unticks CP2000,
                // and the reverse.
                if (m_SystemType == CommonVars.DCSSystemModuleType.NovaraCP1000)
                {
                    toolStripMISystemCP1000.Checked = true;
                    toolStripMISystemCP2000.Checked = false;
                }
                else if (m_SystemType == CommonVars.DCSSystemModuleType.NovaraCP2000)
                {
                    toolStripMISystemCP1000.Checked = false;
                    toolStripMISystemCP2000.Checked = true;
                }
                m_SystemDevices = systemDevice;
                // The pad is told to verify the COM port on a device chosen automatically by
                // SetDefaultSystem, or when the 1k/2k panel is not yet active. It is not told to
                // verify when the user switches devices on a panel that is already showing. For
                // example, a click on CP2006 while the CP2004 pad is active gives false.
                if (m_AutoDeviceSelectNovara)
                {
                    m_DoVerifyNovaraComPort = true;
                }
                else
                {
                    m_DoVerifyNovaraComPort = (m_UserControlActiveNovaraCP1k2k)
                                              ? false
                                              : true;
                }
                UpdateSystemType();
                UpdatePanelAndUncheckSetup();
                // The item is ticked only after the refresh, so the enable and disable pass above
                // has already run against the previous tick state.
                menuItem.Checked = true;
                m_Novara1k2kDeviceSelected = true;
                // The auto-select flag is one-shot: once cleared, later clicks follow the
                // panel-active rule above.
                if (m_AutoDeviceSelectNovara)
                {
                    m_AutoDeviceSelectNovara = false;
                }
            }
            catch (Exception ex)
            {
                // The menu item's text is put into the message so that the log shows which device
                // item failed.
                string s = "Error in DCSMain_ShowTheDevicePanel_" + menuItem.Text;
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(s + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Clears the tick on every ToolStripMenuItem under the Solecis and CP3000 drop-downs; the
        /// type test skips separators and other item kinds. The CP1000 and CP2000 drop-downs are
        /// not touched here.
        /// </summary>
        private void UncheckSystemSetupItems()
        {
            // The piggyback count restarts at zero, and SetPanelLocation and DisplayPiggyback read
            // it later.
            m_PiggybackCt = 0;
            for (int loopCt = 0; loopCt < toolStripMISystemSolecis.DropDown.Items.Count; loopCt++)
            {
                if (toolStripMISystemSolecis.DropDownItems[loopCt] is ToolStripMenuItem)
                {
                    ((ToolStripMenuItem)toolStripMISystemSolecis.DropDownItems[loopCt]).Checked = false;
                }
            }
            for (int loopCt = 0; loopCt < toolStripMISystemNovaraCP3000.DropDown.Items.Count; loopCt++)
            {
                if (toolStripMISystemNovaraCP3000.DropDownItems[loopCt] is ToolStripMenuItem)
                {
                    ((ToolStripMenuItem)toolStripMISystemNovaraCP3000.DropDownItems[loopCt]).Checked = false;
                }
            }
        }

        /// <summary>
        /// Opens the System menu and the sub-menu of the current Novara family so the user can pick
        /// a device straight away. Select is called before ShowDropDown so the family item is
        /// highlighted while its list opens.
        /// </summary>
        private void ShowSystemSetupDropdown()
        {
            try
            {
                // For Enova and Solecis nothing is opened. For SP2000 only the top-level menu
                // opens, because no sub-menu branch below matches that type.
                if ((m_SystemType != CommonVars.DCSSystemModuleType.Enova) &&
                    (m_SystemType != CommonVars.DCSSystemModuleType.Solecis))
                {
                    toolStripMenuItemSystem.ShowDropDown();
                }
                if (m_SystemType == CommonVars.DCSSystemModuleType.NovaraCP1000)
                {
                    toolStripMISystemCP1000.Select();
                    toolStripMISystemCP1000.ShowDropDown();
                }
                else if (m_SystemType == CommonVars.DCSSystemModuleType.NovaraCP2000)
                {
                    toolStripMISystemCP2000.Select();
                    toolStripMISystemCP2000.ShowDropDown();
                }
                else if (m_SystemType == CommonVars.DCSSystemModuleType.NovaraCP3000)
                {
                    toolStripMISystemNovaraCP3000.Select();
                    toolStripMISystemNovaraCP3000.ShowDropDown();
                }
            }
            catch (Exception ex)
            {
                string s = "Error in DCSMain_ShowSystemSetupDropdown";
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(s + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Resets only the ticks; enable states are left as they are.
        /// </summary>
        private void ResetControllerPadPanelSystems()
        {
            UncheckSystemSetupItems();
        }

        /// <summary>
        /// Sets Enabled on every CP2000 sub-item whose caption contains "SP200", ticked or not, in
        /// both the 9 to 16 and the 17 to 24 ranges.
        /// </summary>
        private void EnableAllSP2000SeriesTo(bool boolVal)
        {
            for (int loopCt = 0; loopCt < toolStripMISystemCP2000.DropDownItems.Count; loopCt++)
            {
                if (toolStripMISystemCP2000.DropDownItems[loopCt].Text.Contains("SP200"))
                {
                    toolStripMISystemCP2000.DropDownItems[loopCt].Enabled = boolVal;
                }
            }
        }

        /// <summary>
        /// Targets the CP2000 sub-items whose caption contains both "SP200" and "9 to 16". Enabling
        /// applies to all of them, but disabling skips any item that is ticked, so an add-on
        /// already chosen stays clickable and can be unticked. Every matching item must be a
        /// ToolStripMenuItem, as the cast to read Checked requires.
        /// </summary>
        private void EnableAllSP20009To16SeriesTo(bool boolVal)
        {
            for (int loopCt = 0; loopCt < toolStripMISystemCP2000.DropDownItems.Count; loopCt++)
            {
                if (toolStripMISystemCP2000.DropDownItems[loopCt].Text.Contains("SP200") &&
                    toolStripMISystemCP2000.DropDownItems[loopCt].Text.Contains("9 to 16"))
                {
                    if (!boolVal && !(((ToolStripMenuItem)toolStripMISystemCP2000.DropDownItems[loopCt]).Checked))
                    {
                        toolStripMISystemCP2000.DropDownItems[loopCt].Enabled = boolVal;
                    }
                    else if (boolVal)
                    {
                        toolStripMISystemCP2000.DropDownItems[loopCt].Enabled = boolVal;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as EnableAllSP20009To16SeriesTo, applied to captions that contain "17 to 24":
        /// disabling spares ticked items, and enabling applies to all of them.
        /// </summary>
        private void EnableAllSP200017To24SeriesTo(bool boolVal)
        {
            for (int loopCt = 0; loopCt < toolStripMISystemCP2000.DropDownItems.Count; loopCt++)
            {
                if (toolStripMISystemCP2000.DropDownItems[loopCt].Text.Contains("SP200") &&
                    toolStripMISystemCP2000.DropDownItems[loopCt].Text.Contains("17 to 24"))
                {
                    if (!boolVal && !(((ToolStripMenuItem)toolStripMISystemCP2000.DropDownItems[loopCt]).Checked))
                    {
                        toolStripMISystemCP2000.DropDownItems[loopCt].Enabled = boolVal;
                    }
                    else if (boolVal)
                    {
                        toolStripMISystemCP2000.DropDownItems[loopCt].Enabled = boolVal;
                    }
                }
            }
        }

        /// <summary>
        /// Places a piggyback group box by the current count. Count 1 puts it at x 10 on the second
        /// row (y = c2ndYPos). Any other count, including 0 and 2, puts it at the top edge (y 10)
        /// at x = c3rdXPos.
        /// </summary>
        private void SetPanelLocation(ref GroupBox groupBox)
        {
            if (m_PiggybackCt == 1)
            {
                groupBox.Location = new System.Drawing.Point(10, c2ndYPos);
            }
            else
            {
                groupBox.Location = new System.Drawing.Point(c3rdXPos, 10);
            }
        }

        /// <summary>
        /// Shows the box only while at most two piggybacks are counted and its menu item is ticked.
        /// With a count of 3 or more, or an unticked item, the box keeps its current visibility and
        /// position.
        /// </summary>
        private void DisplayPiggyback(ref GroupBox groupBox, ToolStripMenuItem menuItem)
        {
            if ((m_PiggybackCt <= 2) && menuItem.Checked)
            {
                SetPanelLocation(ref groupBox);
                groupBox.Show();
            }
        }

        #endregion Novara 1k/2k sub-routines

        #region DCS user control panel

        /// <summary>
        /// Chooses which SP2000 add-on ranges may be picked for the current device, then pushes the
        /// type, device and port-verify flag into the 1k/2k pad. The tests use the enum member name
        /// from ToString, so each result depends on the spelling of the member.
        /// </summary>
        private void UpdateControllerPadPanelSystem()
        {
            try
            {
                if (!m_SkipUncheckPanel)
                {
                    ResetControllerPadPanelSystems();
                }
                // CP2004, CP2006, CP2008 and CP2012 open the 9 to 16 add-ons and close the 17 to
                // 24 ones, except those already ticked.
                if ((m_SystemDevices == CommonVars.DcsSystemDevices.CP2004) ||
                   (m_SystemDevices == CommonVars.DcsSystemDevices.CP2006) ||
                   (m_SystemDevices == CommonVars.DcsSystemDevices.CP2008) ||
                   (m_SystemDevices == CommonVars.DcsSystemDevices.CP2012))
                {
                    EnableAllSP20009To16SeriesTo(true);
                    EnableAllSP200017To24SeriesTo(false);
                }
                else if (m_SystemDevices.ToString().Contains("2016"))
                {
                    EnableAllSP20009To16SeriesTo(false);
                    EnableAllSP200017To24SeriesTo(true);
                }
                else if (m_SystemDevices.ToString().Contains("9to16") ||
                         m_SystemDevices.ToString().Contains("2016"))
                {
                    EnableAllSP20009To16SeriesTo(false);
                    EnableAllSP200017To24SeriesTo(true);
                }
                else if (m_SystemDevices.ToString().Contains("17to24"))
                {
                    EnableAllSP20009To16SeriesTo(false);
                    EnableAllSP200017To24SeriesTo(false);
                }
                else if (!m_SystemDevices.ToString().Contains("SP200"))
                {
                    EnableAllSP2000SeriesTo(false);
                }
                // The pad is only updated once it exists. m_DoVerifyNovaraComPort comes from
                // ShowNovara1k2kDeviceControlPad and decides whether the pad checks the port.
                if (m_UserControlNovara1K2KPanel != null)
                {
                    m_UserControlNovara1K2KPanel.systemType = m_SystemType;
                    m_UserControlNovara1K2KPanel.systemDevices = m_SystemDevices;
                    m_UserControlNovara1K2KPanel.UpdateNovaraControllerPad(m_DoVerifyNovaraComPort);
                }
                // For CP1000 the skip flag is reset and both ranges are closed again after the pad
                // update, which overrides whatever the branches above chose.
                if (m_SystemType == CommonVars.DCSSystemModuleType.NovaraCP1000)
                {
                    m_SkipUncheckPanel = false;
                    EnableAllSP20009To16SeriesTo(false);
                    EnableAllSP200017To24SeriesTo(false);
                }
            }
            catch (Exception ex)
            {
                string s = "Error in DCSMain_UpdatePanelSystem";
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainFormLogic.IOAccess.LogExceptionError(s + "\r\n" + ex.ToString());
            }
        }

        #endregion DCS user control panel

        #endregion Novara routines

        #region General Control routines

        /// <summary>
        /// Clears setup ticks unless m_SkipUncheckPanel is set, then refreshes the device-dependent
        /// SP items and the pad only while the 1k/2k panel is the active one.
        /// </summary>
        private void UpdatePanelAndUncheckSetup()
        {
            if (!m_SkipUncheckPanel)
            {
                UncheckSystemSetupItems();
            }
            if (m_UserControlActiveNovaraCP1k2k)
            {
                UpdateControllerPadPanelSystem();
            }
        }

        /// <summary>
        /// Offers once per installation to import old libraries, driven by two user settings. A
        /// true PromptImportLegacyLibraries or a true LegacyLibrariesPorted suppresses the prompt.
        /// </summary>
        private void PromptLegacyLibraries()
        {
            m_DontAskAgainImportLegacyLibraries = Settings.Default.PromptImportLegacyLibraries;
            m_LegacyLibrariesPorted = Settings.Default.LegacyLibrariesPorted;
            if (!m_LegacyLibrariesPorted && !m_DontAskAgainImportLegacyLibraries)
            {
                // The prompt is told whether either logic object found legacy libraries. In both
                // branches an accepted prompt runs the import through the menu item's own Click
                // handler via PerformClick.
                if (m_NovaraMainFormLogic.LegacyLibrariesExist || m_SolecisMainFormLogic.LegacyLibrariesExist)
                {
                    if (m_DCSMainFormLogic.PromptToImportLegacyLibraries(true))
                    {
                        toolStripMenuItemImportLegacyLibraries.PerformClick();
                    }
                }
                else
                {
                    bool showResult = m_DCSMainFormLogic.PromptToImportLegacyLibraries(false);
                    if (showResult)
                    {
                        toolStripMenuItemImportLegacyLibraries.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Restores the starting selection for the type already in m_SystemType. Each Novara family
        /// is ticked and a default device item is clicked. m_AutoDeviceSelectNovara is set only
        /// after that click returns, so it is the next ShowNovara1k2kDeviceControlPad call that
        /// sees it, forces a port check and clears it.
        /// </summary>
        private void SetDefaultSystem()
        {
            if (m_SystemType == CommonVars.DCSSystemModuleType.NovaraCP1000)
            {
                toolStripMISystemCP1000.Checked = true;
                toolStripMenuItemCP1008US.PerformClick();
                m_AutoDeviceSelectNovara = true;
            }
            else if (m_SystemType == CommonVars.DCSSystemModuleType.NovaraCP2000)
            {
                toolStripMISystemCP2000.Checked = true;
                toolStripMenuItemCP2004.PerformClick();
                m_AutoDeviceSelectNovara = true;
            }
            else if (m_SystemType == CommonVars.DCSSystemModuleType.Solecis)
            {
                toolStripMISystemSolecis.Checked = true;
                // Solecis defaults to the 201/301 switcher by calling the loader directly rather
                // than through a menu click.
                DoSwitcherSolecis(CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher);
            }
            else if (m_SystemType == CommonVars.DCSSystemModuleType.Enova)
            {
                // Enova only ticks its item and updates the type; the Enova panel is not built
                // here.
                toolStripMISystem_enova_AVX_400_SP.Checked = true;
                UpdateSystemType();
            }
            else if (m_SystemType == CommonVars.DCSSystemModuleType.NovaraCP3000)
            {
                toolStripMISystemNovaraCP3000.Checked = true;
                toolStripMenuItemCP3017TrUs.PerformClick();
                m_AutoDeviceSelectNovara = true;
            }
        }

        /// <summary>
        /// Asks the user to choose a device for the current type, then opens the matching System
        /// sub-menu so the choice can be made, and records that the prompt has run.
        /// </summary>
        private void PromptSelectNovaraDevice()
        {
            m_DCSMainFormLogic.PromptToSelectDevice(m_SystemType);
            ShowSystemSetupDropdown();
            m_PromptSelectNovaraDeviceDone = true;
        }

        #endregion

        #region formDCSMain routines

        /// <summary>
        /// Forwards the wait cursor to whichever panel is active. The flags are tested in the order
        /// Enova, Novara 1k/2k, Solecis and only the first true one is used; with none active the
        /// call does nothing.
        /// </summary>
        public void SetCursorWaitDCSMain()
        {
            if (m_UserControlActiveEnova)
            {
                m_UserControlEnovaAVX400SP_Panel.SetCursorToWait();
            }
            else if (m_UserControlActiveNovaraCP1k2k)
            {
                m_UserControlNovara1K2KPanel.SetCursorToWait();
            }
            else if (m_UserControlActiveSolecis)
            {
                m_UserControlSolecisPanel.SetCursorToWait();
            }
        }

        /// <summary>
        /// Mirror of SetCursorWaitDCSMain, using the same flag order to restore the default cursor.
        /// </summary>
        public void SetCursorDefaultDCSMain()
        {
            if (m_UserControlActiveEnova)
            {
                m_UserControlEnovaAVX400SP_Panel.SetCursorToDefault();
            }
            else if (m_UserControlActiveNovaraCP1k2k)
            {
                m_UserControlNovara1K2KPanel.SetCursorToDefault();
            }
            else if (m_UserControlActiveSolecis)
            {
                m_UserControlSolecisPanel.SetCursorToDefault();
            }
        }

        /// <summary>
        /// Startup order: library and Solecis setup run first, then SetDefaultSystem selects the
        /// starting system and device.
        /// </summary>
        private void formDCSMain_Load(object sender, EventArgs e)
        {
            // The debug window item is shown only in debug mode.
            toolStripMenuItemDebugWindow.Visible = m_DebugMode;
            DCSLibraryInitialize();
            SolecisInitialize();
            SetDefaultSystem();
            // Only Enova and Solecis scan for attached devices at load, and m_InitPortScanned
            // records that this first scan has run.
            if ((m_SystemType == CommonVars.DCSSystemModuleType.Enova) || 
                (m_SystemType == CommonVars.DCSSystemModuleType.Solecis))
            {
                m_formFindDevices.ScanForDevices(true, false, string.Empty);
                m_InitPortScanned = true;
            }
            // The list of previously programmed devices is filled in place through the ref
            // argument.
            m_DCSMainFormLogic.GetProgrammedDeviceHistory(ref m_ProgrammedDeviceHistoryList);
        }

        private void formDCSMain_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens help at its default topic, given as an empty string.
            if (e.KeyCode == Keys.F1)
            {
                m_DCSMainFormLogic.LaunchHelpContent(String.Empty);
            }
        }

        #endregion

        #region Solecis routines

        /// <summary>
        /// Builds the Solecis switcher panel for the given device and makes it current. If
        /// SolecisInitialize returns false the method returns without changing any state.
        /// </summary>
        private void DoSwitcherSolecis(CommonVars.DcsSystemDevices deviceType)
        {
            try
            {
                if (!SolecisInitialize())
                {
                    return;
                }
                else
                {
                    // Any device other than the 201/301 switcher is treated as the 401/601
                    // switcher.
                    bool isSwitcher201_301 = (deviceType == CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher);
                    m_SystemType = CommonVars.DCSSystemModuleType.Solecis;
                    if (isSwitcher201_301)
                    {
                        m_SystemDevices = CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher;
                    }
                    else
                    {
                        m_SystemDevices = CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher;
                    }
                    // The panel is created before the reset and update calls, so they work on the
                    // new control. The two switcher items are ticked last so exactly one of them
                    // ends up ticked.
                    CreateUserControlSolecisPanel();
                    ResetControllerPadPanelSystems();
                    UpdateSystemType();
                    UpdatePanelAndUncheckSetup();
                    toolStripMenuItemSwitcher201_301.Checked = isSwitcher201_301;
                    toolStripMenuItemSwitcher401_601.Checked = !isSwitcher201_301;
                }
            }
            catch (Exception ex)
            {
                string s = "Error in DCSMain_DoSwitcherSolecis";
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainFormLogic.IOAccess.LogExceptionError(s + "\r\n" + ex.ToString());
            }
        }

        private void SetProgramDeviceMenuItem(bool boolVal)
        {
            toolStripMenuItemProgramDevice.Enabled = boolVal;
        }

        private void toolStripMenuItemSwitchSolecisAVS401_601_Click(object sender, EventArgs e)
        {
            LaunchSolecis401601();
        }

        /// <summary>
        /// When the CP3000 panel is active, offers to save its layout and then its script before
        /// the user leaves it or the form closes; otherwise it does nothing.
        /// </summary>
        private void SaveNovaraCp3000(bool closeApplication)
        {
            if (m_UserControlActiveNovaraCP3000)
            {
                // m_Cp3000ProjectConfigLayout is true only while the layout prompt runs and is
                // reset before the script prompt.
                m_Cp3000ProjectConfigLayout = true;
                m_UserControlNovaraCP3000Panel.PromptSaveProjectConfigLayout(m_ProjectDeviceConfigFilename);
                m_Cp3000ProjectConfigLayout = false;
                m_UserControlNovaraCP3000Panel.PromptSaveProjectDeviceScript(m_ProjectScriptFilename);
                if (closeApplication)
                {
                    // Closes once the cancelled FormClosing that called this has returned; Mono
                    // disposes a form closed from inside its FormClosing without raising it.
                    BeginInvoke(new MethodInvoker(Close));
                }
            }
        }

        /// <summary>
        /// Offers to save CP3000 work without closing, ticks the Solecis family, then loads the
        /// 401/601 switcher. SetApplicableMenus runs last because it reads the type and device that
        /// the load has just set.
        /// </summary>
        private void LaunchSolecis401601()
        {
            SaveNovaraCp3000(false);
            toolStripMISystemSolecis.Checked = true;
            LoadSolecis401_601();
            SetApplicableMenus();
        }

        /// <summary>
        /// Does nothing when the 201/301 switcher is already current, so clicking it again does not
        /// rebuild the panel.
        /// </summary>
        private void LoadSolecis201_301()
        {
            try
            {
                if (m_SystemDevices != CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                {
                    DoSwitcherSolecis(CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher);
                    SetProgramDeviceMenuItem(true);
                }
            }
            catch (Exception ex)
            {
                string s = "Error in DCSMain_LoadSolecis201301";
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainFormLogic.IOAccess.LogExceptionError(s + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Does nothing when the 401/601 switcher is already current; otherwise it switches and
        /// enables Program Device.
        /// </summary>
        private void LoadSolecis401_601()
        {
            try
            {
                if (m_SystemDevices != CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
                {
                    DoSwitcherSolecis(CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher);
                    SetProgramDeviceMenuItem(true);
                }
            }
            catch (Exception ex)
            {
                string s = "Error in DCSMain_LoadSolecis401601";
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainFormLogic.IOAccess.LogExceptionError(s + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Refreshes the menu and tool state for the current system. The add-display-data item is
        /// enabled for Enova only.
        /// </summary>
        private void SetApplicableMenus()
        {
            labelDcsMain.Visible = false;
            SetMenuFileAccessFirmware();
            toolStripMenuItemAddDisplayDataToLibrary.Enabled =
                   (m_SystemType == CommonVars.DCSSystemModuleType.Enova);
            SetApplicableToolFeatures();
        }

        private void SetMenuFileAccessFirmware()
        {
            // The file items are disabled only when none of these hold. For example, Solecis with
            // the 401/601 switcher and no Enova panel active gives false, while the 201/301
            // switcher or any Novara device gives true.
            bool boolVal = (m_SystemType == CommonVars.DCSSystemModuleType.Enova)
                          || (m_UserControlActiveEnova)
                          || (m_SystemDevices != CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
                          || (m_SystemType == CommonVars.DCSSystemModuleType.NovaraCP3000);
            toolStripMIFileNew.Enabled = boolVal;
            toolStripFileNew.Enabled = boolVal;
            toolStripMIFileOpen.Enabled = boolVal;
            toolStripFileOpen.Enabled = boolVal;
            toolStripMIFileSave.Enabled = boolVal;
            toolStripFileSave.Enabled = boolVal;
            toolStripMIFileSaveAs.Enabled = boolVal;
            // Firmware update is disabled only for the 401/601 switcher, and the toolbar button
            // copies the menu item's state.
            toolStripMenuItemFirmwareUpdate.Enabled = !(m_SystemDevices == CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher);
            toolStripButtonFirmwareUpdate.Enabled = toolStripMenuItemFirmwareUpdate.Enabled;
            // The CP3000 project New, Open, Save and Save As items are shown when CP3000 is the
            // type or its panel is active, and are hidden otherwise.
            if ((m_SystemType == CommonVars.DCSSystemModuleType.NovaraCP3000) || (m_UserControlActiveNovaraCP3000))
            {
                toolStripMINewProjectConfigLayoutCp3000.Visible = true;
                toolStripMINewProjectSetupDataCp3000.Visible = true;
                toolStripMINewBothCp3000LayoutScript.Visible = true;
                toolStripMIOpenProjectConfigLayoutCp3000.Visible = true;
                toolStripMIOpenProjectSetupData.Visible = true;
                toolStripMIOpenBothConfigLayoutAndScript.Visible = true;
                toolStripMISaveCp3000ProjectConfigLayout.Visible = true;
                toolStripMISaveCp3000ProjectSetupData.Visible = true;
                toolStripMISaveCp3000All.Visible = true;
                toolStripMISaveAsProjectConfigLayoutCp3000.Visible = true;
                toolStripMISaveAsProjectSetupDataCp3000.Visible = true;
            }
            else
            {
                toolStripMINewProjectConfigLayoutCp3000.Visible = false;
                toolStripMINewProjectSetupDataCp3000.Visible = false;
                toolStripMINewBothCp3000LayoutScript.Visible = false;
                toolStripMIOpenProjectConfigLayoutCp3000.Visible = false;
                toolStripMIOpenProjectSetupData.Visible = false;
                toolStripMIOpenBothConfigLayoutAndScript.Visible = false;
                toolStripMISaveCp3000ProjectConfigLayout.Visible = false;
                toolStripMISaveCp3000All.Visible = false;
                toolStripMISaveCp3000ProjectSetupData.Visible = false;
                toolStripMISaveAsProjectConfigLayoutCp3000.Visible = false;
                toolStripMISaveAsProjectSetupDataCp3000.Visible = false;
            }
        }

        private void toolStripMenuItemSwitcherSolecisAVS201_301_Click(object sender, EventArgs e)
        {
            LaunchSolecis201301();
        }

        /// <summary>
        /// Mirror of LaunchSolecis401601 for the 201/301 switcher: save offer, family tick, load,
        /// then menu refresh.
        /// </summary>
        private void LaunchSolecis201301()
        {
            SaveNovaraCp3000(false);
            toolStripMISystemSolecis.Checked = true;
            LoadSolecis201_301();
            SetApplicableMenus();
        }

        /// <summary>
        /// Builds and shows the Enova panel unless it is already the current device. The port name
        /// is set only after CreateUserControlEnovaPanel, because it is written into the new panel.
        /// The port is looked up by the attached device name "enova".
        /// </summary>
        private void LoadEnovaAVX400SP()
        {
            try
            {
                if (m_SystemDevices != CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher)
                {
                    m_SystemType = CommonVars.DCSSystemModuleType.Enova;
                    m_SystemDevices = CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher;
                    CreateUserControlEnovaPanel();
                    ResetControllerPadPanelSystems();
                    UpdateSystemType();
                    UpdatePanelAndUncheckSetup();
                    m_UserControlEnovaAVX400SP_Panel.SerialPortName = m_SolecisMainFormLogic
                                                                      .GetPortnameForThisAttachedDevice("enova");
                    SetProgramDeviceMenuItem(true);
                    toolStripMISystem_enova_AVX_400_SP.Checked = true;
                }
            }
            catch (Exception ex)
            {
                string s = "Error in DCSMain_LoadEnovaAVX400SP";
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainFormLogic.IOAccess.LogExceptionError(s + "\r\n" + ex.ToString());
            }
        }

        private void toolStripMenuItemEnovaAVX400SP_Click(object sender, EventArgs e)
        {
            SaveNovaraCp3000(false);
            // The port scan runs before the load so the port lookup inside LoadEnovaAVX400SP can
            // find the device.
            ScanPortsIfNeeded();
            LoadEnovaAVX400SP();
            SetApplicableMenus();
        }

        #endregion Solecis routines

        #region help

        private void toolStripMIHelpGALLALIN_Click(object sender, EventArgs e)
        {
            m_DCSMainFormLogic.LaunchHelpContent(String.Empty);
        }

        #endregion help

        /// <summary>
        /// After the form first appears, looks up the port of the attached Novara control panel
        /// while the active panel shows a wait cursor.
        /// </summary>
        private void formDCSMain_Shown(object sender, EventArgs e)
        {
            try
            {
                SetCursorWaitDCSMain();
                m_NovaraMainFormLogic.SerialPortName = m_SolecisMainFormLogic.GetPortnameForThisAttachedDevice("Novara Control Panel");
                // For Solecis and Enova, both Novara selection flags are set to true so the Novara
                // device choice counts as already made.
                if ((m_SystemType == CommonVars.DCSSystemModuleType.Solecis) || 
                    (m_SystemType == CommonVars.DCSSystemModuleType.Enova))
                {
                    m_PromptSelectNovaraDeviceDone = true;
                    m_Novara1k2kDeviceSelected = true;
                }
                SetCursorDefaultDCSMain();
            }
            catch (Exception ex)
            {
                string s = "Error in DCSMain_Shown";
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainFormLogic.IOAccess.LogExceptionError(s + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Each device item passes its family type, its device and itself, so the handler can tick
        /// the item. The CP1000 items use NovaraCP1000, and every CP20xx item, including RP2016,
        /// uses NovaraCP2000.
        /// </summary>
        private void toolStripMenuItemCP1008US_Click(object sender, EventArgs e)
        {
            ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.NovaraCP1000, CommonVars.DcsSystemDevices.CP1008US,
                                           ref toolStripMenuItemCP1008US);
        }

        private void toolStripMenuItemCP1016_Click(object sender, EventArgs e)
        {
            ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.NovaraCP1000, CommonVars.DcsSystemDevices.CP1016,
                                           ref toolStripMenuItemCP1016);
        }

        private void toolStripMenuItemCP1008EUUK_Click(object sender, EventArgs e)
        {
            ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.NovaraCP1000, CommonVars.DcsSystemDevices.CP1008EU,
                                           ref toolStripMenuItemCP1008EUUK);
        }

        private void toolStripMenuItemCP2004_Click(object sender, EventArgs e)
        {
            ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.NovaraCP2000, CommonVars.DcsSystemDevices.CP2004,
                                           ref toolStripMenuItemCP2004);
        }

        private void toolStripMenuItemCP2024_TR_Click(object sender, EventArgs e)
        {
            ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.NovaraCP2000, CommonVars.DcsSystemDevices.CP2024_TR,
                                           ref toolStripMenuItemCP2024_TR);
        }

        private void toolStripMenuItemCP2024_2TR_Click(object sender, EventArgs e)
        {
            ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.NovaraCP2000, CommonVars.DcsSystemDevices.CP2024_2TR,
                                           ref toolStripMenuItemCP2024_2TR);
        }

        private void toolStripMenuItemCP2006_Click(object sender, EventArgs e)
        {
            ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.NovaraCP2000, CommonVars.DcsSystemDevices.CP2006,
                                           ref toolStripMenuItemCP2006);
        }

        private void toolStripMenuItemCP2008_Click(object sender, EventArgs e)
        {
            ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.NovaraCP2000, CommonVars.DcsSystemDevices.CP2008,
                                           ref toolStripMenuItemCP2008);
        }

        private void toolStripMenuItemCP2012_Click(object sender, EventArgs e)
        {
            ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.NovaraCP2000, CommonVars.DcsSystemDevices.CP2012,
                                           ref toolStripMenuItemCP2012);
        }

        private void toolStripMenuItemCP2016_TR_Click(object sender, EventArgs e)
        {
            ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.NovaraCP2000, CommonVars.DcsSystemDevices.CP2016_TR,
                                           ref toolStripMenuItemCP2016_TR);
        }

        private void toolStripMenuItemRP2016_Click(object sender, EventArgs e)
        {
            ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.NovaraCP2000, CommonVars.DcsSystemDevices.RP2016,
                                           ref toolStripMenuItemRP2016);
        }

        /// <summary>
        /// Add-on handlers go through DoPiggybackClick, which decides whether the click goes ahead.
        /// A ticked item then loads the pad with the SP2000 type; for SP2004_9to16 that closes the
        /// unticked 9 to 16 items and opens 17 to 24. An unticked item hides its group box on the
        /// 1k/2k panel.
        /// </summary>
        private void toolStripMenuItemSP2004_9_16_Click(object sender, EventArgs e)
        {
            if (DoPiggybackClick(ref toolStripMenuItemSP2004_9_16))
            {
                if (toolStripMenuItemSP2004_9_16.Checked)
                {
                    ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.SP2000,
                                                   CommonVars.DcsSystemDevices.SP2004_9to16, ref toolStripMenuItemSP2004_9_16);
                }
                else
                {
                    m_UserControlNovara1K2KPanel.groupBoxSP2004.Hide();
                }
            }
        }

        /// <summary>
        /// Same pattern as the SP2004 9 to 16 handler; unticking hides groupBoxSP2006.
        /// </summary>
        private void toolStripMenuItemSP2006_9_16_Click(object sender, EventArgs e)
        {
            if (DoPiggybackClick(ref toolStripMenuItemSP2006_9_16))
            {
                if (toolStripMenuItemSP2006_9_16.Checked)
                {
                    ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.SP2000,
                                                   CommonVars.DcsSystemDevices.SP2006_9to16, ref toolStripMenuItemSP2006_9_16);
                }
                else
                {
                    m_UserControlNovara1K2KPanel.groupBoxSP2006.Hide();
                }
            }
        }

        /// <summary>
        /// Same pattern; unticking hides the 9 to 16 SP2008 group box.
        /// </summary>
        private void toolStripMenuItemSP2008_9_16_Click(object sender, EventArgs e)
        {
            if (DoPiggybackClick(ref toolStripMenuItemSP2008_9_16))
            {
                if (toolStripMenuItemSP2008_9_16.Checked)
                {
                    ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.SP2000,
                                                   CommonVars.DcsSystemDevices.SP2008_9to16, ref toolStripMenuItemSP2008_9_16);
                }
                else
                {
                    m_UserControlNovara1K2KPanel.groupBoxSP2008_9to16.Hide();
                }
            }
        }

        /// <summary>
        /// A 17 to 24 add-on, when ticked, closes every unticked SP item in both ranges; unticking
        /// hides its group box.
        /// </summary>
        private void toolStripMenuItemSP2004_17_24_Click(object sender, EventArgs e)
        {
            if (DoPiggybackClick(ref toolStripMenuItemSP2004_17_24))
            {
                if (toolStripMenuItemSP2004_17_24.Checked)
                {
                    ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.SP2000,
                                                   CommonVars.DcsSystemDevices.SP2004_17to24, ref toolStripMenuItemSP2004_17_24);
                }
                else
                {
                    m_UserControlNovara1K2KPanel.groupBoxSP2004_17to24.Hide();
                }
            }
        }

        /// <summary>
        /// Same pattern as the SP2004 17 to 24 handler, for the SP2006 group box.
        /// </summary>
        private void toolStripMenuItemSP2006_17_24_Click(object sender, EventArgs e)
        {
            if (DoPiggybackClick(ref toolStripMenuItemSP2006_17_24))
            {
                if (toolStripMenuItemSP2006_17_24.Checked)
                {
                    ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.SP2000,
                                                   CommonVars.DcsSystemDevices.SP2006_17to24, ref toolStripMenuItemSP2006_17_24);
                }
                else
                {
                    m_UserControlNovara1K2KPanel.groupBoxSP2006_17to24.Hide();
                }
            }
        }

        /// <summary>
        /// Same pattern as the SP2004 17 to 24 handler, for the SP2008 group box.
        /// </summary>
        private void toolStripMenuItemSP2008_17_24_Click(object sender, EventArgs e)
        {
            if (DoPiggybackClick(ref toolStripMenuItemSP2008_17_24))
            {
                if (toolStripMenuItemSP2008_17_24.Checked)
                {
                    ShowNovara1k2kDeviceControlPad(CommonVars.DCSSystemModuleType.SP2000,
                                                   CommonVars.DcsSystemDevices.SP2008_17to24, ref toolStripMenuItemSP2008_17_24);
                }
                else
                {
                    m_UserControlNovara1K2KPanel.groupBoxSP2008_17to24.Hide();
                }
            }
        }
    }
}
