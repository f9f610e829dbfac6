/*
 * Routes the main form's CP3000 File menu, test commands and Tools menu to the CP3000 panel and to
 * project load and save helpers. It switches which Tools items are visible between the CP3000
 * system type and every other type. It runs a one-time default-button click on the panel at first
 * activation, and closes the panel's device tree when the window is minimized. It also handles the
 * Bonjour preference and the Pinger dialog. Two COM-speed menu items are kept mutually exclusive
 * through their CheckedChanged handlers.
 */
using System;
using System.Windows.Forms;
using static Solecis_Novara.Logic.CommonVars;
using System.IO.Ports;
using Solecis_Novara.Logic;
using System.IO;

namespace Solecis_Novara.Forms
{
    public partial class formDCSMain : Form
    {
        #region New Novara CP3000 File Menu handlers

        private void toolStripMISaveCp3000All_Click(object sender, EventArgs e)
        {
            // Saves the layout first, then the script setup data, passing true to both; the Save
            // As handlers below pass false to the same helpers.
            SaveCp3000ProjectConfigLayout(true);
            SaveCp3000ProjectScriptSetupData(true);
        }

        private void toolStripMISaveAsProjectConfigLayoutCp3000_Click(object sender, EventArgs e)
        {
            SaveCp3000ProjectConfigLayout(false);
        }

        private void toolStripMISaveAsProjectDataSetupCp3000_Click(object sender, EventArgs e)
        {
            SaveCp3000ProjectScriptSetupData(false);
        }

        private void toolStripMINewProjectConfigLayoutCp3000_Click(object sender, EventArgs e)
        {
            NewNovCP3KConfigFile();
        }

        private void toolStripMINewProjectSetupDataCp3000_Click(object sender, EventArgs e)
        {
            FileNewAndClearScriptSetupDataNovCp3000();
        }

        private void toolStripMINewBothCp3000LayoutScript_Click(object sender, EventArgs e)
        {
            // Creates the new config file before clearing the script setup data, the same order
            // used when opening both below.
            NewNovCP3KConfigFile();
            FileNewAndClearScriptSetupDataNovCp3000();
        }

        private void toolStripMIOpenProjectConfigLayoutCp3000_Click(object sender, EventArgs e)
        {
            OpenNovCP3KConfigFile();
        }

        private void toolStripMIOpenProjectSetupData_Click(object sender, EventArgs e)
        {
            OpenNovCP3KScriptFile();
        }

        private void toolStripMIOpenBothConfigLayoutAndScript_Click(object sender, EventArgs e)
        {
            OpenNovCP3KConfigFile();
            OpenNovCP3KScriptFile();
        }

        #endregion New Novara CP3000 File Menu handlers

        #region Test Commands

        //
        // Test FW Commands
        //
        private void toolStripMenuItemCp3K_FW_SendDataToDevice_Click(object sender, EventArgs e)
        {
            // Each test command forwards directly to the CP3000 panel, so the panel field must be
            // set when these items are clicked.
            m_UserControlNovaraCP3000Panel.TestFWSendDataToDevice();
        }

        private void toolStripMenuItem_Cp3KCreateVirtualSendersReceivers_Click(object sender, EventArgs e)
        {
            m_UserControlNovaraCP3000Panel.TestCreateVirtualSendersReceivers();
        }

        private void toolStripMenuItem_Cp3KCompileScripts_Click(object sender, EventArgs e)
        {
            m_UserControlNovaraCP3000Panel.CompileNovaraCP3KScripts();
        }

        private void toolStripMenuItem_Cp3KCloneScripts_Click(object sender, EventArgs e)
        {
            m_UserControlNovaraCP3000Panel.CloneScript1To255();
        }

        #endregion Test Commands

        #region Utilities

        /// <summary>
        /// Sets the same five Tools items in both branches, each to opposite values, so every
        /// system type leaves a consistent menu.
        /// </summary>
        private void SetApplicableToolFeatures()
        {
            // Any system type other than NovaraCP3000 takes the else branch and gets the
            // AVX-400-SP features.
            if (m_SystemType == DCSSystemModuleType.NovaraCP3000)
            {
                // "Enable" NovaraCP3000 Menu Features

                // Tools
                SetToolsScanShowAttachedDevicesViaSerialCOM(false);
                SetVisibleComSpeedFeatureAvx400Sp(false);
                toolStripMenuItem_Cp3KCompileScripts.Visible = true;
                toolStripMenuItemProgrammedDeviceHistory.Visible = false;
                toolStripMenuItemBonjourPreference.Visible = true;
            }
            else
            {
                // "Enable" AVX-400-SP Menu Features

                // Tools
                SetToolsScanShowAttachedDevicesViaSerialCOM(true);
                SetVisibleComSpeedFeatureAvx400Sp(true);
                toolStripMenuItem_Cp3KCompileScripts.Visible = false;
                toolStripMenuItemProgrammedDeviceHistory.Visible = true;
                toolStripMenuItemBonjourPreference.Visible = false;
            }
        }

        /// <summary>
        /// Shows or hides the two attached-device items together.
        /// </summary>
        private void SetToolsScanShowAttachedDevicesViaSerialCOM(bool visibleVal)
        {
            toolStripMenuItemShowAttachedDevices.Visible = visibleVal;
            toolStripMenuItemReScanAttachedDevices.Visible = visibleVal;
        }

        #endregion Utilities

        #region New eBUS 3000 Device Communications Command Handling logic
        private void formDCSMain_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form regains focus, so this flag limits the body to
            // the first activation. The flag is set before the visibility check, so if the panel
            // is hidden then, this never runs later.
            if (m_OnceOnly) return;
            m_OnceOnly = true;

            if (m_UserControlNovaraCP3000Panel != null && m_UserControlNovaraCP3000Panel.Visible) // Do eBUS 512 CP3000 stuff here.
            {
                // AllowSetScriptDirty is enabled only after the simulated click, so whatever that
                // click triggers runs before dirty tracking is allowed.
                m_UserControlNovaraCP3000Panel.AllowButton1Click = true;
                m_UserControlNovaraCP3000Panel.ClickDefaultButton1();
                m_UserControlNovaraCP3000Panel.AllowSetScriptDirty = true;
            }
        }

        // New v3.0.5 used to close CP3000 Device tree
        // to avoid hang on minimized state.
        private void formDCSMain_Resize(object sender, EventArgs e)
        {
            // Resize fires on every size change, but only the minimized state acts here.
            if (WindowState == FormWindowState.Minimized)
            {
                //=========workaround id=t1p9
                if (m_UserControlNovaraCP3000Panel != null && m_UserControlNovaraCP3000Panel.Visible) // Do eBUS 512 CP3000 stuff here.
                {
                    m_UserControlNovaraCP3000Panel.CloseProjectDeviceTreeView();
                }
                //=========workaround
            }
        }
        #endregion

        #region Ver 3.0.11 Bonjour

        private void toolStripMenuItemBonjourPreference_Click(object sender, EventArgs e)
        {
            // Requires both the active-panel flag and a non-null panel, so nothing happens when
            // another system type is loaded.
            if (m_UserControlActiveNovaraCP3000 && m_UserControlNovaraCP3000Panel != null)
            {
                //* Pass TRUE to skip checking case for advertising Bonjour service
                m_UserControlNovaraCP3000Panel.SetBonjourPreference(true);
            }
        }

        #endregion Ver 3.0.11 Bonjour

        private void toolStripMenuItemPinger_Click(object sender, EventArgs e)
        {
            using (FormPinger frmPinger = new FormPinger())
            {
                // The using block disposes the dialog once the modal ShowDialog returns.
                frmPinger.ShowDialog();
            }
        }

        #region AVX-400-SP Flash Solecis

        private void toolStripMISystemSolecis_Click(object sender, EventArgs e)
        {
            ScanPortsIfNeeded();
        }

        #endregion AVX-400-SP Flash Solecis

        #region Ver 3.0.12 - New Com Speed feature.

        // COM-SPEED DEFAULT 5Megabaud menu clicked.
        private void toolStripMenuItemComSpeedDefault_Click(object sender, EventArgs e)
        {
            // Because of the short-circuit, the confirmation appears only when Default is not
            // already checked. Answering No changes nothing, whereas switching to High below asks
            // no question.
            if (!toolStripMenuItemComSpeedDefaultAvx400Sp.Checked &&
                MessageBox.Show("Are you sure you want to change COM speed from 'High' to 'Default' ?,\nCurrent firmware version supports 'High' (3X faster than Default)\ncommunication speed between DCS and AVX-400-SP.", "Change Communication Speed", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                SetComSpeedDefaultAvx400Sp();
            }
        }

        // COM-SPEED HIGH 15Megabaud menu clicked.
        private void toolStripMenuItemComSpeedHigh_Click(object sender, EventArgs e)
        {
            SetComSpeedHighAvx400Sp();
        }

        // COM-SPEED DEFAULT menu Checked Changed event.
        private void toolStripMenuItemComSpeedDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the pair exclusive. For example, when Default becomes true, High is set to
            // false. High's handler then sets Default to true again, which is unchanged, so
            // ToolStripMenuItem raises no further CheckedChanged and the exchange stops.
            toolStripMenuItemComSpeedHighAvx400Sp.Checked = !toolStripMenuItemComSpeedDefaultAvx400Sp.Checked;
        }

        // COM-SPEED HIGH menu Checked Changed event.
        private void toolStripMenuItemComSpeedHigh_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the Default handler: unchecking High checks Default, and checking High
            // unchecks it.
            toolStripMenuItemComSpeedDefaultAvx400Sp.Checked = !toolStripMenuItemComSpeedHighAvx400Sp.Checked;
        }

        // COM-SPEED HIGH visibility.
        private void SetVisibleComSpeedHighAvx400Sp(bool setVisible)
        {
            // Changes only this item's visibility and leaves its Checked state alone.
            toolStripMenuItemComSpeedHighAvx400Sp.Visible = setVisible;
        }

        // COM-SPEED DEFAULT visibility.
        private void SetVisibleComSpeedDefaultAvx400Sp(bool setVisible)
        {
            // Like the High setter, it leaves the Checked state as it is.
            toolStripMenuItemComSpeedDefaultAvx400Sp.Visible = setVisible;
        }

        #endregion // Ver 3.0.12 - New Com Speed feature.

    }
}
