/*
 * Event handlers for the CP3000 setup tabs, each turning a control event into a call on the
 * control's shared helpers and fields. Numeric text boxes are paired with scroll bars: the text is
 * checked when focus leaves, and on bad input it falls back to the scroll bar's value. Handlers
 * for ports 1 to 3 differ only by the port number they pass, so interrogation, clear and RMS-name
 * behaviour lives in helpers looked up by port. Edits to timeouts, schedules, bank/toggle
 * assignments, backlight and RGB values are written back into the shared lists or project script
 * data and then flagged with SetProjectScriptDirty. The last handlers unpack an FSF file into
 * separate files chosen by the user.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using Solecis_Novara.Logic;
using System.Security.Cryptography;
using System.Text;

namespace Solecis_Novara.Forms
{
    public partial class UserControlNovaraCp3000 : UserControl, IMessageFilter
    {

        /// <summary>
        /// Checks the count text when focus leaves and keeps it in step with its scroll bar. For
        /// example, "7" is passed with bounds 2 and 50, and the returned value is written to both
        /// controls. "123" (more than two characters) or "abc" (not numeric) is replaced by the
        /// scroll bar's current value. The length check runs before Convert.ToInt32, so long digit
        /// strings never reach the conversion.
        /// </summary>
        private void textBoxRs232NumTransmissionStrings_Leave(object sender, EventArgs e)
        {
            TextBox textControl = (TextBox)sender;
            if (m_MiscFunctions.IsNumeric(textControl.Text))
            {
                if (textControl.Text.Length > 2)
                {
                    textControl.Text = hScrollBarRs232NumTransmissionStrings.Value.ToString();
                }
                else
                {
                    int num = m_MiscFunctions.ValidateMinMaxRangeRBG(Convert.ToInt32(textControl.Text), 2, 50);
                    hScrollBarRs232NumTransmissionStrings.Value = num;
                    textControl.Text = num.ToString();
                }
            }
            else
            {
                textControl.Text = hScrollBarRs232NumTransmissionStrings.Value.ToString();
            }
        }

        /// <summary>
        /// Refreshes the script box, tab contents and button action text as a button click would,
        /// then clears m_CalledFromButtonNumberCombo. The flag is cleared only after the refresh
        /// calls, so they still see its earlier value while they run.
        /// </summary>
        private void FakeButtonClick()
        {
            PopulateEventScriptBox();
            UpdateTabCp3000Contents();
            UpdateButtonActionTextBox(true);
            m_CalledFromButtonNumberCombo = false;
        }

        /// <summary>
        /// Resets the active and script type to None and clears m_TimeoutType before showing the
        /// chosen entry's data, so no state from the previous selection carries over. The index
        /// ranges then decide which controls are enabled.
        /// </summary>
        private void comboBoxEventButtonNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                m_ButtonActiveType = Logic.NovaraCp3000VarsStruct.ScriptType.None;
                m_ScriptType = Logic.NovaraCp3000VarsStruct.ScriptType.None;
                m_TimeoutType = string.Empty;

                DisplaySelectedEventNumberData();
                // Only indices 3 to 25 enable the action type combo. All other indices, including
                // 26 and 27, disable the bank and toggle controls and reset the action type to its
                // first item.
                if ((comboBoxEventButtonNumber.SelectedIndex > 2) && (comboBoxEventButtonNumber.SelectedIndex < 26))
                {
                    comboBoxActionType.Enabled = true;
                }
                else
                {
                    comboBoxButtonSetupToggle.Enabled = false;
                    groupBoxBankToggle.Enabled = false;
                    comboBoxBankAssign.Enabled = false;
                    comboBoxActionType.Enabled = false;
                    // Indices 0 to 2 also drop the current panel button and bank/toggle state, and
                    // the action text box is refreshed to match.
                    if (comboBoxEventButtonNumber.SelectedIndex <= 2)
                    {
                        m_CurrentControlPanelButton = null;
                        m_BankToggle = Logic.NovaraCp3000VarsStruct.BankToggleType.None;
                        UpdateButtonActionTextBox(true);
                    }
                    // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so
                    // the bank/toggle switch in comboBoxActionType_SelectionChangeCommitted does
                    // not run here.
                    comboBoxActionType.SelectedIndex = 0;
                }

                // Indices 0 to 2 and 28 to 31 allow only a press action. For example, index 30
                // forces the press radio button and disables the press/release group. Index 26
                // disables the action type but keeps press/release enabled.
                if (((comboBoxEventButtonNumber.SelectedIndex >= 0) && (comboBoxEventButtonNumber.SelectedIndex <= 2)) ||
                    ((comboBoxEventButtonNumber.SelectedIndex >= 28) && (comboBoxEventButtonNumber.SelectedIndex <= 31)))
                {
                    radioButtonActionPress.Checked = true;
                    groupBoxButtonActionPressRelease.Enabled = false;

                    // For indices 0 to 2 the tree node whose text equals the combo item is
                    // selected. This raises treeViewScriptSelector_AfterSelect, which opens the
                    // matching bootup, schedule or timeout scripts. If no node matches, the
                    // selection stays as it is.
                    if ((comboBoxEventButtonNumber.SelectedIndex >= 0) && (comboBoxEventButtonNumber.SelectedIndex <= 2))
                    {
                        for (int Cnt = 0; Cnt < treeViewScriptSelector.Nodes.Count; Cnt++)
                        {
                            if (treeViewScriptSelector.Nodes[Cnt].Text == comboBoxEventButtonNumber.SelectedItem.ToString())
                            {
                                treeViewScriptSelector.SelectedNode = treeViewScriptSelector.Nodes[Cnt];
                                treeViewScriptSelector.Focus();
                                break;
                            }
                        }
                    }
                }
                else
                {
                    groupBoxButtonActionPressRelease.Enabled = true;
                }
            }
            catch (Exception Ex)
            {
                String StrExceptError = "Error in ComboBox event button number selection in Novara CP3000.";
                MessageBox.Show(StrExceptError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(StrExceptError + "\r\n" + Ex.ToString());
            }
        }

        /// <summary>
        /// The shared format type is set to Rs232 before the library selection runs for port 1, so
        /// the field holds that value during the call.
        /// </summary>
        private void buttonDeviceInterrogSelectDevice1_Click(object sender, EventArgs e)
        {
            m_DeviceFormatType = CommonVars.DeviceFormatType.Rs232;
            SelectDeviceFromLibraryToInterrogate(1, false, string.Empty);
        }

        /// <summary>
        /// Decides whether request names must be chosen for the device on the given port. Devices
        /// with more than five request commands and nothing selected prompt the user. Devices with
        /// five or fewer get all their names selected automatically.
        /// </summary>
        private void PromptTagInterrogData(int portNum)
        {
            int posIdx = GetIndexFromInterrogationDeviceList(portNum);
            if (posIdx != -1)
            {
                if (m_InterrogationDeviceDataList[posIdx].RequestCommandsDataList.Count > 5)
                {
                    // The prompt appears only when the selected-names list exists and is empty. A
                    // null list or one with entries is left alone.
                    if ((m_InterrogationDeviceDataList[posIdx].RequestNamesSelectedForProgramming != null) && (m_InterrogationDeviceDataList[posIdx].RequestNamesSelectedForProgramming.Count == 0))
                    {
                        if (MessageBox.Show("Interrogation data needs to be selected before it could be programmed, else DCS shall send all data down;would you like to select data now?", "Tag Interrogation Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            ShowInterrogationData(portNum, false);
                        }
                    }
                }
                else
                {
                    if ((m_InterrogationDeviceDataList[posIdx].RequestNamesSelectedForProgramming != null) && (m_InterrogationDeviceDataList[posIdx].RequestNamesSelectedForProgramming.Count == 0))
                    {
                        // The entry is read into a local, its selected names are filled from
                        // RequestNameList, and it is stored back at the same index.
                        Logic.NovaraCp3000VarsStruct.StructInterrogationDeviceData interrogDeviceData = m_InterrogationDeviceDataList[posIdx];
                        interrogDeviceData.RequestNamesSelectedForProgramming.AddRange(m_InterrogationDeviceDataList[posIdx].RequestNameList);
                        m_InterrogationDeviceDataList[posIdx] = interrogDeviceData;
                    }
                }
            }

            // This runs even when no device was found for the port (posIdx is -1).
            if (m_AllowAutoTagInterrog)
            {
                ShowInterrogationData(portNum, false);
            }
        }

        private void buttonCompileScripts_Click(object sender, EventArgs e)
        {
            CompileScripts(true, false);
        }

        private void buttonCloneScripts_Click(object sender, EventArgs e)
        {
            TestCloneScripts();
        }

        #region COMBO_BOX DEVICE INTERROG

        /// <summary>
        /// Loads the chosen model's data for port 1 first, so that PromptTagInterrogData checks the
        /// newly loaded entry.
        /// </summary>
        private void comboBoxDeviceInterrogDeviceModel1_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSelectedRs232InterrogDisplayModelData(1);
            PromptTagInterrogData(1);
        }

        #endregion

        #region BUTTON INTERROG DEVICE CLEAR

        private void buttonClearInterrogPort1_Click(object sender, EventArgs e)
        {
            ClearInterrogDevice(1);
        }
        #endregion

        #region Interrog SECOND COM BOX

        private void buttonDeviceInterrogSelectDevice2_Click(object sender, EventArgs e)
        {
            m_DeviceFormatType = CommonVars.DeviceFormatType.Rs232;
            SelectDeviceFromLibraryToInterrogate(2, false, string.Empty);
        }
        #endregion

        #region THIRD COM BOX

        private void buttonDeviceInterrogSelectDevice3_Click(object sender, EventArgs e)
        {
            m_DeviceFormatType = CommonVars.DeviceFormatType.Rs232;
            SelectDeviceFromLibraryToInterrogate(3, false, string.Empty);
        }
        #endregion

        #region BUTTON INTERROG DEVICE CLEAR

        private void buttonClearInterrogPort2_Click(object sender, EventArgs e)
        {
            ClearInterrogDevice(2);
        }

        private void buttonClearInterrogPort3_Click(object sender, EventArgs e)
        {
            ClearInterrogDevice(3);
        }

        #endregion

        #region COMBOBOX INTERROG DEVICE

        private void comboBoxDeviceInterrogDeviceModel2_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSelectedRs232InterrogDisplayModelData(2);
            PromptTagInterrogData(2);
        }

        private void comboBoxDeviceInterrogDeviceModel3_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSelectedRs232InterrogDisplayModelData(3);
            PromptTagInterrogData(3);
        }
        #endregion

        #region COMBOBOX IR PORT SELECTION

        /// <summary>
        /// The zero-based combo index becomes a port number counted from one: item 0 gives port 1.
        /// The IRL file list is then reloaded for that port.
        /// </summary>
        private void comboBoxIRPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_IrlPortNumber = comboBoxIRPort.SelectedIndex + 1;
            LoadIrlFilePopulate(true);
        }

        #endregion

        #region HSCROLL BAR BUTTON SETUP

        /// <summary>
        /// Writing the text raises textBoxButtonSetup_BacklightLevel_TextChanged, which applies the
        /// backlight. Moving the bar therefore applies the level and also marks the project dirty
        /// twice.
        /// </summary>
        private void hScrollBarButtonSetupBacklightLevel_ValueChanged(object sender, EventArgs e)
        {
            textBoxButtonSetup_BacklightLevel.Text = hScrollBarButtonSetupBacklightLevel.Value.ToString();
            SetProjectScriptDirty();
        }
        #endregion

        #region COMBOBOX BUTTON SETUP BACKLIGHT
        /// <summary>
        /// Applies the backlight to the active button, or to every button when the apply-all box is
        /// checked. It fires on every text change, including each scroll bar move.
        /// </summary>
        private void textBoxButtonSetup_BacklightLevel_TextChanged(object sender, EventArgs e)
        {
            SetupButtonBacklightColor(checkBoxButtonSetupApplyAllButtons.Checked, false, false);
            SetProjectScriptDirty();
        }
        #endregion

        #region BUTTON SAVE RGB

        /// <summary>
        /// Reads the three RGB text boxes, which the Leave and Scroll handlers keep filled with
        /// digits. Once applied, the save button is disabled until the next change.
        /// </summary>
        private void buttonSaveRGB_Click(object sender, EventArgs e)
        {
            UpdateButtonSetupRGBValues(Convert.ToInt32(textBoxButtonSetupRed.Text), Convert.ToInt32(textBoxButtonSetupGreen.Text), Convert.ToInt32(textBoxButtonSetupBlue.Text));
            EnableSaveRGBButton(false);
            SetProjectScriptDirty();
        }
        #endregion

        #region BUTTON SETUP RGB SCROLL BARS

        /// <summary>
        /// Uses e.NewValue because the bar's Value may not have been updated yet during the Scroll
        /// event. Any movement enables saving.
        /// </summary>
        private void hScrollBarButtonSetupRed_Scroll(object sender, ScrollEventArgs e)
        {
            textBoxButtonSetupRed.Text = e.NewValue.ToString();
            EnableSaveRGBButton(true);
        }

        private void hScrollBarButtonSetupGreen_Scroll(object sender, ScrollEventArgs e)
        {
            textBoxButtonSetupGreen.Text = e.NewValue.ToString();
            EnableSaveRGBButton(true);
        }

        private void hScrollBarButtonSetupBlue_Scroll(object sender, ScrollEventArgs e)
        {
            textBoxButtonSetupBlue.Text = e.NewValue.ToString();
            EnableSaveRGBButton(true);
        }

        /// <summary>
        /// Keeps the red text box and scroll bar in step when focus leaves. "1000" is longer than
        /// three characters and falls back to the bar's value. "300" passes the length check and
        /// goes to the range call with bounds 0 and 255. Saving is enabled on every exit, including
        /// when the text was reverted.
        /// </summary>
        private void textBoxButtonSetupRed_Leave(object sender, EventArgs e)
        {
            if (m_MiscFunctions.IsNumeric(textBoxButtonSetupRed.Text))
            {
                if (textBoxButtonSetupRed.Text.Length > 3)
                {
                    textBoxButtonSetupRed.Text = hScrollBarButtonSetupRed.Value.ToString();
                }
                else
                {
                    int num = m_MiscFunctions.ValidateMinMaxRangeRBG(Convert.ToInt32(textBoxButtonSetupRed.Text), 0, 255);
                    hScrollBarButtonSetupRed.Value = num;
                    textBoxButtonSetupRed.Text = num.ToString();
                }
            }
            else
            {
                textBoxButtonSetupRed.Text = hScrollBarButtonSetupRed.Value.ToString();
            }
            EnableSaveRGBButton(true);
        }

        /// <summary>
        /// Same rule as the red channel, applied to green.
        /// </summary>
        private void textBoxButtonSetupGreen_Leave(object sender, EventArgs e)
        {
            if (m_MiscFunctions.IsNumeric(textBoxButtonSetupGreen.Text))
            {
                if (textBoxButtonSetupGreen.Text.Length > 3)
                {
                    textBoxButtonSetupGreen.Text = hScrollBarButtonSetupGreen.Value.ToString();
                }
                else
                {
                    int num = m_MiscFunctions.ValidateMinMaxRangeRBG(Convert.ToInt32(textBoxButtonSetupGreen.Text), 0, 255);
                    hScrollBarButtonSetupGreen.Value = num;
                    textBoxButtonSetupGreen.Text = num.ToString();
                }
            }
            else
            {
                textBoxButtonSetupGreen.Text = hScrollBarButtonSetupGreen.Value.ToString();
            }
            EnableSaveRGBButton(true);
        }

        /// <summary>
        /// Same rule as the red channel, applied to blue.
        /// </summary>
        private void textBoxButtonSetupBlue_Leave(object sender, EventArgs e)
        {
            if (m_MiscFunctions.IsNumeric(textBoxButtonSetupBlue.Text))
            {
                if (textBoxButtonSetupBlue.Text.Length > 3)
                {
                    textBoxButtonSetupBlue.Text = hScrollBarButtonSetupBlue.Value.ToString();
                }
                else
                {
                    int num = m_MiscFunctions.ValidateMinMaxRangeRBG(Convert.ToInt32(textBoxButtonSetupBlue.Text), 0, 255);
                    hScrollBarButtonSetupBlue.Value = num;
                    textBoxButtonSetupBlue.Text = num.ToString();
                }
            }
            else
            {
                textBoxButtonSetupBlue.Text = hScrollBarButtonSetupBlue.Value.ToString();
            }
            EnableSaveRGBButton(true);
        }
        #endregion

        #region CHECKBOX BUTTON SETUP

        /// <summary>
        /// Checking the apply-all box asks for confirmation first, with No as the default button.
        /// No only returns focus, and Yes checks the box. If the box is already checked it is set
        /// to checked again.
        /// </summary>
        private void checkBoxButtonSetupApplyAllButtons_MouseDown(object sender, MouseEventArgs e)
        {
            if (!checkBoxButtonSetupApplyAllButtons.Checked)
            {
                string StrMessage = "This will also override any custom RGB values for all buttons" + "\n" +
                                    "with the default RGB values, are you sure you want to apply" + "\n" +
                                    "the backlight color and level to all buttons?";
                DialogResult DlgResult = MessageBox.Show(StrMessage, "Apply All Buttons", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

                if (DlgResult == DialogResult.No)
                {
                    checkBoxButtonSetupApplyAllButtons.Focus();
                }
                else
                {
                    checkBoxButtonSetupApplyAllButtons.Checked = true;
                }
            }
            else
            {
                checkBoxButtonSetupApplyAllButtons.Checked = true;
            }
        }
        #endregion

        /// <summary>
        /// Stores the committed text as the active button before showing its data. A user selection
        /// also raises SelectedIndexChanged, so the data display runs from both handlers.
        /// </summary>
        private void comboBoxEventButtonNumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                m_ActiveButtonText = comboBoxEventButtonNumber.Text;
                DisplaySelectedEventNumberData();
            }
            catch (Exception Ex)
            {
                String StrExceptError = "Error in ComboBox event button number commited in Novara CP3000.";
                MessageBox.Show(StrExceptError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(StrExceptError + "\r\n" + Ex.ToString());
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the script list. Ctrl combinations match only when Control is the
        /// sole modifier, so Ctrl+Shift+A selects nothing. Delete works with any modifiers.
        /// </summary>
        private void listBoxScript_KeyDown(object sender, KeyEventArgs e)
        {
            //Key Board Shortcuts 

            if ((e.KeyCode == Keys.A) && (Control.ModifierKeys == Keys.Control))
            {
                for (int i = 0; i < this.listBoxScript.Items.Count; i++)
                {
                    this.listBoxScript.SetSelected(i, true);
                }
            }

            if (e.KeyCode == Keys.Delete)
            {
                DeleteEventFromScript();
            }

            if ((e.KeyCode == Keys.C) && (Control.ModifierKeys == Keys.Control))
            {
                // The clear-selection flag is turned off before copying, so the copy call sees it
                // as false.
                m_ClearEventListboxSelection = false;
                CopyEventScript();
            }
            if ((e.KeyCode == Keys.X) && (Control.ModifierKeys == Keys.Control))
            {
                CutEventFromScript();
            }
            if ((e.KeyCode == Keys.V) && (Control.ModifierKeys == Keys.Control))
            {
                PasteEventToScript(true);
            }
        }

        /// <summary>
        /// On OK the custom name is appended and selected, which raises the assigned-name combo's
        /// SelectedIndexChanged. The flag records that at least one custom name now exists.
        /// </summary>
        private void buttonAddCustomName_Click(object sender, EventArgs e)
        {
            using (FormNovaraCP3000AddCustomAssignedName frmAddCustom = new FormNovaraCP3000AddCustomAssignedName())
            {
                DialogResult dlgResult = frmAddCustom.ShowDialog();
                if (dlgResult == DialogResult.OK)
                {
                    m_CustomAssignedButtonNamesExists = true;
                    comboBoxButtonAssignedName.Items.Add(frmAddCustom.UniqueIDDesc);
                    comboBoxButtonAssignedName.SelectedIndex = comboBoxButtonAssignedName.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Compares the selected item case-insensitively. "Backlight" or "Full Off" disable the
        /// colour, brightness group and brightness panel, and any other action enables all three.
        /// </summary>
        private void comboBoxFeedbackAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxFeedbackColor.Enabled = ((comboBoxFeedbackAction.SelectedItem.ToString().ToLower() == "backlight") || (comboBoxFeedbackAction.SelectedItem.ToString().ToLower() == "full off")) ? false : true;
            groupBoxFeedbackBrightness.Enabled = ((comboBoxFeedbackAction.SelectedItem.ToString().ToLower() == "backlight") || (comboBoxFeedbackAction.SelectedItem.ToString().ToLower() == "full off")) ? false : true;
            panelBrightnessLevel.Enabled = ((comboBoxFeedbackAction.SelectedItem.ToString().ToLower() == "backlight") || (comboBoxFeedbackAction.SelectedItem.ToString().ToLower() == "full off")) ? false : true;
        }

        private void hScrollBarFeedbackBrightnessLevel_ValueChanged(object sender, EventArgs e)
        {
            textBoxFeedback_BrightnessLevel.Text = hScrollBarFeedbackBrightnessLevel.Value.ToString();
        }

        private void buttonBonjourDownload_Click(object sender, EventArgs e)
        {
            PromptDownloadBonjour();
        }

        #region TREE VIEW SELECT NODE

        /// <summary>
        /// Chooses the script view by the node's Name, not its Text. Nodes with other names change
        /// nothing.
        /// </summary>
        private void treeViewScriptSelector_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeViewScriptSelector.SelectedNode.Name == "nodeBootup")
            {
                ShowBootupScripts();
            }
            else if (treeViewScriptSelector.SelectedNode.Name == "nodeSchedule")
            {
                ShowScheduleScripts();
            }
            else if (treeViewScriptSelector.SelectedNode.Name == "nodeTimeout")
            {
                ShowTimeoutScripts();
            }
        }
        #endregion

        #region BUTTON TIMEOUT EDIT

        /// <summary>
        /// Turns the combo text into an enum name by replacing spaces with underscores, so "Timeout
        /// 2" becomes "Timeout_2". Text that is not a defined enum name falls back to Timeout_1.
        /// </summary>
        private void buttonEditTimeout_Click(object sender, EventArgs e)
        {
            Logic.NovaraCp3000VarsStruct.TimeoutType TmpType = Logic.NovaraCp3000VarsStruct.TimeoutType.Timeout_1;

            if (Enum.IsDefined(typeof(Logic.NovaraCp3000VarsStruct.TimeoutType), comboBoxTimeout.SelectedItem.ToString().Replace(" ", "_")))
            {
                TmpType = (Logic.NovaraCp3000VarsStruct.TimeoutType)Enum.Parse(typeof(Logic.NovaraCp3000VarsStruct.TimeoutType), comboBoxTimeout.SelectedItem.ToString().Replace(" ", "_"));
            }

            Logic.NovaraCp3000VarsStruct.StructCp3000Timeout structTimeout = new Logic.NovaraCp3000VarsStruct.StructCp3000Timeout();

            // The first timeout in the list with that type is edited. If none matches, a newly
            // constructed struct is passed to the dialog.
            foreach (Logic.NovaraCp3000VarsStruct.StructCp3000Timeout structCurTimeout in m_TimeoutList)
            {
                if (structCurTimeout.TimeoutType == TmpType)
                {
                    structTimeout = structCurTimeout;
                    break;
                }
            }

            using (FormTimeout frmTimeout = new FormTimeout(structTimeout, m_TimeoutList))
            {
                if (frmTimeout.ShowDialog() == DialogResult.OK)
                {
                    // On OK, the entry whose type matches the type the dialog returned is
                    // replaced, and only that case marks the project dirty. If no entry matches,
                    // the result is dropped.
                    for (int cnt = 0; cnt < m_TimeoutList.Count; cnt++)
                    {
                        if (m_TimeoutList[cnt].TimeoutType == frmTimeout.Timeout.TimeoutType)
                        {
                            m_TimeoutList[cnt] = frmTimeout.Timeout;
                            SetProjectScriptDirty();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the underscore form, as buttonEditTimeout_Click does, before repopulating, so the
        /// script box is built for the new timeout.
        /// </summary>
        private void comboBoxTimeout_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_TimeoutType = comboBoxTimeout.SelectedItem.ToString().Replace(" ", "_");
            PopulateEventScriptBox();
        }
        #endregion

        #region BUTTON SCHEDULE SCRIPT

        /// <summary>
        /// Adds a schedule only while the combo holds at most 255 items; beyond that the limit
        /// message is shown. The edit handler maps combo item i to ScheduleList[i - 1], so the
        /// first item is not a schedule.
        /// </summary>
        private void buttonAddScheduleScript_Click(object sender, EventArgs e)
        {
            if (comboBoxScriptSchedules.Items.Count > 255)
            {
                ShowMaxScheduleReached();
            }
            else
            {
                Logic.NovaraCp3000VarsStruct.StructCp3000Scheduling newScheduleData = new Logic.NovaraCp3000VarsStruct.StructCp3000Scheduling();
                List<Logic.NovaraCp3000VarsStruct.StructCp3000Scheduling> scheduleList = m_MainLogicCp3000.StructCp3000ProjectScriptData.ScheduleList;
                using (FormSchedule frmSchedule = new FormSchedule(comboBoxScriptSchedules, newScheduleData, scheduleList))
                {
                    if (frmSchedule.ShowDialog() == DialogResult.OK)
                    {
                        m_Schedule = frmSchedule.Schedule;
                        // The schedule's Index is the combo position that Add returns, so the
                        // combo item must be added before the schedule joins the list.
                        m_Schedule.Index = comboBoxScriptSchedules.Items.Add(m_Schedule.Name);
                        m_Schedule.EventExists = false;
                        m_MainLogicCp3000.StructCp3000ProjectScriptData.ScheduleList.Add(m_Schedule);
                        SetProjectScriptDirty();
                        // The new schedule is selected only after it is in ScheduleList, so
                        // handlers raised by the selection can find it.
                        comboBoxScriptSchedules.SelectedIndex = comboBoxScriptSchedules.Items.Count - 1;
                        SetTabApplicableUIs();
                    }
                }
            }
        }

        /// <summary>
        /// Item 0 is skipped because it has no schedule behind it. Item i is edited as
        /// ScheduleList[i - 1]; for example, item 3 edits the third schedule.
        /// </summary>
        private void buttonEditScheduleScript_Click(object sender, EventArgs e)
        {
            if (comboBoxScriptSchedules.SelectedIndex != 0)
            {
                Logic.NovaraCp3000VarsStruct.StructCp3000Scheduling currentScheduleData = m_MainLogicCp3000.StructCp3000ProjectScriptData.ScheduleList[comboBoxScriptSchedules.SelectedIndex - 1];
                List<Logic.NovaraCp3000VarsStruct.StructCp3000Scheduling> scheduleList = m_MainLogicCp3000.StructCp3000ProjectScriptData.ScheduleList;
                using (FormSchedule frmSchedule = new FormSchedule(comboBoxScriptSchedules, currentScheduleData, scheduleList))
                {
                    if (frmSchedule.ShowDialog() == DialogResult.OK)
                    {
                        // After a rename, the selected schedule script event takes the new name,
                        // but only when a script is selected and the event list is not empty.
                        if ((m_SelectedScheduleScriptIdx >= 0) &&
                            (m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Count > 0))
                        {
                            Logic.NovaraCp3000VarsStruct.StructScriptEvent structScriptEvent =
                            m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[m_SelectedScheduleScriptIdx];

                            structScriptEvent.ScheduleName = frmSchedule.Schedule.Name;
                            m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[m_SelectedScheduleScriptIdx] = structScriptEvent;
                        }
                        // The combo text and the list entry are updated together so the i to i - 1
                        // mapping stays aligned.
                        comboBoxScriptSchedules.Items[comboBoxScriptSchedules.SelectedIndex] = frmSchedule.Schedule.Name;
                        m_MainLogicCp3000.StructCp3000ProjectScriptData.ScheduleList[comboBoxScriptSchedules.SelectedIndex - 1] = frmSchedule.Schedule;
                        SetProjectScriptDirty();
                    }
                }
            }
        }

        /// <summary>
        /// The hour, minute and AM/PM controls all refresh the same time display.
        /// </summary>
        private void comboBoxRestartHour_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayTimeset();
        }

        private void comboBoxRestartMinute_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayTimeset();
        }

        private void radioButtonSchedulingTimerAM_CheckedChanged(object sender, EventArgs e)
        {
            DisplayTimeset();
        }

        /// <summary>
        /// Finds the toggle number of the chosen button by parsing button names of the form
        /// "buttonN". For example, text "12" matches "button12". If its ToggleNum is 3, then 3 is
        /// passed on; with no match or ToggleNum 0, the default 1 is used.
        /// </summary>
        private void comboBoxAdvanceToggleButton_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxAdvanceToggleButton.Text != string.Empty)
            {
                int toggleNum = 1;
                int btnNum = 0;
                for (int Cnt = 0; Cnt < m_ButtonList.Count; Cnt++)
                {
                    // int.Parse throws if a name in m_ButtonList is not "button" followed by
                    // digits.
                    btnNum = int.Parse(m_ButtonList[Cnt].Name.Replace("button", ""));
                    if ((btnNum == short.Parse(comboBoxAdvanceToggleButton.Text)) && (m_ButtonList[Cnt].ToggleNum > 0))
                    {
                        toggleNum = m_ButtonList[Cnt].ToggleNum;
                        break;
                    }
                }
                EnableAdvanceTogglePress(toggleNum);
            }
        }
        #endregion

        /// <summary>
        /// Action index 2 disables the brightness panel, and every other index enables it.
        /// </summary>
        private void comboBoxVolumeLEDAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelVolumeBrightnessLevel.Enabled = (comboBoxVolumeLEDAction.SelectedIndex == 2) ? false : true;
        }

        /// <summary>
        /// Uses the Scroll event, which fires only on user movement, so setting Value from the
        /// Leave handler does not rewrite the text here.
        /// </summary>
        private void hScrollBarVolumeBrightnessLevel_Scroll(object sender, ScrollEventArgs e)
        {
            textBoxVolumeBrightnessLevel.Text = hScrollBarVolumeBrightnessLevel.Value.ToString();
        }

        /// <summary>
        /// Same length and numeric rules as the RGB boxes, with bounds 1 and 255. Unlike the RGB
        /// boxes, no save button is involved.
        /// </summary>
        private void textBoxVolumeBrightnessLevel_Leave(object sender, EventArgs e)
        {
            if (m_MiscFunctions.IsNumeric(textBoxVolumeBrightnessLevel.Text))
            {
                if (textBoxVolumeBrightnessLevel.Text.Length > 3)
                {
                    textBoxVolumeBrightnessLevel.Text = hScrollBarVolumeBrightnessLevel.Value.ToString();
                }
                else
                {
                    int num = m_MiscFunctions.ValidateMinMaxRangeRBG(Convert.ToInt32(textBoxVolumeBrightnessLevel.Text), 1, 255);
                    hScrollBarVolumeBrightnessLevel.Value = num;
                    textBoxVolumeBrightnessLevel.Text = num.ToString();
                }
            }
            else
            {
                textBoxVolumeBrightnessLevel.Text = hScrollBarVolumeBrightnessLevel.Value.ToString();
            }
        }

        /// <summary>
        /// Same rule as the volume brightness box. Setting the bar's Value here raises its
        /// ValueChanged handler, which writes the same value back into the text.
        /// </summary>
        private void textBoxFeedback_BrightnessLevel_Leave(object sender, EventArgs e)
        {
            if (m_MiscFunctions.IsNumeric(textBoxFeedback_BrightnessLevel.Text))
            {
                if (textBoxFeedback_BrightnessLevel.Text.Length > 3)
                {
                    textBoxFeedback_BrightnessLevel.Text = hScrollBarFeedbackBrightnessLevel.Value.ToString();
                }
                else
                {
                    int num = m_MiscFunctions.ValidateMinMaxRangeRBG(Convert.ToInt32(textBoxFeedback_BrightnessLevel.Text), 1, 255);
                    hScrollBarFeedbackBrightnessLevel.Value = num;
                    textBoxFeedback_BrightnessLevel.Text = num.ToString();
                }
            }
            else
            {
                textBoxFeedback_BrightnessLevel.Text = hScrollBarFeedbackBrightnessLevel.Value.ToString();
            }
        }

        private void buttonConvertInterrogForumula_Click(object sender, EventArgs e)
        {
            using (FormTestConvertInterrogFormula frmTestConv = new FormTestConvertInterrogFormula())
            {
                frmTestConv.ShowDialog();
            }
        }

        /// <summary>
        /// Lets the user assign custom RMS request and status names, plus a response timeout, for
        /// the device on a port. It needs a device entry for that port and at least one original
        /// request name; otherwise it only shows a message.
        /// </summary>
        private void SetRmsNames(int portNum)
        {
            int posIdx = GetIndexFromInterrogationDeviceList(portNum);
            if (posIdx >= 0)
            {
                // The new instance is replaced at once by the stored entry, which is then edited
                // and written back.
                Logic.NovaraCp3000VarsStruct.StructInterrogationDeviceData structInterrogDeviceData = new Logic.NovaraCp3000VarsStruct.StructInterrogationDeviceData();
                structInterrogDeviceData = m_InterrogationDeviceDataList[posIdx];
                if (structInterrogDeviceData.OriginalRequestNames.Count > 0)
                {
                    using (FormCustomNameAssign frmCustAssign = new FormCustomNameAssign(structInterrogDeviceData.OriginalRequestNames,
                                                                                         structInterrogDeviceData.CustomRequestNames,
                                                                                         structInterrogDeviceData.OriginalStatusNames,
                                                                                         structInterrogDeviceData.CustomStatusNames,
                                                                                         structInterrogDeviceData.TimeOutResponseTime))
                    {
                        frmCustAssign.Text = " Assign RMS Custom Request and Status Names";
                        if (frmCustAssign.ShowDialog() == DialogResult.OK)
                        {
                            structInterrogDeviceData.TimeOutResponseTime = frmCustAssign.TimeOut;
                            structInterrogDeviceData.CustomRequestNames = frmCustAssign.CustomRequestNameList;
                            structInterrogDeviceData.CustomStatusNames = frmCustAssign.CustomStatusNameList;
                        }
                        // The entry is stored back even after Cancel; it is then unchanged.
                        m_InterrogationDeviceDataList[posIdx] = structInterrogDeviceData;
                    }
                }
                else
                {
                    MessageBox.Show("No RMS names to set...", "No data available", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                MessageBox.Show("There is no interrogation data, has device been selected ?", "No Interrogation Data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #region INTERROG DEVICE VIEW DATA BUTTON EVENTS
        /// <summary>
        /// Passes true, where the automatic prompt in PromptTagInterrogData passes false.
        /// </summary>
        private void buttonInterrogDeviceViewDataPort1_Click(object sender, EventArgs e)
        {
            ShowInterrogationData(1, true);
        }

        private void buttonInterrogDeviceViewDataPort2_Click(object sender, EventArgs e)
        {
            ShowInterrogationData(2, true);

        }

        private void buttonInterrogDeviceViewDataPort3_Click(object sender, EventArgs e)
        {
            ShowInterrogationData(3, true);
        }
        #endregion

        #region INTERROG DEVICE RMS NAMES BUTTON EVENTS
        private void buttonInterrogDeviceRmsNamesPort1_Click(object sender, EventArgs e)
        {
            SetRmsNames(1);
        }

        private void buttonInterrogDeviceRmsNamesPort2_Click(object sender, EventArgs e)
        {
            SetRmsNames(2);
        }

        private void buttonInterrogDeviceRmsNamesPort3_Click(object sender, EventArgs e)
        {
            SetRmsNames(3);
        }
        #endregion

        private void buttonTestInterrogForumula_Click(object sender, EventArgs e)
        {
            using (FormTestConvertInterrogFormula frmTestConv = new FormTestConvertInterrogFormula())
            {
                frmTestConv.ShowDialog();
            }
        }

        #region TOGGLE-BANK CLASS EVENTS

        /// <summary>
        /// Applies the committed action type case-insensitively. Bank enables the bank combo and
        /// assigns its selected item. Toggle enables the toggle combo and refreshes the level
        /// dropdown. Normal disables both. Any other text changes nothing but still marks the
        /// project dirty.
        /// </summary>
        private void comboBoxActionType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            switch (comboBoxActionType.Text.ToLower())
            {
                case "bank":
                    comboBoxBankAssign.Enabled = true;
                    comboBoxButtonSetupToggle.Enabled = false;
                    groupBoxBankToggle.Enabled = true;

                    // Uses SelectedItem, which must not be null when "Bank" is chosen.
                    AssignBankOrToggleToActiveButton(comboBoxBankAssign.SelectedItem.ToString());

                    break;

                case "toggle":
                    comboBoxBankAssign.Enabled = false;
                    comboBoxButtonSetupToggle.Enabled = true;
                    groupBoxBankToggle.Enabled = true;

                    AssignBankOrToggleToActiveButton(string.Empty);
                    UpdateButtonLevelDropdown(true);

                    break;

                case "normal":
                    comboBoxBankAssign.Enabled = false;
                    comboBoxButtonSetupToggle.Enabled = false;
                    groupBoxBankToggle.Enabled = false;

                    AssignBankOrToggleToActiveButton(string.Empty);
                    UpdateButtonLevelDropdown(true);

                    break;

                default:
                    break;
            }
            SetProjectScriptDirty();
        }

        /// <summary>
        /// Assigns the bank from the combo's Text, unlike the action type handler, which uses
        /// SelectedItem.
        /// </summary>
        private void comboBoxBankAssign_SelectionChangeCommitted(object sender, EventArgs e)
        {
            AssignBankOrToggleToActiveButton(comboBoxBankAssign.Text);
            SetProjectScriptDirty();
        }

        /// <summary>
        /// A new toggle choice clears any bank name and rebuilds the level dropdown.
        /// </summary>
        private void comboBoxButtonSetupToggle_SelectionChangeCommitted(object sender, EventArgs e)
        {
            AssignBankOrToggleToActiveButton(string.Empty);
            UpdateButtonLevelDropdown(true);
            SetProjectScriptDirty();
        }
        #endregion

        /// <summary>
        /// Lets the user pick an FSF file, extracts the files it contains and offers to save each
        /// one. Cancelling the dialog does nothing, and a confirmed but empty selection shows a
        /// message.
        /// </summary>
        private void buttonExtractFsf_Click(object sender, EventArgs e)
        {
            // Despite its name, this holds the common firmware data folder, which is used as the
            // starting path for each saved file.
            string ExeFsfTempFile = m_MiscFunctions.GetNovaraDataCommonAppFirmwareDataFolder();
            string[] StrFsfFile_ = new string[0];
            bool ret = m_MiscFunctions.OpenFileDialog("FSF File (*.fsf)|*.fsf|All files (*.*)|*.*", ref StrFsfFile_, false, m_MiscFunctions.GetNovaraDataCommonAppFirmwareDataFolder());

            if (ret)
            {
                if (StrFsfFile_.Length == 0)
                {
                    MessageBox.Show("No file was selected...", "Open FSF File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                FileSystemInAFile file = new FileSystemInAFile();


                List<Logic.NovaraCp3000VarsStruct.FsfFileInfo> fileList = new List<Logic.NovaraCp3000VarsStruct.FsfFileInfo>();

                // DoEvents lets the closed dialog repaint before the wait cursor is set. The
                // finally block restores the cursor even if extraction throws, and the exception
                // still propagates.
                try
                {
                    System.Windows.Forms.Application.DoEvents();
                    SetCursorToWait();
                    fileList = file.ExtractFilesFromFsfFile(StrFsfFile_[0]);
                }
                finally
                {
                    SetCursorToDefault();
                }

                if (fileList.Count > 0)
                {
                    string StrFileName = string.Empty;
                    for (int i = 0; i < fileList.Count; i++)
                    {
                        Logic.NovaraCp3000VarsStruct.FsfFileInfo fsfIfileInfo = fileList[i];

                        // Names are stored as bytes. They are decoded as ASCII and null characters
                        // are removed, so a zero-padded "a.bin" becomes "a.bin". Entries with an
                        // empty name are skipped.
                        if (fsfIfileInfo.FileName.Length > 0)
                        {
                            StrFileName = System.Text.Encoding.ASCII.GetString(fsfIfileInfo.FileName);
                            StrFileName = StrFileName.Replace("\0", "");
                        }
                        else StrFileName = string.Empty;

                        if (StrFileName.Length > 0)
                        {
                            StrFileName = ExeFsfTempFile + "\\" + StrFileName;
                            // Each file gets its own save dialog, with the proposed name inside
                            // the firmware folder. The file is written only if a name is left
                            // after the dialog.
                            m_MiscFunctions.SaveFileDialog("(*.*)|*.*", ref StrFileName, "", m_MiscFunctions.GetNovaraDataCommonAppFirmwareDataFolder(), StrFileName);

                            if (StrFileName.Length > 0)
                            {
                                // FileMode.Create overwrites an existing file of the same name
                                // with the entry's raw data.
                                using (BinaryWriter BW = new BinaryWriter(File.Open(StrFileName, FileMode.Create)))
                                {
                                    BW.Write(fsfIfileInfo.FileData);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs TestCreateVirtualSendersReceivers when this button is clicked.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            TestCreateVirtualSendersReceivers();
        }
    }
}
