/*
 * Drives the lockout, feedback and level controls of a switcher panel, using two control sets: the
 * 201301 group and the 401601 group. DoQueryPacketSwitcher_201301 unpacks a 28-character feedback
 * packet into the firmware prompt, sliders, input-type radio buttons and display-source state.
 * Lockout works as a colour round trip: UpdateButtonColor_201301 toggles buttons red while lockout
 * display is on. SetRedButtonsDisabled_201301 then reads the red buttons into the
 * m_DisabledButtonsFlag string and queues it to the device, and SetButtonsToRedIfLocked_201301
 * paints the buttons back from that string. Slider changes set m_MissOne so the next two feedback
 * packets cannot move the sliders back. The 401601 path resets every colour first, then highlights
 * the single active input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Solecis_Novara.Properties;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, System.Windows.Forms.IMessageFilter
    {




        // 201301 code *************************


        private void VerifyButtonsLockoutExists_201301()
        {
            // Any '1' anywhere in the flag string counts as a lockout, so one locked button among
            // the 14 flags is enough to light the lockout LED.
            if (m_DisabledButtonsFlag.Contains("1"))
            {
                // The two LEDs always show opposite states, so exactly one of them is on after
                // every call.
                m_ButtonsLockoutExists_201301 = true;
                pictureBoxLEDLockoutButtons.Image = Resources.enova_red_LED_ON;
                pictureBoxLEDAllButtonsEnabled_201301.Image = Resources.enova_red_LED_OFF;
            }
            else
            {
                m_ButtonsLockoutExists_201301 = false;
                pictureBoxLEDLockoutButtons.Image = Resources.enova_red_LED_OFF;
                pictureBoxLEDAllButtonsEnabled_201301.Image = Resources.enova_red_LED_ON;
            }

            // The enable-all button is clickable only when there is at least one lockout to clear.
            buttonEnableAllButtons_201301.Enabled = m_ButtonsLockoutExists_201301;
        }

        private void DoPasswordSolecis()
        {
            try
            {


                // Only a reply of exactly eight characters is handled; shorter or longer replies
                // leave m_Password unchanged and do nothing.
                if (m_RecStr_FeedbackDataFromSwitcher.Length == 8)
                {
                    m_Password = m_RecStr_FeedbackDataFromSwitcher;
                    string str = string.Empty;
                    // Each character must be printable ASCII, 0x20 through 0x7E inclusive. The
                    // first character outside that range replaces the device password and stops
                    // the loop, so later characters are not checked.
                    for (int i = 0; i < 8; i++)
                    {
                        str = m_RecStr_FeedbackDataFromSwitcher.Substring(i, 1);
                        int intAsc = (int)m_MiscFunctions.Asc(str);
                        #region Y password limits
                        if ((intAsc < 0x20) || (intAsc > 0x7e))
                        {
                            // The 08 after the 20 matches the eight payload bytes that follow it
                            // in this command.
                            ComQueueAdd201301("9F 15 02 00 20 08 50 41 53 53 57 4F 52 44"); //password "PASSWORD"
                            m_Password = cPassword;
                            break;
                        }
                        #endregion
                    }
                    // A default or all-blank password (for example eight spaces, which Trim turns
                    // into "") unlocks the lockout-configuration buttons; any other valid password
                    // leaves them as they are.
                    if (m_Password == cPassword || m_Password.Trim() == "")
                    {
                        ButtonsApplicableAfterLockoutSet();
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged but not rethrown, so the caller carries on as if the
                // reply had been handled.
                string Message = "Error in UserControlSolecisPanel_DoPasswordSolecis";
                MessageBox.Show(Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(Message + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Set which source switcher radio button to check when button is clicked
        /// </summary>
        /// <param name="codeStr"></param>
        /// <returns></returns>
        private bool SetInputType_201301(string codeStr)
        {
            string Message;
            try
            {
                // codeStr is the binary text of one byte, and the rightmost characters hold Video1
                // to Video3. For 252, which gives "11111100", index 7 is '0' (Video1 Composite),
                // index 6 is '0' (Video2 Composite) and index 5 is '1' (Video3 S-Video).
                if (codeStr.Substring(7, 1) == "1") //Video1
                {
                    radioButtonVideo1SVideo.Checked = true;
                }
                else
                {
                    radioButtonVideo1Composite.Checked = true;
                }

                if (codeStr.Substring(6, 1) == "1") // Video2
                {
                    radioButtonVideo2SVideo.Checked = true;
                }
                else
                {
                    radioButtonVideo2Composite.Checked = true;
                }

                if (codeStr.Substring(5, 1) == "1") // Video3
                {
                    radioButtonVideo3SVideo.Checked = true;
                }
                else
                {
                    radioButtonVideo3Composite.Checked = true;
                }

            
                // The result is true only when all three positions were read. A string shorter
                // than eight characters makes Substring throw, and the method then returns false
                // after logging.
                return true;
            }
            catch (Exception ex)
            {
                Message = "Error in UserControlSolecisPanel_SetInputTypeSolecis";
                MessageBox.Show(Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(Message + "\r\n" + ex.ToString());
            }
            return false;
        }

        private void DoQueryPacketSwitcher_201301()
        {
            string VideoSourceType = String.Empty;
            string Message;

            try {


                

                // Packet layout: chars 0–7 hold the firmware version text, 8 the mode, 9–12 the
                // LED bytes, 13–18 six source levels, 19–23 the mic volume, gain, bass, mid and
                // treble, 26 the video input-type bits and 27 the display-source/power-inter
                // state. Chars 24–25 are not read here.
                if (m_RecStr_FeedbackDataFromSwitcher.Length == 28) //56 for 202301
                {

                    labelFirmwareVersion.Text = "Firmware Version " + m_RecStr_FeedbackDataFromSwitcher.Substring(0, 8).Trim();
                    // A version field that does not parse as a number throws here, so none of the
                    // later fields in that packet are applied.
                    m_FirmwareVersion = double.Parse(m_RecStr_FeedbackDataFromSwitcher.Substring(0, 8).Trim(), System.Globalization.CultureInfo.InvariantCulture);
                    // The prompt appears only when the user has not declined it, a newer version
                    // is known and the current version is above 1.03. m_IgnoreUpdate is passed by
                    // ref to DoFirmwareUpdate, so the update code can also set or clear the
                    // decline.
                    if (!m_IgnoreUpdate && m_NewestFirmware > m_FirmwareVersion && m_FirmwareVersion > 1.03)
                    {
                    
                        // Both polling timers are stopped before the modal question so no queue
                        // traffic or feedback runs while it is open. They are restarted below
                        // whatever the answer is.
                        timerDoQueueAndGetFeedback201301.Enabled = false;
                        SetTimerQuerySwitcher201301(false);

                        HideProgressDialog();
                    
                        if (MessageBox.Show("A New version of firmware is available, do you wish to update?",
                                            "Firmware Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                            DialogResult.No)
                        {
                            m_IgnoreUpdate = true;
                        }
                        else
                        // Do Firmware Update
                        {
                            // Pending UI messages are processed first so the closed message box is
                            // repainted away before the update starts.
                            Application.DoEvents();
                            m_SolecisLogic201301.DoFirmwareUpdate(m_NewestFirmware, ref m_IgnoreUpdate);
                        }
                        timerDoQueueAndGetFeedback201301.Enabled = true;
                        SetTimerQuerySwitcher201301(true);
                    }

                    m_Mode = (byte) m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(8, 1)); // <00>
                    m_LEDs = m_RecStr_FeedbackDataFromSwitcher.Substring(9, 4); // <00> <00> <00> <00>


                    // The level sliders are skipped while the user holds one (m_LockTrackBar) and
                    // during the two-packet miss window after a local change. Without this, a
                    // packet sent before the device applied the change would snap the slider back.
                    if (
                        !m_LockTrackBar &&
                        !m_MissOne)
                    {
                        // The device reports attenuation, and the slider shows 128 minus it: a
                        // byte of 28 shows 100, and a byte of 200 would give -72, which MinOfValue
                        // raises to 0.
                        TrackBarPc1_2010301.Value =
                          MinOfValue(0, ((128 - m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(13, 1)))));
                        TrackBarPc2_2010301.Value =
                            MinOfValue(0, ((128 - m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(14, 1)))));
                        TrackBarVideo1_2010301.Value =
                            MinOfValue(0, ((128 - m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(15, 1)))));
                        TrackBarVideo2_2010301.Value =
                            MinOfValue(0, ((128 - m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(16, 1)))));
                        TrackBarVideo3_2010301.Value =
                            MinOfValue(0, ((128 - m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(17, 1)))));
                        TrackBarAux_2010301.Value =
                            MinOfValue(0, ((128 - m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(18, 1)))));
                    }

                    if (
                        !m_LockMicBar &&
                        !m_MissOne)
                    {
                        TrackBarMicVol_2010301.Value =
                           MinOfValue(0, ((128 - m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(19, 1)))));
                        // Gain is inverted against 255 instead of 128: a byte of 55 shows 200.
                        TrackBarMicGain_2010301.Value =
                           MinOfValue(0, ((255 - m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(20, 1)))));
                        // Bass, mid and treble bytes are used as-is with no inversion, matching
                        // the raw value sent by UpdateMicTrackbarMouseUp201301 when maxVal is 0 or
                        // less.
                        TrackBarMicBass_2010301.Value =
                           MinOfValue(0, (m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(21, 1))));
                        TrackBarMicMid_2010301.Value =
                           MinOfValue(0, (m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(22, 1))));
                        TrackBarMicTreble_2010301.Value =
                           MinOfValue(0, (m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(23, 1))));
                          
                    }                   

               
                    //Input Source
                    if (!m_MissOne)
                    {
                        // Only the low three bits of this byte are used, through
                        // SetInputType_201301.
                        VideoSourceType = m_RecStr_FeedbackDataFromSwitcher.Substring(26, 1); // <00>  <11111100>
                                                                                // 1 = S-Video, 0 = Composite
                        //Set which radio button to select for which source video
                        SetInputType_201301(m_NumConversion.ConvertDecToBinarySolveraCustom(m_MiscFunctions.Asc(VideoSourceType)));
                        //Convert the byte to binary. 
                        //example: 252 = 11111100
    

                    }

                //power inter
                if (!m_MissOne)
                {
                    // Values above 3 are outside the four known states, so the device is told to
                    // go back to state 0. None of the checks below match such a value, so the
                    // radio buttons keep their current state for this packet.
                    if(m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(27, 1))>3)
                        {
                            ComQueueAdd201301("9F 15 02 00 53 01 00"); //reset this to Composite, normal
                        }
                      //0 = Composite ; normal
                        //1 = Composite ; inter
                        //2 = SVideo ; normal
                        //3 = SVideo ; inter
                    if (m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(27, 1)) == 0)
                    {
                        radioButtonCompositeSourceDisplay301.Checked = true;
                        CheckBox9_EnablePowerInter.Checked = false;
                    }
                    else if (m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(27, 1)) == 1)
                    {
                        radioButtonCompositeSourceDisplay301.Checked = true;
                        CheckBox9_EnablePowerInter.Checked = true;
                    }
                    else if (m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(27, 1)) == 2)
                    {
                        radioButtonSVideoSourceDisplay301.Checked = true;
                        CheckBox9_EnablePowerInter.Checked = false;
                    }
                    else if (m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(27, 1)) == 3)
                    {
                        radioButtonSVideoSourceDisplay301.Checked = true;
                        CheckBox9_EnablePowerInter.Checked = true;
                       
                    }
                    
                }


                Message = string.Empty;

                for (int i = 0; i < m_RecStr_FeedbackDataFromSwitcher.Length; i++)
                {
                    Message = Message + ((byte)m_MiscFunctions.Asc(m_RecStr_FeedbackDataFromSwitcher.Substring(i, 1))).ToString() + " ";
                }
                // m_MissOne is set by the slider mouse-up methods. Each 28-character packet counts
                // once, m_MissCount going 1 and then 2, and at 2 the counter resets and the flag
                // clears. The sliders and input radio buttons therefore ignore exactly two packets
                // after a local change.
                if (m_MissOne)
                {
                    m_MissCount++;
                    if (m_MissCount == 2)
                    {
                        m_MissCount = 0;
                        m_MissOne = false;
                    }
                }

                }
            }
            
            catch (Exception ex)
            {
                // Any parse or range error from a malformed packet ends here, after the fields
                // before the failing one have already been applied.
                Message = "Error in UserControlSolecisPanel_DoQueryPacketSolecis";
                MessageBox.Show(Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(Message + "\r\n" + ex.ToString());
            }
        }

        //if value lower than 0, return 0 so trackbar doesnt show negative
        private int MinOfValue(int minimum, int value)
        {
            // This returns the larger of the two values, so MinOfValue(0, -5) is 0 and
            // MinOfValue(0, 42) is 42. It clamps only from below.
            if (value < minimum)
            {
                return minimum;
            }

            return value;
        }

        private void SetRedButtonsDisabled_201301()
        {
            byte Val;
            // Each button's on-screen colour is the input here: red means locked. The first eight
            // flags, in order, are Display On, Display Off, PC1, PC2, Video1, Video2, Video3 and
            // Aux. A source counts as locked if either its device button or its tab twin is red.
            string button_byte_flags = "00000000";
            try
            {
                if (button1_DisplayOn_201301.BackColor == m_ColorRed)
                    m_MiscFunctions.MidStr(ref button_byte_flags, "1", 0, 1);
                if (button2_DisplayOff_201301.BackColor == m_ColorRed)
                    m_MiscFunctions.MidStr(ref button_byte_flags, "1", 1, 1);

                if ((button4_PC1_201301.BackColor == m_ColorRed) || ( buttonPC1_201301tab.BackColor == m_ColorRed))
                    m_MiscFunctions.MidStr(ref button_byte_flags, "1", 2, 1);
                if ((button6_PC2_201301.BackColor == m_ColorRed) || (buttonPC2_201301tab.BackColor == m_ColorRed))
                    m_MiscFunctions.MidStr(ref button_byte_flags, "1", 3, 1);
                if ((button3_Video1_201301.BackColor == m_ColorRed) || (buttonVideo1_201301tab.BackColor == m_ColorRed))
                    m_MiscFunctions.MidStr(ref button_byte_flags, "1", 4, 1);
                if ((button5_Video2_201301.BackColor == m_ColorRed )|| ( buttonVideo2_201301tab.BackColor == m_ColorRed))
                    m_MiscFunctions.MidStr(ref button_byte_flags, "1", 5, 1);
                if ((button7_Video3_201301.BackColor == m_ColorRed) || (buttonVideo3_201301tab.BackColor == m_ColorRed))
                    m_MiscFunctions.MidStr(ref button_byte_flags, "1", 6, 1);
                if ((button8_Aux_201301.BackColor == m_ColorRed )|| ( buttonAux_201301tab.BackColor == m_ColorRed))
                    m_MiscFunctions.MidStr(ref button_byte_flags, "1", 7, 1);

                // The first byte's value is taken before the buffer is reused for the second byte.
                Val = (byte)m_NumConversion.ConvertBinaryToDecimal(button_byte_flags);
                m_DisabledButtonsFlag = button_byte_flags;
                // The second byte holds six flags: Mute, Mode, Volume Up, Volume Down, Mic Mix and
                // Mic Mute, at positions 0–5. Positions 6 and 7 stay '0'.
                button_byte_flags = "00000000";

                if (button10_Mute_201301.BackColor == m_ColorRed)
                    m_MiscFunctions.MidStr(ref button_byte_flags, "1", 0, 1);
                if (button9_Mode_201301.BackColor == m_ColorRed)
                    m_MiscFunctions.MidStr(ref button_byte_flags, "1", 1, 1);
                if (button14_VolumeUp_201301.BackColor == m_ColorRed)
                    m_MiscFunctions.MidStr(ref button_byte_flags, "1", 2, 1);
                if (button13_VolumeDown_201301.BackColor == m_ColorRed)
                    m_MiscFunctions.MidStr(ref button_byte_flags, "1", 3, 1);
                if (button11_MicMix_201301.BackColor == m_ColorRed)
                    m_MiscFunctions.MidStr(ref button_byte_flags, "1", 4, 1);
                if (button12_MicMute_201301.BackColor == m_ColorRed)
                    m_MiscFunctions.MidStr(ref button_byte_flags, "1", 5, 1);


                // m_DisabledButtonsFlag now holds 16 characters, eight per byte.
                // SetButtonsToRedIfLocked_201301 reads indices 0–13 of it, in the same order as
                // here.
                m_DisabledButtonsFlag += button_byte_flags;


                // The LEDs are updated only after the whole flag string is built, so they reflect
                // both bytes.
                VerifyButtonsLockoutExists_201301();

                //// lock in  201301
                ComQueueAdd201301("9F 15 02 00 92 02 " + m_NumConversion.ConvertDecToHex(Val) + " " + m_NumConversion.ConvertDecToHex((byte)m_NumConversion.ConvertBinaryToDecimal(button_byte_flags)));

                //save flags to panel
                ComQueueAdd201301("9F 15 99");

            }
            catch (Exception ex)
            {
                string Message;
                Message = "Error in UserControlSolecisPanel_SetButtonBytesUnLockSwitcher_201301";
                MessageBox.Show(Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(Message + "\r\n" + ex.ToString());
            }
        }

        private void SetActiveVgaVideoControl_401601(string VgaVideo, string index)
        {
            try
            {
                for (int i = 0; i < this.groupBoxAudioAtten_401601.Controls.Count; i++)
                {
                    Control c = groupBoxAudioAtten_401601.Controls[i];
                    // Only children named with panelControl401_ take part. The last character of
                    // the name is the input number, so this scheme tells apart only the
                    // single-digit inputs 1 to 9.
                    if (c.Name.Contains("panelControl401_"))
                    {
                        string ind = c.Name.Substring(c.Name.Length - 1);
                        // Exactly the panel whose name contains the requested kind ("Vga" or
                        // "Video") and ends with the requested digit is enabled. Every other
                        // attenuator panel is disabled and shown with the greyed arrow images.
                        if (c.Name.Contains(VgaVideo) && ind == index)
                        {
                            c.Enabled = true;
                            for (int j = 0; j < c.Controls.Count; j++)
                            {
                                if (c.Controls[j] is PictureBox)
                                {
                                    PictureBox p = (PictureBox) c.Controls[j];
                                    // Any picture box whose name does not contain "Up" gets the
                                    // down arrow.
                                    if (p.Name.Contains("Up"))
                                    {
                                        p.Image = Resources.TrackUp;
                                    }
                                    else
                                        p.Image = Resources.TrackDown;

                                }
                            }
                        }
                        else
                        {
                            c.Enabled = false;
                            for (int j = 0; j < c.Controls.Count; j++)
                            {
                                if (c.Controls[j] is PictureBox)
                                {
                                    PictureBox p = (PictureBox)c.Controls[j];
                                    if (p.Name.Contains("Up"))
                                    {
                                        p.Image = Resources.TrackUpDisabled;
                                    }
                                    else
                                        p.Image = Resources.TrackDownDisabled;

                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                string Message;
                Message = "Error in UserControlSolecisPanel_SetActiveVgaVideoControl_401601";
                System.Windows.Forms.MessageBox.Show(Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(Message + "\r\n" + ex.ToString());
            }
        }

        private void SetActiveVgaVideo_401601()
        {
            //iterate to the send port the VGA attenuator value
            try
            {
                // Inputs are tested in a fixed order, VGA1–4 and then Video1–6, and the first
                // match wins. For example, audio on VGA2 with video on Video3 highlights only
                // VGA2. When nothing matches, nothing is highlighted and every panel stays
                // disabled from the reset.
                if (m_CurrentAudio == (int)AudioInputs.VGA1 || m_CurrentVideo == (int)VideoInputs.VGA1)
                {
                    // Both the attenuator-tab button and the device button for the same input turn
                    // green, so the two views agree.
                    button401_Vga1.BackColor = m_ColorLawnGreen;
                    buttonDevice401601ComputerVga1.BackColor = m_ColorLawnGreen;
                    SetActiveVgaVideoControl_401601("Vga", "1");
                }
                else if (m_CurrentAudio == (int)AudioInputs.VGA2 || m_CurrentVideo == (int)VideoInputs.VGA2)
                {
                    button401_Vga2.BackColor = m_ColorLawnGreen;
                    buttonDevice401601ComputerVga2.BackColor = m_ColorLawnGreen;
                    SetActiveVgaVideoControl_401601("Vga", "2");
                }
                else if (m_CurrentAudio == (int)AudioInputs.VGA3 || m_CurrentVideo == (int)VideoInputs.VGA3)
                {
                    button401_Vga3.BackColor = m_ColorLawnGreen;
                    buttonDevice401601ComputerVga3.BackColor = m_ColorLawnGreen;
                    SetActiveVgaVideoControl_401601("Vga", "3");
                }
                else if (m_CurrentAudio == (int)AudioInputs.VGA4 || m_CurrentVideo == (int)VideoInputs.VGA4)
                {
                    button401_Vga4.BackColor = m_ColorLawnGreen;
                    buttonDevice401601ComputerVga4.BackColor = m_ColorLawnGreen;
                    SetActiveVgaVideoControl_401601("Vga", "4");
                }
                else if (m_CurrentAudio == (int)AudioInputs.Video1 || m_CurrentVideo == (int)VideoInputs.Video1)
                {
                    button401_Video1.BackColor = m_ColorLawnGreen;
                    buttonDevice401601Video1.BackColor = m_ColorLawnGreen;
                    SetActiveVgaVideoControl_401601("Video", "1");
                }
                else if (m_CurrentAudio == (int)AudioInputs.Video2 || m_CurrentVideo == (int)VideoInputs.Video2)
                {
                    button401_Video2.BackColor = m_ColorLawnGreen;
                    buttonDevice401601Video2.BackColor = m_ColorLawnGreen;
                    SetActiveVgaVideoControl_401601("Video", "2");
                }
                else if (m_CurrentAudio == (int)AudioInputs.Video3 || m_CurrentVideo == (int)VideoInputs.Video3)
                {
                    button401_Video3.BackColor = m_ColorLawnGreen;
                    buttonDevice401601Video3.BackColor = m_ColorLawnGreen;
                    SetActiveVgaVideoControl_401601("Video", "3");
                }
                else if (m_CurrentAudio == (int)AudioInputs.Video4 || m_CurrentVideo == (int)VideoInputs.Video4)
                {
                    button401_Video4.BackColor = m_ColorLawnGreen;
                    buttonDevice401601Video4.BackColor = m_ColorLawnGreen;
                    SetActiveVgaVideoControl_401601("Video", "4");
                }

                else if (m_CurrentAudio == (int)AudioInputs.Video5 || m_CurrentVideo == (int)VideoInputs.Video5)
                {
                    button401_Video5.BackColor = m_ColorLawnGreen;
                    buttonDevice401601Video5.BackColor = m_ColorLawnGreen;
                    SetActiveVgaVideoControl_401601("Video", "5");
                }
                else if (m_CurrentAudio == (int)AudioInputs.Video6 || m_CurrentVideo == (int)VideoInputs.Video6)
                {
                    button401_Video6.BackColor = m_ColorLawnGreen;
                    buttonDevice401601Video6.BackColor = m_ColorLawnGreen;
                    SetActiveVgaVideoControl_401601("Video", "6");
                }
            }
            catch (Exception ex)
            {
                string Message;
                Message = "Error in UserControlSolecisPanel_SetActiveVgaVideo401601";
                MessageBox.Show(Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(Message + "\r\n" + ex.ToString());
            }
        }

        private void SetButtonRed(Button myButton)
        {
            myButton.BackColor = Color.Red;
        }

        private void ResetButtonsColorsActiveAttenuation_401601()
        {
            try
            {
                // Device buttons go back to white and attenuator buttons to white-smoke, the same
                // two defaults the highlight colours are laid over.
                for (int i = 0; i < this.groupBoxDevice_401601.Controls.Count; i++)
                {
                    if (groupBoxDevice_401601.Controls[i] is System.Windows.Forms.Button)
                    {
                        Button myB = (Button)groupBoxDevice_401601.Controls[i];
                        if (myB.BackColor != m_ColorWhite)
                        {
                            myB.BackColor = m_ColorWhite;
                        }
                    }
                }

                for (int i = 0; i < this.groupBoxAudioAtten_401601.Controls.Count; i++)
                {
                    Control c = groupBoxAudioAtten_401601.Controls[i];
                    if (c.Name.Contains("button401_"))
                    {
                        if (c.BackColor != m_ButtonColorDefaultWhiteSmoke)
                        {
                            c.BackColor = m_ButtonColorDefaultWhiteSmoke;
                        }
                    }
                    else if (c.Name.Contains("panelControl401_"))
                    {
                        // Panels are only disabled here, and their arrow images are left
                        // unchanged. SetActiveVgaVideoControl_401601 sets the images when an
                        // active input is found.
                        c.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                string Message;
                Message = "Error in UserControlSolecisPanel_ResetButtonsColorsActiveAttenuation401601";
                MessageBox.Show(Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(Message + "\r\n" + ex.ToString());
            }
        }

        private void SetButtonsSwitcher401()
        {
            // The reset must run first; otherwise a previously active input would stay green next
            // to the new one.
            ResetButtonsColorsActiveAttenuation_401601();
            SetActiveVgaVideo_401601();
        }

        private void UpdateButtonColor_201301(ref Button aButton, string sendQueueStr)
        {

            try
            {
                // In lockout display mode a click only toggles the button's lock colour and sends
                // nothing. White, white-smoke or yellow turn red, and any other colour, red
                // included, goes back to its default: white-smoke for tab buttons and white for
                // the rest. These colours are what SetRedButtonsDisabled_201301 later reads.
                if (m_ButtonsLockedDisplayed_201301)
                {
                    if (
                      (aButton.BackColor == m_ColorWhite) ||
                      (aButton.BackColor == m_ButtonColorDefaultWhiteSmoke) ||
                      (aButton.BackColor == Color.Yellow)||
                      (aButton.BackColor == Color.Yellow))
                    {
                        aButton.BackColor = m_ColorRed;
                    }
                    else if (aButton.Name.Contains("_201301tab"))
                    {
                        aButton.BackColor = m_ButtonColorDefaultWhiteSmoke;
                    }
                    else
                    {
                        aButton.BackColor = m_ColorWhite;
                    }

                    return;
                }
                // Outside lockout display mode the command is queued, unless the string is empty.
                if (sendQueueStr.Length > 0)
                    ComQueueAdd201301(sendQueueStr);
            }
            catch (Exception ex)
            {
                string Message;
                Message = "Error in UserControlSolecisPanel_UpdateButtonColorSolecis";
                MessageBox.Show(Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(Message + "\r\n" + ex.ToString());
            }
        }

        private void ButtonsApplicableAfterLockoutSet()
        {
            // The lockout-display button is enabled and the set-lockout button disabled.
            buttonDisplayConfigureLockOutButtons_201301.Enabled = true;
            buttonSetLockOutButtons_201301.Enabled = false;
        }

        private void SolecisMouseUpSendData(int trackBarValue)
        {
                // Releasing the slider ends the hold that makes feedback skip the sliders.
                m_LockTrackBar = false;
                // The value is inverted against 30 and sent straight to the serial port, not
                // through the 201301 queue: a slider at 10 sends 20.
                m_SolecisMainLogic.SendDataToSerial401601(m_NumConversion.ConvertHexToByteArray(m_HexSendData + " 14 " +
                                                                  m_NumConversion.ConvertDecToHex(
                                                                      (byte) (30 - trackBarValue))));
        }

        private void ButtonClickSendData_401601(string strVal)
        {
            // strVal is appended directly with no separator added, so any spacing it needs must
            // already be in the caller's string.
            m_SolecisMainLogic.SendDataToSerial401601(
                m_NumConversion.ConvertHexToByteArray(m_HexSendData + strVal));
        }



        private void UpdateTrackbarMouseUp201301(ref TrackBar aTrackBar, string hexStr, int maxVal, bool unlockTrackbar)
        {
            try
            {
                // Both slider hold flags are cleared when asked, so feedback may drive the sliders
                // again once the miss window passes.
                if (unlockTrackbar)
                {
                    m_LockMicBar = false;
                    m_LockTrackBar = false;
                }
                // This starts the two-packet window in which feedback does not overwrite sliders
                // or input types; see the miss counter in DoQueryPacketSwitcher_201301.
                m_MissOne = true;
                // This is the inverse of the feedback mapping. With maxVal 128, a slider at 100
                // sends 28, and a reported 28 reads back as 100. The command prefix is
                // concatenated as-is.
                ComQueueAdd201301(hexStr + m_NumConversion.ConvertDecToHex((byte)(maxVal - aTrackBar.Value)));
            }
            catch (Exception ex)
            {
                string Message;
                Message = "Error in UserControlSolecisPanel_UpdateTrackbarMouseup - " + aTrackBar.Name;
                MessageBox.Show(Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(Message + "\r\n" + ex.ToString());
            }
        }

        private void UpdateMicTrackbarMouseUp201301(ref TrackBar aTrackBar, string hexStrCommand, int maxVal, bool unlockTrackbar)
        {
            try
            {
                // Only the mic hold is cleared here; the source-level hold is left as it was.
                if (unlockTrackbar)
                {
                    m_LockMicBar = false;
                }
                m_MissOne = true;
                // A positive maxVal inverts the value, as for gain: with maxVal 255 a slider at
                // 200 sends 55. A maxVal of 0 or less sends the raw value, as used by the tone
                // controls.
                if (maxVal > 0)
                    ComQueueAdd201301(hexStrCommand + m_NumConversion.ConvertDecToHex((byte)(maxVal - aTrackBar.Value)));
                else
                    ComQueueAdd201301(hexStrCommand + m_NumConversion.ConvertDecToHex((byte)(aTrackBar.Value)));
            }
            catch (Exception ex)
            {
                string Message;
                Message = "Error in UserControlSolecisPanel_UpdateMicTrackbarMouseup - " + aTrackBar.Name;
                MessageBox.Show(Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(Message + "\r\n" + ex.ToString());
            }
        }

        private void ResetButtonsColor_201301()
        {
            // Device buttons return to white and source buttons to white-smoke. These are the same
            // unlocked colours that UpdateButtonColor_201301 restores.
            for (int i = 0; i < this.groupBoxDevice_201301.Controls.Count; i++ )
            {
                if (groupBoxDevice_201301.Controls[i] is System.Windows.Forms.Button)
                {
                    Button myB = (Button)groupBoxDevice_201301.Controls[i];
                    myB.BackColor = m_ColorWhite;
                }
            }
            for (int i = 0; i < this.groupBoxSourceInputAudio_201301.Controls.Count; i++)
            {
                if (groupBoxSourceInputAudio_201301.Controls[i] is System.Windows.Forms.Button)
                {
                    Button myB = (Button)groupBoxSourceInputAudio_201301.Controls[i];
                    myB.BackColor = m_ButtonColorDefaultWhiteSmoke;
                }
            }
        }

        private void SetButtonsToRedIfLocked_201301()
        {

            // Colours are reset first so that buttons no longer flagged lose their red.
            ResetButtonsColor_201301();
            // The configure button turns red to show that lockout display mode is on.
            buttonDisplayConfigureLockOutButtons_201301.BackColor = Color.Red;
            // The flags are read back in the order SetRedButtonsDisabled_201301 wrote them. Each
            // source flag paints both its device button and its tab twin. The string must hold at
            // least 14 characters; with no try block here, a shorter one throws to the caller.
            if (m_DisabledButtonsFlag.Substring(0, 1) == "1")
                button1_DisplayOn_201301.BackColor = m_ColorRed;
            if (m_DisabledButtonsFlag.Substring(1, 1) == "1")
                button2_DisplayOff_201301.BackColor = m_ColorRed;            
            if (m_DisabledButtonsFlag.Substring(2, 1) == "1")
                {
                    button4_PC1_201301.BackColor = m_ColorRed;
                    buttonPC1_201301tab.BackColor = m_ColorRed;
                }
            if (m_DisabledButtonsFlag.Substring(3, 1) == "1")
            {
                button6_PC2_201301.BackColor = m_ColorRed;
                buttonPC2_201301tab.BackColor = m_ColorRed;
            }
            if (m_DisabledButtonsFlag.Substring(4, 1) == "1")
                {
                    button3_Video1_201301.BackColor = m_ColorRed;
                    buttonVideo1_201301tab.BackColor = m_ColorRed;
                }
            if (m_DisabledButtonsFlag.Substring(5, 1) == "1")
                {
                    button5_Video2_201301.BackColor = m_ColorRed;
                    buttonVideo2_201301tab.BackColor = m_ColorRed;
                }
            if (m_DisabledButtonsFlag.Substring(6, 1) == "1")
                {
                    button7_Video3_201301.BackColor = m_ColorRed;
                    buttonVideo3_201301tab.BackColor = m_ColorRed;
                }
            if (m_DisabledButtonsFlag.Substring(7, 1) == "1")
            {
                button8_Aux_201301.BackColor = m_ColorRed;
                buttonAux_201301tab.BackColor = m_ColorRed;
            }
            if (m_DisabledButtonsFlag.Substring(8, 1) == "1")
                button10_Mute_201301.BackColor = m_ColorRed;
            if (m_DisabledButtonsFlag.Substring(9, 1) == "1")
                button9_Mode_201301.BackColor = m_ColorRed;
            if (m_DisabledButtonsFlag.Substring(10, 1) == "1")
            {
                button14_VolumeUp_201301.BackColor = m_ColorRed;
            }
            if (m_DisabledButtonsFlag.Substring(11, 1) == "1")
            {
                button13_VolumeDown_201301.BackColor = m_ColorRed;
            }
            if (m_DisabledButtonsFlag.Substring(12, 1) == "1")
                button11_MicMix_201301.BackColor = m_ColorRed;
            if (m_DisabledButtonsFlag.Substring(13, 1) == "1")
                button12_MicMute_201301.BackColor = m_ColorRed;
        }

        // 201301 Functions *****************************

        private void DoExitPoint()
        {
            // The progress dialog is hidden and switcher polling is resumed.
            HideProgressDialog();
            SetTimerQuerySwitcher201301(true);
        }

        private void IncrementTrackbar201301(ref TrackBar myTrackBar, string command, int maxVal)
        {
            // Each step changes the slider by one and stops at maxVal. It then sends the new value
            // at once and clears both slider holds.
            if (myTrackBar.Value < maxVal)
            {
                myTrackBar.Value = myTrackBar.Value + 1;
                UpdateTrackbarMouseUp201301(ref myTrackBar, command, maxVal, true);
            }
        }

        private void IncrementTrackbarMicTone201301(ref TrackBar myTrackBar, string command, int maxVal)
        {
            // The upper stop here is fixed at 255. maxVal only chooses between the inverted and
            // raw forms in UpdateMicTrackbarMouseUp201301.
            if (myTrackBar.Value < 255)
            {
                myTrackBar.Value = myTrackBar.Value + 1;
                UpdateMicTrackbarMouseUp201301(ref myTrackBar, command, maxVal, true);
            }
        }

        private void DecrementTrackbarMicTone201301(ref TrackBar myTrackBar, string command, int maxVal)
        {
            // Each step lowers the value by one and stops at 0, so a slider already at 0 sends
            // nothing.
            if (myTrackBar.Value > 0)
            {
                myTrackBar.Value = myTrackBar.Value - 1;
                UpdateMicTrackbarMouseUp201301(ref myTrackBar, command, maxVal, true);
            }
        }

        private void DecrementTrackbar201301(ref TrackBar myTrackbar, string command, int maxVal)
        {
            // Each step lowers the value by one and stops at 0. It then sends the new value at
            // once and clears both slider holds.
            if (myTrackbar.Value > 0)
            {
                myTrackbar.Value = myTrackbar.Value - 1;
                UpdateTrackbarMouseUp201301(ref myTrackbar, command, maxVal, true);
            }

        }
    }
}
