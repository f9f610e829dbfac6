/*
 * Handles this panel's button, picture-box, trackbar, checkbox and timer events for two devices,
 * named 201301 and 401601 in the members, and hands each event to a command helper. The 201301
 * audio up/down arrows pass one trackbar by reference, that channel's command constant and a third
 * value to the shared increment and decrement helpers. The 401601 input arrows all call the same
 * attenuation helpers, and the several sets of input-select and volume buttons all lead to the
 * same SetVga, SetVideo and volume helpers. Commands are hex strings of space-separated bytes.
 * Some are sent straight to serial through m_SolecisMainLogic, and the others are queued through
 * ComQueueAdd201301 or UpdateButtonColor_201301. Two timers count ticks in fields, and the address
 * dialog updates m_DeviceAddress before it rebuilds the hex send data.
 */
using System;
using System.Windows.Forms;       // timer
using System.Diagnostics;         // debug.writeline

using Solecis_Novara.Interface;
using Solecis_Novara.Logic;
using Solecis_Novara.Forms;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        private void buttonDisplayConfigureLockOutButtons_201301_Click(object sender, EventArgs e)
        {
            DisplayConfigureLockOutButtons_201301();            
        }

        private void buttonSetLockoutButtons_201301_Click(object sender, EventArgs e)
        {
            SetLockoutButtons_201301(false);
        }

        private void UserControlSolecisPanel_VisibleChanged(object sender, EventArgs e)
        {
            // Each time the panel is shown or hidden, the debug window is set again from the main
            // form's DebugMode, so the panel follows that setting. m_PtrMainForm must therefore be
            // set before the first visibility change.
            SetDebugWindow(m_PtrMainForm.DebugMode);
        }

        private void pictureBoxUpInputAudioPC1_Click(object sender, EventArgs e)
        {
            // Each up arrow passes its own trackbar by reference, that channel's command constant
            // and a third value. The input channels and mic volume pass 128, and mic gain passes
            // 255.
            IncrementTrackbar201301(ref TrackBarPc1_2010301, cAudioPc1Command, 128);
        }

        private void pictureBoxUpInputAudioPC2_Click(object sender, EventArgs e)
        {
            IncrementTrackbar201301(ref TrackBarPc2_2010301, cAudioPc2Command, 128);
        }

        private void pictureBoxUpInputAudioV1_Click(object sender, EventArgs e)
        {
            IncrementTrackbar201301(ref TrackBarVideo1_2010301, cAudioVideo1Command, 128);
        }

        private void pictureBoxUpInputAudioV2_Click(object sender, EventArgs e)
        {
            IncrementTrackbar201301(ref TrackBarVideo2_2010301, cAudioVideo2Command, 128);
        }

        private void pictureBoxUpInputAudioV3_Click(object sender, EventArgs e)
        {
            IncrementTrackbar201301(ref TrackBarVideo3_2010301, cAudioVideo3Command, 128);
        }

        private void pictureBoxUpInputAudioAux_Click(object sender, EventArgs e)
        {
            IncrementTrackbar201301(ref TrackBarAux_2010301, cAudioAuxCommand, 128);
        }

        private void pictureBoxUpAudioMicVol_Click(object sender, EventArgs e)
        {
            IncrementTrackbar201301(ref TrackBarMicVol_2010301, cMicVolumeCommand, 128);
        }

        private void pictureBoxUpAudioMicGain_Click(object sender, EventArgs e)
        {
            // Mic gain is the only channel in this group that passes 255 instead of 128, for both
            // its up and its down arrow.
            IncrementTrackbar201301(ref TrackBarMicGain_2010301, cMicGainCommand, 255);
        }

        private void pictureBoxUpAudioMicToneBass_Click(object sender, EventArgs e)
        {
            // The three mic tone controls use the separate MicTone helpers and pass 0 as the third
            // argument.
            IncrementTrackbarMicTone201301(ref TrackBarMicBass_2010301, cMicBassCommand, 0);
        }

        private void pictureBoxUpAudioMicToneMid_Click(object sender, EventArgs e)
        {
            IncrementTrackbarMicTone201301(ref TrackBarMicMid_2010301, cMicMidCommand, 0);
        }

        private void pictureBoxUpAudioMicToneTreble_Click(object sender, EventArgs e)
        {
            IncrementTrackbarMicTone201301(ref TrackBarMicTreble_2010301, cMicTrebleCommand, 0);
        }

        private void pictureBoxDownInputAudioPC1_Click(object sender, EventArgs e)
        {
            // Each down arrow passes the same trackbar, command and third value as its up arrow.
            // If one side of a pair is changed, the other must change with it, or the two
            // directions will use different settings for the same channel.
            DecrementTrackbar201301(ref TrackBarPc1_2010301, cAudioPc1Command, 128);
        }

        private void pictureBoxDownInputAudioPC2_Click(object sender, EventArgs e)
        {
            DecrementTrackbar201301(ref TrackBarPc2_2010301, cAudioPc2Command, 128); 
        }

        private void pictureBoxDownInputAudioV1_Click(object sender, EventArgs e)
        {
            DecrementTrackbar201301(ref TrackBarVideo1_2010301, cAudioVideo1Command, 128); 
        }

        private void pictureBoxDownInputAudioV2_Click(object sender, EventArgs e)
        {
            DecrementTrackbar201301(ref TrackBarVideo2_2010301, cAudioVideo2Command, 128);
        }

        private void pictureBoxDownInputAudioV3_Click(object sender, EventArgs e)
        {
            DecrementTrackbar201301(ref TrackBarVideo3_2010301, cAudioVideo3Command, 128);
        }

        private void pictureBoxDownInputAudioAux_Click(object sender, EventArgs e)
        {
            DecrementTrackbar201301(ref TrackBarAux_2010301, cAudioAuxCommand, 128);
        }

        private void pictureBoxDownAudioMicVol_Click(object sender, EventArgs e)
        {
            DecrementTrackbar201301(ref TrackBarMicVol_2010301, cMicVolumeCommand, 128);
        }

        private void pictureBoxDownAudioMicGain_Click(object sender, EventArgs e)
        {
            DecrementTrackbar201301(ref TrackBarMicGain_2010301, cMicGainCommand, 255); 
        }

        private void pictureBoxDownAudioMicToneBass_Click(object sender, EventArgs e)
        {
            DecrementTrackbarMicTone201301(ref TrackBarMicBass_2010301, cMicBassCommand, 0); 
        }

        private void pictureBoxDownAudioMicToneMid_Click(object sender, EventArgs e)
        {
            DecrementTrackbarMicTone201301(ref TrackBarMicMid_2010301, cMicMidCommand, 0); 
        }

        private void pictureBoxDownAudioMicToneTreble_Click(object sender, EventArgs e)
        {
            DecrementTrackbarMicTone201301(ref TrackBarMicTreble_2010301, cMicTrebleCommand, 0); 
        }

        private string RecalcTrackbarValueForDisplay(int trackbarValue)
        {
            // Shifts the raw trackbar value down by 30 for display. A value of 30 shows "0", 45
            // shows "15" and 10 shows "-20". Nothing is clamped, so values below 30 give negative
            // text.
            return (trackbarValue - 30).ToString();
        }

        private void pictureBoxUp401Vga1_Click(object sender, EventArgs e)
        {
            // All ten 401601 up picture boxes call the same helper with no argument, so which box
            // was clicked never reaches it. The input that changes is decided entirely inside
            // IncreaseAttenuationActiveInput_401601.
            IncreaseAttenuationActiveInput_401601();  // cAttenuationCommand 
        }

        private void pictureBoxUp401Vga2_Click(object sender, EventArgs e)
        {
            IncreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxUp401Vga3_Click(object sender, EventArgs e)
        {
            IncreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxUp401Vga4_Click(object sender, EventArgs e)
        {
            IncreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxUp401Video1_Click(object sender, EventArgs e)
        {
            IncreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxUp401Video2_Click(object sender, EventArgs e)
        {
            IncreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxUp401Video3_Click(object sender, EventArgs e)
        {
            IncreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxUp401Video4_Click(object sender, EventArgs e)
        {
            IncreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxUp401Video5_Click(object sender, EventArgs e)
        {
            IncreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxUp401Video6_Click(object sender, EventArgs e)
        {
            IncreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxDownVga1_Click(object sender, EventArgs e)
        {
            // As with the up boxes, all ten down boxes call one helper with no argument, so the
            // clicked box does not choose the input.
            DecreaseAttenuationActiveInput_401601(); //cAttenuationCommand 
        }

        private void pictureBoxDownVga2_Click(object sender, EventArgs e)
        {
            DecreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxDownVga3_Click(object sender, EventArgs e)
        {
            DecreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxDownVga4_Click(object sender, EventArgs e)
        {
            DecreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxDownVideo1_Click(object sender, EventArgs e)
        {
            DecreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxDownVideo2_Click(object sender, EventArgs e)
        {
            DecreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxDownVideo3_Click(object sender, EventArgs e)
        {
            DecreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxDownVideo4_Click(object sender, EventArgs e)
        {
            DecreaseAttenuationActiveInput_401601(); // cAttenuationCommand 
        }

        private void pictureBoxDownVideo5_Click(object sender, EventArgs e)
        {
            DecreaseAttenuationActiveInput_401601();  // cAttenuationCommand 
        }

        private void pictureBoxDownVideo6_Click(object sender, EventArgs e)
        {
            DecreaseAttenuationActiveInput_401601();  // cAttenuationCommand 
        }

        private void IncreaseMasterVolume_401601()
        {
            // Sends only the suffix " 10" through ButtonClickSendData_401601. Its leading space
            // matches the space-separated hex format used in this file, such as m_HexSendData + "
            // 0F ".
            ButtonClickSendData_401601(" 10");  
        }

        private void pictureBoxUp401Volume_Click(object sender, EventArgs e)
        {
            IncreaseMasterVolume_401601();  // " 10" for pictureboxes & buttons
            // The volume command is sent in every case, but the on-screen button flashes only once
            // a device has been loaded.
            if (m_DeviceLoaded_401601)
            {
                FlashButton(buttonDevice401601VolUp);
            }
        }

        private void DecreaseMasterVolume_401601()
        {
            // Volume down uses the suffix " 20", sent the same way as volume up.
            ButtonClickSendData_401601(" 20"); 
        }

        private void pictureBoxDown401Volume_Click(object sender, EventArgs e)
        {
            DecreaseMasterVolume_401601();   // " 20" for pictureboxes & buttons
            if (m_DeviceLoaded_401601)
            {
                FlashButton(buttonDevice401601VolDown);
            }
        }

        /// <summary>
        /// Sends only on mouse release, so a drag sends one command with the final position.
        /// Keyboard changes to the trackbar do not raise MouseUp and send nothing from here. For
        /// example, a value of 30 is sent as 90 - 30 = 60. The byte cast comes after the
        /// subtraction, so a value above 90 would wrap: 91 becomes 255.
        /// </summary>
        private void trackBar401Volume_MouseUp(object sender, MouseEventArgs e)
        {
            // value determined in terms of actual hex
            // 90 - value from integers, ie: value = 0 to 90 but withing the hex 
            //                                    we have values backwards due to the Vol - levels
            // in example case, 0 = 90, 1 = 89 ..
            m_SolecisMainLogic.SendDataToSerial401601(m_NumConversion.ConvertHexToByteArray(m_HexSendData + " 0F " + m_NumConversion.ConvertDecToHex((byte)(90 - trackBar401Volume.Value))));            
        }

        private void timerWaitBeforeProgramDevice201301_Tick(object sender, EventArgs e)
        {
            // Counts ticks of the wait timer. On the fifth tick (1, 2, 3, 4, 5) the counter goes
            // back to 0 and the timer turns itself off, so the wait lasts five intervals and the
            // counter is ready for the next start.
            this.m_TimerWaitBeforeProgramDevice = this.m_TimerWaitBeforeProgramDevice + 1;
            if (m_TimerWaitBeforeProgramDevice >= 5)
            {
                m_TimerWaitBeforeProgramDevice = 0;

                // disable timer
                this.timerWaitBeforeProgramDevice201301.Enabled = false;
            }
        }

        private void button401_Vga1_Click(object sender, EventArgs e)
        {
            // The three sets of 401601 input buttons (button401_, button401601 and
            // buttonDevice401601) all call the same Set helpers. Any change to how an input is
            // selected belongs in the helper, not in these handlers.
            SetVga1_401601();
        }

        private void button401_Vga2_Click(object sender, EventArgs e)
        {
            SetVga2_401601();
        }

        private void button401_Vga3_Click(object sender, EventArgs e)
        {
            SetVga3_401601();
        }

        private void button401_Vga4_Click(object sender, EventArgs e)
        {
            SetVga4_401601();
        }

        private void button401_Video1_Click(object sender, EventArgs e)
        {
            SetVideo1_401601();
        }

        private void button401_Video2_Click(object sender, EventArgs e)
        {
            SetVideo2_401601();
        }

        private void button401_Video3_Click(object sender, EventArgs e)
        {
            SetVideo3_401601();
        }

        private void button401_Video4_Click(object sender, EventArgs e)
        {
            SetVideo4_401601();
        }

        private void button401_Video5_Click(object sender, EventArgs e)
        {
            SetVideo5_401601();
        }

        private void button401_Video6_Click(object sender, EventArgs e)
        {
            SetVideo6_401601();
        }

        private void button401601VolumeUp_Click(object sender, EventArgs e)
        {
            // These volume buttons use the same helpers as the picture boxes but never flash a
            // button.
            IncreaseMasterVolume_401601();   
        }

        private void button401601VolumeDown_Click(object sender, EventArgs e)
        {
            DecreaseMasterVolume_401601();   
        }

        private void buttonPC1_201301_Click(object sender, EventArgs e)
        {
            // The 201301 source buttons come in two sets (buttonX_201301 and button201301_X), and
            // both call the same SetXActive_201301 helpers.
            SetPC1Active_201301();
        }

        private void buttonEnableDeviceFrontPanel_401601_Click(object sender, EventArgs e)
        {
            // Enable and disable of the device front panel each call their own helper, with no
            // state checked here.
            EnableDeviceFrontPanel401601();            
        }

        private void buttonDisableDeviceFrontPanel_401601_Click(object sender, EventArgs e)
        {
            DisableDeviceFrontPanel401601();            
        }

        private void buttonPC2_201301_Click(object sender, EventArgs e)
        {
            SetPC2Active_201301();
        }

        private void buttonAux_201301_Click(object sender, EventArgs e)
        {
            SetAuxActive_201301();
        }

        private void buttonVideo1_201301_Click(object sender, EventArgs e)
        {
            SetVideo1Active_201301();
        }

        private void buttonVideo2_201301_Click(object sender, EventArgs e)
        {
            SetVideo2Active_201301();
        }

        private void buttonVideo3_201301_Click(object sender, EventArgs e)
        {
            SetVideo3Active_201301();
        }

        private void buttonChangeDeviceAddress_401601_Click(object sender, EventArgs e)
        {
            try
            {
                string caption = "Change Device Address";
                // The dialog is created in a using block, so it is disposed on every way out,
                // including the early return for an address out of range.
                using (formInputBoxDialog InputDlg = new formInputBoxDialog("Please enter new device address (0 - 255)", caption, ""))
                {
                 
                    // ShowDialog is modal, so the result and the typed text are read only after
                    // the user closes the dialog.
                    InputDlg.ShowDialog();

                    // Cancel, or text that is empty or only whitespace, leaves everything
                    // unchanged and shows no message. Text that int.Parse rejects, such as letters
                    // or a number too large for an int, throws and goes to the catch below.
                    if (InputDlg.DialogResult == DialogResult.OK)
                    {
                        // see if nothing has been entered
                        if (InputDlg.InputResponse.Trim() != string.Empty)
                        {
                            // Device value to send using parsing of user data	
                            int newDeviceAddr = int.Parse(InputDlg.InputResponse);
						    
						    // check range
						    if ((newDeviceAddr < 0) || (newDeviceAddr > 255))
						    {
                                // Out-of-range numbers such as -1 or 256 are rejected here before
                                // anything is sent, and the stored address keeps its old value.
                                MessageBox.Show("Invalid device address, value must be between 0 and 255.", caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);						    
						    	return;
						    }

						    // The address is sent before the stored copy is updated, so
						    // m_DeviceAddress and the send data change only if this call returns
						    // without throwing. The range check means byte.Parse always succeeds
						    // here. For example, 200 is converted to hex and added after the fixed
						    // three-byte prefix.
						    this.m_SolecisMainLogic.SendDataToSerial401601(m_NumConversion.ConvertHexToByteArray("38 62 D9 " + m_NumConversion.ConvertDecToHex(byte.Parse(newDeviceAddr.ToString()))));  
						    
						    // store new address into attribute
						    this.m_DeviceAddress = newDeviceAddr;
						    
						    // update hex string data and display 
						    this.UpdateDeviceAddress_401601();
						    
                        }
                    }    
                }

            }
            catch (Exception ex)
            {
                // Every exception in the block ends here, not only parse failures, and the user
                // sees the same address message. The full exception text is written to the log
                // through IOAccess.
                string msg = "Invalid device address characters, value must be between 0 and 255.";
                MessageBox.Show(msg, "Change Device Address Error for Device 401-601", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                      	
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString()); 
            }            
        }

        /// <summary>
        /// Rebuilds the hex send data and then shows m_DeviceAddress in the label. Callers must set
        /// m_DeviceAddress first, as the address dialog does, or the rebuilt data and the label
        /// will show the old address.
        /// </summary>
        private void UpdateDeviceAddress_401601()
        {
            // now update the send data string                                
            SetDeviceAddressForHexSendData_401601();
                        
            // & display it on screen
            this.labelDeviceAddress_401601.Text = this.m_DeviceAddress.ToString();                            
        }

        private void DoTrackbar(int trackbarVal)
        {
            // The trackbar lock flag is set to true before the value is sent, and this method does
            // not clear it.
            m_LockTrackBar = true;
            SolecisMouseUpSendData(trackbarVal);   // value determined in terms of actual hex 
        }

        private void buttonSetDisplayTimer401601_Click(object sender, EventArgs e)
        {
            // The two display-timer buttons pass the same second argument, true. They differ only
            // in the first argument: true to set the timer, false to disable it.
            SetDisplayTimer401601(true, true);
        }

        private void buttonDisableDisplayTimer401601_Click(object sender, EventArgs e)
        {
            SetDisplayTimer401601(false, true);
        }

        private void timerProgramDevice401601_Tick(object sender, EventArgs e)
        {
            // Counts ticks of the program timer. From the eleventh tick on, while
            // m_ProgramDeviceInProgress is true, Device401602ErrorReboot runs. The counter is not
            // reset here, so the call repeats on every later tick until the flag is cleared or the
            // timer is stopped.
            m_TimerProgramDevice401601++;

            if ((m_TimerProgramDevice401601 > 10) && (m_ProgramDeviceInProgress))
            {
                this.Device401602ErrorReboot();
            }    
             
        }

        private void button401601ComputerVga1_Click(object sender, EventArgs e)
        {
            SetVga1_401601();
        }

        private void button401601ComputerVga2_Click(object sender, EventArgs e)
        {
            SetVga2_401601();
        }

        private void button401601ComputerVga3_Click(object sender, EventArgs e)
        {
            SetVga3_401601();
        }

        private void button401601ComputerVga4_Click(object sender, EventArgs e)
        {
            SetVga4_401601();
        }

        private void button401601Video1_Click(object sender, EventArgs e)
        {
            SetVideo1_401601();
        }

        private void button401601Video2_Click(object sender, EventArgs e)
        {
            SetVideo2_401601();
        }

        private void button401601Video3_Click(object sender, EventArgs e)
        {
            SetVideo3_401601();
        }

        private void button401601Video4_Click(object sender, EventArgs e)
        {
            SetVideo4_401601();
        }

        private void button401601Video5_Click(object sender, EventArgs e)
        {
            SetVideo5_401601();
        }

        private void button401601Video6_Click(object sender, EventArgs e)
        {
            SetVideo6_401601();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // button3 and button2 are another pair of master volume up and down controls that
            // share the volume helpers.
            IncreaseMasterVolume_401601();   
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DecreaseMasterVolume_401601();   
        }

        private void buttonDevice401601ComputerVga1_Click(object sender, EventArgs e)
        {
            SetVga1_401601();
        }

        private void buttonDevice401601ComputerVga2_Click(object sender, EventArgs e)
        {
            SetVga2_401601();
        }

        private void buttonDevice401601ComputerVga3_Click(object sender, EventArgs e)
        {
            SetVga3_401601();
        }

        private void buttonDevice401601ComputerVga4_Click(object sender, EventArgs e)
        {
            SetVga4_401601();
        }

        private void buttonDevice401601Video1_Click(object sender, EventArgs e)
        {
            SetVideo1_401601();
        }

        private void buttonDevice401601Video2_Click(object sender, EventArgs e)
        {
            SetVideo2_401601();
        }

        private void buttonDevice401601Video3_Click(object sender, EventArgs e)
        {
            SetVideo3_401601();
        }

        private void buttonDevice401601Video4_Click(object sender, EventArgs e)
        {
            SetVideo4_401601();
        }

        private void buttonDevice401601Video5_Click(object sender, EventArgs e)
        {
            SetVideo5_401601();
        }

        private void buttonDevice401601Video6_Click(object sender, EventArgs e)
        {
            SetVideo6_401601();
        }

        private void buttonDevice401601VolUp_Click(object sender, EventArgs e)
        {
            IncreaseMasterVolume_401601();  
        }

        private void buttonDevice401601VolDown_Click(object sender, EventArgs e)
        {
            DecreaseMasterVolume_401601();   
        }

        private void checkBoxResetInterfaceOnPowerUp_MouseHover(object sender, EventArgs e)
        {
            // Changes the cursor of the whole panel (this), not only the checkbox, so MouseLeave
            // must set it back to Default.
            this.Cursor  = Cursors.Hand;    
        }

        private void checkBoxResetInterfaceOnPowerUp_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor    = Cursors.Default;    
        }

        private void checkBoxResetInterfaceOnPowerUp_CheckedChanged(object sender, EventArgs e)
        {
            // Checking and unchecking queue the same command, which differs only in its last byte:
            // 01 when checked, 00 when unchecked. CheckedChanged also fires when Checked is set in
            // code, so setting it in code queues a command too.
            if (checkBoxResetInterfaceOnPowerUp.Checked)
            {
                this.ComQueueAdd201301("9F 15 02 00 91 01 01"); 
            }
            else
            {
                this.ComQueueAdd201301("9F 15 02 00 91 01 00");
            }
        }

        private void buttonDevice401601BlankOnOff_Click(object sender, EventArgs e)
        {
            // Blank on/off sends the two-byte suffix " 00 00" through the same send path as the
            // volume commands.
            ButtonClickSendData_401601(" 00 00");  // " 00 00" for button 401601 app blank/on/off
        }

        private void button201301_PC1_Click(object sender, EventArgs e)
        {
            SetPC1Active_201301();
        }

        private void button201301_PC2_Click(object sender, EventArgs e)
        {
            SetPC2Active_201301();
        }

        private void button201301_Aux_Click(object sender, EventArgs e)
        {
            SetAuxActive_201301();
        }

        private void button201301_Video1_Click(object sender, EventArgs e)
        {
            SetVideo1Active_201301();
        }

        private void button201301_Video2_Click(object sender, EventArgs e)
        {
            SetVideo2Active_201301();
        }

        private void button201301_Video3_Click(object sender, EventArgs e)
        {
            SetVideo3Active_201301();
        }

        private void button201301_Mute_Click(object sender, EventArgs e)
        {
            // The mute, mic and display buttons pass their own button by reference with a
            // three-byte command prefix. Everything else happens in UpdateButtonColor_201301.
            UpdateButtonColor_201301(ref button10_Mute_201301, "9F 15 0D");
        }

        private void button201301_Mode_Click(object sender, EventArgs e)
        {
            UpdateButtonColor_201301(ref button9_Mode_201301, "9F 15 0E");    // presets command         	     
            // Mode and the two volume buttons flash the clicked button only when the lockout
            // configuration is not on screen. The cast requires these handlers to be attached to
            // Buttons.
            if (!m_ButtonsLockedDisplayed_201301)
            {
                this.FlashButton((Button)sender);
            }
        }

        private void button201301_VolumeDown_Click(object sender, EventArgs e)
        {
            // queue change to current command
            UpdateButtonColor_201301(ref button13_VolumeDown_201301, "9F 15 10");
            if (!m_ButtonsLockedDisplayed_201301)
            {
                this.FlashButton((Button)sender);
            }
        }

        private void button201301_VolumeUp_Click(object sender, EventArgs e)
        {
            // queue change to current command
            UpdateButtonColor_201301(ref button14_VolumeUp_201301, "9F 15 0F");
            if (!m_ButtonsLockedDisplayed_201301)
            {
                this.FlashButton((Button)sender);
            }
        }

        private void button201301_MicMix_Click(object sender, EventArgs e)
        {
            UpdateButtonColor_201301(ref button11_MicMix_201301, "9F 15 11");
        }

        private void button201301_MicMute_Click(object sender, EventArgs e)
        {
            // queue change to current command
            UpdateButtonColor_201301(ref button12_MicMute_201301, "9F 15 12"); 
        }

        private void button201301_DisplayOn_Click(object sender, EventArgs e)
        {
            // queue change to current command
            UpdateButtonColor_201301(ref button1_DisplayOn_201301, "9F 15 05");
        }

        private void button201301_DisplayOff_Click(object sender, EventArgs e)
        {
            // queue change to current command
            UpdateButtonColor_201301(ref button2_DisplayOff_201301, "9F 15 06");
        }

        private void timerWaitIdle_Tick(object sender, EventArgs e)
        {
            // This handler only adds to the idle counter; it never stops the timer or resets the
            // count.
            m_TimerWaitCtr++;
        }

        private void buttonEnableAllButtons_201301_Click(object sender, EventArgs e)
        {
            // Enable all and disable all differ only in the flag passed to
            // SetAllFrontPanelButtons_201301.
            SetAllFrontPanelButtons_201301(true);
        }

        private void buttonDisableAllButtons_201301_Click(object sender, EventArgs e)
        {
            SetAllFrontPanelButtons_201301(false);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only when disposing is true and the container
            // exists, and base.Dispose is always called afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
