/*
 * Collects the values entered in the script-event editor into m_EventItem and builds a readable
 * summary line, and runs the helpers that prepare those controls. For RS232 the data flows in
 * order: SelectDeviceFromLibrary fills the model list through PopulateRs232Devices,
 * LoadSelectedRs232DisplayModelData caches the chosen model's command rows in
 * m_Rs232CommandDataRows, and GetCommandDataFromRs232DataRows later reads those rows while saving.
 * Delay events depend on CalcDisplayDelayTime having set m_DelayTimeSet from m_DelayMinutes and
 * m_DelaySeconds. Lockout helpers keep the combination list at four entries or fewer, which
 * matches the four slots SaveDataToEventItem stores. Failures show a message box and are logged
 * through IOAccess.LogExceptionError.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Library.DCS;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class FormNovaraCp3000EditScriptEvent : Form
    {
        #region Methods
        

        /// <summary>
        /// Copies the controls for the current event type into m_EventItem and builds the readable
        /// summary in Command. m_CancelClose is cleared first and set again only when input is
        /// missing or cannot be read, so the caller can keep the dialog open.
        /// </summary>
        private void SaveDataToEventItem()
        {
            string logSaveType;
            RadioButton rb;
            string volumeAction;
            int volumeActionValue;
            int brightnessLevel;
            string strButtonPressed;
            int delimitLevel;
            int lockMode;
            int[] btnNumbers;
            string str;
            int x;
            bool bankButtonChecked;
            string bankName;
            int bankType;
            int bankLevel;
            string strRadioButtonCheck;
            int advanceToggleCount;
            int i;
            string exceptionMsg;
            // Each case that completes sets Command from this text; an event type matched by no
            // case leaves m_EventItem unchanged.
            logSaveType = string.Empty;
            
            try
            {
                // Cleared before any work so that a previous failed save cannot keep the dialog
                // open. Every early return and the catch block set it again.
                m_CancelClose = false;
                rb = new RadioButton();
                // Only the controls on the page for the current event type are read; each case
                // writes only the fields that belong to its type.
                switch (m_EventItem.EventType)
                {
                    case NovaraCp3000VarsStruct.ScriptEventType.Feedback:
                        // Parses the selected button text as an int. A null selection throws
                        // NullReferenceException and non-numeric text throws FormatException, and
                        // the catch below turns either into a cancelled close.
                        m_EventItem.ButtonFeedbackNumber = int.Parse(comboBoxFeedbackButton.SelectedItem.ToString());
                        m_EventItem.Action = comboBoxFeedbackAction.SelectedIndex;
                        m_EventItem.ColorRGB.ColorName = comboBoxFeedbackColor.SelectedItem.ToString();
                        m_EventItem.ColorRGB.RgbRed = hScrollBarFeedbackRed.Value;
                        m_EventItem.ColorRGB.RgbGreen = hScrollBarFeedbackGreen.Value;
                        m_EventItem.ColorRGB.RgbBlue = hScrollBarFeedbackBlue.Value;
                        m_EventItem.BrightnessLevel = hScrollBarFeedbackBrightnessLevel.Value;

                        // These two actions produce a summary with only the button and the action.
                        // Every other action adds the color name, the brightness level and the
                        // three RGB channel values read from the scroll bars.
                        if (comboBoxFeedbackAction.SelectedItem.ToString().ToLower() == "backlight" || comboBoxFeedbackAction.SelectedItem.ToString().ToLower() == "full off")
                        {
                            logSaveType = comboBoxFeedbackButton.Text + " Feedback " + comboBoxFeedbackAction.Text;
                        }
                        else
                        {
                            logSaveType = comboBoxFeedbackButton.Text + " Feedback " + comboBoxFeedbackAction.Text 
                                + ":Color-" + comboBoxFeedbackColor.Text + ":Brightness Level-" + m_EventItem.BrightnessLevel.ToString()
                                + ":rgbRed-" + m_EventItem.ColorRGB.RgbRed.ToString()
                                + ":rgbGreen-" + m_EventItem.ColorRGB.RgbGreen.ToString()
                                + ":rgbBlue-" + m_EventItem.ColorRGB.RgbBlue.ToString();
                        }
                        m_EventItem.Command = logSaveType;
                        break;
                    case NovaraCp3000VarsStruct.ScriptEventType.VolumeLED:
                        volumeAction = comboBoxVolumeLEDAction.Text;
                        // Spaces become underscores so the combo text can match an enum member
                        // name, for example "A B" becomes "A_B".
                        volumeAction = volumeAction.Replace(" ", "_");
                        volumeActionValue = 0;
                        // IsDefined is checked before Enum.Parse so that text with no matching
                        // member falls back to 0 instead of throwing. The match is case-sensitive.
                        if (Enum.IsDefined(typeof(NovaraCp3000VarsStruct.VolumeLedAction), volumeAction))
                        {
                            volumeActionValue = (int)Enum.Parse(typeof(NovaraCp3000VarsStruct.VolumeLedAction), volumeAction);
                        }

                        brightnessLevel = 40;
                        // Action value 4 ignores the slider and keeps the fixed level of 40; every
                        // other value uses the slider position.
                        if (volumeActionValue != 4)
                        {
                            brightnessLevel = hScrollBarVolumeBrightnessLevel.Value;
                        }

                        m_EventItem.VolumeAction = volumeActionValue;
                        // Stored scaled by 16, for example slider 25 gives 400 and the fixed 40
                        // gives 640. The summary on the next lines shows the unscaled level.
                        m_EventItem.VolumeBrightnessLevel = brightnessLevel * 16;
                         
                        logSaveType = "Volume Action:" + comboBoxVolumeLEDAction.Text + ":Brightness Level-" + brightnessLevel.ToString();
                        m_EventItem.Command = logSaveType;

                        break;
                    case NovaraCp3000VarsStruct.ScriptEventType.Rs232:
                        // Device, function and action must all be selected. If any is missing, the
                        // user is told, the device selection button is clicked to open the library
                        // picker, and the save stops with the dialog kept open.
                        if (comboBoxRS232Device.SelectedIndex >= 0 && comboBoxRSFunction.SelectedIndex >= 0 && comboBoxRSAction.SelectedIndex >= 0)
                        {
                            logSaveType = "Rs232:" + comboBoxRS232Device.Text.Trim() + ":" + comboBoxRs232Port.Text + ":" + comboBoxRSFunction.Text.Trim() + ":";
                        }
                        else
                        {
                            MessageBox.Show("Please 'Select Device' to load device library data.", "RS232 Library Data Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            buttonSelectDeviceRS232.PerformClick();
                            m_CancelClose = true;
                            return;
                        }
                        // The port combo index is zero-based, so the stored port number is
                        // one-based: the first entry is port 1.
                        m_EventItem.PortNum = comboBoxRs232Port.SelectedIndex + 1;
                        //save rs232 selections to the lib
                        m_EventItem.Rs232Manufacturer = labelRs232ManufacturerName.Text;
                        m_EventItem.Rs232DeviceModel = comboBoxRS232Device.Text;
                        m_EventItem.Rs232Function = comboBoxRSFunction.Text;
                        m_EventItem.DeviceTypeDesc = m_Rs232DeviceType;
                        // The protocol comes from the library state, which
                        // LoadSelectedRs232DisplayModelData made active for the selected model.
                        m_EventItem.CommandProtocol = m_MainLogicCp3000.GetDeviceProtocol(m_DCSLibrary);
                        // Looks the command up by the function's display name. An empty result
                        // means no library row matched or the row had no data.
                        m_EventItem.CommandHexData = GetCommandDataFromRs232DataRows(comboBoxRSFunction.Text);
                        // Stops the save with the dialog kept open. The port, manufacturer, model,
                        // function and protocol fields were already written to m_EventItem and
                        // stay set.
                        if (m_EventItem.CommandHexData.Length == 0)
                        {
                            MessageBox.Show("Selected Rs232 function does not have an associated command data in device library. DCS shall not add this function for this event, and you can add/edit data thru Library Manager.", "Missing Command Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            m_CancelClose = true;
                            return;
                        }
                        m_EventItem.Action = comboBoxRSAction.SelectedIndex;
                        // The Enabled state set by SetRS232NumTransmissionStrings decides whether
                        // the count is stored or forced to 0. short.Parse throws on empty or
                        // non-numeric text, and the catch handles it.
                        if (textBoxRs232NumTransmissionStrings.Enabled)
                        {
                            m_EventItem.NumOfTransmission = short.Parse(textBoxRs232NumTransmissionStrings.Text);
                        }
                        else
                        {
                            m_EventItem.NumOfTransmission = 0;
                        }

                        // The scroll bar's Enabled state gates reading the text box.
                        // SetRS232DelayTimeBetweenStrings toggles both together, so they agree.
                        if (hScrollBarRs232DelayTimeBetweenStrings.Enabled)
                        {
                            m_EventItem.DelayInSecs = short.Parse(textBoxRs232DelayTimeBetweenStrings.Text);
                        }
                        else
                        {
                            m_EventItem.DelayInSecs = 0;
                        }

                        // Index 0 appends the action text, index 1 appends "Send N Times/D" from
                        // the two text boxes, and index 2 appends the action text plus "/D". Any
                        // other index adds nothing after the trailing colon.
                        if (comboBoxRSAction.SelectedIndex == 0)
                        {
                            logSaveType += comboBoxRSAction.Text.Trim();
                        }
                        else if (comboBoxRSAction.SelectedIndex == 1)
                        {
                            logSaveType += "Send " + textBoxRs232NumTransmissionStrings.Text + " Times/" + textBoxRs232DelayTimeBetweenStrings.Text;
                        }
                        else if (comboBoxRSAction.SelectedIndex == 2)
                        {
                            logSaveType += comboBoxRSAction.Text.Trim() + "/" + textBoxRs232DelayTimeBetweenStrings.Text;
                        }

                        m_EventItem.Command = logSaveType;
                        break;
                    case NovaraCp3000VarsStruct.ScriptEventType.IR:
                        if (comboBoxIRFunctionCodeName.SelectedIndex >= 0 && comboBoxIRAction.SelectedIndex >= 0)
                        {
                            logSaveType = "IR:FunctionCode " + comboBoxIRFunctionCodeName.Text.Trim() + ":" + comboBoxIRPort.Text + ":";
                        }
                        else
                        {
                            // The flag is set before the blocking message box, so it is already in
                            // place when the method returns.
                            m_CancelClose = true;
                            MessageBox.Show("Please 'Load IR File' to load device IR library data.", "IR Library Data Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        m_EventItem.PortNum = comboBoxIRPort.SelectedIndex + 1;
                        // SelectedItem.ToString throws when no carrier is selected; the catch then
                        // cancels the close.
                        m_EventItem.Carrier = comboBoxIRCarrier.SelectedItem.ToString();
                        m_EventItem.Action = comboBoxIRAction.SelectedIndex;
                        strButtonPressed = "";
                        // Only the text before the first hyphen is stored as the function. For
                        // example, "Power - On" stores "Power", and text without a hyphen is
                        // stored whole after trimming.
                        delimitLevel = comboBoxIRFunctionCodeName.Text.IndexOf("-");
                        if (delimitLevel >= 0)
                        {
                            strButtonPressed = comboBoxIRFunctionCodeName.Text.Substring(0, delimitLevel).Trim();
                        }
                        else
                        {
                            strButtonPressed = comboBoxIRFunctionCodeName.Text.Trim();
                        }
                        m_EventItem.IrFunction = strButtonPressed;
                        // The transmission count comes from the scroll bar value, while the
                        // summary for action index 1 shows the text box value followed by "ms".
                        m_EventItem.NumOfTransmission = hScrollBarIRNumTransmissionStrings.Value;

                        if (comboBoxIRAction.SelectedIndex == 0)
                        {
                            logSaveType += comboBoxIRAction.Text;
                        }
                        else if (comboBoxIRAction.SelectedIndex == 1)
                        {
                            logSaveType += comboBoxIRAction.Text.Trim() + " " + textBoxIRNumTransStrings.Text + "ms";
                        }

                        logSaveType += ":Carrier " + comboBoxIRCarrier.Text;
                        m_EventItem.Command = logSaveType;


                        break;
                    case NovaraCp3000VarsStruct.ScriptEventType.Relay:
                        // Relay and output combo indexes are zero-based, so 1 is added to store
                        // one-based numbers.
                        m_EventItem.RelayNum = comboBoxRelayRelay.SelectedIndex + 1;
                        m_EventItem.Action = comboBoxRelayAction.SelectedIndex;
                        logSaveType = comboBoxRelayRelay.Text + ":" + comboBoxRelayAction.Text;
                        m_EventItem.Command = logSaveType;

                        break;
                    case NovaraCp3000VarsStruct.ScriptEventType.Output:
                        m_EventItem.PortNum = comboBoxOutputOutputPort.SelectedIndex + 1;
                        m_EventItem.Action = comboBoxOutputAction.SelectedIndex;
                        logSaveType = comboBoxOutputOutputPort.Text + ":" + comboBoxOutputAction.Text;
                        m_EventItem.Command = logSaveType;

                        break;
                    case NovaraCp3000VarsStruct.ScriptEventType.Delay:
                        // Seconds come from m_DelayMinutes and m_DelaySeconds, but the summary
                        // uses m_DelayTimeSet. That text matches only if CalcDisplayDelayTime ran
                        // after the last change to those fields.
                        m_EventItem.DelayInSecs = CalculateDelayToSeconds();
                        logSaveType = "Time Delay = " + m_DelayTimeSet;
                        m_EventItem.Command = logSaveType;

                        break;
                    case NovaraCp3000VarsStruct.ScriptEventType.Lockout:
                        // An empty combination list blocks the save; at least one button is
                        // required.
                        if (listBoxLockoutButtonsCombination.Items.Count > 0)
                        {
                            lockMode = comboBoxLockoutButtonsUnlockMethod.SelectedIndex;
                            m_EventItem.LockoutMode = lockMode;
                            // Always four slots. Entries beyond the list length are 0, and a 0
                            // entry is left out of the summary.
                            btnNumbers = new int[4]; //supports 4 for Lockout Mode WAIT_FOR_PRESS
                            str = string.Empty;
                            for (x = 0; x < 4; x++)
                            {
                                if (listBoxLockoutButtonsCombination.Items.Count > x)
                                {
                                    // Entries are expected in the form "Button N". For example,
                                    // "Button 2" and "Button 5" give {2, 5, 0, 0} and the summary
                                    // "Button2 Button5 ". Text in any other form makes short.Parse
                                    // throw.
                                    btnNumbers[x] = short.Parse(listBoxLockoutButtonsCombination.Items[x].ToString().Replace("Button ", ""));
                                }
                                else
                                {
                                    btnNumbers[x] = 0;
                                }
                                if (btnNumbers[x] != 0)
                                {
                                    str += "Button" + btnNumbers[x].ToString() + " ";
                                }
                            }
                            m_EventItem.LockoutPress = btnNumbers;
                            logSaveType = "Lockout Buttons:" + comboBoxLockoutButtonsUnlockMethod.Text + ":" + str;
                            m_EventItem.Command = logSaveType;
                        }
                        else
                        {
                            m_CancelClose = true;
                            MessageBox.Show("There are no buttons combination in 'Combination Button Press', DCS can not save this event setting.", "Lockout Buttons", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    case NovaraCp3000VarsStruct.ScriptEventType.BankEnable:
                        bankButtonChecked = false;
                        bankName = string.Empty;
                        // Only direct children of the tab page are searched, and the first checked
                        // RadioButton wins.
                        for (x = 0; x < tabPageBankEnable.Controls.Count; x++)
                        {
                            if (tabPageBankEnable.Controls[x] is RadioButton)
                            {
                                rb = (RadioButton)tabPageBankEnable.Controls[x];
                                if (rb.Checked)
                                {
                                    bankButtonChecked = true;
                                    bankName = rb.Text;
                                    break;
                                }
                            }
                        }
                        if (bankButtonChecked)
                        {
                            m_EventItem.EventType = NovaraCp3000VarsStruct.ScriptEventType.BankEnable;
                            // The same bank name is passed twice; the true call supplies the type
                            // and the false call supplies the level, as the assignments show.
                            bankType = m_MiscFunctions.GetBankInfo(bankName, true);
                            bankLevel = m_MiscFunctions.GetBankInfo(bankName, false);
                            m_EventItem.BankType = bankType;
                            m_EventItem.BankLevel = bankLevel;
                            // rb still holds the checked button because the loop broke on it, so
                            // rb.Text equals bankName here.
                            logSaveType = "Button Bank " + rb.Text + " Enabled";
                            m_EventItem.Command = logSaveType;
                        }
                        else
                        {
                            m_CancelClose = true;
                            MessageBox.Show("DCS can not save when a bank is not selected.", "Bank Assign", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        break;
                    case NovaraCp3000VarsStruct.ScriptEventType.AdvanceToggle:
                        strRadioButtonCheck = string.Empty;
                        advanceToggleCount = 0;
                        // Every control in this group box is cast to RadioButton, so any other
                        // control type throws InvalidCastException into the catch below.
                        for (i = 0; i < groupBoxAdvanceToggleAdvanceTo.Controls.Count; i++)
                        {
                            rb = (RadioButton)(groupBoxAdvanceToggleAdvanceTo.Controls[i]);
                            if (rb.Checked)
                            {
                                strRadioButtonCheck = rb.Text;
                                // The press count is the button's TabIndex plus one, so the tab
                                // order of the radio buttons defines the count. If none is
                                // checked, the count stays 0 and the target text stays empty.
                                advanceToggleCount = rb.TabIndex + 1;
                                break;
                            }
                        }
                        // The button combo text must parse as a short; otherwise the catch cancels
                        // the close.
                        m_EventItem.ToggleAdvanceButton = short.Parse(comboBoxAdvanceToggleButton.Text);
                        m_EventItem.ToggleAdvancePress = advanceToggleCount;
                        logSaveType = "Advance " + comboBoxAdvanceToggleButton.Text + " to " + strRadioButtonCheck;
                        m_EventItem.Command = logSaveType;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure in any case keeps the dialog open, shows a generic message, and logs
                // the full exception text.
                m_CancelClose = true;
                exceptionMsg = "Error saving data to script event.";
                MessageBox.Show(exceptionMsg, "Saving Script Event", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(exceptionMsg + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Builds an RGB struct from the three channels and moves the brightness slider to the
        /// level StartLightLevel derives from it. A result outside the slider's Minimum to Maximum
        /// range throws ArgumentOutOfRangeException.
        /// </summary>
        private void AdjustLightLevel(string color, int red, int green, int blue)
        {
            NovaraCp3000VarsStruct.StructColorRGB colorRGB = new NovaraCp3000VarsStruct.StructColorRGB();
            colorRGB.RgbRed = red;
            colorRGB.RgbGreen = green;
            colorRGB.RgbBlue = blue;
            hScrollBarFeedbackBrightnessLevel.Value = m_MiscFunctions.StartLightLevel(colorRGB);
        }
        /// <summary>
        /// Enables or disables the label, text box and scroll bar as one unit. SaveDataToEventItem
        /// reads the text box's Enabled state to choose between the entered count and 0.
        /// </summary>
        private void SetRS232NumTransmissionStrings(bool boolVal)
        {
            labelNumTransmission.Enabled = boolVal;
            textBoxRs232NumTransmissionStrings.Enabled = boolVal;
            hScrollBarRs232NumTransmissionStrings.Enabled = boolVal;
        }
        /// <summary>
        /// Enables or disables all three delay controls together. SaveDataToEventItem checks the
        /// scroll bar's state before parsing the text box.
        /// </summary>
        private void SetRS232DelayTimeBetweenStrings(bool boolVal)
        {
            labelDelayTimeBetweenStrings.Enabled = boolVal;
            textBoxRs232DelayTimeBetweenStrings.Enabled = boolVal;
            hScrollBarRs232DelayTimeBetweenStrings.Enabled = boolVal;
        }
        /// <summary>
        /// Linear search for the first row whose Name equals the function text exactly. It returns
        /// that row's Data, or an empty string when nothing matches, which the caller treats as
        /// missing command data.
        /// </summary>
        private string GetCommandDataFromRs232DataRows(string command)
        {
            string strData;
            int i;
            strData = string.Empty;
            for (i = 0; i < m_Rs232CommandDataRows.Length; i++)
            {
                if (command == m_Rs232CommandDataRows[i].Name)
                {
                    strData = m_Rs232CommandDataRows[i].Data;
                    break;
                }
            }
            return strData;
        }
        /// <summary>
        /// Builds the delay text from minutes and seconds and shows it on the label. For example, 2
        /// minutes and 30 seconds gives " 2 minutes  30 seconds ", and 0 minutes leaves the minutes
        /// part empty.
        /// </summary>
        private void CalcDisplayDelayTime()
        {
            string minutesStr;
            string secondsStr;
            try
            {
                minutesStr = string.Empty;
                if (m_DelayMinutes == 1)
                {
                    minutesStr = " 1 minute ";
                }
                else if (m_DelayMinutes > 1)
                {
                    minutesStr = " " + m_DelayMinutes.ToString() + " minutes ";
                }
                secondsStr = string.Empty;
                // Values of 0 and 1 both use the singular form without a leading space, for
                // example "1 second ".
                if (m_DelaySeconds <= 1)
                {
                    secondsStr = m_DelaySeconds.ToString() + " second ";
                }
                else if (m_DelaySeconds > 1)
                {
                    secondsStr = " " + m_DelaySeconds.ToString() + " seconds ";
                }
                m_DelayTimeSet = minutesStr + secondsStr;
                labelDelayTimer.Text = "Time Delay Events: " + m_DelayTimeSet;
            }
            catch (Exception ex)
            {
                string exceptionMsg = "Error in calcing display delay time in script event editor.";
                MessageBox.Show(exceptionMsg, "Calc Delay Time", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(exceptionMsg + "\r\n" + ex.ToString());

            }
        }
        /// <summary>
        /// Converts the whole delay to seconds, for example 2 minutes and 30 seconds gives 150.
        /// </summary>
        private float CalculateDelayToSeconds()
        {
            return ((m_DelayMinutes * 60) + m_DelaySeconds);
        }
        /// <summary>
        /// Enables each radio button whose position (TabIndex plus one) is at most maxToggle and
        /// disables the rest; for example, maxToggle 3 leaves positions 1 to 3 usable. Each call
        /// also checks position 1, which resets the selection.
        /// </summary>
        private void EnableAdvanceTogglePress(int maxToggle)
        {
            int m;
            RadioButton r;
            m = 0;
            r = new RadioButton();
            for (int x = 0; x < groupBoxAdvanceToggleAdvanceTo.Controls.Count; x++)
            {
                r = (RadioButton)groupBoxAdvanceToggleAdvanceTo.Controls[x];
                m = r.TabIndex + 1;
                if (m > maxToggle)
                {
                    r.Enabled = false;
                }
                else
                {
                    r.Enabled = true;
                }
                if (m == 1)
                {
                    r.Checked = true;
                }
            }
        }
        /// <summary>
        /// Opens or silently drives the device selection form and copies the chosen RS232
        /// manufacturer, type and model lists back into the editor. It returns true only when that
        /// finished without cancel or error.
        /// </summary>
        private bool SelectDeviceFromLibrary(bool suppressFormShow)
        {
            bool returnVal;
            bool libIsPresent;
            string exceptionMsg;
            returnVal = false;
            try
            {
                libIsPresent = true;
                // The library check applies only to the RS232 format; other formats continue as if
                // a library is present.
                if (m_DeviceFormatType == CommonVars.DeviceFormatType.Rs232)
                {
                    libIsPresent = m_RS232Manufacturers.Count > 0;
                }

                if (!libIsPresent)
                {
                    MessageBox.Show("Device manufacturer for type '" + m_DeviceFormatType.ToString() + "' is not available.", "Library Not Available", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // The selection form is created once and reused on later calls. The library and
                // manufacturer collections are passed by ref.
                if (m_FormSelectDevice == null)
                {
                    m_FormSelectDevice = new formGalridexSelectDevice(ref m_SolecisMainLogic, m_DeviceFormatType, ref m_DCSLibrary, ref m_RS232Manufacturers, ref m_IRManufacturers, ref m_IPManufacturers);
                }
                 // Cleared on every call so that a manufacturer from an earlier call is not reused
                 // unless one of the branches below sets it again.
                 m_FormSelectDevice.DeviceManufacturer = string.Empty;

                if (m_FindManufacturer)
                {
                    m_FormSelectDevice.DeviceManufacturer = m_Rs232DeviceManufacturer;
                    m_FormSelectDevice.FindManufacturer = true;
                }
                else
                {
                    m_FormSelectDevice.FindManufacturer = false;
                }
                // In silent mode, no dialog is shown. The stored manufacturer and device type are
                // handed to the form and its models are loaded directly; otherwise, a Cancel
                // result returns false and leaves the editor state unchanged.
                if (suppressFormShow)
                {
                    m_FormSelectDevice.DeviceManufacturer = m_Rs232DeviceManufacturer;
                    m_FormSelectDevice.DeviceType = m_Rs232DeviceType;
                    m_FormSelectDevice.LoadModelsSilent();
                }
                else if (m_FormSelectDevice.ShowDialog() == DialogResult.Cancel)
                {
                    return false;
                }
                // Results are copied back only for the RS232 format. m_RS232DeviceModels maps
                // model names to the library IDs that LoadSelectedRs232DisplayModelData looks up.
                if (m_DeviceFormatType == CommonVars.DeviceFormatType.Rs232)
                {
                    m_Rs232DeviceManufacturer = m_FormSelectDevice.DeviceManufacturerSelected;
                    m_Rs232DeviceType = m_FormSelectDevice.DeviceTypeSelected;
                    m_DeviceRS232Models = m_FormSelectDevice.DisplayRS232Models;
                    m_RS232DeviceTypes = m_FormSelectDevice.Rs232DeviceTypes;
                    m_RS232DeviceModels = m_FormSelectDevice.Rs232DeviceModels;
                }

                // The device combo is refilled only when there is at least one model, which avoids
                // selecting index 0 in an empty list.
                if (m_DeviceFormatType == CommonVars.DeviceFormatType.Rs232 && m_DeviceRS232Models.Count > 0)
                {                    
                    PopulateRs232Devices();                    
                    comboBoxRSAction.SelectedIndex = 0;                    
                }

                labelRs232ManufacturerName.Text = m_Rs232DeviceManufacturer;
                returnVal = true;

            }
            catch (Exception ex)
            {
                exceptionMsg = "Error in selection of device from library in script event editor.";
                MessageBox.Show(exceptionMsg, "Device Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(exceptionMsg + "\r\n" + ex.ToString());

            }
            return returnVal;
        }
        /// <summary>
        /// Refills the device combo from m_DeviceRS232Models and selects the first entry. Selecting
        /// it raises SelectedIndexChanged, which loads the function list if
        /// comboBoxRS232Device_SelectedIndexChanged handles that event. An empty model list makes
        /// SelectedIndex 0 throw, and the catch handles it.
        /// </summary>
        private void PopulateRs232Devices()
        {
            try
            {
                comboBoxRS232Device.Items.Clear();
                for (int i = 0; i < m_DeviceRS232Models.Count; i++)
                {
                    comboBoxRS232Device.Items.Add(m_DeviceRS232Models[i]);
                }
                comboBoxRS232Device.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                string exceptionMsg = "Error in populating RS232 devices in script event editor.";
                MessageBox.Show(exceptionMsg, "RS232 Device", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(exceptionMsg + "\r\n" + ex.ToString());

            }            
        }

        private void comboBoxRS232Device_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of device selection reloads that model's command functions from the
            // library.
            LoadSelectedRs232DisplayModelData();
        }

        /// <summary>
        /// Resolves the selected model name to a library ID, with -1 when the name is unknown. It
        /// makes that row active, caches its command and status rows, and fills the function combo
        /// with the command names, selecting the first.
        /// </summary>
        private bool LoadSelectedRs232DisplayModelData()
        {
            bool success = false;
            try
            {
                m_LibraryID = -1;
                if (m_RS232DeviceModels.ContainsKey(comboBoxRS232Device.Text))
                {
                    m_LibraryID = m_RS232DeviceModels[comboBoxRS232Device.Text];
                }
                // The previous active state is cleared before the new ID is set, so an unknown ID
                // leaves no active model row and takes the else branch.
                m_DCSLibrary.ClearActive();
                m_DCSLibrary.SetActiveDeviceModelRowByID(m_LibraryID);

                if (m_DCSLibrary.ActiveDeviceModelRow != null)
                {
                    m_Rs232CommandDataRows = m_DCSLibrary.ActiveRS232CommandDataRows;
                    m_Rs232StatusDataRows = m_DCSLibrary.ActiveRS232StatusDataRows;

                    comboBoxRSFunction.Items.Clear();
                    for (int i = 0; i < m_Rs232CommandDataRows.Length; i++)
                    {
                        comboBoxRSFunction.Items.Add(m_Rs232CommandDataRows[i].Name);
                    }

                    if (comboBoxRSFunction.Items.Count > 0)
                    {
                        comboBoxRSFunction.SelectedIndex = 0;
                    }
                    m_Rs232DeviceModelOverride = comboBoxRS232Device.SelectedItem.ToString();
                    success = true;
                }
                else
                {
                    // The combo lists and m_Rs232CommandDataRows keep their earlier contents in
                    // this branch; only the model name is cleared.
                    m_Rs232DeviceModel = string.Empty;
                    success = false;
                }

            }
            catch (Exception ex)
            {
                string exceptionMsg = "Error loading interrogation device model in script event editor.";
                MessageBox.Show(exceptionMsg, "Display Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(exceptionMsg + "\r\n" + ex.ToString());

            }
            return success;
        }
        /// <summary>
        /// Empties the combination list and resets the buttons to match it: only Add stays enabled,
        /// and the flag that records existing buttons is cleared.
        /// </summary>
        private void ClearLockoutButtonsCombinationList()
        {
            buttonLockoutButtonsClear.Enabled = false;
            buttonLockoutButtonsDelete.Enabled = false;
            buttonLockoutButtonsAdd.Enabled = true;
            listBoxLockoutButtonsCombination.Items.Clear();
            m_LockOutButtonsExists = false;
        }
        /// <summary>
        /// Allows Add only while the list holds fewer than 4 entries, matching the four slots
        /// SaveDataToEventItem stores. Delete and Clear are allowed only when the list is not
        /// empty, and m_LockOutButtonsExists follows Clear's state.
        /// </summary>
        private void UpdateLockoutButtons()
        {
            buttonLockoutButtonsAdd.Enabled = listBoxLockoutButtonsCombination.Items.Count < 4;
            buttonLockoutButtonsDelete.Enabled = listBoxLockoutButtonsCombination.Items.Count > 0;
            buttonLockoutButtonsClear.Enabled = listBoxLockoutButtonsCombination.Items.Count > 0;
            m_LockOutButtonsExists = buttonLockoutButtonsClear.Enabled;
        }
        /// <summary>
        /// Group feedback actions need the button to belong to a group. If the button has no group,
        /// the user may open the grouping form, and in either case the action selection is
        /// reverted.
        /// </summary>
        private void VerifyFeedbackActionGroupOffAllowedForThisButton()
        {
            string buttonNumStr;
            DialogResult groupDriviesFeedback;
                        
            // The match is case-insensitive and uses substring matching on the selected action's
            // text; a null selection skips the check.
            if ((comboBoxFeedbackAction.SelectedItem != null) && ((comboBoxFeedbackAction.SelectedItem.ToString().ToLower().Contains("group off")) || (comboBoxFeedbackAction.SelectedItem.ToString().ToLower().Contains("group backlight"))))
            {
                buttonNumStr = comboBoxFeedbackButton.Text;
                if (!m_UserControlCp3000.IsButtonAssignedToGroup(buttonNumStr))
                {
                    groupDriviesFeedback = MessageBox.Show("Button '" + buttonNumStr + "' is not assigned to any group, feedback to a group of buttons cannot work without group assignment; Would you like to assign button(s) to group(s) now?", "Button Not Assigned To Group", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (groupDriviesFeedback == DialogResult.Yes)
                    {
                        // The button text must parse as a short after trimming; otherwise
                        // short.Parse throws here, since this method has no catch.
                        m_UserControlCp3000.LaunchAssignButtonGroupingForm(short.Parse(buttonNumStr.Trim()));
                    }
                    //revert back to previous action
                    if (m_PreviousFeedbackActionIdx != 5 && m_PreviousFeedbackActionIdx != 7 )
                    {
                        // The action goes back to the previous index unless that index was 5 or 7,
                        // in which case it goes to index 0.
                        comboBoxFeedbackAction.SelectedIndex = m_PreviousFeedbackActionIdx;
                        return;
                    }
                    else
                    {
                        comboBoxFeedbackAction.SelectedIndex = 0;
                    }                    
                }
            }
        }
        /// <summary>
        /// Finds the first entry in m_ColorRgbList whose name equals the selected color and loads
        /// its values into the controls. If no name matches, the controls are left unchanged.
        /// </summary>
        private void SetRGBValues()
        {
            // loop thru to get values..
            foreach (NovaraCp3000VarsStruct.StructColorRGB colorRGB in m_ColorRgbList)
            {
                if (comboBoxFeedbackColor.SelectedItem.ToString() == colorRGB.ColorName)
                {
                    SetRGBValuesToControls(colorRGB);
                    break;
                }
            }
        }
        /// <summary>
        /// Sets each channel's scroll bar and text box together, then moves the brightness slider
        /// to the level StartLightLevel derives for this color. The name is checked again, so a
        /// struct for another color changes nothing.
        /// </summary>
        private void SetRGBValuesToControls(NovaraCp3000VarsStruct.StructColorRGB colorRGB)
        {
            if (comboBoxFeedbackColor.SelectedItem.ToString() == colorRGB.ColorName)
            {
                hScrollBarFeedbackRed.Value = colorRGB.RgbRed;
                textBoxFeedbackRed.Text = colorRGB.RgbRed.ToString();

                hScrollBarFeedbackGreen.Value = colorRGB.RgbGreen;
                textBoxFeedbackGreen.Text = colorRGB.RgbGreen.ToString();

                hScrollBarFeedbackBlue.Value = colorRGB.RgbBlue;
                textBoxFeedbackBlue.Text = colorRGB.RgbBlue.ToString();

                hScrollBarFeedbackBrightnessLevel.Value = m_MiscFunctions.StartLightLevel(colorRGB);
            }
        }
        /// <summary>
        /// Checks for repeated buttons only when the previously recorded unlock method was index 0
        /// and the list has more than one entry. It returns false and clears the list on the first
        /// duplicate; otherwise it records the current method and returns true.
        /// </summary>
        private bool VerifyLockoutButtons()
        {
            bool success = false;
            List<string> lockoutButtonList;
            int i;
            string str;
            //remove duplicates
            int j;
            string exceptionMsg;

            try
            {
                if (m_ButtonLockoutPreviousUnlockMethod == 0 && listBoxLockoutButtonsCombination.Items.Count > 1)
                {
                    lockoutButtonList = new List<string>();
                    for (i=0; i<listBoxLockoutButtonsCombination.Items.Count;i++)
                    {
                        lockoutButtonList.Add(listBoxLockoutButtonsCombination.Items[i].ToString());
                    }
                    
                    // Compares each entry with every later one; with at most four entries this is
                    // at most six comparisons. For example, "Button 2", "Button 5", "Button 2"
                    // matches at the first and third entries.
                    for (i = 0; i < lockoutButtonList.Count; i++)
                    {
                        str = lockoutButtonList[i];
                        if (i + 1 < lockoutButtonList.Count)
                        {
                            for (j = (i + 1); j < lockoutButtonList.Count; j++)
                            {
                                if (str == lockoutButtonList[j])
                                {
                                    MessageBox.Show("Duplicate '" + str + "' in combination button press list is not valid\r\nfor 'Multi-Press' unlock method, DCS shall clear combination list.", "Invalid Duplicate Button Press", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    ClearLockoutButtonsCombinationList();
                                    // Returning here skips updating the recorded unlock method, so
                                    // the next call checks against the same previous method.
                                    return false;
                                }
                            }
                        }
                    }
                }
                // The current unlock method becomes the previous one for the next call, so the
                // duplicate rule depends on the method that was in effect before the change.
                m_ButtonLockoutPreviousUnlockMethod = comboBoxLockoutButtonsUnlockMethod.SelectedIndex;
                success = true;

            }
            catch (Exception ex)
            {
                exceptionMsg = "Error in verifying lockout buttons in script event editor.";
                MessageBox.Show(exceptionMsg, "Tab Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(exceptionMsg + "\r\n" + ex.ToString());

            }
            return success;
        }
        #endregion
    }
}
