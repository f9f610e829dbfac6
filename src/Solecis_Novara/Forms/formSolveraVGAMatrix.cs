/*
 * Provides a dialog that controls a four-output, four-input matrix unit over the main serial port
 * held by the IFormSolMainLogic passed in. Commands are written as space-separated hex text and
 * turned into bytes by NumberConversion. Loading the form opens the port named by ComPort and
 * starts two timers: timerInterrogate sends a status poll every second, and timerRec parses the
 * 19-byte reply into the address label, the status labels, all eight sliders and the lock
 * indicators. Most addressed commands read the unit address from Label6_SettingsAddress, so that
 * label acts as shared state between the poll reply, Set Address and the command handlers. Errors
 * caught in the handlers are shown in a message box and logged through IOAccess.
 */
#region

using System;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

#endregion

namespace Solecis_Novara.Forms
{
    public class formSolveraVGAMatrix : Form
    {
        #region Properties

        /// <summary>
        /// Must be set before the form is shown, because the Load handler copies it into the serial
        /// port's PortName before opening the port.
        /// </summary>
        public string ComPort
        {
            get { return m_ComPort; }
            set { m_ComPort = value; }
        }

        public int DevID
        {
            get { return m_DevId; }
            set { m_DevId = value; }
        }

        #endregion

        /// <summary>
        /// Keeps the passed reference for serial and logging access. Nothing is sent or polled
        /// until the Load handler opens the port and starts the timers.
        /// </summary>
        public formSolveraVGAMatrix(ref IFormSolMainLogic mainFormLogic)
        {
            InitializeComponent();

            m_MainFormLogic = mainFormLogic;
            m_NumConvert = new NumberConversion();
        }

        /// <summary>
        /// The slider runs 0 to 90, and the value sent is inverted. For example, a slider at 60
        /// sends 90 - 60 = 30, converted to hex. The poll reply is mapped back the same way, so a
        /// reply byte of 30 puts the slider back at 60.
        /// </summary>
        private void TrackbarVolumeMouseUp(TrackBar aTrackBar)
        {
            // Every slider pauses polling on mouse-down. Polling restarts here so that a poll
            // reply does not move the slider mid-drag.
            SendStr("C9 " + m_NumConvert.ConvertDecToHex(byte.Parse(Label6_SettingsAddress.Text)) + " 0C " +
                    m_NumConvert.ConvertDecToHex((byte) (90 - aTrackBar.Value)));
            timerInterrogate.Enabled = true;
        }

        /// <summary>
        /// Sends 30 minus the slider position under command 0C, then restarts polling.
        /// </summary>
        private void TrackbarAttenuationMouseUp(TrackBar aTrackBar)
        {
            // The value uses the same inversion as the poll reply's attenuation bytes. For
            // example, a slider at 10 sends 20, and the top position of 30 sends 0.
            SendStr("C9 " + m_NumConvert.ConvertDecToHex(byte.Parse(Label6_SettingsAddress.Text)) + " 0C " +
                    m_NumConvert.ConvertDecToHex((byte) (30 - aTrackBar.Value)));
            timerInterrogate.Enabled = true;
        }

        /// <summary>
        /// Makes one output the active one. ClearOutput first whitens every output button and
        /// disables all four volume sliders, then only the chosen button is highlighted and only
        /// its slider and label are enabled. No serial command is sent here.
        /// </summary>
        private void ButtonOuputActivate(ref Button aButton, ref TrackBar aTrackBar, ref Label aLabel,
                                         string appendHexStr)
        {
            try
            {
                ClearOutput();

                aButton.BackColor = System.Drawing.Color.Blue;
                aTrackBar.Enabled = true;
                aLabel.Enabled = true;
            }
            catch (Exception exc)
            {
                const string ErrMsg = "Error in VGAMatrix_ButtonOutputActivate";
                MessageBox.Show(ErrMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(ErrMsg + "\r\n" + exc);
            }
        }

        /// <summary>
        /// Works like ButtonOuputActivate for the input side. ClearInput resets every input button
        /// and disables all attenuation sliders before the chosen input's button, slider and label
        /// are turned on.
        /// </summary>
        private void ButtonInputActivate(ref Button aButton, ref TrackBar aTrackBar, ref Label aLabel,
                                         string appendHexStr)
        {
            try
            {
                ClearInput();

                aButton.BackColor = System.Drawing.Color.Blue;
                aTrackBar.Enabled = true;
                aLabel.Enabled = true;
            }
            catch (Exception exc)
            {
                const string ErrMsg = "Error in VGAMatrix_ButtonOutputActivate";
                MessageBox.Show(ErrMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(ErrMsg + "\r\n" + exc);
            }
        }


        private void ClearOutputButtons()
        {
            Button1_Output1.BackColor = System.Drawing.Color.White;
            Button2_Output2.BackColor = System.Drawing.Color.White;
            Button3_Output3.BackColor = System.Drawing.Color.White;
            Button4_Output4.BackColor = System.Drawing.Color.White;
            Button9_OutputAll.BackColor = System.Drawing.Color.White;
        }


        private void ClearInputButtons()
        {
            Button5_Input4.BackColor = System.Drawing.Color.White;
            Button6_Input3.BackColor = System.Drawing.Color.White;
            Button7_Input2.BackColor = System.Drawing.Color.White;
            Button8_Input1.BackColor = System.Drawing.Color.White;
            Button10_InputOff.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Turns the four attenuation sliders and their "In" labels on or off together.
        /// </summary>
        private void EnableAttenuationTrackbars(bool boolVal)
        {
            Label25_In4.Enabled = boolVal;
            Label26_In3.Enabled = boolVal;
            Label27_In2.Enabled = boolVal;
            Label28_In1.Enabled = boolVal;
            TrackBar5_AttenuationIn1.Enabled = boolVal;
            TrackBar6_AttenuationIn2.Enabled = boolVal;
            TrackBar7_AttenuationIn3.Enabled = boolVal;
            TrackBar8_AttenuationIn4.Enabled = boolVal;
        }

        /// <summary>
        /// Turns the four volume sliders and their "Out" labels on or off together. The Enabled
        /// state set here also controls whether the ValueChanged handlers copy one volume slider's
        /// value to the others.
        /// </summary>
        private void EnableVolumeTrackBars(bool boolVal)
        {
            Label13_Out1.Enabled = boolVal;
            Label14_Out2.Enabled = boolVal;
            Label15_Out3.Enabled = boolVal;
            Label16_Out4.Enabled = boolVal;
            TrackBar1_Out1.Enabled = boolVal;
            TrackBar2_Out2.Enabled = boolVal;
            TrackBar3_Out3.Enabled = boolVal;
            TrackBar4_Out4.Enabled = boolVal;
        }

        /// <summary>
        /// Puts the output side back to its idle state: every output button, including All, goes
        /// white, and all volume sliders are disabled.
        /// </summary>
        private void ClearOutput()
        {
            ClearOutputButtons();
            EnableVolumeTrackBars(false);
        }

        private void ClearInput()
        {
            ClearInputButtons();
            EnableAttenuationTrackbars(false);
        }

        /// <summary>
        /// Shows the "Updating" box before sending. timerRec hides the box again the next time it
        /// parses a complete 19-byte reply.
        /// </summary>
        private void LocksButtonClick(string hexStr)
        {
            try
            {
                GroupBox8_Updating.Visible = true;
                SendStr(hexStr);
            }
            catch (Exception exc)
            {
                const string ErrMsg = "Error in VGAMatrix_LockButtonClick";
                MessageBox.Show(ErrMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(ErrMsg + "\r\n" + exc);
            }
        }

        /// <summary>
        /// Blocks the UI thread until the port's write buffer is empty, then waits a further 50 ms
        /// before writing, so a new command never joins bytes still being sent. A failure to write
        /// is shown and logged rather than thrown back to the calling handler.
        /// </summary>
        private void SendStr(string hexStr)
        {
            try
            {
                // Checks the pending write count every 50 ms. A port that never drains keeps the
                // form unresponsive here.
                while (m_MainFormLogic.IOAccess.SerialPortMain.BytesToWrite > 0)
                {
                    System.Threading.Thread.Sleep(50);
                }
                System.Threading.Thread.Sleep(50);

                // The hex text is converted twice, once for the bytes and once for their length,
                // so both calls must return the same array length for the whole command to be
                // written.
                m_MainFormLogic.IOAccess.SerialPortMain.Write(m_NumConvert.ConvertHexToByteArray(hexStr), 0,
                                                              m_NumConvert.ConvertHexToByteArray(hexStr).Length);
            }
            catch (Exception exc)
            {
                const string ErrMsg = "Error in VGAMatrix_SendStr";
                MessageBox.Show(ErrMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(ErrMsg + "\r\n" + exc);
            }
        }

        private void button21_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the port before starting either timer. If the open throws, the error is shown and
        /// logged and neither timer starts, so the form stays inert.
        /// </summary>
        private void formSolveraVGAMatrix_Load(object sender, EventArgs e)
        {
            try
            {
                m_MainFormLogic.IOAccess.SerialPortMain.PortName = m_ComPort;
                m_MainFormLogic.IOAccess.SerialPortMain.Open();

                timerInterrogate.Enabled = true;
                timerRec.Enabled = true;
            }
            catch (Exception exc)
            {
                const string ErrMsg = "Error in loading VGA Matrix";
                MessageBox.Show(ErrMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(ErrMsg + "\r\n" + exc);
            }
        }

        private void Button1_Output1_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonOuputActivate(ref Button1_Output1, ref TrackBar1_Out1, ref Label13_Out1, " 01");
        }

        private void Button2_Output2_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonOuputActivate(ref Button2_Output2, ref TrackBar2_Out2, ref Label14_Out2, " 02");
        }

        private void Button3_Output3_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonOuputActivate(ref Button3_Output3, ref TrackBar3_Out3, ref Label15_Out3, " 03");
        }

        private void Button4_Output4_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonOuputActivate(ref Button4_Output4, ref TrackBar4_Out4, ref Label16_Out4, " 04");
        }

        /// <summary>
        /// Unlike the single-output buttons, this enables all four volume sliders and all four
        /// attenuation sliders together. Because every volume slider is then enabled, a move on any
        /// one of them is copied to the other three.
        /// </summary>
        private void Button9_OutputAll_MouseDown(object sender, MouseEventArgs e)
        {
            ClearOutput();

            EnableVolumeTrackBars(true);
            EnableAttenuationTrackbars(true);

            // The command is built from the current address label. For example, with the label at
            // "5", the string is "F3 ", then ConvertDecToHex(5), then " 00".
            SendStr("F3 " + m_NumConvert.ConvertDecToHex(byte.Parse(Label6_SettingsAddress.Text)) + " 00");
        }

        private void Button8_Input1_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonInputActivate(ref Button8_Input1, ref TrackBar5_AttenuationIn1, ref Label28_In1, " 01");
        }

        private void Button7_Input2_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonInputActivate(ref Button7_Input2, ref TrackBar6_AttenuationIn2, ref Label27_In2, " 02");
        }

        private void Button6_Input3_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonInputActivate(ref Button6_Input3, ref TrackBar7_AttenuationIn3, ref Label26_In3, " 03");
        }

        private void Button5_Input4_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonInputActivate(ref Button5_Input4, ref TrackBar8_AttenuationIn4, ref Label25_In4, " 04");
        }

        /// <summary>
        /// Resets the input side and then highlights only Off. The attenuation sliders stay
        /// disabled because ClearInput turned them off.
        /// </summary>
        private void Button10_InputOff_MouseDown(object sender, MouseEventArgs e)
        {
            ClearInput();
            Button10_InputOff.BackColor = System.Drawing.Color.Blue;
            SendStr("F4 " + m_NumConvert.ConvertDecToHex(byte.Parse(Label6_SettingsAddress.Text)) + " 00");
        }

        /// <summary>
        /// Shared press handler for the Volume Up and Mode buttons. It highlights the button,
        /// optionally starts the auto-repeat timer, and sends the address followed by hextStr,
        /// which must begin with a space to keep the hex text separated.
        /// </summary>
        private void ButtonMouseDown(Button aButton, string hextStr, bool setTimer)
        {
            aButton.BackColor = System.Drawing.Color.Blue;
            if (setTimer) timerVol.Enabled = true;
            SendStr("C9 " + m_NumConvert.ConvertDecToHex(byte.Parse(Label6_SettingsAddress.Text)) + hextStr);
        }

        private void Button11_VolUp_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonMouseDown(Button11_VolUp, " 0A", true);
        }

        /// <summary>
        /// This handler is also wired to MouseUp. Releasing the button, or moving the pointer over
        /// it, whitens the button, stops auto-repeat and restores the 500 ms delay before the next
        /// repeat.
        /// </summary>
        private void Button11_VolUp_MouseMove(object sender, MouseEventArgs e)
        {
            Button11_VolUp.BackColor = System.Drawing.Color.White;
            timerVol.Enabled = false;
            timerVol.Interval = 500;
        }

        /// <summary>
        /// Does the same work as ButtonMouseDown with auto-repeat on, but sends command 0B instead
        /// of 0A.
        /// </summary>
        private void Button12_VolDown_MouseDown(object sender, MouseEventArgs e)
        {
            Button12_VolDown.BackColor = System.Drawing.Color.Blue;
            timerVol.Enabled = true;
            SendStr("C9 " + m_NumConvert.ConvertDecToHex(byte.Parse(Label6_SettingsAddress.Text)) + " 0B");
        }

        private void Button12_VolDown_MouseMove(object sender, MouseEventArgs e)
        {
            Button12_VolDown.BackColor = System.Drawing.Color.White;
            timerVol.Enabled = false;
            timerVol.Interval = 500;
        }

        /// <summary>
        /// Repeats the volume command for whichever button is still blue, so the button's colour is
        /// the only record of which direction is held.
        /// </summary>
        private void timerVol_Tick(object sender, EventArgs e)
        {
            // The first tick comes after 500 ms. Later ticks come every 100 ms until MouseMove or
            // MouseUp resets the interval to 500.
            if (timerVol.Interval == 500)
            {
                timerVol.Interval = 100;
            }

            if (Button11_VolUp.BackColor == System.Drawing.Color.Blue)
            {
                SendStr("C9 " + m_NumConvert.ConvertDecToHex(byte.Parse(Label6_SettingsAddress.Text)) + " 0A");
            }

            if (Button12_VolDown.BackColor == System.Drawing.Color.Blue)
            {
                SendStr("C9 " + m_NumConvert.ConvertDecToHex(byte.Parse(Label6_SettingsAddress.Text)) + " 0B");
            }
        }

        private void TrackBar1_Out1_MouseDown(object sender, MouseEventArgs e)
        {
            timerInterrogate.Enabled = false;
        }

        private void TrackBar1_Out1_MouseUp(object sender, MouseEventArgs e)
        {
            TrackbarVolumeMouseUp(TrackBar1_Out1);
        }

        /// <summary>
        /// Copies this slider's value to the other three only while Out2 is enabled, which is the
        /// case only after All was pressed. Setting each value raises that slider's own
        /// ValueChanged, but once all four hold the same value no further change is raised, so the
        /// chain stops.
        /// </summary>
        private void TrackBar1_Out1_ValueChanged(object sender, EventArgs e)
        {
            if (TrackBar2_Out2.Enabled)
            {
                TrackBar2_Out2.Value = TrackBar1_Out1.Value;
                TrackBar3_Out3.Value = TrackBar1_Out1.Value;
                TrackBar4_Out4.Value = TrackBar1_Out1.Value;
            }
        }

        private void TrackBar2_Out2_MouseDown(object sender, MouseEventArgs e)
        {
            timerInterrogate.Enabled = false;
        }

        private void TrackBar2_Out2_MouseUp(object sender, MouseEventArgs e)
        {
            TrackbarVolumeMouseUp(TrackBar2_Out2);
        }

        /// <summary>
        /// Same copying as the Out1 handler, gated on Out3 being enabled.
        /// </summary>
        private void TrackBar2_Out2_ValueChanged(object sender, EventArgs e)
        {
            if (TrackBar3_Out3.Enabled)
            {
                TrackBar1_Out1.Value = TrackBar2_Out2.Value;
                TrackBar3_Out3.Value = TrackBar2_Out2.Value;
                TrackBar4_Out4.Value = TrackBar2_Out2.Value;
            }
        }

        private void TrackBar3_Out3_MouseDown(object sender, MouseEventArgs e)
        {
            timerInterrogate.Enabled = false;
        }

        private void TrackBar3_Out3_MouseUp(object sender, MouseEventArgs e)
        {
            TrackbarVolumeMouseUp(TrackBar3_Out3);
        }

        /// <summary>
        /// Same copying as the Out1 handler, gated on Out4 being enabled.
        /// </summary>
        private void TrackBar3_Out3_ValueChanged(object sender, EventArgs e)
        {
            if (TrackBar4_Out4.Enabled)
            {
                TrackBar1_Out1.Value = TrackBar3_Out3.Value;
                TrackBar2_Out2.Value = TrackBar3_Out3.Value;
                TrackBar4_Out4.Value = TrackBar3_Out3.Value;
            }
        }

        /// <summary>
        /// Same copying as the Out1 handler, gated on Out1 being enabled.
        /// </summary>
        private void TrackBar4_Out4_ValueChanged(object sender, EventArgs e)
        {
            if (TrackBar1_Out1.Enabled)
            {
                TrackBar1_Out1.Value = TrackBar4_Out4.Value;
                TrackBar2_Out2.Value = TrackBar4_Out4.Value;
                TrackBar3_Out3.Value = TrackBar4_Out4.Value;
            }
        }

        private void TrackBar4_Out4_MouseDown(object sender, MouseEventArgs e)
        {
            timerInterrogate.Enabled = false;
        }

        private void TrackBar4_Out4_MouseUp(object sender, MouseEventArgs e)
        {
            TrackbarVolumeMouseUp(TrackBar4_Out4);
        }

        private void TrackBar5_AttenuationIn1_MouseDown(object sender, MouseEventArgs e)
        {
            timerInterrogate.Enabled = false;
        }

        private void TrackBar5_AttenuationIn1_MouseUp(object sender, MouseEventArgs e)
        {
            TrackbarAttenuationMouseUp(TrackBar5_AttenuationIn1);
        }

        private void EnableTimerInterrogate(bool aVal)
        {
            EnableAttenuationTrackbars(false);
        }

        private void TrackBar6_AttenuationIn2_MouseDown(object sender, MouseEventArgs e)
        {
            timerInterrogate.Enabled = false;
        }

        private void TrackBar7_AttenuationIn3_MouseDown(object sender, MouseEventArgs e)
        {
            timerInterrogate.Enabled = false;
        }

        private void TrackBar8_AttenuationIn4_MouseDown(object sender, MouseEventArgs e)
        {
            timerInterrogate.Enabled = false;
        }

        private void TrackBar6_AttenuationIn2_MouseUp(object sender, MouseEventArgs e)
        {
            TrackbarAttenuationMouseUp(TrackBar6_AttenuationIn2);
        }

        private void TrackBar7_AttenuationIn3_MouseUp(object sender, MouseEventArgs e)
        {
            TrackbarAttenuationMouseUp(TrackBar7_AttenuationIn3);
        }

        private void TrackBar8_AttenuationIn4_MouseUp(object sender, MouseEventArgs e)
        {
            TrackbarAttenuationMouseUp(TrackBar8_AttenuationIn4);
        }

        /// <summary>
        /// The lock and unlock commands send a fixed 00 where the other handlers insert the address
        /// from the label.
        /// </summary>
        private void Button15_LockMode_Click(object sender, EventArgs e)
        {
            LocksButtonClick("F3 00 66");
        }

        private void Button18_LockVolume_Click(object sender, EventArgs e)
        {
            LocksButtonClick("F3 00 65");
        }

        private void Button20_LockControl_Click(object sender, EventArgs e)
        {
            LocksButtonClick("F3 00 64");
        }

        private void Button16_UnlockMode_Click(object sender, EventArgs e)
        {
            LocksButtonClick("F4 00 66");
        }

        private void Button17_UnlockVolume_Click(object sender, EventArgs e)
        {
            LocksButtonClick("F4 00 65");
        }

        private void Button19_UnlockControl_Click(object sender, EventArgs e)
        {
            LocksButtonClick("F4 00 64");
        }

        /// <summary>
        /// Sends command 7B once, with no auto-repeat. The matching MouseUp handler only removes
        /// the highlight.
        /// </summary>
        private void Button13_SettingsMode_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonMouseDown(Button13_SettingsMode, " 7B", false);
        }

        private void Button13_SettingsMode_MouseUp(object sender, MouseEventArgs e)
        {
            Button13_SettingsMode.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Asks for a new address and sends it to the unit, then updates the address label so later
        /// commands use the new value.
        /// </summary>
        private void Button14_SetAddress_Click(object sender, EventArgs e)
        {
            try
            {
                byte decID = 0;
                using (Logic.formInputBoxDialog aInputDialog = new Logic.formInputBoxDialog(
                           "Please enter new unit address (0 -255)", "Change Address", string.Empty))
                {
                    aInputDialog.ShowDialog();

                    // byte.Parse throws on empty, non-numeric or out-of-range text, such as "300".
                    // The catch below then reports the error, and no command is sent.
                    decID = byte.Parse(aInputDialog.InputResponse);
                }

                if (decID < 0 || decID > 255)
                {
                    MessageBox.Show("Invalid unit address, no changes have been made.", "Erro");
                }
                else
                {
                    // The label is changed only after the send. The next poll reply overwrites it
                    // again with reply byte 1.
                    SendStr("38 62 D9" + m_NumConvert.ConvertDecToHex(decID));

                    Label6_SettingsAddress.Text = decID.ToString();
                }
            }
            catch (Exception exc)
            {
                const string ErrMsg = "Error in VGAMatrix_Settings_SetAddress";
                MessageBox.Show(ErrMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(ErrMsg + "\r\n" + exc);
            }
        }

        /// <summary>
        /// Runs every 1000 ms while enabled. The slider MouseDown handlers pause it and the slider
        /// MouseUp helpers restart it. The reply is read separately in timerRec_Tick.
        /// </summary>
        private void timerInterrogate_Tick(object sender, EventArgs e)
        {
            SendStr("EF 00 80");
        }

        /// <summary>
        /// Polls the receive buffer on the designer's default timer interval and parses one status
        /// reply. Any parse failure, including a slider value out of range, is shown and logged.
        /// </summary>
        private void timerRec_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!m_MainFormLogic.IOAccess.SerialPortMain.IsOpen)
                    return;

                // An empty buffer is left alone so a reply can arrive before the next tick.
                if (m_MainFormLogic.IOAccess.SerialPortMain.BytesToRead == 0)
                    return;

                // Anything other than exactly 19 buffered bytes is discarded whole. A reply split
                // across two ticks is therefore dropped, and the next poll supplies a fresh one.
                if (m_MainFormLogic.IOAccess.SerialPortMain.BytesToRead != 19)
                {
                    m_MainFormLogic.IOAccess.SerialPortMain.ReadExisting();
                    return;
                }

                // Receiving a full reply hides the box that LocksButtonClick showed.
                GroupBox8_Updating.Visible = false;

                byte[] responseBytes = new byte[19];
                for (int i = 0; i <= 18; i++)
                {
                    responseBytes[i] = (byte) (m_MainFormLogic.IOAccess.SerialPortMain.ReadByte());
                }

                // Byte 0 is not used. Byte 1 replaces the address that every addressed command
                // reads from this label.
                Label6_SettingsAddress.Text = responseBytes[1].ToString();

                Label51.Text = responseBytes[2].ToString();
                Label52.Text = responseBytes[3].ToString();
                Label53.Text = responseBytes[4].ToString();
                Label54.Text = responseBytes[5].ToString();

                Label61.Text = responseBytes[6].ToString();
                Label62.Text = responseBytes[7].ToString();
                Label63.Text = responseBytes[8].ToString();
                Label64.Text = responseBytes[9].ToString();

                // Volume bytes are inverted onto the 0 to 90 sliders. For example, byte 30 gives
                // slider 60. A byte above 90 makes a negative value, which TrackBar.Value rejects
                // with an exception. When all volume sliders are enabled, each assignment here is
                // copied to the others, so all four end at 90 minus byte 13.
                TrackBar1_Out1.Value = 90 - responseBytes[10];
                TrackBar2_Out2.Value = 90 - responseBytes[11];
                TrackBar3_Out3.Value = 90 - responseBytes[12];
                TrackBar4_Out4.Value = 90 - responseBytes[13];

                // Attenuation bytes are inverted onto the 0 to 30 sliders. For example, byte 5
                // gives slider 25, and a byte above 30 throws in the same way as above.
                TrackBar5_AttenuationIn1.Value = 30 - responseBytes[14];
                TrackBar6_AttenuationIn2.Value = 30 - responseBytes[15];
                TrackBar7_AttenuationIn3.Value = 30 - responseBytes[16];
                TrackBar8_AttenuationIn4.Value = 30 - responseBytes[17];

                // The flags byte is turned into a string and tested one character at a time. The
                // positions used below depend on the layout ConvertDecToBinarySolveraCustom
                // returns.
                string binStr = m_NumConvert.ConvertDecToBinarySolveraCustom(responseBytes[18]);

                // These three checks run in order, and a later match overrides an earlier one. If
                // positions 7 and 5 are both "1", only Label4 stays visible. If none of the three
                // is "1", the labels keep their previous visibility.
                if (binStr.Substring(7, 1) == "1")
                {
                    Label4.Visible = true;
                    Label5.Visible = true;
                    Label35.Visible = true;
                }

                if (binStr.Substring(6, 1) == "1")
                {
                    Label4.Visible = false;
                    Label5.Visible = true;
                    Label35.Visible = false;
                }

                if (binStr.Substring(5, 1) == "1")
                {
                    Label4.Visible = true;
                    Label5.Visible = false;
                    Label35.Visible = false;
                }

                // Each lock indicator turns red when its flag is "1". Otherwise it takes the
                // current back colour of its matching unlock button.
                if (binStr.Substring(2, 1) == "1")
                {
                    Button15_LockMode.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    Button15_LockMode.BackColor = Button16_UnlockMode.BackColor;
                }

                if (binStr.Substring(1, 1) == "1")
                {
                    Button18_LockVolume.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    Button18_LockVolume.BackColor = Button17_UnlockVolume.BackColor;
                }

                if (binStr.Substring(0, 1) == "1")
                {
                    Button20_LockControl.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    Button20_LockControl.BackColor = Button19_UnlockControl.BackColor;
                }
            }
            catch (Exception exc)
            {
                const string ErrMsg = "Error in VGAMatrix_Settings_TimerRec_Tick";
                MessageBox.Show(ErrMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(ErrMsg + "\r\n" + exc);
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which holds the three timers, and then the
        /// form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout code. The slider maximums set here (90 for volume, 30 for attenuation)
        /// match the inversions used when sending and parsing. The timer intervals are also set
        /// here: 500 ms for timerVol, 1000 ms for timerInterrogate, and the default for timerRec.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.GroupBox7 = new GroupBox();
            this.Label37 = new Label();
            this.Button19_UnlockControl = new Button();
            this.Button20_LockControl = new Button();
            this.Button17_UnlockVolume = new Button();
            this.Button18_LockVolume = new Button();
            this.Button16_UnlockMode = new Button();
            this.Button15_LockMode = new Button();
            this.GroupBox6 = new GroupBox();
            this.Label38 = new Label();
            this.Label64 = new Label();
            this.Label63 = new Label();
            this.Label62 = new Label();
            this.Label61 = new Label();
            this.Label40 = new Label();
            this.Label39 = new Label();
            this.Label54 = new Label();
            this.Label53 = new Label();
            this.Label52 = new Label();
            this.Label51 = new Label();
            this.Label34 = new Label();
            this.Label33 = new Label();
            this.Label32 = new Label();
            this.Label31 = new Label();
            this.Label30 = new Label();
            this.Label29 = new Label();
            this.GroupBox4 = new GroupBox();
            this.Label35 = new Label();
            this.Label6_SettingsAddress = new Label();
            this.Label5 = new Label();
            this.Label4 = new Label();
            this.Button14_SetAddress = new Button();
            this.Label3 = new Label();
            this.Button13_SettingsMode = new Button();
            this.GroupBox2 = new GroupBox();
            this.Label16_Out4 = new Label();
            this.Label15_Out3 = new Label();
            this.Label14_Out2 = new Label();
            this.Label13_Out1 = new Label();
            this.Label11 = new Label();
            this.Label12 = new Label();
            this.TrackBar4_Out4 = new TrackBar();
            this.Label9 = new Label();
            this.Label10 = new Label();
            this.TrackBar3_Out3 = new TrackBar();
            this.Label7 = new Label();
            this.Label8 = new Label();
            this.TrackBar2_Out2 = new TrackBar();
            this.Label2 = new Label();
            this.Label1 = new Label();
            this.TrackBar1_Out1 = new TrackBar();
            this.Button12_VolDown = new Button();
            this.Button11_VolUp = new Button();
            this.GroupBox5 = new GroupBox();
            this.Label25_In4 = new Label();
            this.Label26_In3 = new Label();
            this.Label27_In2 = new Label();
            this.Label28_In1 = new Label();
            this.Label23 = new Label();
            this.Label24 = new Label();
            this.TrackBar8_AttenuationIn4 = new TrackBar();
            this.Label21 = new Label();
            this.Label22 = new Label();
            this.TrackBar7_AttenuationIn3 = new TrackBar();
            this.Label19 = new Label();
            this.Label20 = new Label();
            this.TrackBar6_AttenuationIn2 = new TrackBar();
            this.Label17 = new Label();
            this.Label18 = new Label();
            this.TrackBar5_AttenuationIn1 = new TrackBar();
            this.GroupBox3 = new GroupBox();
            this.Button10_InputOff = new Button();
            this.Button5_Input4 = new Button();
            this.Button6_Input3 = new Button();
            this.Button7_Input2 = new Button();
            this.Button8_Input1 = new Button();
            this.GroupBox1 = new GroupBox();
            this.Button9_OutputAll = new Button();
            this.Button4_Output4 = new Button();
            this.Button3_Output3 = new Button();
            this.Button2_Output2 = new Button();
            this.Button1_Output1 = new Button();
            this.GroupBox8_Updating = new GroupBox();
            this.Label36_Updating = new Label();
            this.button21_Close = new Button();
            this.timerVol = new Timer(this.components);
            this.timerInterrogate = new Timer(this.components);
            this.timerRec = new Timer(this.components);
            this.panel1.SuspendLayout();
            this.GroupBox7.SuspendLayout();
            this.GroupBox6.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar4_Out4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar3_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar2_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar1_Out1)).BeginInit();
            this.GroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar8_AttenuationIn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar7_AttenuationIn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar6_AttenuationIn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar5_AttenuationIn1)).BeginInit();
            this.GroupBox3.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.GroupBox8_Updating.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.GroupBox7);
            this.panel1.Controls.Add(this.GroupBox6);
            this.panel1.Controls.Add(this.GroupBox4);
            this.panel1.Controls.Add(this.GroupBox2);
            this.panel1.Controls.Add(this.GroupBox5);
            this.panel1.Controls.Add(this.GroupBox3);
            this.panel1.Controls.Add(this.GroupBox1);
            this.panel1.Location = new System.Drawing.Point(12, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(763, 339);
            this.panel1.TabIndex = 0;
            // 
            // GroupBox7
            // 
            this.GroupBox7.Controls.Add(this.Label37);
            this.GroupBox7.Controls.Add(this.Button19_UnlockControl);
            this.GroupBox7.Controls.Add(this.Button20_LockControl);
            this.GroupBox7.Controls.Add(this.Button17_UnlockVolume);
            this.GroupBox7.Controls.Add(this.Button18_LockVolume);
            this.GroupBox7.Controls.Add(this.Button16_UnlockMode);
            this.GroupBox7.Controls.Add(this.Button15_LockMode);
            this.GroupBox7.Location = new System.Drawing.Point(562, 167);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.Size = new System.Drawing.Size(184, 150);
            this.GroupBox7.TabIndex = 10;
            this.GroupBox7.TabStop = false;
            this.GroupBox7.Text = "Locks";
            // 
            // Label37
            // 
            this.Label37.AutoSize = true;
            this.Label37.Location = new System.Drawing.Point(9, 126);
            this.Label37.Name = "Label37";
            this.Label37.Size = new System.Drawing.Size(165, 13);
            this.Label37.TabIndex = 6;
            this.Label37.Text = "Disables front panel controls only.";
            // 
            // Button19_UnlockControl
            // 
            this.Button19_UnlockControl.Location = new System.Drawing.Point(90, 96);
            this.Button19_UnlockControl.Name = "Button19_UnlockControl";
            this.Button19_UnlockControl.Size = new System.Drawing.Size(88, 23);
            this.Button19_UnlockControl.TabIndex = 5;
            this.Button19_UnlockControl.Text = "Unlock Control";
            this.Button19_UnlockControl.UseVisualStyleBackColor = true;
            this.Button19_UnlockControl.Click += new EventHandler(this.Button19_UnlockControl_Click);
            // 
            // Button20_LockControl
            // 
            this.Button20_LockControl.Location = new System.Drawing.Point(6, 96);
            this.Button20_LockControl.Name = "Button20_LockControl";
            this.Button20_LockControl.Size = new System.Drawing.Size(77, 23);
            this.Button20_LockControl.TabIndex = 4;
            this.Button20_LockControl.Text = "Lock Control";
            this.Button20_LockControl.UseVisualStyleBackColor = true;
            this.Button20_LockControl.Click += new EventHandler(this.Button20_LockControl_Click);
            // 
            // Button17_UnlockVolume
            // 
            this.Button17_UnlockVolume.Location = new System.Drawing.Point(90, 67);
            this.Button17_UnlockVolume.Name = "Button17_UnlockVolume";
            this.Button17_UnlockVolume.Size = new System.Drawing.Size(88, 23);
            this.Button17_UnlockVolume.TabIndex = 3;
            this.Button17_UnlockVolume.Text = "Unlock Volume";
            this.Button17_UnlockVolume.UseVisualStyleBackColor = true;
            this.Button17_UnlockVolume.Click += new EventHandler(this.Button17_UnlockVolume_Click);
            // 
            // Button18_LockVolume
            // 
            this.Button18_LockVolume.Location = new System.Drawing.Point(6, 67);
            this.Button18_LockVolume.Name = "Button18_LockVolume";
            this.Button18_LockVolume.Size = new System.Drawing.Size(77, 23);
            this.Button18_LockVolume.TabIndex = 2;
            this.Button18_LockVolume.Text = "Lock Volume";
            this.Button18_LockVolume.UseVisualStyleBackColor = true;
            this.Button18_LockVolume.Click += new EventHandler(this.Button18_LockVolume_Click);
            // 
            // Button16_UnlockMode
            // 
            this.Button16_UnlockMode.Location = new System.Drawing.Point(90, 38);
            this.Button16_UnlockMode.Name = "Button16_UnlockMode";
            this.Button16_UnlockMode.Size = new System.Drawing.Size(88, 23);
            this.Button16_UnlockMode.TabIndex = 1;
            this.Button16_UnlockMode.Text = "Unlock Mode";
            this.Button16_UnlockMode.UseVisualStyleBackColor = true;
            this.Button16_UnlockMode.Click += new EventHandler(this.Button16_UnlockMode_Click);
            // 
            // Button15_LockMode
            // 
            this.Button15_LockMode.Location = new System.Drawing.Point(6, 38);
            this.Button15_LockMode.Name = "Button15_LockMode";
            this.Button15_LockMode.Size = new System.Drawing.Size(77, 23);
            this.Button15_LockMode.TabIndex = 0;
            this.Button15_LockMode.Text = "Lock Mode";
            this.Button15_LockMode.UseVisualStyleBackColor = true;
            this.Button15_LockMode.Click += new EventHandler(this.Button15_LockMode_Click);
            // 
            // GroupBox6
            // 
            this.GroupBox6.Controls.Add(this.Label38);
            this.GroupBox6.Controls.Add(this.Label64);
            this.GroupBox6.Controls.Add(this.Label63);
            this.GroupBox6.Controls.Add(this.Label62);
            this.GroupBox6.Controls.Add(this.Label61);
            this.GroupBox6.Controls.Add(this.Label40);
            this.GroupBox6.Controls.Add(this.Label39);
            this.GroupBox6.Controls.Add(this.Label54);
            this.GroupBox6.Controls.Add(this.Label53);
            this.GroupBox6.Controls.Add(this.Label52);
            this.GroupBox6.Controls.Add(this.Label51);
            this.GroupBox6.Controls.Add(this.Label34);
            this.GroupBox6.Controls.Add(this.Label33);
            this.GroupBox6.Controls.Add(this.Label32);
            this.GroupBox6.Controls.Add(this.Label31);
            this.GroupBox6.Controls.Add(this.Label30);
            this.GroupBox6.Controls.Add(this.Label29);
            this.GroupBox6.Location = new System.Drawing.Point(301, 167);
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.Size = new System.Drawing.Size(243, 150);
            this.GroupBox6.TabIndex = 9;
            this.GroupBox6.TabStop = false;
            this.GroupBox6.Text = "Status";
            // 
            // Label38
            // 
            this.Label38.AutoSize = true;
            this.Label38.Location = new System.Drawing.Point(98, 126);
            this.Label38.Name = "Label38";
            this.Label38.Size = new System.Drawing.Size(98, 13);
            this.Label38.TabIndex = 16;
            this.Label38.Text = "0 = Output blanked";
            // 
            // Label64
            // 
            this.Label64.AutoSize = true;
            this.Label64.Location = new System.Drawing.Point(186, 110);
            this.Label64.Name = "Label64";
            this.Label64.Size = new System.Drawing.Size(10, 13);
            this.Label64.TabIndex = 15;
            this.Label64.Text = "-";
            // 
            // Label63
            // 
            this.Label63.AutoSize = true;
            this.Label63.Location = new System.Drawing.Point(154, 110);
            this.Label63.Name = "Label63";
            this.Label63.Size = new System.Drawing.Size(10, 13);
            this.Label63.TabIndex = 14;
            this.Label63.Text = "-";
            // 
            // Label62
            // 
            this.Label62.AutoSize = true;
            this.Label62.Location = new System.Drawing.Point(125, 110);
            this.Label62.Name = "Label62";
            this.Label62.Size = new System.Drawing.Size(10, 13);
            this.Label62.TabIndex = 13;
            this.Label62.Text = "-";
            // 
            // Label61
            // 
            this.Label61.AutoSize = true;
            this.Label61.Location = new System.Drawing.Point(96, 110);
            this.Label61.Name = "Label61";
            this.Label61.Size = new System.Drawing.Size(10, 13);
            this.Label61.TabIndex = 12;
            this.Label61.Text = "-";
            // 
            // Label40
            // 
            this.Label40.AutoSize = true;
            this.Label40.Location = new System.Drawing.Point(31, 110);
            this.Label40.Name = "Label40";
            this.Label40.Size = new System.Drawing.Size(34, 13);
            this.Label40.TabIndex = 11;
            this.Label40.Text = "Audio";
            // 
            // Label39
            // 
            this.Label39.AutoSize = true;
            this.Label39.Location = new System.Drawing.Point(31, 91);
            this.Label39.Name = "Label39";
            this.Label39.Size = new System.Drawing.Size(34, 13);
            this.Label39.TabIndex = 10;
            this.Label39.Text = "Video";
            // 
            // Label54
            // 
            this.Label54.AutoSize = true;
            this.Label54.Location = new System.Drawing.Point(186, 91);
            this.Label54.Name = "Label54";
            this.Label54.Size = new System.Drawing.Size(10, 13);
            this.Label54.TabIndex = 9;
            this.Label54.Text = "-";
            // 
            // Label53
            // 
            this.Label53.AutoSize = true;
            this.Label53.Location = new System.Drawing.Point(154, 91);
            this.Label53.Name = "Label53";
            this.Label53.Size = new System.Drawing.Size(10, 13);
            this.Label53.TabIndex = 8;
            this.Label53.Text = "-";
            // 
            // Label52
            // 
            this.Label52.AutoSize = true;
            this.Label52.Location = new System.Drawing.Point(125, 91);
            this.Label52.Name = "Label52";
            this.Label52.Size = new System.Drawing.Size(10, 13);
            this.Label52.TabIndex = 7;
            this.Label52.Text = "-";
            // 
            // Label51
            // 
            this.Label51.AutoSize = true;
            this.Label51.Location = new System.Drawing.Point(96, 91);
            this.Label51.Name = "Label51";
            this.Label51.Size = new System.Drawing.Size(10, 13);
            this.Label51.TabIndex = 6;
            this.Label51.Text = "-";
            // 
            // Label34
            // 
            this.Label34.AutoSize = true;
            this.Label34.Location = new System.Drawing.Point(186, 48);
            this.Label34.Name = "Label34";
            this.Label34.Size = new System.Drawing.Size(13, 13);
            this.Label34.TabIndex = 5;
            this.Label34.Text = "4";
            // 
            // Label33
            // 
            this.Label33.AutoSize = true;
            this.Label33.Location = new System.Drawing.Point(154, 48);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(13, 13);
            this.Label33.TabIndex = 4;
            this.Label33.Text = "3";
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.Location = new System.Drawing.Point(125, 48);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(13, 13);
            this.Label32.TabIndex = 3;
            this.Label32.Text = "2";
            // 
            // Label31
            // 
            this.Label31.AutoSize = true;
            this.Label31.Location = new System.Drawing.Point(96, 48);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(13, 13);
            this.Label31.TabIndex = 2;
            this.Label31.Text = "1";
            // 
            // Label30
            // 
            this.Label30.AutoSize = true;
            this.Label30.Location = new System.Drawing.Point(125, 78);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(31, 13);
            this.Label30.TabIndex = 1;
            this.Label30.Text = "Input";
            // 
            // Label29
            // 
            this.Label29.AutoSize = true;
            this.Label29.Location = new System.Drawing.Point(125, 35);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(39, 13);
            this.Label29.TabIndex = 0;
            this.Label29.Text = "Output";
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.Label35);
            this.GroupBox4.Controls.Add(this.Label6_SettingsAddress);
            this.GroupBox4.Controls.Add(this.Label5);
            this.GroupBox4.Controls.Add(this.Label4);
            this.GroupBox4.Controls.Add(this.Button14_SetAddress);
            this.GroupBox4.Controls.Add(this.Label3);
            this.GroupBox4.Controls.Add(this.Button13_SettingsMode);
            this.GroupBox4.Location = new System.Drawing.Point(620, 11);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(126, 150);
            this.GroupBox4.TabIndex = 8;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "Settings";
            // 
            // Label35
            // 
            this.Label35.AutoSize = true;
            this.Label35.Location = new System.Drawing.Point(85, 32);
            this.Label35.Name = "Label35";
            this.Label35.Size = new System.Drawing.Size(13, 13);
            this.Label35.TabIndex = 12;
            this.Label35.Text = "&&";
            this.Label35.Visible = false;
            // 
            // Label6_SettingsAddress
            // 
            this.Label6_SettingsAddress.AutoSize = true;
            this.Label6_SettingsAddress.Location = new System.Drawing.Point(78, 97);
            this.Label6_SettingsAddress.Name = "Label6_SettingsAddress";
            this.Label6_SettingsAddress.Size = new System.Drawing.Size(13, 13);
            this.Label6_SettingsAddress.TabIndex = 11;
            this.Label6_SettingsAddress.Text = "0";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(78, 45);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(34, 13);
            this.Label5.TabIndex = 10;
            this.Label5.Text = "Video";
            this.Label5.Visible = false;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(78, 19);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(34, 13);
            this.Label4.TabIndex = 9;
            this.Label4.Text = "Audio";
            this.Label4.Visible = false;
            // 
            // Button14_SetAddress
            // 
            this.Button14_SetAddress.Location = new System.Drawing.Point(21, 113);
            this.Button14_SetAddress.Name = "Button14_SetAddress";
            this.Button14_SetAddress.Size = new System.Drawing.Size(83, 23);
            this.Button14_SetAddress.TabIndex = 8;
            this.Button14_SetAddress.Text = "Set Address";
            this.Button14_SetAddress.UseVisualStyleBackColor = true;
            this.Button14_SetAddress.Click += new EventHandler(this.Button14_SetAddress_Click);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(20, 97);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(57, 13);
            this.Label3.TabIndex = 7;
            this.Label3.Text = "Address = ";
            // 
            // Button13_SettingsMode
            // 
            this.Button13_SettingsMode.BackColor = System.Drawing.Color.White;
            this.Button13_SettingsMode.Location = new System.Drawing.Point(16, 19);
            this.Button13_SettingsMode.Name = "Button13_SettingsMode";
            this.Button13_SettingsMode.Size = new System.Drawing.Size(44, 39);
            this.Button13_SettingsMode.TabIndex = 6;
            this.Button13_SettingsMode.Text = "Mode";
            this.Button13_SettingsMode.UseVisualStyleBackColor = false;
            this.Button13_SettingsMode.MouseDown += new MouseEventHandler(this.Button13_SettingsMode_MouseDown);
            this.Button13_SettingsMode.MouseUp += new MouseEventHandler(this.Button13_SettingsMode_MouseUp);
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.Label16_Out4);
            this.GroupBox2.Controls.Add(this.Label15_Out3);
            this.GroupBox2.Controls.Add(this.Label14_Out2);
            this.GroupBox2.Controls.Add(this.Label13_Out1);
            this.GroupBox2.Controls.Add(this.Label11);
            this.GroupBox2.Controls.Add(this.Label12);
            this.GroupBox2.Controls.Add(this.TrackBar4_Out4);
            this.GroupBox2.Controls.Add(this.Label9);
            this.GroupBox2.Controls.Add(this.Label10);
            this.GroupBox2.Controls.Add(this.TrackBar3_Out3);
            this.GroupBox2.Controls.Add(this.Label7);
            this.GroupBox2.Controls.Add(this.Label8);
            this.GroupBox2.Controls.Add(this.TrackBar2_Out2);
            this.GroupBox2.Controls.Add(this.Label2);
            this.GroupBox2.Controls.Add(this.Label1);
            this.GroupBox2.Controls.Add(this.TrackBar1_Out1);
            this.GroupBox2.Controls.Add(this.Button12_VolDown);
            this.GroupBox2.Controls.Add(this.Button11_VolUp);
            this.GroupBox2.Location = new System.Drawing.Point(301, 11);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(313, 150);
            this.GroupBox2.TabIndex = 7;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Volume";
            // 
            // Label16_Out4
            // 
            this.Label16_Out4.AutoSize = true;
            this.Label16_Out4.Enabled = false;
            this.Label16_Out4.Location = new System.Drawing.Point(258, 123);
            this.Label16_Out4.Name = "Label16_Out4";
            this.Label16_Out4.Size = new System.Drawing.Size(33, 13);
            this.Label16_Out4.TabIndex = 22;
            this.Label16_Out4.Text = "Out 4";
            // 
            // Label15_Out3
            // 
            this.Label15_Out3.AutoSize = true;
            this.Label15_Out3.Enabled = false;
            this.Label15_Out3.Location = new System.Drawing.Point(197, 123);
            this.Label15_Out3.Name = "Label15_Out3";
            this.Label15_Out3.Size = new System.Drawing.Size(33, 13);
            this.Label15_Out3.TabIndex = 21;
            this.Label15_Out3.Text = "Out 3";
            // 
            // Label14_Out2
            // 
            this.Label14_Out2.AutoSize = true;
            this.Label14_Out2.Enabled = false;
            this.Label14_Out2.Location = new System.Drawing.Point(136, 123);
            this.Label14_Out2.Name = "Label14_Out2";
            this.Label14_Out2.Size = new System.Drawing.Size(33, 13);
            this.Label14_Out2.TabIndex = 20;
            this.Label14_Out2.Text = "Out 2";
            // 
            // Label13_Out1
            // 
            this.Label13_Out1.AutoSize = true;
            this.Label13_Out1.Enabled = false;
            this.Label13_Out1.Location = new System.Drawing.Point(78, 123);
            this.Label13_Out1.Name = "Label13_Out1";
            this.Label13_Out1.Size = new System.Drawing.Size(33, 13);
            this.Label13_Out1.TabIndex = 19;
            this.Label13_Out1.Text = "Out 1";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(280, 106);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(24, 13);
            this.Label11.TabIndex = 18;
            this.Label11.Text = "Min";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(280, 19);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(27, 13);
            this.Label12.TabIndex = 17;
            this.Label12.Text = "Max";
            // 
            // TrackBar4_Out4
            // 
            this.TrackBar4_Out4.Enabled = false;
            this.TrackBar4_Out4.Location = new System.Drawing.Point(252, 19);
            this.TrackBar4_Out4.Maximum = 90;
            this.TrackBar4_Out4.Name = "TrackBar4_Out4";
            this.TrackBar4_Out4.Orientation = Orientation.Vertical;
            this.TrackBar4_Out4.Size = new System.Drawing.Size(45, 100);
            this.TrackBar4_Out4.TabIndex = 16;
            this.TrackBar4_Out4.ValueChanged += new EventHandler(this.TrackBar4_Out4_ValueChanged);
            this.TrackBar4_Out4.MouseDown += new MouseEventHandler(this.TrackBar4_Out4_MouseDown);
            this.TrackBar4_Out4.MouseUp += new MouseEventHandler(this.TrackBar4_Out4_MouseUp);
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(219, 106);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(24, 13);
            this.Label9.TabIndex = 15;
            this.Label9.Text = "Min";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(219, 19);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(27, 13);
            this.Label10.TabIndex = 14;
            this.Label10.Text = "Max";
            // 
            // TrackBar3_Out3
            // 
            this.TrackBar3_Out3.Enabled = false;
            this.TrackBar3_Out3.Location = new System.Drawing.Point(191, 19);
            this.TrackBar3_Out3.Maximum = 90;
            this.TrackBar3_Out3.Name = "TrackBar3_Out3";
            this.TrackBar3_Out3.Orientation = Orientation.Vertical;
            this.TrackBar3_Out3.Size = new System.Drawing.Size(45, 100);
            this.TrackBar3_Out3.TabIndex = 13;
            this.TrackBar3_Out3.ValueChanged += new EventHandler(this.TrackBar3_Out3_ValueChanged);
            this.TrackBar3_Out3.MouseDown += new MouseEventHandler(this.TrackBar3_Out3_MouseDown);
            this.TrackBar3_Out3.MouseUp += new MouseEventHandler(this.TrackBar3_Out3_MouseUp);
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(158, 106);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(24, 13);
            this.Label7.TabIndex = 12;
            this.Label7.Text = "Min";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(158, 19);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(27, 13);
            this.Label8.TabIndex = 11;
            this.Label8.Text = "Max";
            // 
            // TrackBar2_Out2
            // 
            this.TrackBar2_Out2.Enabled = false;
            this.TrackBar2_Out2.Location = new System.Drawing.Point(130, 19);
            this.TrackBar2_Out2.Maximum = 90;
            this.TrackBar2_Out2.Name = "TrackBar2_Out2";
            this.TrackBar2_Out2.Orientation = Orientation.Vertical;
            this.TrackBar2_Out2.Size = new System.Drawing.Size(45, 100);
            this.TrackBar2_Out2.TabIndex = 10;
            this.TrackBar2_Out2.ValueChanged += new EventHandler(this.TrackBar2_Out2_ValueChanged);
            this.TrackBar2_Out2.MouseDown += new MouseEventHandler(this.TrackBar2_Out2_MouseDown);
            this.TrackBar2_Out2.MouseUp += new MouseEventHandler(this.TrackBar2_Out2_MouseUp);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(100, 106);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(24, 13);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "Min";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(100, 19);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(27, 13);
            this.Label1.TabIndex = 8;
            this.Label1.Text = "Max";
            // 
            // TrackBar1_Out1
            // 
            this.TrackBar1_Out1.Enabled = false;
            this.TrackBar1_Out1.Location = new System.Drawing.Point(72, 19);
            this.TrackBar1_Out1.Maximum = 90;
            this.TrackBar1_Out1.Name = "TrackBar1_Out1";
            this.TrackBar1_Out1.Orientation = Orientation.Vertical;
            this.TrackBar1_Out1.Size = new System.Drawing.Size(45, 100);
            this.TrackBar1_Out1.TabIndex = 7;
            this.TrackBar1_Out1.ValueChanged += new EventHandler(this.TrackBar1_Out1_ValueChanged);
            this.TrackBar1_Out1.MouseDown += new MouseEventHandler(this.TrackBar1_Out1_MouseDown);
            this.TrackBar1_Out1.MouseUp += new MouseEventHandler(this.TrackBar1_Out1_MouseUp);
            // 
            // Button12_VolDown
            // 
            this.Button12_VolDown.BackColor = System.Drawing.Color.White;
            this.Button12_VolDown.Location = new System.Drawing.Point(18, 97);
            this.Button12_VolDown.Name = "Button12_VolDown";
            this.Button12_VolDown.Size = new System.Drawing.Size(44, 39);
            this.Button12_VolDown.TabIndex = 6;
            this.Button12_VolDown.Text = "Down";
            this.Button12_VolDown.UseVisualStyleBackColor = false;
            this.Button12_VolDown.MouseMove += new MouseEventHandler(this.Button12_VolDown_MouseMove);
            this.Button12_VolDown.MouseDown += new MouseEventHandler(this.Button12_VolDown_MouseDown);
            this.Button12_VolDown.MouseUp += new MouseEventHandler(this.Button12_VolDown_MouseMove);
            // 
            // Button11_VolUp
            // 
            this.Button11_VolUp.BackColor = System.Drawing.Color.White;
            this.Button11_VolUp.Location = new System.Drawing.Point(18, 19);
            this.Button11_VolUp.Name = "Button11_VolUp";
            this.Button11_VolUp.Size = new System.Drawing.Size(44, 39);
            this.Button11_VolUp.TabIndex = 5;
            this.Button11_VolUp.Text = "Up";
            this.Button11_VolUp.UseVisualStyleBackColor = false;
            this.Button11_VolUp.MouseMove += new MouseEventHandler(this.Button11_VolUp_MouseMove);
            this.Button11_VolUp.MouseDown += new MouseEventHandler(this.Button11_VolUp_MouseDown);
            this.Button11_VolUp.MouseUp += new MouseEventHandler(this.Button11_VolUp_MouseMove);
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.Label25_In4);
            this.GroupBox5.Controls.Add(this.Label26_In3);
            this.GroupBox5.Controls.Add(this.Label27_In2);
            this.GroupBox5.Controls.Add(this.Label28_In1);
            this.GroupBox5.Controls.Add(this.Label23);
            this.GroupBox5.Controls.Add(this.Label24);
            this.GroupBox5.Controls.Add(this.TrackBar8_AttenuationIn4);
            this.GroupBox5.Controls.Add(this.Label21);
            this.GroupBox5.Controls.Add(this.Label22);
            this.GroupBox5.Controls.Add(this.TrackBar7_AttenuationIn3);
            this.GroupBox5.Controls.Add(this.Label19);
            this.GroupBox5.Controls.Add(this.Label20);
            this.GroupBox5.Controls.Add(this.TrackBar6_AttenuationIn2);
            this.GroupBox5.Controls.Add(this.Label17);
            this.GroupBox5.Controls.Add(this.Label18);
            this.GroupBox5.Controls.Add(this.TrackBar5_AttenuationIn1);
            this.GroupBox5.Location = new System.Drawing.Point(11, 167);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(272, 150);
            this.GroupBox5.TabIndex = 6;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Attenuation";
            // 
            // Label25_In4
            // 
            this.Label25_In4.AutoSize = true;
            this.Label25_In4.Enabled = false;
            this.Label25_In4.Location = new System.Drawing.Point(179, 122);
            this.Label25_In4.Name = "Label25_In4";
            this.Label25_In4.Size = new System.Drawing.Size(25, 13);
            this.Label25_In4.TabIndex = 26;
            this.Label25_In4.Text = "In 4";
            // 
            // Label26_In3
            // 
            this.Label26_In3.AutoSize = true;
            this.Label26_In3.Enabled = false;
            this.Label26_In3.Location = new System.Drawing.Point(129, 122);
            this.Label26_In3.Name = "Label26_In3";
            this.Label26_In3.Size = new System.Drawing.Size(25, 13);
            this.Label26_In3.TabIndex = 25;
            this.Label26_In3.Text = "In 3";
            // 
            // Label27_In2
            // 
            this.Label27_In2.AutoSize = true;
            this.Label27_In2.Enabled = false;
            this.Label27_In2.Location = new System.Drawing.Point(80, 122);
            this.Label27_In2.Name = "Label27_In2";
            this.Label27_In2.Size = new System.Drawing.Size(25, 13);
            this.Label27_In2.TabIndex = 24;
            this.Label27_In2.Text = "In 2";
            // 
            // Label28_In1
            // 
            this.Label28_In1.AutoSize = true;
            this.Label28_In1.Enabled = false;
            this.Label28_In1.Location = new System.Drawing.Point(29, 122);
            this.Label28_In1.Name = "Label28_In1";
            this.Label28_In1.Size = new System.Drawing.Size(25, 13);
            this.Label28_In1.TabIndex = 23;
            this.Label28_In1.Text = "In 1";
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.Location = new System.Drawing.Point(195, 106);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(24, 13);
            this.Label23.TabIndex = 21;
            this.Label23.Text = "Min";
            // 
            // Label24
            // 
            this.Label24.AutoSize = true;
            this.Label24.Location = new System.Drawing.Point(195, 19);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(27, 13);
            this.Label24.TabIndex = 20;
            this.Label24.Text = "Max";
            // 
            // TrackBar8_AttenuationIn4
            // 
            this.TrackBar8_AttenuationIn4.Enabled = false;
            this.TrackBar8_AttenuationIn4.Location = new System.Drawing.Point(168, 23);
            this.TrackBar8_AttenuationIn4.Maximum = 30;
            this.TrackBar8_AttenuationIn4.Name = "TrackBar8_AttenuationIn4";
            this.TrackBar8_AttenuationIn4.Orientation = Orientation.Vertical;
            this.TrackBar8_AttenuationIn4.Size = new System.Drawing.Size(45, 100);
            this.TrackBar8_AttenuationIn4.TabIndex = 19;
            this.TrackBar8_AttenuationIn4.MouseDown += new MouseEventHandler(this.TrackBar8_AttenuationIn4_MouseDown);
            this.TrackBar8_AttenuationIn4.MouseUp += new MouseEventHandler(this.TrackBar8_AttenuationIn4_MouseUp);
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Location = new System.Drawing.Point(145, 106);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(24, 13);
            this.Label21.TabIndex = 18;
            this.Label21.Text = "Min";
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Location = new System.Drawing.Point(145, 19);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(27, 13);
            this.Label22.TabIndex = 17;
            this.Label22.Text = "Max";
            // 
            // TrackBar7_AttenuationIn3
            // 
            this.TrackBar7_AttenuationIn3.Enabled = false;
            this.TrackBar7_AttenuationIn3.Location = new System.Drawing.Point(117, 19);
            this.TrackBar7_AttenuationIn3.Maximum = 30;
            this.TrackBar7_AttenuationIn3.Name = "TrackBar7_AttenuationIn3";
            this.TrackBar7_AttenuationIn3.Orientation = Orientation.Vertical;
            this.TrackBar7_AttenuationIn3.Size = new System.Drawing.Size(45, 100);
            this.TrackBar7_AttenuationIn3.TabIndex = 16;
            this.TrackBar7_AttenuationIn3.MouseDown += new MouseEventHandler(this.TrackBar7_AttenuationIn3_MouseDown);
            this.TrackBar7_AttenuationIn3.MouseUp += new MouseEventHandler(this.TrackBar7_AttenuationIn3_MouseUp);
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Location = new System.Drawing.Point(96, 106);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(24, 13);
            this.Label19.TabIndex = 15;
            this.Label19.Text = "Min";
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Location = new System.Drawing.Point(96, 19);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(27, 13);
            this.Label20.TabIndex = 14;
            this.Label20.Text = "Max";
            // 
            // TrackBar6_AttenuationIn2
            // 
            this.TrackBar6_AttenuationIn2.Enabled = false;
            this.TrackBar6_AttenuationIn2.Location = new System.Drawing.Point(68, 19);
            this.TrackBar6_AttenuationIn2.Maximum = 30;
            this.TrackBar6_AttenuationIn2.Name = "TrackBar6_AttenuationIn2";
            this.TrackBar6_AttenuationIn2.Orientation = Orientation.Vertical;
            this.TrackBar6_AttenuationIn2.Size = new System.Drawing.Size(45, 100);
            this.TrackBar6_AttenuationIn2.TabIndex = 13;
            this.TrackBar6_AttenuationIn2.MouseDown += new MouseEventHandler(this.TrackBar6_AttenuationIn2_MouseDown);
            this.TrackBar6_AttenuationIn2.MouseUp += new MouseEventHandler(this.TrackBar6_AttenuationIn2_MouseUp);
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Location = new System.Drawing.Point(45, 106);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(24, 13);
            this.Label17.TabIndex = 12;
            this.Label17.Text = "Min";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(45, 19);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(27, 13);
            this.Label18.TabIndex = 11;
            this.Label18.Text = "Max";
            // 
            // TrackBar5_AttenuationIn1
            // 
            this.TrackBar5_AttenuationIn1.Enabled = false;
            this.TrackBar5_AttenuationIn1.Location = new System.Drawing.Point(17, 19);
            this.TrackBar5_AttenuationIn1.Maximum = 30;
            this.TrackBar5_AttenuationIn1.Name = "TrackBar5_AttenuationIn1";
            this.TrackBar5_AttenuationIn1.Orientation = Orientation.Vertical;
            this.TrackBar5_AttenuationIn1.Size = new System.Drawing.Size(45, 100);
            this.TrackBar5_AttenuationIn1.TabIndex = 10;
            this.TrackBar5_AttenuationIn1.MouseDown += new MouseEventHandler(this.TrackBar5_AttenuationIn1_MouseDown);
            this.TrackBar5_AttenuationIn1.MouseUp += new MouseEventHandler(this.TrackBar5_AttenuationIn1_MouseUp);
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.Button10_InputOff);
            this.GroupBox3.Controls.Add(this.Button5_Input4);
            this.GroupBox3.Controls.Add(this.Button6_Input3);
            this.GroupBox3.Controls.Add(this.Button7_Input2);
            this.GroupBox3.Controls.Add(this.Button8_Input1);
            this.GroupBox3.Location = new System.Drawing.Point(11, 89);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(272, 72);
            this.GroupBox3.TabIndex = 3;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Input";
            // 
            // Button10_InputOff
            // 
            this.Button10_InputOff.BackColor = System.Drawing.Color.White;
            this.Button10_InputOff.Location = new System.Drawing.Point(217, 19);
            this.Button10_InputOff.Name = "Button10_InputOff";
            this.Button10_InputOff.Size = new System.Drawing.Size(44, 39);
            this.Button10_InputOff.TabIndex = 4;
            this.Button10_InputOff.Text = "Off";
            this.Button10_InputOff.UseVisualStyleBackColor = false;
            this.Button10_InputOff.MouseDown += new MouseEventHandler(this.Button10_InputOff_MouseDown);
            // 
            // Button5_Input4
            // 
            this.Button5_Input4.BackColor = System.Drawing.Color.White;
            this.Button5_Input4.Location = new System.Drawing.Point(167, 19);
            this.Button5_Input4.Name = "Button5_Input4";
            this.Button5_Input4.Size = new System.Drawing.Size(44, 39);
            this.Button5_Input4.TabIndex = 3;
            this.Button5_Input4.Text = "4";
            this.Button5_Input4.UseVisualStyleBackColor = false;
            this.Button5_Input4.MouseDown += new MouseEventHandler(this.Button5_Input4_MouseDown);
            // 
            // Button6_Input3
            // 
            this.Button6_Input3.BackColor = System.Drawing.Color.White;
            this.Button6_Input3.Location = new System.Drawing.Point(117, 19);
            this.Button6_Input3.Name = "Button6_Input3";
            this.Button6_Input3.Size = new System.Drawing.Size(44, 39);
            this.Button6_Input3.TabIndex = 2;
            this.Button6_Input3.Text = "3";
            this.Button6_Input3.UseVisualStyleBackColor = false;
            this.Button6_Input3.MouseDown += new MouseEventHandler(this.Button6_Input3_MouseDown);
            // 
            // Button7_Input2
            // 
            this.Button7_Input2.BackColor = System.Drawing.Color.White;
            this.Button7_Input2.Location = new System.Drawing.Point(67, 19);
            this.Button7_Input2.Name = "Button7_Input2";
            this.Button7_Input2.Size = new System.Drawing.Size(44, 39);
            this.Button7_Input2.TabIndex = 1;
            this.Button7_Input2.Text = "2";
            this.Button7_Input2.UseVisualStyleBackColor = false;
            this.Button7_Input2.MouseDown += new MouseEventHandler(this.Button7_Input2_MouseDown);
            // 
            // Button8_Input1
            // 
            this.Button8_Input1.BackColor = System.Drawing.Color.White;
            this.Button8_Input1.Location = new System.Drawing.Point(17, 19);
            this.Button8_Input1.Name = "Button8_Input1";
            this.Button8_Input1.Size = new System.Drawing.Size(44, 39);
            this.Button8_Input1.TabIndex = 0;
            this.Button8_Input1.Text = "1";
            this.Button8_Input1.UseVisualStyleBackColor = false;
            this.Button8_Input1.MouseDown += new MouseEventHandler(this.Button8_Input1_MouseDown);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.Button9_OutputAll);
            this.GroupBox1.Controls.Add(this.Button4_Output4);
            this.GroupBox1.Controls.Add(this.Button3_Output3);
            this.GroupBox1.Controls.Add(this.Button2_Output2);
            this.GroupBox1.Controls.Add(this.Button1_Output1);
            this.GroupBox1.Location = new System.Drawing.Point(11, 11);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(272, 72);
            this.GroupBox1.TabIndex = 1;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Output";
            // 
            // Button9_OutputAll
            // 
            this.Button9_OutputAll.BackColor = System.Drawing.Color.White;
            this.Button9_OutputAll.Location = new System.Drawing.Point(217, 19);
            this.Button9_OutputAll.Name = "Button9_OutputAll";
            this.Button9_OutputAll.Size = new System.Drawing.Size(44, 39);
            this.Button9_OutputAll.TabIndex = 4;
            this.Button9_OutputAll.Text = "All";
            this.Button9_OutputAll.UseVisualStyleBackColor = false;
            this.Button9_OutputAll.MouseDown += new MouseEventHandler(this.Button9_OutputAll_MouseDown);
            // 
            // Button4_Output4
            // 
            this.Button4_Output4.BackColor = System.Drawing.Color.White;
            this.Button4_Output4.Location = new System.Drawing.Point(167, 19);
            this.Button4_Output4.Name = "Button4_Output4";
            this.Button4_Output4.Size = new System.Drawing.Size(44, 39);
            this.Button4_Output4.TabIndex = 3;
            this.Button4_Output4.Text = "4";
            this.Button4_Output4.UseVisualStyleBackColor = false;
            this.Button4_Output4.MouseDown += new MouseEventHandler(this.Button4_Output4_MouseDown);
            // 
            // Button3_Output3
            // 
            this.Button3_Output3.BackColor = System.Drawing.Color.White;
            this.Button3_Output3.Location = new System.Drawing.Point(117, 19);
            this.Button3_Output3.Name = "Button3_Output3";
            this.Button3_Output3.Size = new System.Drawing.Size(44, 39);
            this.Button3_Output3.TabIndex = 2;
            this.Button3_Output3.Text = "3";
            this.Button3_Output3.UseVisualStyleBackColor = false;
            this.Button3_Output3.MouseDown += new MouseEventHandler(this.Button3_Output3_MouseDown);
            // 
            // Button2_Output2
            // 
            this.Button2_Output2.BackColor = System.Drawing.Color.White;
            this.Button2_Output2.Location = new System.Drawing.Point(67, 19);
            this.Button2_Output2.Name = "Button2_Output2";
            this.Button2_Output2.Size = new System.Drawing.Size(44, 39);
            this.Button2_Output2.TabIndex = 1;
            this.Button2_Output2.Text = "2";
            this.Button2_Output2.UseVisualStyleBackColor = false;
            this.Button2_Output2.MouseDown += new MouseEventHandler(this.Button2_Output2_MouseDown);
            // 
            // Button1_Output1
            // 
            this.Button1_Output1.BackColor = System.Drawing.Color.White;
            this.Button1_Output1.Location = new System.Drawing.Point(17, 19);
            this.Button1_Output1.Name = "Button1_Output1";
            this.Button1_Output1.Size = new System.Drawing.Size(44, 39);
            this.Button1_Output1.TabIndex = 0;
            this.Button1_Output1.Text = "1";
            this.Button1_Output1.UseVisualStyleBackColor = false;
            this.Button1_Output1.MouseDown += new MouseEventHandler(this.Button1_Output1_MouseDown);
            // 
            // GroupBox8_Updating
            // 
            this.GroupBox8_Updating.Controls.Add(this.Label36_Updating);
            this.GroupBox8_Updating.Location = new System.Drawing.Point(781, 97);
            this.GroupBox8_Updating.Name = "GroupBox8_Updating";
            this.GroupBox8_Updating.Size = new System.Drawing.Size(278, 120);
            this.GroupBox8_Updating.TabIndex = 9;
            this.GroupBox8_Updating.TabStop = false;
            this.GroupBox8_Updating.Visible = false;
            // 
            // Label36_Updating
            // 
            this.Label36_Updating.AutoSize = true;
            this.Label36_Updating.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold,
                                                                 System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label36_Updating.Location = new System.Drawing.Point(95, 41);
            this.Label36_Updating.Name = "Label36_Updating";
            this.Label36_Updating.Size = new System.Drawing.Size(97, 23);
            this.Label36_Updating.TabIndex = 0;
            this.Label36_Updating.Text = "Updating";
            // 
            // button21_Close
            // 
            this.button21_Close.Location = new System.Drawing.Point(700, 349);
            this.button21_Close.Name = "button21_Close";
            this.button21_Close.Size = new System.Drawing.Size(75, 23);
            this.button21_Close.TabIndex = 1;
            this.button21_Close.Text = "&Close";
            this.button21_Close.UseVisualStyleBackColor = true;
            this.button21_Close.Click += new EventHandler(this.button21_Click);
            // 
            // timerVol
            // 
            this.timerVol.Interval = 500;
            this.timerVol.Tick += new EventHandler(this.timerVol_Tick);
            // 
            // timerInterrogate
            // 
            this.timerInterrogate.Interval = 1000;
            this.timerInterrogate.Tick += new EventHandler(this.timerInterrogate_Tick);
            // 
            // timerRec
            // 
            this.timerRec.Tick += new EventHandler(this.timerRec_Tick);
            // 
            // formSolveraVGAMatrix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1068, 384);
            this.ControlBox = false;
            this.Controls.Add(this.GroupBox8_Updating);
            this.Controls.Add(this.button21_Close);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "formSolveraVGAMatrix";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "7344 - 4x4 VGA Matrix";
            this.Load += new EventHandler(this.formSolveraVGAMatrix_Load);
            this.panel1.ResumeLayout(false);
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox7.PerformLayout();
            this.GroupBox6.ResumeLayout(false);
            this.GroupBox6.PerformLayout();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar4_Out4)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar3_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar2_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar1_Out1)).EndInit();
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar8_AttenuationIn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar7_AttenuationIn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar6_AttenuationIn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.TrackBar5_AttenuationIn1)).EndInit();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox8_Updating.ResumeLayout(false);
            this.GroupBox8_Updating.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Fields

        /// <summary>
        /// Gives access to the shared SerialPortMain used for every read and write, and to the
        /// exception log.
        /// </summary>
        private IFormSolMainLogic m_MainFormLogic;
        private string m_ComPort;
        private int m_DevId;
        /// <summary>
        /// Converts between decimal bytes, hex command text, byte arrays and the flag string parsed
        /// in timerRec_Tick.
        /// </summary>
        private NumberConversion m_NumConvert;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        /// <summary>
        /// Placed outside the main panel and hidden at start. It is shown by LocksButtonClick and
        /// hidden by timerRec_Tick.
        /// </summary>
        internal GroupBox GroupBox8_Updating;
        internal Label Label36_Updating;
        internal GroupBox GroupBox7;
        internal Label Label37;
        internal Button Button19_UnlockControl;
        internal Button Button20_LockControl;
        internal Button Button17_UnlockVolume;
        internal Button Button18_LockVolume;
        internal Button Button16_UnlockMode;
        internal Button Button15_LockMode;
        internal GroupBox GroupBox6;
        internal Label Label38;
        internal Label Label64;
        internal Label Label63;
        internal Label Label62;
        internal Label Label61;
        internal Label Label40;
        internal Label Label39;
        internal Label Label54;
        internal Label Label53;
        internal Label Label52;
        internal Label Label51;
        internal Label Label34;
        internal Label Label33;
        internal Label Label32;
        internal Label Label31;
        internal Label Label30;
        internal Label Label29;
        internal GroupBox GroupBox4;
        internal Label Label35;
        internal Label Label6_SettingsAddress;
        internal Label Label5;
        internal Label Label4;
        internal Button Button14_SetAddress;
        internal Label Label3;
        internal Button Button13_SettingsMode;
        internal GroupBox GroupBox2;
        internal Label Label16_Out4;
        internal Label Label15_Out3;
        internal Label Label14_Out2;
        internal Label Label13_Out1;
        internal Label Label11;
        internal Label Label12;
        internal TrackBar TrackBar4_Out4;
        internal Label Label9;
        internal Label Label10;
        internal TrackBar TrackBar3_Out3;
        internal Label Label7;
        internal Label Label8;
        internal TrackBar TrackBar2_Out2;
        internal Label Label2;
        internal Label Label1;
        internal TrackBar TrackBar1_Out1;
        internal Button Button12_VolDown;
        internal Button Button11_VolUp;
        internal GroupBox GroupBox5;
        internal Label Label25_In4;
        internal Label Label26_In3;
        internal Label Label27_In2;
        internal Label Label28_In1;
        internal Label Label23;
        internal Label Label24;
        internal TrackBar TrackBar8_AttenuationIn4;
        internal Label Label21;
        internal Label Label22;
        internal TrackBar TrackBar7_AttenuationIn3;
        internal Label Label19;
        internal Label Label20;
        internal TrackBar TrackBar6_AttenuationIn2;
        internal Label Label17;
        internal Label Label18;
        internal TrackBar TrackBar5_AttenuationIn1;
        internal GroupBox GroupBox3;
        internal Button Button10_InputOff;
        internal Button Button5_Input4;
        internal Button Button6_Input3;
        internal Button Button7_Input2;
        internal Button Button8_Input1;
        internal GroupBox GroupBox1;
        internal Button Button9_OutputAll;
        internal Button Button4_Output4;
        internal Button Button3_Output3;
        internal Button Button2_Output2;
        internal Button Button1_Output1;
        private Button button21_Close;
        /// <summary>
        /// Drives the volume auto-repeat. The press handlers enable it, and the MouseMove/MouseUp
        /// handler disables it.
        /// </summary>
        internal Timer timerVol;
        /// <summary>
        /// Sends the status poll. It is paused while a slider is held.
        /// </summary>
        internal Timer timerInterrogate;
        /// <summary>
        /// Reads and parses the poll replies. Once the form has loaded, it runs without being
        /// paused.
        /// </summary>
        internal Timer timerRec;

        #endregion
    }
}
