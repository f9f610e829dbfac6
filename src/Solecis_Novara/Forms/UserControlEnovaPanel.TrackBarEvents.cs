/*
 * Event handlers for the Enova panel. The trackbar handlers turn each raw integer position into
 * readout text: audio controls show half the position in decibels, and video controls show a
 * percentage from CalcTrackBarPercent. The feedback-wait timer counts ticks. After 15 ticks it
 * gives up, closes the port, drops the pending command and lets the user start a rescan through
 * the main form. The wall-plate checkbox and the switching-mode radio button both go through
 * SetUnmuteApplicability, which keeps the unmute-audio checkbox consistent with firmware and mode
 * state.
 */
#pragma warning disable 1591

namespace Solecis_Novara.Forms
{
    using System;
    using System.Windows.Forms;
    using System.IO.Ports;
    using Solecis_Novara.Logic;
    /// <summary>
    /// See EnovaPanel
    /// </summary>
    public partial class UserControlEnovaPanel : System.Windows.Forms.UserControl, IMessageFilter
    {
        private void TrackBarInputControlAudioAttenuation_ValueChanged(object sender, EventArgs e)
        {
            // Each trackbar step is half a decibel, so the integer position is halved as a float.
            // For example, a position of -7 gives -3.5 and shows "-3.5dB". ToString uses the
            // current culture, so the decimal separator may be a comma.
            float Value = ((float)TrackBarInputControlAudioAttenuation.Value) / ((float)2);
            textBoxAudioAtten.Text = Value.ToString() + "dB";
        }

        private void trackBarInputVideoGainRed_ValueChanged(object sender, EventArgs e)
        {
            // The percentage depends only on the trackbar's Maximum and current Value. Minimum is
            // not passed, so CalcTrackBarPercent scales against Maximum alone.
            textBoxRedVideoGain.Text = CalcTrackBarPercent(trackBarInputVideoGainRed.Maximum, trackBarInputVideoGainRed.Value) + "%";
        }

        private void trackBarInputVideoGainGreen_ValueChanged(object sender, EventArgs e)
        {
            textBoxGreenVideoGain.Text = CalcTrackBarPercent(trackBarInputVideoGainGreen.Maximum, trackBarInputVideoGainGreen.Value) + "%";
        }

        private void trackBarInputVideoGainBlue_ValueChanged(object sender, EventArgs e)
        {
            textBoxBlueVideoGain.Text = CalcTrackBarPercent(trackBarInputVideoGainBlue.Maximum, trackBarInputVideoGainBlue.Value) + "%";
        }

        private void trackBarInputVideoEQ_ValueChanged(object sender, EventArgs e)
        {
            textBoxVideoEQ.Text = CalcTrackBarPercent(trackBarInputVideoEQ.Maximum, trackBarInputVideoEQ.Value) + "%"; 
        }

        private void trackBarAudioAuxInAttenuation_ValueChanged(object sender, EventArgs e)
        {
            // Same half-decibel scaling as the input attenuation readout.
            float Value = ((float)trackBarAudioAuxInAttenuation.Value) / ((float)2);
            textBoxAuxInAtten.Text = Value.ToString() + "db";  
        }

        private void trackBarAudioBalanceOutVolume_ValueChanged(object sender, EventArgs e)
        {
            // The balanced output volume uses the same half-decibel scaling as the other audio
            // trackbars.
            float Value = ((float)trackBarAudioBalanceOutVolume.Value) / ((float)2);
            textBoxBalanceOutVol.Text = Value.ToString() + "dB";
        }
        private void trackBarAudioAmpOutVolume_ValueChanged(object sender, EventArgs e)
        {
            float Value = ((float)trackBarAudioAmpOutVolume.Value) / ((float)2);
            textBoxAmpOutVol.Text = Value.ToString() + "dB";
        }


        /// <summary>
        /// All seven amplifier EQ bands share the half-decibel mapping. Each band writes only to
        /// its own textbox.
        /// </summary>
        private void trackBarAmplifierOutEq1_ValueChanged(object sender, EventArgs e)
        {
            float Value = ((float)trackBarAmplifierOutEq1.Value) / ((float)2);
            textBoxEQ1.Text = Value.ToString() + "dB";
        }

        private void trackBarAmplifierOutEq2_ValueChanged(object sender, EventArgs e)
        {
            float Value = ((float)trackBarAmplifierOutEq2.Value) / ((float)2);
            textBoxEQ2.Text = Value.ToString() + "dB";
        }

        private void trackBarAmplifierOutEq3_ValueChanged(object sender, EventArgs e)
        {
            float Value = ((float)trackBarAmplifierOutEq3.Value) / ((float)2);
            textBoxEQ3.Text = Value.ToString() + "dB";
        }

        private void trackBarAmplifierOutEq4_ValueChanged(object sender, EventArgs e)
        {
            float Value = ((float)trackBarAmplifierOutEq4.Value) / ((float)2);
            textBoxEQ4.Text = Value.ToString() + "dB";
        }

        private void trackBarAmplifierOutEq5_ValueChanged(object sender, EventArgs e)
        {
            float Value = ((float)trackBarAmplifierOutEq5.Value) / ((float)2);
            textBoxEQ5.Text = Value.ToString() + "dB";
        }

        private void trackBarAmplifierOutEq6_ValueChanged(object sender, EventArgs e)
        {
            float Value = ((float)trackBarAmplifierOutEq6.Value) / ((float)2);
            textBoxEQ6.Text = Value.ToString() + "dB";
        }

        private void trackBarAmplifierOutEq7_ValueChanged(object sender, EventArgs e)
        {
            float Value = ((float)trackBarAmplifierOutEq7.Value) / ((float)2);
            textBoxEQ7.Text = Value.ToString() + "dB";
        }

        /// <summary>
        /// Event Handler: Wait for serial feeback timer
        /// </summary>
        private void timerWaitForFeedback_Tick(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The counter goes up by one per tick. Nothing else happens until it reaches 15.
                m_TimerWaitForFeedbackCtr++;

                if (m_TimerWaitForFeedbackCtr >= 15)
                {
                    // The timer is stopped and its counter cleared before any message box opens.
                    // Windows Forms timers keep firing during a modal dialog, so leaving it
                    // running could stack repeated prompts.
                    timerWaitForFeedback.Enabled = false;
                    m_TimerWaitForFeedbackCtr = 0;
                    //Close com port to devices
                    CloseComPortAndDisableTimers();
                    //Clear next command that we were waiting on feedback in case its still there
                    ClearFeedbackNextCommand();

                    m_ScanErrorCtr++;
                    bool ReScan = false;
                    // The error counter has just been incremented. When it is at least 1, it
                    // resets to zero, the communication-problem prompt is shown, and a later
                    // device-reset prompt is flagged.
                    if (m_ScanErrorCtr >= 1)
                    {
                        m_ScanErrorCtr = 0;
                        ReScan = (System.Windows.Forms.MessageBox.Show("Problem in communication with device/unable to receive feedback, would you like to retry to re-scan and retrieve data?", "Unable To Retrieve Data", System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Retry);
                        m_PromptResetDevice = true;
                    }
                    else
                    {
                        m_PromptResetDevice = false;
                        ReScan = (System.Windows.Forms.MessageBox.Show("Problem retrieving data/unable to receive feedback, would you like to retry to re-scan and retrieve data?", "Unable To Retrieve Data", System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Retry);
                    }
                   
                    // A rescan starts only when the user picks Retry. Cancel leaves the port
                    // closed and the pending command cleared.
                    if (ReScan)
                    {
                        m_PtrMainForm.ReScanDevice();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends up here. The user sees a fixed message,
                // and the full exception text goes to the log through IOAccess.
                const string THIS_FUNC_MSG_STRING = "Error in UserControlEnovaPanel_timerWaitForFeedback_Tick";
                System.Windows.Forms.MessageBox.Show(THIS_FUNC_MSG_STRING, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(THIS_FUNC_MSG_STRING + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Each input picture box shows a hand cursor while hovered and returns to the default
        /// cursor on leave. This suggests the boxes act like buttons.
        /// </summary>
        private void pictureBoxInput1_MouseHover(object sender, EventArgs e)
        {
            MouseCursorToHand();
        }

        private void pictureBoxInput1_MouseLeave(object sender, EventArgs e)
        {
            MouseCursorDefault();
        }

        private void pictureBoxInput2_MouseHover(object sender, EventArgs e)
        {
            MouseCursorToHand();
        }

        private void pictureBoxInput2_MouseLeave(object sender, EventArgs e)
        {
            MouseCursorDefault();
        }

        private void pictureBoxInput3_MouseLeave(object sender, EventArgs e)
        {
            MouseCursorDefault();
        }

        private void pictureBoxInput3_MouseHover(object sender, EventArgs e)
        {
            MouseCursorToHand();
        }

        private void pictureBoxInput4_MouseHover(object sender, EventArgs e)
        {
            MouseCursorToHand();
        }

        private void pictureBoxInput4_MouseLeave(object sender, EventArgs e)
        {
            MouseCursorDefault();
        }

        /// <summary>
        /// Event Handler: Table Default button click event
        /// </summary>
        private void buttonDefaultSettings_Click(System.Object sender, System.EventArgs e)
        {
            // Resetting the input to defaults is delegated in full. The button itself holds no
            // state.
            SetInputToDefaultSettings();
        }
        /// <summary>
        /// Event Handler: Serial Feedback timer event
        /// </summary>
        private void timerSerialFeedback_Tick(System.Object sender, System.EventArgs e)
        {
            // This handler only counts ticks. It never resets the counter or stops the timer.
            m_TimerSerialFeedbackCtr++;
        }

        /// <summary>
        /// Event Handler: Wallplate Button Change 
        /// </summary>
        private void checkBoxDisableWallplateButtons_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // The note is skipped while data is being requested from the device. That way, loading
            // settings into the checkbox does not prompt the user.
            if ((m_RequestDataFromDeviceInProgress == false))
            {
                // The setting is compared as uppercase text to "FALSE", so the note appears only
                // while that setting reads false in any letter case and no one-time suppression is
                // active.
                if (Solecis_Novara.Properties.Settings.Default.PromptDisableWallplateButtonsEnova.ToString().ToUpper() == "FALSE" && m_SuppressDisableWallPlateMessage == false)
                {
                    // The dialog tells the user the change needs programming, and it is tied to
                    // the PromptDisableWallplateButtonsEnova key. It is disposed as soon as it
                    // closes.
                    using (Solecis_Novara.Forms.formDontShowAgain FrmNote = new Solecis_Novara.Forms.formDontShowAgain("Disable Wall Plate Buttons",
                        new string[] { "Changes will not take effect until device has been programmed." },
                        Solecis_Novara.Logic.CommonVars.eDontAskAgainValues.PromptDisableWallplateButtonsEnova, false))
                    {
                        FrmNote.ShowDialog();
                    }
                }
            }
            // Suppression is cleared after every change, so setting the flag silences only the
            // next checkbox change.
            m_SuppressDisableWallPlateMessage = false;
            // Disabling wall-plate buttons is one of the conditions that forbids unmute, so
            // applicability is recomputed on each toggle.
            SetUnmuteApplicability();
            if (m_FirmwareUpgradeRequired)
                checkBoxDisplayUnmuteAudio.Enabled = false;
        }

        private void UserControlEnovaPanel_VisibleChanged(object sender, EventArgs e)
        {
            // This runs on both show and hide, so the debug window always follows the main form's
            // current DebugMode.
            SetDebugWindow(m_PtrMainForm.DebugMode);
        }

        private void SetUnmuteApplicability()
        {
            // Unmute is only available when no firmware upgrade is required, switching mode is not
            // toggle, and wall-plate buttons are enabled. If any of these fails, unmute is
            // unchecked and disabled. If all pass, it is re-enabled but keeps its previous checked
            // state.
            if(m_FirmwareUpgradeRequired || radioButtonSwitchingModeToggle.Checked || checkBoxDisableWallplateButtons.Checked)
            {
                checkBoxDisplayUnmuteAudio.Checked = false;
                this.checkBoxDisplayUnmuteAudio.Enabled = false;
            }
            else
                this.checkBoxDisplayUnmuteAudio.Enabled = true;
        }

        private void radioButtonSwitchingModeToggle_CheckedChanged(object sender, EventArgs e)
        {
            // Toggle switching mode affects unmute availability, so it is re-evaluated before the
            // firmware-dependent features are applied.
            SetUnmuteApplicability();
            SetFeaturesForFWLessEqual_1_48();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
          // Designer components are released only on an explicit dispose. base.Dispose runs in
          // every case.
          if (disposing && (components != null))
          {
            components.Dispose();
          }
          base.Dispose(disposing);
        }
#pragma warning restore 1591
    }
}
