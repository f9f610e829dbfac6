/*
 * Event handlers for the CP3000 script workspace control. They switch the script editor between
 * timeout and schedule modes, enable or disable the repeat and delay controls for the RS-232, IR
 * and IP actions, and keep scroll bars and text boxes in step for feedback colour, volume and
 * delay values. They also maintain the lockout button combination list, delete schedules and
 * renumber the ones that remain, and map tree view nodes to tab pages. Most handlers only set a
 * few m_ fields and then call helpers such as PopulateEventScriptBox, SetTabApplicableUIs and
 * SetProjectScriptDirty. Those fields (m_ScriptType, m_ScheduleName,
 * m_StructCp3000ProjectScriptData) are the state the handlers share.
 */
using Solecis_Novara.Logic;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using static Solecis_Novara.Logic.NovaraCp3000VarsStruct;

namespace Solecis_Novara.Forms
{
	public partial class UserControlNovaraCp3000 : UserControl, IMessageFilter
	{

        #region Timeout Tab

        /// <summary>
        /// Puts the script editor into Timeout mode. The mode fields and m_TimeoutType are set
        /// before the preview resets and PopulateEventScriptBox are called, so those calls run
        /// after the control has already been switched to Timeout.
        /// </summary>
        void ShowTimeoutScripts()
        {
            // make script panel visible
            this.panelTabpageScriptHeaderCover.Visible = true;
            this.tabControlScriptTypes.Visible = true;
            // The tab must be selected before the label on the next line and
            // labelTabControlScriptHeader read SelectedTab.Text. Otherwise both labels would show
            // the previously selected tab's name.
            this.tabControlScriptTypes.SelectedTab = this.tabTimeout;
            this.labelScriptType.Visible = true;
            this.labelScriptType.Text = this.tabControlScriptTypes.SelectedTab.Text + " Script";

            //Set event related to timeout script
            this.comboBoxEventButtonNumber.SelectedIndex = 0;

            // disable and enable the necessary controls
            this.groupBoxButton.Enabled = false;

            // set the key variables for selecting typing in the GUI
            this.m_ButtonActiveType = NovaraCp3000VarsStruct.ScriptType.Timeout;
            this.m_ScriptType = NovaraCp3000VarsStruct.ScriptType.Timeout;

            // set the current timeout type that the user has selected
            this.m_TimeoutType = comboBoxTimeout.SelectedItem.ToString().Replace(" ", "_");

            // get rid of the pimped button on the preview screen in case it exists
            ResetAllCpButtonColor();

            // turn off all the event buttons on the preview CP3000 screen
            ResetPictureButtons();

            // Populate comobox and event script box
            PopulateEventScriptBox();

            // update the event dialog box title
            this.labelTabControlScriptHeader.Text = this.tabControlScriptTypes.SelectedTab.Text;

            // verify that the neccessary tabs are applicable... set visibility and make menus
            SetTabApplicableUIs();
        }
        #endregion

        #region Schedules
        /// <summary>
        /// Does the same as ShowTimeoutScripts but for Schedule mode. It takes m_ScheduleName from
        /// the schedules combo and ends with EnableScriptEventControlsForSchedule instead of
        /// SetTabApplicableUIs.
        /// </summary>
        void ShowScheduleScripts()
        {
            // make script panel visible
            this.panelTabpageScriptHeaderCover.Visible = true;
            this.tabControlScriptTypes.Visible = true;
            this.tabControlScriptTypes.SelectedTab = this.tabSchedule;
            this.labelScriptType.Visible = true;
            this.labelScriptType.Text = this.tabControlScriptTypes.SelectedTab.Text + " Script";

            //Select Event related to schedule
            this.comboBoxEventButtonNumber.SelectedIndex = 1;

            // disable and enable the necessary controls
            this.groupBoxButton.Enabled = false;

            // set the key variables for selecting typing in the GUI
            this.m_ButtonActiveType = NovaraCp3000VarsStruct.ScriptType.Schedule;
            this.m_ScriptType = NovaraCp3000VarsStruct.ScriptType.Schedule;
            // Reads Text rather than SelectedItem, so it does not depend on an item being
            // selected. comboBoxScriptSchedules_SelectedIndexChanged later overwrites this field
            // from SelectedItem.
            this.m_ScheduleName = comboBoxScriptSchedules.Text;

            // get rid of the pimped button on the preview screen in case it exists
            ResetAllCpButtonColor();

            // turn off all the event buttons on the preview CP3000 screen
            ResetPictureButtons();

            // populating scripts for Schedule selected from the list
            PopulateEventScriptBox();

            // update the event dialog box title
            this.labelTabControlScriptHeader.Text = this.tabControlScriptTypes.SelectedTab.Text;

            // Schedule mode sets up its event controls through this call rather than through
            // SetTabApplicableUIs, which the timeout path uses.
            EnableScriptEventControlsForSchedule();
        }
        #endregion

        #region Button Events
        /// <summary>
        /// The delete, copy, cut and paste buttons each pass straight to one script-editing helper
        /// with no checks of their own.
        /// </summary>
        private void buttonDeleteEvent_Click(object sender, EventArgs e)
        {
            DeleteEventFromScript();
        }

        private void buttonCopyEvent_Click(object sender, EventArgs e)
        {
            CopyEventScript();
        }

        private void buttonCutEvent_Click(object sender, EventArgs e)
        {
            CutEventFromScript();
        }

        private void buttonPasteEvent_Click(object sender, EventArgs e)
        {
            // Paste is the only one of these helpers that takes an argument, and it always
            // receives true from this button.
            PasteEventToScript(true);
        }
        #endregion

        #region RS-232
        /// <summary>
        /// The RS-232, IR and IP "view library" buttons all open the same library manager through
        /// the main form.
        /// </summary>
        private void buttonViewLibraryRs232_Click(object sender, EventArgs e)
        {
            m_FormDcsMain.LaunchLibraryManager();
        }

        private void buttonViewLibraryIR_Click(object sender, EventArgs e)
        {
            m_FormDcsMain.LaunchLibraryManager();
        }

        private void buttonSelectDeviceRs232_Click(object sender, EventArgs e)
        {
            // The device format type must be set before SelectDeviceFromLibrary runs, so the
            // library selection is made for RS-232 devices.
            m_DeviceFormatType = CommonVars.DeviceFormatType.Rs232;
            SelectDeviceFromLibrary(false);
        }

        private void buttonLoadIrlFile_Click(object sender, EventArgs e)
        {
            SelectIrlFile();
        }

        // to make sure the RS232 COM Port gets populated
        void comboBoxRS232Device_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The COM port is preselected before the display model data is loaded for the newly
            // chosen device.
            PreSelectRs232COMPort();
            LoadSelectedRs232DisplayModelData();
        }

        void comboBoxIRDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        void tabControlCp3000_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of the main tab re-evaluates which script UIs and menus apply.
            SetTabApplicableUIs();
        }

        void hScrollBarNumTransmissionStrings_Scroll(object sender, ScrollEventArgs e)
        {
            // The transmission-string count is shown exactly as the scroll bar's value, with no
            // scaling.
            this.textBoxRs232NumTransmissionStrings.Text = this.hScrollBarRs232NumTransmissionStrings.Value.ToString();
        }

        void hScrollBarDelayTimeBetweenStrings_Scroll(object sender, ScrollEventArgs e)
        {
            // Each scroll step is worth 10 in the text box, so a bar value of 25 is shown as
            // "250".
            this.textBoxRs232DelayTimeBetweenStrings.Text = (this.hScrollBarRs232DelayTimeBetweenStrings.Value * 10).ToString();
        }

        /// <summary>
        /// Maps the RS-232 action index to the repeat controls. Index 0 disables both the count and
        /// the delay, 1 enables both, and 2 enables only the delay. Any other index leaves both as
        /// they are.
        /// </summary>
        void comboBoxRSAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.comboBoxRSAction.SelectedIndex)
            {
                case (0):
                    {
                        SetRS232NumTransmissionStrings(false);
                        SetRS232DelayTimeBetweenStrings(false);
                        break;
                    }

                case (1):
                    {
                        SetRS232NumTransmissionStrings(true);
                        SetRS232DelayTimeBetweenStrings(true);
                        break;
                    }

                case (2):
                    {
                        SetRS232NumTransmissionStrings(false);
                        SetRS232DelayTimeBetweenStrings(true);
                        break;
                    }

                default:
                    {
                        break;
                    }
            }
        }
        #endregion

        #region IR

        /// <summary>
        /// For IR actions, index 0 disables the transmission-string count and index 1 enables it.
        /// Any other index changes nothing.
        /// </summary>
        void comboBoxIRAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.comboBoxIRAction.SelectedIndex)
            {
                case (0):
                    {
                        this.SetIRNumTransmissionStrings(false);
                        break;
                    }
                case (1):
                    {
                        this.SetIRNumTransmissionStrings(true);
                        break;
                    }

                default:
                    {
                        break;
                    }
            }
        }
        #endregion

        #region Delay Tab
        void hScrollBarDelayMinutes_Scroll(object sender, ScrollEventArgs e)
        {
            // Minutes are stored as the raw bar value, and then CalcDisplayDelayTime rebuilds the
            // displayed delay from the stored fields.
            this.m_DelayMinutes = this.hScrollBarDelayMinutes.Value;
            this.CalcDisplayDelayTime();
        }

        void hScrollBarDelaySeconds_Scroll(object sender, ScrollEventArgs e)
        {
            // Positive values are halved into a float, so each step is half a second: a bar value
            // of 7 gives 3.5 seconds. Zero and negative values are stored unchanged.
            if (this.hScrollBarDelaySeconds.Value > 0)
            {
                this.m_DelaySeconds = (float)this.hScrollBarDelaySeconds.Value / 2;
            }
            else
            {
                this.m_DelaySeconds = (float)this.hScrollBarDelaySeconds.Value;
            }

            this.CalcDisplayDelayTime();
        }
        #endregion

        #region Feedback
        /// <summary>
        /// Each colour bar copies e.NewValue into its own text box. It then sends all three
        /// channels to UpdateRGBValues, reading the two unchanged channels from their bars' Value.
        /// </summary>
        void hScrollBarFeedbackRed_Scroll(object sender, ScrollEventArgs e)
        {
            this.textBoxFeedbackRed.Text = e.NewValue.ToString();
            // Requires comboBoxFeedbackColor to have a selection, because its item name tells
            // UpdateRGBValues which feedback colour the channels belong to.
            UpdateRGBValues(this.comboBoxFeedbackColor.SelectedItem.ToString(), e.NewValue, this.hScrollBarFeedbackGreen.Value, this.hScrollBarFeedbackBlue.Value);
        }

        void hScrollBarFeedbackGreen_Scroll(object sender, ScrollEventArgs e)
        {
            this.textBoxFeedbackGreen.Text = e.NewValue.ToString();
            UpdateRGBValues(this.comboBoxFeedbackColor.SelectedItem.ToString(), this.hScrollBarFeedbackRed.Value, e.NewValue, this.hScrollBarFeedbackBlue.Value);
        }

        void hScrollBarFeedbackBlue_Scroll(object sender, ScrollEventArgs e)
        {
            this.textBoxFeedbackBlue.Text = e.NewValue.ToString();
            UpdateRGBValues(this.comboBoxFeedbackColor.SelectedItem.ToString(), this.hScrollBarFeedbackRed.Value, this.hScrollBarFeedbackGreen.Value, e.NewValue);
        }

        /// <summary>
        /// Checks the red text when focus leaves. Non-numeric text, or text longer than three
        /// characters such as "1000", is reverted to the bar's current value before any conversion.
        /// Anything else goes through ValidateMinMaxRangeRBG with bounds 0 and 0xff (255). The
        /// result is written to the bar, the text box and UpdateRGBValues, so all three agree.
        /// </summary>
        void textBoxFeedbackRed_Leave(object sender, EventArgs e)
        {
            if (this.m_MiscFunctions.IsNumeric(this.textBoxFeedbackRed.Text) == true)
            {
                if (this.textBoxFeedbackRed.Text.Length > 3)
                {
                    this.textBoxFeedbackRed.Text = this.hScrollBarFeedbackRed.Value.ToString();
                    return;
                }

                int num = this.m_MiscFunctions.ValidateMinMaxRangeRBG(Convert.ToInt32(this.textBoxFeedbackRed.Text), 0, 0xff);

                this.hScrollBarFeedbackRed.Value = num;
                this.textBoxFeedbackRed.Text = num.ToString();
                UpdateRGBValues(this.comboBoxFeedbackColor.SelectedItem.ToString(), num, this.hScrollBarFeedbackGreen.Value, this.hScrollBarFeedbackBlue.Value);
            }
            else
            {
                this.textBoxFeedbackRed.Text = this.hScrollBarFeedbackRed.Value.ToString();
            }
        }

        /// <summary>
        /// Same checks as the red handler, for the green channel.
        /// </summary>
        void textBoxFeedbackGreen_Leave(object sender, EventArgs e)
        {
            if (this.m_MiscFunctions.IsNumeric(this.textBoxFeedbackGreen.Text) == true)
            {
                if (this.textBoxFeedbackGreen.Text.Length > 3)
                {
                    this.textBoxFeedbackGreen.Text = this.hScrollBarFeedbackGreen.Value.ToString();
                    return;
                }

                int num = this.m_MiscFunctions.ValidateMinMaxRangeRBG(Convert.ToInt32(this.textBoxFeedbackGreen.Text), 0, 0xff);

                this.hScrollBarFeedbackGreen.Value = num;
                this.textBoxFeedbackGreen.Text = num.ToString();
                UpdateRGBValues(this.comboBoxFeedbackColor.SelectedItem.ToString(), this.hScrollBarFeedbackRed.Value, num, this.hScrollBarFeedbackBlue.Value);
            }
            else
            {
                this.textBoxFeedbackGreen.Text = this.hScrollBarFeedbackGreen.Value.ToString();
            }
        }

        /// <summary>
        /// Same checks as the red handler, for the blue channel.
        /// </summary>
        void textBoxFeedbackBlue_Leave(object sender, EventArgs e)
        {
            if (this.m_MiscFunctions.IsNumeric(this.textBoxFeedbackBlue.Text) == true)
            {
                if (this.textBoxFeedbackBlue.Text.Length > 3)
                {
                    this.textBoxFeedbackBlue.Text = this.hScrollBarFeedbackBlue.Value.ToString();
                    return;
                }

                int num = this.m_MiscFunctions.ValidateMinMaxRangeRBG(Convert.ToInt32(this.textBoxFeedbackBlue.Text), 0, 0xff);

                this.hScrollBarFeedbackBlue.Value = num;
                this.textBoxFeedbackBlue.Text = num.ToString();
                UpdateRGBValues(this.comboBoxFeedbackColor.SelectedItem.ToString(), this.hScrollBarFeedbackRed.Value, this.hScrollBarFeedbackGreen.Value, num);
            }
            else
            {
                this.textBoxFeedbackBlue.Text = this.hScrollBarFeedbackBlue.Value.ToString();
            }
        }

        #endregion

        #region Setup

        void buttonSaveProjectScriptDataSetup_Click(object sender, EventArgs e)
        {
            // Saving goes through the main form, which receives true on this path.
            this.m_FormDcsMain.SaveCp3000ProjectScriptSetupData(true);
        }

        void textBoxIPAddress_Leave(object sender, EventArgs e)
        {
            // Empty text is accepted. An invalid address only raises a warning and stays in the
            // box, unlike the port handler, which clears bad input. Marking the project dirty is
            // left to textBoxIPAddress_TextChanged.
            if (this.textBoxIPAddress.Text.Length > 0 && this.m_MiscFunctions.IsIpAddressValid(this.textBoxIPAddress.Text) == false)
            {
                MessageBox.Show("Invalid IP address, please re-enter IP address.", "IP Address", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Empty text is skipped. Int32.Parse throws on non-integer or out-of-Int32 text, and the
        /// catch shows the same message and clears the box. "70000" parses but fails the 0..65535
        /// check and is cleared, while "8080" passes. Only a valid port marks the project script
        /// dirty.
        /// </summary>
        void textBoxIpPort_Leave(object sender, EventArgs e)
        {
            if (this.textBoxIpPort.Text.Length > 0)
            {
                try
                {
                    int num = Int32.Parse(this.textBoxIpPort.Text);

                    if (num < 0 || num > 65535)
                    {
                        MessageBox.Show("Invalid format/range, please enter port number from 0..65535", "Port Number", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.textBoxIpPort.Text = String.Empty;
                    }
                    else
                    {
                        this.SetProjectScriptDirty();
                    }
                }
                catch
                {
                    MessageBox.Show("Invalid format/range, please enter port number from 0..65535", "Port Number", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBoxIpPort.Text = String.Empty;
                }
            }
        }
        #endregion

        #region Lockout Buttons
        void comboBoxLockoutMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the lockout method re-verifies the lockout buttons.
            VerifyLockoutButtons();
        }

        void comboBoxLockoutButton_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enables Add only while the combination holds fewer than four entries. A full list
            // leaves Add in its current state.
            if (this.listBoxLockoutButtonsCombination.Items.Count < 4)
            {
                this.buttonLockoutButtonsAdd.Enabled = true;
            }
        }

        void buttonLockoutButtonsAdd_Click(object sender, EventArgs e)
        {
            // In "Multi-Press" mode the same button cannot appear twice. Items.Contains compares
            // the item strings, so a duplicate is refused with a warning before anything is added.
            if (this.comboBoxLockoutButtonsUnlockMethod.SelectedItem.ToString() == "Multi-Press")
            {
                String checkDuplicate = this.comboBoxLockoutButton.SelectedItem.ToString();

                if (this.listBoxLockoutButtonsCombination.Items.Contains(checkDuplicate))
                {
                    MessageBox.Show("Cannot add a duplicate button press in 'Multi-Press' mode, please select a different button press.", "Duplicate Button Press", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            if (this.listBoxLockoutButtonsCombination.Items.Count <= 4)
            {
                this.listBoxLockoutButtonsCombination.Items.Add(this.comboBoxLockoutButton.SelectedItem.ToString());
            }

            // Recomputes the Add, Delete and Clear states and the m_LockOutButtonsExists flag from
            // the new count.
            UpdateLockoutButtons();
        }

        /// <summary>
        /// Derives the button states from the item count alone. Add stays enabled below four items,
        /// and Delete and Clear stay enabled above zero. m_LockOutButtonsExists follows Clear, so
        /// it is true exactly when the list is not empty. With four items, Add is off, Delete and
        /// Clear are on, and the flag is true.
        /// </summary>
        private void UpdateLockoutButtons()
        {
            this.buttonLockoutButtonsAdd.Enabled = (this.listBoxLockoutButtonsCombination.Items.Count < 4);
            this.buttonLockoutButtonsDelete.Enabled = (this.listBoxLockoutButtonsCombination.Items.Count > 0);
            this.buttonLockoutButtonsClear.Enabled = (this.listBoxLockoutButtonsCombination.Items.Count > 0);
            m_LockOutButtonsExists = this.buttonLockoutButtonsClear.Enabled;
        }

        void buttonLockoutButtonsClear_Click(object sender, EventArgs e)
        {
            this.ClearLockoutButtonsCombinationList();
        }

        /// <summary>
        /// Returns the list to its empty state. The button states match what UpdateLockoutButtons
        /// would set for a count of zero.
        /// </summary>
        void ClearLockoutButtonsCombinationList()
        {
            this.buttonLockoutButtonsClear.Enabled = false;
            this.buttonLockoutButtonsDelete.Enabled = false;
            this.buttonLockoutButtonsAdd.Enabled = true;
            this.listBoxLockoutButtonsCombination.Items.Clear();
            m_LockOutButtonsExists = false;
        }

        void listBoxLockoutButtonsCombination_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of selection enables Delete. The delete handler checks again that
            // something is actually selected.
            this.buttonLockoutButtonsDelete.Enabled = true;
        }

        void buttonLockoutButtonsDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // only delete if any button has been selected
                if (this.listBoxLockoutButtonsCombination.SelectedIndex >= 0)
                {
                    // SelectedIndex is re-read after each RemoveAt, so every selected entry is
                    // removed, lowest index first, until none is selected.
                    while (this.listBoxLockoutButtonsCombination.SelectedIndex >= 0)
                    {
                        this.listBoxLockoutButtonsCombination.Items.RemoveAt(this.listBoxLockoutButtonsCombination.SelectedIndex);
                    }

                    // Applies the same count rules as UpdateLockoutButtons after the removal.
                    this.buttonLockoutButtonsDelete.Enabled = (this.listBoxLockoutButtonsCombination.Items.Count > 0);
                    this.buttonLockoutButtonsClear.Enabled = (this.listBoxLockoutButtonsCombination.Items.Count > 0);
                    this.buttonLockoutButtonsAdd.Enabled = (this.listBoxLockoutButtonsCombination.Items.Count < 4);
                    m_LockOutButtonsExists = this.listBoxLockoutButtonsCombination.Items.Count > 0;
                }
                else
                {
                    MessageBox.Show("Please select a button in the combination button press to delete.", "Delete Combination Button", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and logged with the full exception text through
                // IOAccess.
                string errMessage = "Error in deleting a button lockout in Novara CP3000.";
                MessageBox.Show(errMessage, "Tab Selection", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_NovaraMainLogic.IOAccess.LogExceptionError(errMessage + "\r\n" + ex.ToString());
            }
        }
        #endregion

        #region Button Backlight
        private void buttonProgramDevice_Click(object sender, EventArgs e)
        {
            // Before programming, the reboot prompt flag is turned on and the record of earlier
            // successful programming is cleared.
            this.m_PromptAllowTimeCPsToReboot = true;
            this.m_AnyDeviceSuccessFromPreviousProgramming = false;
            this.ProgramTaggedDevices(true);
        }

        void comboBoxButtonSetupBacklightColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the chosen backlight colour, either to all buttons or to one, depending on
            // the apply-all check box, and marks the project dirty.
            this.SetupButtonBacklightColor(this.checkBoxButtonSetupApplyAllButtons.Checked, true, true);
            this.SetProjectScriptDirty();
        }
        #endregion

        #region Event Action Buttons
        /// <summary>
        /// The Press, Release and Hold radios each refresh the action text box and repopulate the
        /// event script box. Switching radios raises CheckedChanged on both the old and the new
        /// radio, so this work runs twice per switch.
        /// </summary>
        private void radioButtonActionPress_CheckedChanged(object sender, EventArgs e)
        {
            UpdateButtonActionTextBox(false);
            PopulateEventScriptBox();
        }

        private void radioButtonActionRelease_CheckedChanged(object sender, EventArgs e)
        {
            UpdateButtonActionTextBox(false);
            PopulateEventScriptBox();
        }

        private void radioButtonActionHold_CheckedChanged(object sender, EventArgs e)
        {
            UpdateButtonActionTextBox(false);
            PopulateEventScriptBox();
        }

        private void comboBoxScriptSchedules_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Throws if no item is selected. The catch below then reports the error and logs
                // it.
                this.m_ScheduleName = comboBoxScriptSchedules.SelectedItem.ToString();
                PopulateEventScriptBox();

                // verify that the neccessary tabs are applicable... set visibility and make menus
                if (comboBoxScriptSchedules.SelectedIndex > 0)
                {
                    this.buttonEditScheduleScript.Enabled = true;
                    this.buttonDeleteScheduleScript.Enabled = true;
                }
                else
                {
                    this.buttonEditScheduleScript.Enabled = false;
                    this.buttonDeleteScheduleScript.Enabled = false;
                }

                SetTabApplicableUIs();
            }
            catch (Exception ex)
            {
                string errMessage = "Error in selecting script schedule in Novara CP3000.";
                MessageBox.Show(errMessage, "Script Schedules", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_NovaraMainLogic.IOAccess.LogExceptionError(errMessage + "\r\n" + ex.ToString());
            }

        }

        /// <summary>
        /// Deletes the selected schedule after a Yes/No prompt whose default is No. It removes the
        /// matching schedule script, lowers the Index of later schedules, removes the list entry
        /// and the combo item, and then marks the project dirty and reselects the default schedule.
        /// </summary>
        private void buttonDeleteScheduleScript_Click(object sender, EventArgs e)
        {
            try
            {
                string msg;

                if (this.comboBoxScriptSchedules.SelectedIndex >= 1) // #0 = "New Schedule"
                {
                    msg = "Are you sure you want delete '" + this.comboBoxScriptSchedules.SelectedItem.ToString() + "' from the schedule list?";

                    if (MessageBox.Show(msg, "Delete Schedule", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        int index = this.comboBoxScriptSchedules.SelectedIndex;

                        // delete from StructEventsScripts
                        List<NovaraCp3000VarsStruct.StructScriptEvent> eventScriptsList;
                        eventScriptsList = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList;
                        for (int i = 0; i < eventScriptsList.Count; i++)
                        {
                            if (eventScriptsList[i].ScriptType == NovaraCp3000VarsStruct.ScriptType.Schedule)
                            {
                                // Names are compared case-insensitively. The break means only the
                                // first matching schedule script is removed, even if there are
                                // several.
                                if (eventScriptsList[i].ScheduleName.ToLower() == this.comboBoxScriptSchedules.SelectedItem.ToString().ToLower())
                                {
                                    // decrement needs to be called before RemoveAt, so we can get the number of events in the structure 
                                    DecrementEvents(eventScriptsList[i].EventList.Count);
                                    eventScriptsList.RemoveAt(i);
                                    break;
                                }
                            }
                        }

                        // update the section with the index after the deleted index value 
                        List<NovaraCp3000VarsStruct.StructCp3000Scheduling> scheduleList = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScheduleList;

                        // Schedules whose Index is above the deleted combo position are moved down
                        // by one. For example, deleting combo entry 2 turns Index values 3 and 4
                        // into 2 and 3.
                        for (int i = 0; i < scheduleList.Count; i++)
                        {
                            if (scheduleList[i].Index > index)
                            {
                                // Each entry is copied into a local variable, its Index is
                                // changed, and the copy is stored back at the same list position.
                                NovaraCp3000VarsStruct.StructCp3000Scheduling structSchecding = new NovaraCp3000VarsStruct.StructCp3000Scheduling();
                                structSchecding = scheduleList[i];
                                structSchecding.Index = scheduleList[i].Index - 1;
                                scheduleList[i] = structSchecding;
                            }
                        }

                        // remove the item
                        this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScheduleList.RemoveAt(index - 1);

                        // update the parameter
                        this.m_StructCp3000ProjectScriptData.ScheduleList = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScheduleList;

                        // remove for the combobox as well
                        this.comboBoxScriptSchedules.Items.RemoveAt(index);

                        SetProjectScriptDirty();
                        this.SelectScheduleDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                string errMessage = "Error in deleting schedule in Novara CP3000.";
                MessageBox.Show(errMessage, "Tab Selection", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_NovaraMainLogic.IOAccess.LogExceptionError(errMessage + "\r\n" + ex.ToString());
            }

        }
        #endregion

        #region Configure Buttons
        private void buttonConfigureSetPassword_Click(object sender, EventArgs e)
        {
            // Password setting is handed entirely to SetPassword.
            this.SetPassword();
        }

        void textBoxIPAddress_TextChanged(object sender, EventArgs e)
        {
            // Any non-empty edit marks the project dirty. Clearing the box to empty does not.
            if (this.textBoxIPAddress.Text.Length > 0)
            {
                SetProjectScriptDirty();
            }
        }

        private void buttonViewLibraryIP_Click(object sender, EventArgs e)
        {
            m_FormDcsMain.LaunchLibraryManager();
        }

        /// <summary>
        /// Maps the IP action index to the panels in the same way as the RS-232 action. Index 0
        /// disables both panels, 1 enables both, and 2 enables only the delay panel.
        /// </summary>
        private void comboBoxIPAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.comboBoxIPAction.SelectedIndex)
            {
                case (0):
                    {
                        panelIPDelayTime.Enabled = false;
                        panelIPNoTranmissionStrs.Enabled = false;
                        break;
                    }

                case (1):
                    {
                        panelIPNoTranmissionStrs.Enabled = true;
                        panelIPDelayTime.Enabled = true;
                        break;
                    }

                case (2):
                    {
                        panelIPNoTranmissionStrs.Enabled = false;
                        panelIPDelayTime.Enabled = true;
                        break;
                    }

                default:
                    {
                        break;
                    }
            }
        }

        void hScrollBarIPNoTransmissionStrs_Scroll(object sender, ScrollEventArgs e)
        {
            // The count text box shows the bar's value exactly as it is.
            this.textBoxIPNoTransStrs.Text = this.hScrollBarIPNoTransmissionStrs.Value.ToString();
        }

        void hScrollBarIPDelayTime_Scroll(object sender, ScrollEventArgs e)
        {
            // The delay is shown with an "mS" suffix, so a value of 500 appears as "500mS".
            this.textBoxIPDelayTime.Text = this.hScrollBarIPDelayTime.Value.ToString() + "mS";
        }

        /// <summary>
        /// The advanced dialog is created once and then reused. Project data is handed to it before
        /// ShowDialog.
        /// </summary>
        private void buttonConfigureAdvanced_Click(object sender, EventArgs e)
        {
            if (this.m_FormAdvancedConfigure == null)
            {
                this.m_FormAdvancedConfigure = new FormNovaraCp3000ConfigureAdvanced();
            }

            this.m_FormAdvancedConfigure.StructCp3000ScriptData = this.m_StructCp3000ProjectScriptData;

            // Only an OK result copies the dialog's data back and marks the project dirty. Any
            // other result leaves the field as it was.
            if (this.m_FormAdvancedConfigure.ShowDialog() == DialogResult.OK)
            {
                this.m_StructCp3000ProjectScriptData = this.m_FormAdvancedConfigure.StructCp3000ScriptData;
                this.SetProjectScriptDirty();
            }
        }

        private void checkBoxApplyAllButtons_CheckedChanged(object sender, EventArgs e)
        {
            // When apply-all is checked, the per-button RGB group is disabled. Unchecking it
            // enables the group again.
            this.SetupButtonBacklightColor(this.checkBoxButtonSetupApplyAllButtons.Checked, false, false);
            this.SetProjectScriptDirty();
            this.groupBoxButtonSetupRGB.Enabled = !this.checkBoxButtonSetupApplyAllButtons.Checked;
        }
        #endregion

        #region Testing
        private void buttonSendDataOverIP_Click(object sender, EventArgs e)
        {
            // A new sender form is created when none exists or the previous one has been disposed,
            // which happens when a modeless form is closed. Otherwise the existing form is shown
            // again.
            if (formDataOverIPClient == null || formDataOverIPClient.IsDisposed == true)
            {
                formDataOverIPClient = new FormDataOverIpClientSender();
            }

            formDataOverIPClient.Show();
        }
        #endregion

        #region Tree View Tab Selector
        /// <summary>
        /// Maps each tree node name to its tab page. Names that do not match leave the current tab
        /// selected.
        /// </summary>
        private void treeViewTabSelector_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.treeViewTabSelector.SelectedNode.Name == "nodeRS232")
            {
                this.tabControlCp3000.SelectedTab = tabPageRS232;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeIR")
            {
                this.tabControlCp3000.SelectedTab = tabPageIR;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeIP")
            {
                this.tabControlCp3000.SelectedTab = tabPageIP;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeFeedback")
            {
                // When m_IsTreeViewTabSelectorCollapse is false, selecting the parent moves the
                // selection to its first child. That raises AfterSelect again and the child's
                // branch picks the tab. The child node must exist, or the Nodes lookup returns
                // null and this throws.
                if (m_IsTreeViewTabSelectorCollapse == false)
                {
                    this.treeViewTabSelector.SelectedNode = this.treeViewTabSelector.Nodes["nodeFeedback"].Nodes["nodeButtonFeedback"];
                }
                else
                {
                    this.tabControlCp3000.SelectedTab = tabPageFeedback;
                }
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeButtonFeedback")
            {
                this.tabControlCp3000.SelectedTab = tabPageFeedback;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeButtonGroupingFeedback")
            {
                this.tabControlCp3000.SelectedTab = tabPageButtonGroupingFeedback;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeRelay")
            {
                this.tabControlCp3000.SelectedTab = tabPageRelay;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeOutput")
            {
                this.tabControlCp3000.SelectedTab = tabPageOutput;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeDelay")
            {
                this.tabControlCp3000.SelectedTab = tabPageDelay;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeAdvanceToggle")
            {
                this.tabControlCp3000.SelectedTab = tabPageAdvanceToggle;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeBankEnable")
            {
                this.tabControlCp3000.SelectedTab = tabPageBankEnable;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeLockoutButtons")
            {
                this.tabControlCp3000.SelectedTab = tabPageLockoutButtons;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeSetup")
            {
                // Same redirection as the Feedback parent, here to the Button Backlight child.
                if (m_IsTreeViewTabSelectorCollapse == false)
                {
                    this.treeViewTabSelector.SelectedNode = this.treeViewTabSelector.Nodes["nodeSetup"].Nodes["nodeButtonBacklight"];
                }
                else
                {
                    this.tabControlCp3000.SelectedTab = tabPageButtonBacklight;
                }
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeButtonBacklight")
            {
                this.tabControlCp3000.SelectedTab = tabPageButtonBacklight;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeButtonBehavior")
            {
                this.tabControlCp3000.SelectedTab = tabPageButtonBehavior;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeVolumeControl")
            {
                this.tabControlCp3000.SelectedTab = tabPageVolumeControl;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeVolumeLED")
            {
                this.tabControlCp3000.SelectedTab = tabPageVolumeLED;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeMonitorAlarms")
            {
                this.tabControlCp3000.SelectedTab = tabPageMonitorAlarms;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeInterrogation")
            {
                this.tabControlCp3000.SelectedTab = tabPageDeviceInterrogation;
            }
            else if (this.treeViewTabSelector.SelectedNode.Name == "nodeDebugMode")
            {
                this.tabControlCp3000.SelectedTab = tabPageDebugMode;
            }

            // Runs on every path, including names that matched nothing, so the header always shows
            // the current tab's text.
            this.labelTabControlHeader.Text = this.tabControlCp3000.SelectedTab.Text;
        }

        void UserControlNovaraCp3000_VisibleChanged(object sender, EventArgs e)
        {
            // Shows the main form's script workspace label while this control is visible and hides
            // it otherwise.
            if (this.Visible == true)
            {
                this.SetDcsMainLabelScriptWorkspaceVisible(true);
            }
            else
            {
                this.SetDcsMainLabelScriptWorkspaceVisible(false);
            }
        }
        #endregion

        #region Button Level
        private void comboBoxButtonLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the button level is handed to SetButtonLevel.
            this.SetButtonLevel();
        }
        #endregion

        #region Firmware Tab
        private void buttonFirmwareUpgrade_Click(object sender, EventArgs e)
        {
            // Clears the earlier-success flag before updating firmware. Unlike the Program button,
            // it does not set the reboot prompt flag.
            this.m_AnyDeviceSuccessFromPreviousProgramming = false;
            this.FirmwareUpdate(true);
        }

        private void buttonFWSendData_Click(object sender, EventArgs e)
        {
            // Test hook that sends data to the device through TestFWSendDataToDevice.
            this.TestFWSendDataToDevice();
        }

        void comboBoxFeedbackColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the RGB bars for the chosen feedback colour. The RGB handlers above read
            // this combo's selection.
            SetRGBValues();
        }

        private void buttonCreateVirtualSenderReceiver_Click(object sender, EventArgs e)
        {
            // Test hook that creates virtual senders and receivers.
            this.TestCreateVirtualSendersReceivers();
        }
        #endregion

        #region Volume Control
        void hScrollBarVolControlDefault_Scroll(object sender, ScrollEventArgs e)
        {
            // Stores the default volume and mirrors it in the text box. Unlike the max handler, it
            // does not mark the project dirty.
            this.m_VolumeControlDefault = e.NewValue;
            this.textBoxVolControlDefaultValue.Text = e.NewValue.ToString();
        }

        void hScrollBarVolControlMax_Scroll(object sender, ScrollEventArgs e)
        {
            // Stores the new maximum, calls ResetVolumeDefaultMaxValue and marks the project
            // dirty.
            this.m_VolumeControlMax = e.NewValue;
            this.textBoxVolControlMaxValue.Text = e.NewValue.ToString();
            this.ResetVolumeDefaultMaxValue();
            this.SetProjectScriptDirty();
        }

        /// <summary>
        /// Uses the same text checks as the RGB boxes. The upper bound is parsed from
        /// labelVolDefaultMax's text, so that label must hold a number. If it reads "200", an input
        /// of "250" is validated against bounds 0 and 200.
        /// </summary>
        void textBoxVolControlDefaultValue_Leave(object sender, EventArgs e)
        {
            if (this.m_MiscFunctions.IsNumeric(this.textBoxVolControlDefaultValue.Text) == true)
            {
                if (this.textBoxVolControlDefaultValue.Text.Length > 3)
                {
                    this.textBoxVolControlDefaultValue.Text = this.hScrollBarVolControlDefault.Value.ToString();
                    return;
                }

                int num = this.m_MiscFunctions.ValidateMinMaxRangeRBG(Convert.ToInt32(this.textBoxVolControlDefaultValue.Text), 0, 
                    Convert.ToInt32(this.labelVolDefaultMax.Text));

                this.hScrollBarVolControlDefault.Value = num;
                this.textBoxVolControlDefaultValue.Text = num.ToString();
                this.m_VolumeControlDefault = num;
            }
            else
            {
                this.textBoxVolControlDefaultValue.Text = this.hScrollBarVolControlDefault.Value.ToString();
            }
        }

        /// <summary>
        /// Uses bounds 0 and 0xff. It uses if/else instead of an early return so that
        /// ResetVolumeDefaultMaxValue runs on every path, including reverted input.
        /// </summary>
        void textBoxVolControlMaxValue_Leave(object sender, EventArgs e)
        {
            if (this.m_MiscFunctions.IsNumeric(this.textBoxVolControlMaxValue.Text) == true)
            {
                if (this.textBoxVolControlMaxValue.Text.Length > 3)
                {
                    this.textBoxVolControlMaxValue.Text = this.hScrollBarVolControlMax.Value.ToString();
                }
                else
                {
                    int num = this.m_MiscFunctions.ValidateMinMaxRangeRBG(Convert.ToInt32(this.textBoxVolControlMaxValue.Text), 0, 0xff);

                    this.hScrollBarVolControlMax.Value = num;
                    this.textBoxVolControlMaxValue.Text = num.ToString();
                    this.m_VolumeControlMax = num;
                }
            }
            else
            {
                this.textBoxVolControlMaxValue.Text = this.hScrollBarVolControlMax.Value.ToString();
            }
            
            this.ResetVolumeDefaultMaxValue();
        }

        void comboBoxFeedbackButton_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The feedback colour list is rebuilt for the button named in the combo's text.
            SetColorList(this.comboBoxFeedbackButton.Text);
        }
        #endregion

        #region Event Script
        void comboBoxEventScript_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The assigned name is saved again both when the selection changes and when focus
            // leaves the combo.
            ReSaveButtonAssignedName();
        }

        /// <summary>
        /// sender is cast to ComboBox, so this handler must only be attached to combo boxes.
        /// </summary>
        void comboBoxEventScript_Leave(object sender, EventArgs e)
        {
            ReSaveButtonAssignedName();

            ComboBox cb = (ComboBox)sender;

            // verify that the input text is in the combobox... set boolean accordingly "isfound"
            bool isFound = false;

            for (int i = 0; i < this.comboBoxButtonAssignedName.Items.Count; i++)
            {
                // Both sides are trimmed before comparing, so " Lamp " counts as already present
                // when "Lamp" is listed.
                if (this.comboBoxButtonAssignedName.Items[i].ToString().Trim() == cb.Text.Trim())
                {
                    isFound = true;
                    break;
                }
            }

            // if not found and not a (string.empty or null) add into the combobox
            if (isFound == false)
            {
                // Empty or whitespace-only text is never added. Text that fails the
                // alphanumeric-with-spaces-and-brackets check raises a warning and returns focus
                // to the combo so it can be corrected.
                if (cb.Text.Trim() != string.Empty)
                {
                    if (m_MiscFunctions.IsAlphanumericWithSpaceAndBrackets(cb.Text.Trim()) == false)
                    {
                        MessageBox.Show("Button Assigned Name must be alphanumeric and cannot contain any special characters except for brackets.", "Button Assigned Name", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        cb.Focus();
                    }
                    else
                    {
                        // The added item is comboBoxButtonAssignedName.Text exactly as typed,
                        // without trimming.
                        this.comboBoxButtonAssignedName.Items.Add(this.comboBoxButtonAssignedName.Text);
                    }
                }
            }
        }
        #endregion

        #region Output Tab
        void comboBoxOutputOutputPort_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        void comboBoxOutputAction_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region IR Tab

        void textBoxIRNumTransStrings_Leave(object sender, EventArgs e)
        {
        }
        #endregion

    }
}
