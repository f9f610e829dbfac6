/*
 * Handles the panel's control events and relays the user's settings to the connected device.
 * Slider drags and arrow-button clicks end in UpdateTrackbarMouseUp, which gets a command string
 * made of a fixed prefix plus, for per-input settings, the number in m_CurrentActiveInput.
 * m_FirmwareUpgradeRequired decides whether the four queue and feedback timers run at turbo or
 * default speed and whether the speed and polling features are offered. Picking a display type and
 * then a model fills the model list from m_DCSLibrary, loads that model's data and reports the
 * make, type and model to the main form. m_HdmiInputCtr and m_ValidPriorityInputCtr decide which
 * priority-switching and power-down controls are enabled, and timerWaitCheckQueueCleared ends a
 * sync once the command queue drains or its tick count runs out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Solecis_Novara.Properties;
using Solecis_Novara.Logic;
using Solecis_Novara.Forms;

namespace Solecis_Novara.Forms
{
    public partial class UserControlEnovaPanel : UserControl, IMessageFilter
    {
        /// <summary>
        /// MessageBox.Show is modal, so whatever the caller does after this call runs only once the
        /// user has clicked OK.
        /// </summary>
        void ShowMsgInputsChangedRescan()
        {
            MessageBox.Show("Input(s) connection have changed, please verify all input(s)\nare connected and click 'OK' for system re-scan.", "Changes Detected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Runs after the last requested reply from the device has arrived. The request step is
        /// closed first, then the timer speed is chosen without forcing the default. A library
        /// prompt follows only when the display name read from the device is valid and not yet in
        /// the library. A warning follows when more than one HDMI input was counted.
        /// </summary>
        void LastCommandRequestReceivedVerifyLibrary()
        {
            RequestDataFromDeviceComplete();
            SetApplicableSpeed(false);
            if (m_DisplayNameStoredOnDeviceValid)
            {
                if (!m_DisplayNameExistsInLibrary)
                {
                    PromptToAddDisplayDataFromDeviceToLibrary(false);
                }
            }
            if (m_HdmiInputCtr > 1)
            {
                WarnToomanyHdmiInputs();
            }
        }

        /// <summary>
        /// Chooses between turbo and default timing from m_FirmwareUpgradeRequired, then updates
        /// the speed group, the unmute state and the polling-rate panel so that all of them follow
        /// the same flag. For example, with the flag false and overrideForceToDefault false, turbo
        /// is chosen, every timer ticks at 100 ms and the speed group is enabled.
        /// </summary>
        void SetApplicableSpeed(bool overrideForceToDefault)
        {
            // Passing true sets the flag, but passing false never clears it. A forced default
            // therefore stays in place until some other code resets m_FirmwareUpgradeRequired.
            if(overrideForceToDefault) m_FirmwareUpgradeRequired = true;            
        
            if (m_FirmwareUpgradeRequired)
            {
                m_PtrMainForm.CheckComSpeedDefaultAvx400Sp();
                SetSpeedDefault();
            }
            else
            {
                m_PtrMainForm.CheckComSpeedHighAvx400Sp();
                SetSpeedTurbo();
            }

            // The speed group is enabled only while turbo timing is in use, that is, while no
            // firmware upgrade is flagged.
            m_PtrMainForm.EnableSpeedGroupFeatureAvx400Sp(!m_FirmwareUpgradeRequired);

            // These two calls come after the flag has its final value for this call, so both of
            // them see the same state that chose the timer speed.
            SetUnmuteApplicability();
            SetFeaturesForFWLessEqual_1_48();
        }

        void SetFeaturesForFWLessEqual_1_48()
        {
            // The polling-rate panel is disabled while a firmware upgrade is flagged and enabled
            // otherwise. The early return keeps the two assignments from both running.
            if (m_FirmwareUpgradeRequired)
            {
                panelPollingRate.Enabled = false;
                return;
            }

            panelPollingRate.Enabled = true;
        }

        /// <summary>
        /// Feedback 100mS, queue processing 100mS
        /// </summary>
        void SetSpeedTurbo()
        {
            // All four timers share a single 100 ms tick, so queue processing and feedback each
            // run ten times a second.
            timerDoQueueAndGetFeedback.Interval = 100;
            timerWaitCheckQueueCleared.Interval = 100;
            timerSerialFeedback.Interval = 100;
            timerWaitForFeedback.Interval = 100;
        }

        /// <summary>
        /// Feedback 1 second, queue processing 250mS
        /// </summary>
        void SetSpeedDefault()
        {
            // Here the queue timers tick four times a second and the feedback timers once a
            // second, so turbo polls feedback ten times as often as this mode does.
            timerDoQueueAndGetFeedback.Interval = 250;
            timerWaitCheckQueueCleared.Interval = 250;
            timerSerialFeedback.Interval = 1000;
            timerWaitForFeedback.Interval = 1000;
        }

        void StopWaitingForRequestedData()
        {
            // The flag that marks display commands as requested is cleared before "FON" is sent.
            // SendCommand gets true as its first argument.
            m_RequestedDisplayCommandsFromDevice = false;
            SendCommand(true, "FON");
        }

        void ComboBoxMake_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DisplayMakeChanged();
        }

        void SetNonHdmiInputsGUI()
        {
            // The power-down group is usable only when at least one valid priority input has been
            // counted.
            groupBoxDisplayPowerDown.Enabled = (m_ValidPriorityInputCtr > 0) ? true : false;
            // Any HDMI input disables the priority-switching radio button. Without HDMI, the
            // button follows the same valid-input rule as the power-down group. For example, with
            // 0 HDMI and 2 valid inputs both controls are enabled, and with 1 HDMI and 2 valid
            // inputs only the power-down group is.
            if (m_HdmiInputCtr > 0)
            {
                radioButtonSwitchingModePrioritySwitching.Enabled = false;
            }
            else
            {
                radioButtonSwitchingModePrioritySwitching.Enabled = (m_ValidPriorityInputCtr > 0) ? true : false;
            }
        }

        /// <summary>
        /// Rebuilds the model list for the newly chosen display type. After a library refresh, it
        /// also tries to reselect the model that was chosen before.
        /// </summary>
        void ComboBoxType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The main form's library-goto flag stays false until a model is picked again,
                // because listBoxModel_SelectedIndexChanged sets it back to true.
                SetGotoLibraryDisplay(false);

                listBoxModel.Items.Clear();

                // The "No Display" make leaves the model list empty with no selection. It returns
                // before the type description is stored and before the no-models message can
                // appear.
                if (comboBoxMake.Text == "No Display")
                {
                    listBoxModel.SelectedIndex = -1;

                    return;
                }

                // A type name that is not a key in m_RS232DeviceTypes leaves the list empty, which
                // leads to the no-models message below.
                if (m_RS232DeviceTypes.ContainsKey(comboBoxType.Text))
                {
                    int fieldVal = m_RS232DeviceTypes[comboBoxType.Text];
                    // m_RS232DeviceModels is replaced by the library's models for the type's
                    // integer value. Only the keys, the model names, are listed, in the
                    // dictionary's enumeration order.
                    m_RS232DeviceModels = m_DCSLibrary.GetRS232DeviceModels(fieldVal);
                    foreach (KeyValuePair<string, int> dmKvp in m_RS232DeviceModels)
                    {
                        listBoxModel.Items.Add(dmKvp.Key);
                    }

                    // A lone model is selected automatically. That raises
                    // listBoxModel_SelectedIndexChanged, which loads its data without any further
                    // click.
                    if (listBoxModel.Items.Count == 1)
                    {
                        listBoxModel.SelectedIndex = 0;
                    }
                }

                // The type description is stored even when the list is empty, so later steps see
                // the type that was just chosen.
                m_DisplayTypeDesc = comboBoxType.Text;

                if (listBoxModel.Items.Count == 0)
                {
                    MessageBox.Show("There are no models entered in the library for this device.\r\nPlease open the library entry and enter a model number.");
                }

                // Restores the earlier selection by index, but only if the item at that index
                // still has the same name; otherwise the first item is selected. For example, with
                // m_DisplayModelIdx 2, a list of five and item 2 still named m_DisplayModel, index
                // 2 is reselected, while with a list of two, index 0 is selected. Nothing is
                // restored unless the make, type and model strings are all non-empty and the index
                // is 0 or more.
                if (m_JustRefreshedLibrary)
                {
                    if (m_DisplayManufacturerName != string.Empty && m_DisplayTypeDesc != string.Empty && m_DisplayModel != string.Empty)
                    {
                        if (m_DisplayModelIdx >= 0)
                        {
                            if (listBoxModel.Items.Count >= (m_DisplayModelIdx + 1))
                            {
                                if (listBoxModel.Items[m_DisplayModelIdx].ToString() == m_DisplayModel)
                                {
                                    listBoxModel.SelectedIndex = m_DisplayModelIdx;
                                }
                                else
                                {
                                    listBoxModel.SelectedIndex = 0;
                                }
                            }
                            else
                            {
                                listBoxModel.SelectedIndex = 0;
                            }
                        }
                    }
                    // The flag is cleared whether or not anything was restored, so only the first
                    // type change after a refresh tries to restore the selection.
                    m_JustRefreshedLibrary = false;
                }
            }
            catch (Exception ex)
            {
                // The failure is shown and then logged with the full exception text, and it is not
                // rethrown. The model list stays in whatever state it had reached.
                string exceptionStr = "Error in UserControlEnovaPanel_device type selection";
                MessageBox.Show(exceptionStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(exceptionStr + "\r\n" + ex.ToString());
            }
        }

        void checkBoxDisplayEnabled_CheckedChanged(object sender, System.EventArgs e)
        {
            // The prompt is skipped while data is being read from the device, and it is skipped
            // once when m_SuppressDisplayCheckBoxMessage is set.
            if (!m_RequestDataFromDeviceInProgress && !m_SuppressDisplayCheckBoxMessage)
            {
                // The setting is compared as upper-case text, so "False" and "FALSE" both show the
                // dialog and any other value skips it.
                if (Settings.Default.PromptEnableDisplayEnovaAVX400SP.ToString().ToUpper() == "FALSE")
                {
                    string fieldMsg = string.Empty;
                    string[] fieldMethodology = new string[1];
                    if (checkBoxDisplayEnabled.Checked)
                    {
                        fieldMsg = "Enabling Display";
                        fieldMethodology[0] = "Changes will not take effect until device has been programmed.";
                    }
                    else
                    {
                        fieldMsg = "Disabling Display";
                        fieldMethodology[0] = "When display is disabled, all display controls will be cleared from device, changes will not take effect until device has been programmed.";
                    }

                    // The dialog gets the message, a one-entry methodology array and the setting
                    // key it can update. The using block disposes it after the modal ShowDialog
                    // returns.
                    using (formDontShowAgain displayDialog = new formDontShowAgain(fieldMsg, fieldMethodology, CommonVars.eDontAskAgainValues.PromptEnableDisplayEnovaAVX400SP, false))
                    {
                        displayDialog.ShowDialog();
                    }
                }
            }
            // The suppression flag is cleared on every call, so code that sets it before changing
            // Checked silences only that one change.
            m_SuppressDisplayCheckBoxMessage = false;

            // Both panels follow the check state whether or not a prompt was shown.
            panelDisplayMakeModel.Enabled = checkBoxDisplayEnabled.Checked;
            groupBoxDisplayPowerDown.Enabled = checkBoxDisplayEnabled.Checked;
        }

        void TrackBarInputControlAudioAttenuation_MouseUp(object sender, MouseEventArgs e)
        {
            // The value is sent when the mouse is released, not on every scroll step. The command
            // is the prefix plus the active input number, so input 3 gives "ATI3". The audio
            // handlers pass true and the video handlers pass false.
            UpdateTrackbarMouseUp(ref TrackBarInputControlAudioAttenuation, "ATI" + m_CurrentActiveInput.ToString(), true);
        }

        void trackBarInputVideoGainRed_MouseUp(object sender, MouseEventArgs e)
        {
            // The video gain and EQ sliders use the prefixes RGN, GGN, BGN and VEQ, each followed
            // by the active input number.
            UpdateTrackbarMouseUp(ref trackBarInputVideoGainRed, "RGN" + m_CurrentActiveInput.ToString(), false);
        }

        void trackBarInputVideoGainGreen_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateTrackbarMouseUp(ref trackBarInputVideoGainGreen, "GGN" + m_CurrentActiveInput.ToString(), false);
        }

        void trackBarInputVideoGainBlue_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateTrackbarMouseUp(ref trackBarInputVideoGainBlue, "BGN" + m_CurrentActiveInput.ToString(), false);
        }

        void trackBarInputVideoEQ_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateTrackbarMouseUp(ref trackBarInputVideoEQ, "VEQ" + m_CurrentActiveInput.ToString(), false);
        }

        void comboBoxBehavior1stPriorityInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While m_AllowInputVerifySwap is false, this handler neither stores the combo text
            // nor calls VerifyInputPrioritySelection. Slots 0 to 3 of
            // DisplaySwitchingModePriorityInput belong to the 1st to 4th priority combos.
            if (m_AllowInputVerifySwap)
            {
                m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput[0] = comboBoxBehavior1stPriorityInput.Text;
                VerifyInputPrioritySelection(0, comboBoxBehavior1stPriorityInput.Text);
            }
        }

        void comboBoxBehavior2ndPriorityInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as the 1st priority handler, using slot 1.
            if (m_AllowInputVerifySwap)
            {
                m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput[1] = comboBoxBehavior2ndPriorityInput.Text;
                VerifyInputPrioritySelection(1, comboBoxBehavior2ndPriorityInput.Text);
            }
        }

        void comboBoxBehavior3rdPriorityInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as the 1st priority handler, using slot 2.
            if (m_AllowInputVerifySwap)
            {
                m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput[2] = comboBoxBehavior3rdPriorityInput.Text;
                VerifyInputPrioritySelection(2, comboBoxBehavior3rdPriorityInput.Text);
            }
        }

        void comboBoxBehavior4thPriorityInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as the 1st priority handler, using slot 3.
            if (m_AllowInputVerifySwap)
            {
                m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput[3] = comboBoxBehavior4thPriorityInput.Text;
                VerifyInputPrioritySelection(3, comboBoxBehavior4thPriorityInput.Text);
            }
        }

        void pictureBoxInput1_Click(object sender, EventArgs e)
        {
            // The picture boxes and the buttons pass the same 1-based input number, 1 to 4, to
            // SetActiveInputToDeviceFromImage.
            SetActiveInputToDeviceFromImage(1);
        }
        
        void pictureBoxInput2_Click(object sender, EventArgs e)
        {
            SetActiveInputToDeviceFromImage(2);
        }
        
        void pictureBoxInput3_Click(object sender, EventArgs e)
        {
            SetActiveInputToDeviceFromImage(3);
        }
        
        void pictureBoxInput4_Click(object sender, EventArgs e)
        {
            SetActiveInputToDeviceFromImage(4);
        }

        void buttonActiveInput1_Click(object sender, EventArgs e)
        {
            // Same action as clicking the first input's picture box.
            SetActiveInputToDeviceFromImage(1);
        }

        void buttonActiveInput2_Click(object sender, EventArgs e)
        {
            SetActiveInputToDeviceFromImage(2);
        }

        void buttonActiveInput3_Click(object sender, EventArgs e)
        {
            SetActiveInputToDeviceFromImage(3);
        }

        void buttonActiveInput4_Click(object sender, EventArgs e)
        {
            SetActiveInputToDeviceFromImage(4);
        }

        void pictureBoxUpInputControlAudioAttenuation_Click(object sender, EventArgs e)
        {
            // Each arrow click moves the slider one step, kept within Minimum and Maximum. The
            // value is sent even when the slider is already at its limit, so the device then
            // receives the same value again.
            if (TrackBarInputControlAudioAttenuation.Value < TrackBarInputControlAudioAttenuation.Maximum)
            {
                TrackBarInputControlAudioAttenuation.Value += 1;
            }

            UpdateTrackbarMouseUp(ref TrackBarInputControlAudioAttenuation, "ATI" + m_CurrentActiveInput.ToString(), true);
        }

        void pictureBoxDownInputControlAudioAttenuation_Click(object sender, EventArgs e)
        {
            if (TrackBarInputControlAudioAttenuation.Value > TrackBarInputControlAudioAttenuation.Minimum)
            {
                TrackBarInputControlAudioAttenuation.Value -= 1;
            }

            UpdateTrackbarMouseUp(ref TrackBarInputControlAudioAttenuation, "ATI" + m_CurrentActiveInput.ToString(), true);
        }

        void pictureBoxLeftInputVideoGainRed_Click(object sender, EventArgs e)
        {
            // The video sliders are stepped with left and right arrows under the same
            // clamp-then-send rule, using the active input's RGN, GGN, BGN or VEQ command.
            if (trackBarInputVideoGainRed.Value > trackBarInputVideoGainRed.Minimum)
            {
                trackBarInputVideoGainRed.Value -= 1;
            }

            UpdateTrackbarMouseUp(ref trackBarInputVideoGainRed, "RGN" + m_CurrentActiveInput.ToString(), false);
        }

        void pictureBoxRightInputVideoGainRed_Click(object sender, EventArgs e)
        {
            if (trackBarInputVideoGainRed.Value < trackBarInputVideoGainRed.Maximum)
            {
                trackBarInputVideoGainRed.Value += 1;
            }

            UpdateTrackbarMouseUp(ref trackBarInputVideoGainRed, "RGN" + m_CurrentActiveInput.ToString(), false);
        }

        void pictureBoxLeftInputVideoGainGreen_Click(object sender, EventArgs e)
        {
            if (trackBarInputVideoGainGreen.Value > trackBarInputVideoGainGreen.Minimum)
            {
                trackBarInputVideoGainGreen.Value -= 1;
            }

            UpdateTrackbarMouseUp(ref trackBarInputVideoGainGreen, "GGN" + m_CurrentActiveInput.ToString(), false);
        }

        void pictureBoxRightInputVideoGainGreen_Click(object sender, EventArgs e)
        {
            if (trackBarInputVideoGainGreen.Value < trackBarInputVideoGainGreen.Maximum)
            {
                trackBarInputVideoGainGreen.Value += 1;
            }

            UpdateTrackbarMouseUp(ref trackBarInputVideoGainGreen, "GGN" + m_CurrentActiveInput.ToString(), false);
        }

        void pictureBoxLeftInputVideoGainBlue_Click(object sender, EventArgs e)
        {
            if (trackBarInputVideoGainBlue.Value > trackBarInputVideoGainBlue.Minimum)
            {
                trackBarInputVideoGainBlue.Value -= 1;
            }

            UpdateTrackbarMouseUp(ref trackBarInputVideoGainBlue, "BGN" + m_CurrentActiveInput.ToString(), false);
        }

        void pictureBoxRightInputVideoGainBlue_Click(object sender, EventArgs e)
        {
            if (trackBarInputVideoGainBlue.Value < trackBarInputVideoGainBlue.Maximum)
            {
                trackBarInputVideoGainBlue.Value += 1;
            }

            UpdateTrackbarMouseUp(ref trackBarInputVideoGainBlue, "BGN" + m_CurrentActiveInput.ToString(), false);
        }

        void pictureBoxLeftInputVideoEQ_Click(object sender, EventArgs e)
        {
            if (trackBarInputVideoEQ.Value > trackBarInputVideoEQ.Minimum)
            {
                trackBarInputVideoEQ.Value -= 1;
            }

            UpdateTrackbarMouseUp(ref trackBarInputVideoEQ, "VEQ" + m_CurrentActiveInput.ToString(), false);
        }

        void pictureBoxRightInputVideoEQ_Click(object sender, EventArgs e)
        {
            if (trackBarInputVideoEQ.Value < trackBarInputVideoEQ.Maximum)
            {
                trackBarInputVideoEQ.Value += 1;
            }

            UpdateTrackbarMouseUp(ref trackBarInputVideoEQ, "VEQ" + m_CurrentActiveInput.ToString(), false);
        }

        void pictureBoxUpAudioAuxInAttenuation_Click(object sender, EventArgs e)
        {
            // Aux input attenuation, balance output volume and amplifier output volume use the
            // fixed commands ATA, VLB and VLA, with no input number appended.
            if (trackBarAudioAuxInAttenuation.Value < trackBarAudioAuxInAttenuation.Maximum)
            {
                trackBarAudioAuxInAttenuation.Value += 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAudioAuxInAttenuation, "ATA", true);
        }

        void pictureBoxDownAudioAuxInAttenuation_Click(object sender, EventArgs e)
        {
            if (trackBarAudioAuxInAttenuation.Value > trackBarAudioAuxInAttenuation.Minimum)
            {
                trackBarAudioAuxInAttenuation.Value -= 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAudioAuxInAttenuation, "ATA", true);
        }

        void pictureBoxUpAudioBalanceOutVol_Click(object sender, EventArgs e)
        {
            if (trackBarAudioBalanceOutVolume.Value < trackBarAudioBalanceOutVolume.Maximum)
            {
                trackBarAudioBalanceOutVolume.Value += 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAudioBalanceOutVolume, "VLB", true);
        }

        void pictureBoxDownAudioBalanceOutVol_Click(object sender, EventArgs e)
        {
            if (trackBarAudioBalanceOutVolume.Value > trackBarAudioBalanceOutVolume.Minimum)
            {
                trackBarAudioBalanceOutVolume.Value -= 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAudioBalanceOutVolume, "VLB", true);
        }

        void pictureBoxUpAudioAmpOutVol_Click(object sender, EventArgs e)
        {
            if (trackBarAudioAmpOutVolume.Value < trackBarAudioAmpOutVolume.Maximum)
            {
                trackBarAudioAmpOutVolume.Value += 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAudioAmpOutVolume, "VLA", true);
        }

        void pictureBoxDownAudioAmpOutVol_Click(object sender, EventArgs e)
        {
            if (trackBarAudioAmpOutVolume.Value > trackBarAudioAmpOutVolume.Minimum)
            {
                trackBarAudioAmpOutVolume.Value -= 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAudioAmpOutVolume, "VLA", true);
        }

        void pictureBoxUpAudioAmpEQ1_Click(object sender, EventArgs e)
        {
            // The seven amplifier EQ bands map to the commands TON1 to TON7, matching the digit at
            // the end of each slider's name.
            if (trackBarAmplifierOutEq1.Value < trackBarAmplifierOutEq1.Maximum)
            {
                trackBarAmplifierOutEq1.Value += 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq1, "TON1", true);
        }

        void pictureBoxDownAudioAmpEQ1_Click(object sender, EventArgs e)
        {
            if (trackBarAmplifierOutEq1.Value > trackBarAmplifierOutEq1.Minimum)
            {
                trackBarAmplifierOutEq1.Value -= 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq1, "TON1", true);
        }

        void pictureBoxUpAudioAmpEQ2_Click(object sender, EventArgs e)
        {
            if (trackBarAmplifierOutEq2.Value < trackBarAmplifierOutEq2.Maximum)
            {
                trackBarAmplifierOutEq2.Value += 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq2, "TON2", true);
        }

        void pictureBoxDownAudioAmpEQ2_Click(object sender, EventArgs e)
        {
            if (trackBarAmplifierOutEq2.Value > trackBarAmplifierOutEq2.Minimum)
            {
                trackBarAmplifierOutEq2.Value -= 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq2, "TON2", true);
        }

        void pictureBoxUpAudioAmpEQ3_Click(object sender, EventArgs e)
        {
            if (trackBarAmplifierOutEq3.Value < trackBarAmplifierOutEq3.Maximum)
            {
                trackBarAmplifierOutEq3.Value += 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq3, "TON3", true);
        }

        void pictureBoxDownAudioAmpEQ3_Click(object sender, EventArgs e)
        {
            if (trackBarAmplifierOutEq3.Value  > trackBarAmplifierOutEq1.Minimum)
            {
                trackBarAmplifierOutEq3.Value -= 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq3, "TON3", true);
        }

        void pictureBoxUpAudioAmpEQ4_Click(object sender, EventArgs e)
        {
            if (trackBarAmplifierOutEq4.Value < trackBarAmplifierOutEq4.Maximum)
            {
                trackBarAmplifierOutEq4.Value += 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq4, "TON4", true);
        }

        void pictureBoxDownAudioAmpEQ4_Click(object sender, EventArgs e)
        {
            if (trackBarAmplifierOutEq4.Value > trackBarAmplifierOutEq4.Minimum)
            {
                trackBarAmplifierOutEq4.Value -= 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq4, "TON4", true);
        }

        void pictureBoxUpAudioAmpEQ5_Click(object sender, EventArgs e)
        {
            if (trackBarAmplifierOutEq5.Value < trackBarAmplifierOutEq5.Maximum)
            {
                trackBarAmplifierOutEq5.Value += 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq5, "TON5", true);
        }

        void pictureBoxDownAudioAmpEQ5_Click(object sender, EventArgs e)
        {
            if (trackBarAmplifierOutEq5.Value > trackBarAmplifierOutEq5.Minimum)
            {
                trackBarAmplifierOutEq5.Value -= 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq5, "TON5", true);
        }

        void pictureBoxUpAudioAmpEQ6_Click(object sender, EventArgs e)
        {
            if (trackBarAmplifierOutEq6.Value < trackBarAmplifierOutEq6.Maximum)
            {
                trackBarAmplifierOutEq6.Value += 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq6, "TON6", true);
        }

        void pictureBoxDownAudioAmpEQ6_Click(object sender, EventArgs e)
        {
            if (trackBarAmplifierOutEq6.Value > trackBarAmplifierOutEq6.Minimum)
            {
                trackBarAmplifierOutEq6.Value -= 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq6, "TON6", true);
        }

        void pictureBoxUpAudioAmpEQ7_Click(object sender, EventArgs e)
        {
            if (trackBarAmplifierOutEq7.Value < trackBarAmplifierOutEq7.Maximum)
            {
                trackBarAmplifierOutEq7.Value += 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq7, "TON7", true);
        }

        void pictureBoxDownAudioAmpEQ7_Click(object sender, EventArgs e)
        {
            if (trackBarAmplifierOutEq7.Value > trackBarAmplifierOutEq7.Minimum)
            {
                trackBarAmplifierOutEq7.Value -= 1;
            }

            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq7, "TON7", true);
        }

        void trackBarAudioAuxInAttenuation_MouseUp(object sender, MouseEventArgs e)
        {
            // The MouseUp handlers for the fixed-command sliders send the same commands as their
            // arrow buttons.
            UpdateTrackbarMouseUp(ref trackBarAudioAuxInAttenuation, "ATA", true);
        }

        void trackBarAudioBalanceOutVolume_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateTrackbarMouseUp(ref trackBarAudioBalanceOutVolume, "VLB", true);
        }

        void trackBarAudioAmpOutVolume_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateTrackbarMouseUp(ref trackBarAudioAmpOutVolume, "VLA", true);
        }

        void trackBarAmplifierOutEq1_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq1, "TON1", true);
        }

        void trackBarAmplifierOutEq2_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq2, "TON2", true);
        }

        void trackBarAmplifierOutEq3_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq3, "TON3", true);
        }

        void trackBarAmplifierOutEq4_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq4, "TON4", true);
        }

        void trackBarAmplifierOutEq5_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq5, "TON5", true);
        }

        void trackBarAmplifierOutEq6_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq6, "TON6", true);
        }

        void trackBarAmplifierOutEq7_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateTrackbarMouseUp(ref trackBarAmplifierOutEq7, "TON7", true);
        }

        void buttonProgramDevice_Click(object sender, EventArgs e)
        {
            // Programming is handed to ProgramEnovaDevice.
            ProgramEnovaDevice();
        }
        
        void buttonAudioAmpOutCenterAll_Click(object sender, EventArgs e)
        {
            // Every control in groupBoxAudioAmpOut whose name contains "trackBarAmplifierOutEq" is
            // cast to TrackBar, set to 0 and sent. A non-TrackBar control with such a name would
            // make the cast throw InvalidCastException. Setting 0 requires 0 to lie within each
            // slider's Minimum to Maximum range.
            for (int ctr = 0; ctr < groupBoxAudioAmpOut.Controls.Count; ctr++)
            {
                if (groupBoxAudioAmpOut.Controls[ctr].Name.Contains("trackBarAmplifierOutEq"))
                {
                    // A local variable is needed here because UpdateTrackbarMouseUp takes the
                    // trackbar by ref.
                    var fieldTrkBar = (TrackBar)groupBoxAudioAmpOut.Controls[ctr];
                    fieldTrkBar.Value = 0;
                    // The band number is the last character of the name, so
                    // trackBarAmplifierOutEq5 gives "TON5". This works only for single-digit
                    // suffixes.
                    string fieldStrNbr = fieldTrkBar.Name.Substring(fieldTrkBar.Name.Length - 1);
                    UpdateTrackbarMouseUp(ref fieldTrkBar, "TON" + fieldStrNbr, true);
                }
            }

            // After the EQ bands, which are sent in the group's control order, amplifier volume,
            // balance volume and aux attenuation are zeroed and sent in that order.
            trackBarAudioAmpOutVolume.Value = 0;
            UpdateTrackbarMouseUp(ref trackBarAudioAmpOutVolume, "VLA", true);
            trackBarAudioBalanceOutVolume.Value = 0;
            UpdateTrackbarMouseUp(ref trackBarAudioBalanceOutVolume, "VLB", true);
            trackBarAudioAuxInAttenuation.Value = 0;
            UpdateTrackbarMouseUp(ref trackBarAudioAuxInAttenuation, "ATA", false);
        }

        void listBoxModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is read while no model is selected, e.g. when the list is cleared.
            if (listBoxModel.SelectedItem == null)
            {
                return;
            }

            // Name and index are both kept so that ComboBoxType_SelectedIndexChanged can check
            // them after a library refresh before reselecting this model.
            m_DisplayModel = listBoxModel.SelectedItem.ToString();
            m_DisplayModelIdx = listBoxModel.SelectedIndex;

            // m_DisplayDataLoaded records whether loading from the library succeeded for the
            // selected model.
            if (ChangeAndLoadDisplayDataFromLibrary())
            {
                m_DisplayDataLoaded = true;
            }
            else
            {
                m_DisplayDataLoaded = false;
            }

            // The main form gets the make, type and model triple and its goto flag is set to true.
            // ComboBoxType_SelectedIndexChanged sets the flag back to false.
            m_PtrMainForm.SetDisplayNameForLibrary(m_DisplayManufacturerName, m_DisplayTypeDesc, m_DisplayModel);
            SetGotoLibraryDisplay(true);
        }

        void SetGotoLibraryDisplay(bool val)
        {
            // Writes directly to the main form's GotoLibraryDisplay property.
            m_PtrMainForm.GotoLibraryDisplay = val;
        }

        void SetPriorityModeApplicability()
        {
            // With any HDMI input counted, the warning is shown and both the priority group and
            // its radio button are disabled. Without HDMI, the radio button is enabled but the
            // group is not, because radioButtonBehaviorPrioritySwitching_CheckedChanged re-enables
            // the group.
            if (m_HdmiInputCtr > 0)
            {
                SetWarnHDMIPriotityMode();
                labelHdmiPriorityWarning.Visible = true;
                groupBoxPrioritySwitching.Enabled = false;
                radioButtonSwitchingModePrioritySwitching.Enabled = false;
            }
            else
            {
                labelHdmiPriorityWarning.Visible = false;
                radioButtonSwitchingModePrioritySwitching.Enabled = true;
            }
        }

        void radioButtonBehaviorPrioritySwitching_CheckedChanged(object sender, EventArgs e)
        {
            // The group is enabled only when priority switching is checked and at least one valid
            // priority input exists.
            groupBoxPrioritySwitching.Enabled = (radioButtonSwitchingModePrioritySwitching.Checked) && (m_ValidPriorityInputCtr > 0) ? true : false;
        }

        void hScrollBarDisplayPowerDownHours_Scroll(object sender, ScrollEventArgs e)
        {
            // Changing the hours resets the seconds to 0 and leaves the minutes as they were.
            // Seconds can be set only while hours is 0. For example, moving hours to 1 zeroes and
            // disables the seconds bar, and moving back to 0 re-enables it at 0.
            hScrollBarPowerDownDelaySeconds.Value = 0;
            m_PowerDownDelaySeconds = 0;
            m_PowerDownDelayHours = hScrollBarPowerDownDelayHours.Value;

            if (m_PowerDownDelayHours == 0)
            {
                labelDelaySeconds.Enabled = true;
                hScrollBarPowerDownDelaySeconds.Enabled = true;
            }
            else
            {
                labelDelaySeconds.Enabled = false;
                hScrollBarPowerDownDelaySeconds.Enabled = false;
            }

            // Validation runs after all three delay fields have been updated, so it sees the new
            // combination.
            VerifyDisplayDelayTime();
        }

        void hScrollBarDisplayPowerDownMinutes_Scroll(object sender, ScrollEventArgs e)
        {
            // Only the minutes value changes here, and then the combined delay is checked again.
            m_PowerDownDelayMinutes = hScrollBarPowerDownDelayMinutes.Value;
            VerifyDisplayDelayTime();
        }

        void hScrollBarDisplayPowerDownSeconds_Scroll(object sender, ScrollEventArgs e)
        {
            // Only the seconds value changes here. The seconds bar is enabled only while the hours
            // are 0.
            m_PowerDownDelaySeconds = hScrollBarPowerDownDelaySeconds.Value;
            VerifyDisplayDelayTime();
        }

        /// <summary>
        /// Acts as a one-shot timer. Each tick turns the select-input LED image off, restores the
        /// priority combo colors if a flash had changed them, and then disables the timer, so it
        /// fires once per enable.
        /// </summary>
        void timerFlash_Tick(object sender, EventArgs e)
        {
            pictureBoxLEDSelectInput.Image = Resources.enova_gray_LED_OFF;
           
            if (m_PriorityInputFlashed)
            {
                // All four combos return to the color stored in m_ColorDefaultPreFlash, whichever
                // of them was flashed.
                comboBoxBehavior1stPriorityInput.BackColor = m_ColorDefaultPreFlash;
                comboBoxBehavior2ndPriorityInput.BackColor = m_ColorDefaultPreFlash;
                comboBoxBehavior3rdPriorityInput.BackColor = m_ColorDefaultPreFlash;
                comboBoxBehavior4thPriorityInput.BackColor = m_ColorDefaultPreFlash;

                m_PriorityInputFlashed = false;
            }
            
            timerFlash.Enabled = false;
        }

        void comboBoxBehavior1stPriorityInput_Click(object sender, EventArgs e)
        {
            // The Click event records the text shown before the user picks a new entry and clears
            // m_InputSwapped before the selection-change handler runs.
            m_InputToSwap = comboBoxBehavior1stPriorityInput.Text;
            m_InputSwapped = false;
        }

        void comboBoxBehavior2ndPriorityInput_Click(object sender, EventArgs e)
        {
            m_InputToSwap = comboBoxBehavior2ndPriorityInput.Text;
            m_InputSwapped = false;
        }

        void comboBoxBehavior3rdPriorityInput_Click(object sender, EventArgs e)
        {
            m_InputToSwap = comboBoxBehavior3rdPriorityInput.Text;
            m_InputSwapped = false;
        }

        void comboBoxBehavior4thPriorityInput_Click(object sender, EventArgs e)
        {
            m_InputToSwap = comboBoxBehavior4thPriorityInput.Text;
            m_InputSwapped = false;
        }

        /// <summary>
        /// Checks on each tick whether a device sync has finished. With turbo timing the limit of
        /// 160 ticks is about 16 seconds, and with default timing about 40 seconds.
        /// </summary>
        private void timerWaitCheckQueueCleared_Tick(object sender, EventArgs e)
        {
            try
            {
                bool fieldTimeOut = false;

                m_TimerWaitQueueClearCtr++;

                if (m_TimerWaitQueueClearCtr >= 160)
                {
                    fieldTimeOut = true;                    
                }

                // The sync finishes when the queue is empty and, during a warm boot, the warm boot
                // has also been acknowledged, or when the tick limit is reached. For example, a
                // warm boot with an empty queue but no acknowledgement keeps waiting until the
                // limit.
                if (fieldTimeOut || (m_WarmBoot && m_WarmBootReceivedOK && m_ComQueue.Count == 0) || (!m_WarmBoot && m_ComQueue.Count == 0))
                {
                    #region Warm Boot

                    // Both warm-boot flags are cleared on every finish, including a timeout.
                    m_WarmBoot = false;
                    m_WarmBootReceivedOK = false;

                    #endregion

                    // The timer is disabled before the modal message box below, so no further tick
                    // can run while that box is open.
                    timerWaitCheckQueueCleared.Enabled = false;
                    HideFormProgress();

                    // The success text appears only for syncs that asked for the progress display,
                    // and a timeout shows it as well.
                    if (m_ShowProgressBarComQueue)
                    {
                        m_ShowProgressBarComQueue = false;
                        MessageBox.Show(m_SuccessText, "Syncing Device", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    m_ShowProgressBarComQueue = false;
                    // The counters are reset so the next sync starts counting sent commands and
                    // ticks from zero.
                    m_ProgramDeviceCommndSentCtr = 0;
                    m_TimerWaitQueueClearCtr = 0;
                    SetCursorToDefault();
                }
            }
            catch (Exception ex)
            {
                // As in the type handler, the error is shown and logged with the full exception
                // text, and the timer is left in whatever state it had reached.
                string exceptionStr = "Error in UserControlEnovaPanel_timerWaitCheckQueueCleared_Tick";
                MessageBox.Show(exceptionStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(exceptionStr + "\r\n" + ex.ToString());
            }
        }

        private void buttonLoadDisplayData_Click(object sender, EventArgs e)
        {
            // Reloads the current selection's data from the library on demand, and
            // m_DisplayDataLoaded records whether that succeeded.
            m_DisplayDataLoaded = ChangeAndLoadDisplayDataFromLibrary();
        }
    }
}
