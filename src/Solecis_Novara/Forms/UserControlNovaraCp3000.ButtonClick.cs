/*
 * Handles selection of CP3000 control panel buttons and the IR, RS-232, color and bank/toggle
 * helpers behind the button setup and scripting views. Clicks on panel buttons, navigation picture
 * boxes and the virtual-button combo all go to EventScriptButtonClick. It works out the button
 * number and the active panel, loads that button's stored colors and bank/toggle settings through
 * SetBankAndToggleForFocusedButton, and refreshes the script view. For IR files,
 * ClearIRFileForSelectedPort first calls GetIREventsCt, which also refills m_IrEventsMayBeDelete
 * for the warning dialog, then DeleteAllIREvents removes the matching events and marks the project
 * scripts dirty. RS-232 port choices are kept as "device|port" strings in
 * m_Rs232DeviceCOMPortSelect, one per device when added through AddRs232DeviceCOMPortSelect.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Solecis_Novara.Logic;
using Solecis_Novara.Properties;

namespace Solecis_Novara.Forms
{
    public partial class UserControlNovaraCp3000: UserControl, IMessageFilter 
    {
        /* START BANK/TOGGLE FUNCTIONS */

        #region Functions for setting up Banks and Toggles

        private void SetColorList(string buttonFeedback)
        {
            // lay down sets of colors
            // if Nav or Knob buttons call function for those colors else call feedback colors
            int buttNum = 0;

            // protect for buttons that do not have bank/toggles (buttons 26-29, 68, and double buttons 04, 12, 53)
            if (buttonFeedback != String.Empty)
            {
                // The button number is the leading one or two characters of the feedback string,
                // so "7" gives 7, "12x" gives 12 and "21ab" gives 21; an empty string leaves
                // buttNum at 0.
                if (buttonFeedback.Length == 1)
                    buttNum = Convert.ToInt32(buttonFeedback.Substring(0, 1));
                else
                    buttNum = Convert.ToInt32(buttonFeedback.Substring(0, 2));
            }

            // Zero means no usable button, so the color list and RGB controls are left as they
            // are.
            if (buttNum != 0)
            {
                // The current color name is saved before the list is repopulated so it can be
                // selected again afterward.
                string colorName = string.Empty;
                if (comboBoxFeedbackColor.SelectedItem != null && comboBoxFeedbackColor.SelectedItem.ToString() != String.Empty)
                    colorName = comboBoxFeedbackColor.SelectedItem.ToString();

                // Buttons 1 to 17 use the full feedback palette with all three RGB channels
                // editable, while 18 and above use the navigation palette.
                if (buttNum < 18)
                {
                    PopulateFeedbackColor();
                    EnableRGBSettings(true, true, true);
                    // Restores the color that was selected before PopulateFeedbackColor ran; it
                    // stays empty if nothing was selected.
                    comboBoxFeedbackColor.SelectedItem = colorName;
                }
                else
                {
                    PopulateNavFeedbackColor();
                    // For navigation and knob buttons only the blue channel stays editable, and
                    // the first navigation color is selected instead of restoring the previous
                    // one.
                    EnableRGBSettings(false, false, true);
                    comboBoxFeedbackColor.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Turns each color channel's scroll bar and text box on or off together, so a channel is
        /// never half editable.
        /// </summary>
        private void EnableRGBSettings(bool enableRed, bool enableGreen, bool enableBlue)
        {
            hScrollBarFeedbackRed.Enabled = enableRed;
            textBoxFeedbackRed.Enabled = enableRed;

            hScrollBarFeedbackGreen.Enabled = enableGreen;
            textBoxFeedbackGreen.Enabled = enableGreen;

            hScrollBarFeedbackBlue.Enabled = enableBlue;
            textBoxFeedbackBlue.Enabled = enableBlue;
        }

        /*IR Functions*/
        public bool ClearIRFileForSelectedPort(int portNum, bool warnChangeIRFile, bool calledfromLoadIrFile)
        {
            // Returns true when the port ends up with no IR file loaded, either because it was
            // cleared or because none was loaded; it returns false if the user declines the
            // warning or if an exception is caught before success is recorded.
            bool clearSucceeded = false;


            try
            {
                // sort by button number ascending and port number
                SortScriptEventListByButtonName(false);

                // portNum is 1-based and the combo index is 0-based, so port 2 selects index 1;
                // the IR tab labels read below must belong to this port.
                if (portNum != comboBoxIRPort.SelectedIndex + 1)
                    comboBoxIRPort.SelectedIndex = portNum - 1;

                // is there an IR file loaded for this port?
                if (labelIRManufacturerName.Text.Length > 0)
                {
                    // An IR file counts as loaded when the manufacturer label is not empty, and
                    // the trimmed manufacturer and model labels are the keys that events are
                    // matched on.
                    string info = String.Empty;
                    // how many events are there for the IR file
                    int eventCount = GetIREventsCt(portNum, labelIRManufacturerName.Text.Trim(), labelIRModelName.Text.Trim());

                    // GetIREventsCt also fills m_IrEventsMayBeDelete, so it has to run before the
                    // warning dialog that lists those events is built.
                    if (eventCount > 0)
                    {
                        // warnChangeIRFile only chooses the wording (replacing the file versus
                        // clearing it); the delete-on-Yes path is the same for both.
                        if (warnChangeIRFile)
                        {
                            info = "There are " + eventCount.ToString() + " events associated with the current loaded IR file, loading a different IR file shall delete all the associated events; Deleted events can not be recovered.";
                        }
                        else
                        {//Warn about File Cleared
                            info = "There are " + eventCount.ToString() + " events associated with the current loaded IR file, clearing the IR file for '" + comboBoxIRPort.Text + "' shall delete all associated script events; Deleted events can not be recovered.";
                        }

                        //Prompt the user with a warning message box that associated events will be deleted.
                        using (FormCp3000IrWarnDeleteEvent formCp3000FormCp3000IrWarnDeleteEvent = new FormCp3000IrWarnDeleteEvent(info, m_IrEventsMayBeDelete))
                        {
                            // Only an explicit Yes deletes the events and clears the data; any
                            // other dialog result leaves both the events and the IR file in place.
                            if (formCp3000FormCp3000IrWarnDeleteEvent.ShowDialog() == DialogResult.Yes)
                            {
                                //Delete the IR events
                                DeleteAllIREvents(portNum, labelIRManufacturerName.Text.Trim(), labelIRModelName.Text.Trim());
                                //Scripts have been dirtied by IR delete - so repopulate them in the UI.
                                PopulateEventScriptBox();
                                //Clear IR file for the current port.
                                ClearIrTabGui();
                                // After the sync above, SelectedIndex + 1 is the same port number
                                // that was passed in.
                                ClearIRData(comboBoxIRPort.SelectedIndex + 1);
                                // Success is set before the confirmation box so the clear is
                                // recorded even though the box is still to be shown.
                                clearSucceeded = true;

                                MessageBox.Show("IR file data has been cleared and IR events deleted.", "Clear IR File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                                clearSucceeded = false; //no IR file cleared/ no event deleted.
                        }
                    }
                    else
                    {
                        // With no dependent events the file is cleared without asking.
                        ClearIrTabGui();
                        ClearIRData(comboBoxIRPort.SelectedIndex + 1);
                        //set to true for next event/file clear from Open Project
                        clearSucceeded = true;
                    }
                }
                else
                {   //No IR file loaded for the currently selected port on the IR tab.
                    // Having nothing to clear counts as success, so a file load that calls this
                    // first can go ahead.
                    clearSucceeded = true;
                    // When called from an IR file load the notice is not shown, since the user did
                    // not ask to clear anything.
                    if (!calledfromLoadIrFile) //called from user/ do not display messagebox if called from loadIrFile
                        MessageBox.Show("No IR file loaded for selected port.", "No IR file", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and written to the exception log with the full
                // exception text, and the method then returns whatever success value was set
                // before the failure.
                string exMessage = "Error in clearing IR file for selected port in Novara CP3000";
                MessageBox.Show(exMessage, "Clear IR File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(exMessage + "\r\n" + ex.ToString());
            }

            return clearSucceeded;
        }

        //IR Events
        private int GetIREventsCt(int portNumber, string deviceManufacture, string deviceModel)
        {
            // Counts IR script events whose port number, manufacturer and model all match exactly,
            // across every button's event list, and rebuilds m_IrEventsMayBeDelete as a side
            // effect.
            int eventIdx = 0;
            try
            {
                // list IR events that may be deleted
                m_IrEventsMayBeDelete.Clear();


                NovaraCp3000VarsStruct.StructScriptEvent structScriptEvent = new NovaraCp3000VarsStruct.StructScriptEvent();
                NovaraCp3000VarsStruct.StructEvent structEvent = new NovaraCp3000VarsStruct.StructEvent();

                // Outer loop goes over button scripts, inner loop over each script's events.
                for (int scriptListIdx = 0; scriptListIdx < m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Count; scriptListIdx++)
                {
                    structScriptEvent = m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[scriptListIdx];
                    for (int evtListIdx = 0; evtListIdx < structScriptEvent.EventList.Count; evtListIdx++)
                    {
                        structEvent = structScriptEvent.EventList[evtListIdx];
                        //Check if the port number match. This is 1,2, or "3", not zero indexed.
                        if (structEvent.EventType == NovaraCp3000VarsStruct.ScriptEventType.IR)
                            if (structEvent.PortNum == portNumber)
                                if (structEvent.IrManufacturer == deviceManufacture && structEvent.IrDeviceModel == deviceModel)
                                {
                                    // A list entry reads like "Button 7 - Event 3, <command>":
                                    // "button" is stripped from the script name and the event
                                    // index is shown 1-based.
                                    m_IrEventsMayBeDelete.Add("Button " + structScriptEvent.ButtonName.Replace("button", "") + " - Event " + (evtListIdx + 1).ToString() + ", " + structEvent.Command);//list of IR events that may need to be deleted
                                    eventIdx++;
                                }
                    }
                }
            }
            catch (Exception ex)
            {
                // If an exception is caught, the count and the list hold only what was matched
                // before the failure.
                string exStrErrorMessage1 = "Error in getting IR events count in Novara CP3000";
                MessageBox.Show(exStrErrorMessage1, "Get IR Events Count", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(exStrErrorMessage1 + "\r\n" + ex.ToString());
            }

            return eventIdx;
        }

        /// <summary>
        /// With countGroupButtonsOnly false, any feedback event with an Action of 4 or more is
        /// counted; with true, only Actions 5 and 7 are counted. For feedback actions 3, 4, 5 and 7
        /// that gives 3 and 2 respectively.
        /// </summary>
        private int GetFeedbackButtonGroupingEventsCt(bool countGroupButtonsOnly)
        {
            int eventIdx = 0;
            try
            {
                NovaraCp3000VarsStruct.StructScriptEvent structScriptEvent = new NovaraCp3000VarsStruct.StructScriptEvent();
                NovaraCp3000VarsStruct.StructEvent structEvent = new NovaraCp3000VarsStruct.StructEvent();

                for (int scriptListIdx = 0; scriptListIdx < m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Count; scriptListIdx++)
                {
                    structScriptEvent = m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[scriptListIdx];
                    for (int evtListIdx = 0; evtListIdx < structScriptEvent.EventList.Count; evtListIdx++)
                    {
                        structEvent = structScriptEvent.EventList[evtListIdx];
                        //Check for feedback events where an action byte is from 4-7.
                        if (structEvent.EventType == NovaraCp3000VarsStruct.ScriptEventType.Feedback)
                        {
                            if (!countGroupButtonsOnly)
                            {
                                // Only the lower bound is checked here, so any Action value above
                                // 7 is counted as well.
                                if (structEvent.Action >= 4)
                                    eventIdx++;
                            }
                            else //check only 5 and 7
                            {
                                if (structEvent.Action == 5 || structEvent.Action == 7)
                                    eventIdx++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string exStrErrorMessage1 = "Error in getting Feedback Grouping events count in Novara CP3000";
                MessageBox.Show(exStrErrorMessage1, "Get Feedback Grouping Events Count", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(exStrErrorMessage1 + "\r\n" + ex.ToString());
            }

            // Non-feedback events are never counted, whatever their Action value.
            return eventIdx;
        }

        //Delete IR Events
        private bool DeleteAllIREvents(int portNumber, string deviceManufacture, string deviceModel)
        {
            // Uses the same port, manufacturer and model match as GetIREventsCt, so the events
            // deleted are the ones that were just counted and listed.
            bool deleteSucceeded = false;

            try
            {
               
                //Delete all IR events matching the port number, IR manufacturer and IR device model.
                NovaraCp3000VarsStruct.StructScriptEvent structScriptEvent = new NovaraCp3000VarsStruct.StructScriptEvent();
                for (int scriptListIdx = 0; scriptListIdx < m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Count; scriptListIdx++)
                {
                    structScriptEvent = m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[scriptListIdx];
                    //Start at the end of the list and work backwards. Much easier than deleting elements as you traverse the list.
                    for (int evtListIdx = structScriptEvent.EventList.Count - 1; evtListIdx >= 0; evtListIdx--)
                    {
                        NovaraCp3000VarsStruct.StructEvent structEvent = structScriptEvent.EventList[evtListIdx];
                        //Check if the port number match. This is 1,2, or "3", not zero indexed.
                        if (structEvent.EventType == NovaraCp3000VarsStruct.ScriptEventType.IR)
                            if (structEvent.PortNum == portNumber)
                                if (structEvent.IrManufacturer == deviceManufacture && structEvent.IrDeviceModel == deviceModel)
                                    structScriptEvent.EventList.RemoveAt(evtListIdx); //delete the event
                    }
                }

                //project's scripts have been dirtied by the removal of event calls
                m_ProjectScriptsDirty = true;

                // Now return.
                deleteSucceeded = true;
            }
            catch (Exception ex)
            {
                string exStrErrorMessage1 = "Error in deleting all IR events from scripts in Novara CP3000";
                MessageBox.Show(exStrErrorMessage1, "Get IR Events Count", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(exStrErrorMessage1 + "\r\n" + ex.ToString());
            }

            // Returns true unless an exception is caught; the return value does not say whether
            // anything was actually removed.
            return deleteSucceeded;
        }

        /// <summary>
        /// Selects the saved COM port for the RS-232 device chosen in the device combo, if one was
        /// saved. Each entry must contain "|", and a device combo selection must exist.
        /// </summary>
        private void PreSelectRs232COMPort()
        {
            string selectedDevice = comboBoxRS232Device.SelectedItem.ToString();
            for (int ctrlList = 0; ctrlList < m_Rs232DeviceCOMPortSelect.Count; ctrlList++)
            {
                string devicePortSelect = m_Rs232DeviceCOMPortSelect[ctrlList];
                // An entry such as "Projector|COM3" splits into device "Projector" and port "COM3"
                // around the first "|".
                string deviceName = devicePortSelect.Substring(0, devicePortSelect.IndexOf("|"));
                if (deviceName == selectedDevice)
                {
                    comboBoxRs232Port.SelectedItem = devicePortSelect.Substring(devicePortSelect.IndexOf("|") + 1);
                    // Stops at the first match; if no entry matches, the port selection is left
                    // unchanged.
                    break;
                }
            }
        }

        /// <summary>
        /// Enables or disables the cancel-delay label and combo together.
        /// </summary>
        private void SetCancelActivators(bool value)
        {
            labelCancelDelay.Enabled = value;
            comboBoxCancelDelayActivator.Enabled = value;
            // When the combo is enabled with nothing selected it defaults to index 0; disabling it
            // keeps the existing selection.
            if (comboBoxCancelDelayActivator.Enabled)
                if (comboBoxCancelDelayActivator.SelectedIndex == -1)
                    comboBoxCancelDelayActivator.SelectedIndex = 0;//default = Release
        }

        /// <summary>
        /// Returns true only when the port's interrogation device is found and has no request names
        /// selected for programming, whether the list is null or empty.
        /// </summary>
        private bool InterrogDataExistsNotTagged(int portNum)
        {
            bool NotTagged = false;
            int deviceIndexIf = -1;
            try
            {

                // Ports 1 to 3 each have their own manufacturer text box and model combo. Any
                // other port number, or a port with a missing manufacturer or model, leaves the
                // index at -1 and the result false.
                if (portNum == 1)
                {
                    // need both manufacturer and device model
                    if (textBoxDeviceInterrogManufacturer1.Text.Length > 0 && comboBoxDeviceInterrogDeviceModel1.SelectedIndex >= 0)
                        deviceIndexIf = GetIndexFromInterrogationDeviceList(portNum);
                }
                else if (portNum == 2)
                {
                    if (textBoxDeviceInterrogManufacturer2.Text.Length > 0 && comboBoxDeviceInterrogDeviceModel2.SelectedIndex >= 0)
                        deviceIndexIf = GetIndexFromInterrogationDeviceList(portNum);
                }
                else if (portNum == 3)
                {
                    if (textBoxDeviceInterrogManufacturer3.Text.Length > 0 && comboBoxDeviceInterrogDeviceModel3.SelectedIndex >= 0)
                        deviceIndexIf = GetIndexFromInterrogationDeviceList(portNum);
                }

                // A negative index means no matching interrogation device, which is reported as
                // not untagged (false).
                if (deviceIndexIf >= 0)
                {
                    if (m_InterrogationDeviceDataList[deviceIndexIf].RequestNamesSelectedForProgramming != null)
                        NotTagged = m_InterrogationDeviceDataList[deviceIndexIf].RequestNamesSelectedForProgramming.Count <= 0;
                    else
                        NotTagged = true;
                }
            }
            catch (Exception ex)
            {
                string exStrErrorMessage1 = "Error in checking interrogation data tagged in Novara CP3000";
                MessageBox.Show(exStrErrorMessage1, "Get IR Events Count", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(exStrErrorMessage1 + "\r\n" + ex.ToString());
            }

            // If an exception is caught, the result stays false.
            return NotTagged;
        }

        /// <summary>
        /// Stores a "device|port" choice, replacing the first existing entry for the same device.
        /// Adding "A|COM4" to ["A|COM1", "B|COM2"] gives ["B|COM2", "A|COM4"], so the newest choice
        /// is always last.
        /// </summary>
        private void AddRs232DeviceCOMPortSelect(string deviceCOM)
        {
            // replace any existing entry for the same device
            string newDeviceName = deviceCOM.Substring(0, deviceCOM.IndexOf("|"));
            for (int ctrlList = 0; ctrlList < m_Rs232DeviceCOMPortSelect.Count; ctrlList++)
            {
                string devicePortSelect = m_Rs232DeviceCOMPortSelect[ctrlList];
                string deviceName = devicePortSelect.Substring(0, devicePortSelect.IndexOf("|"));
                if (deviceName == newDeviceName)
                {
                    m_Rs232DeviceCOMPortSelect.RemoveAt(ctrlList);
                    break;
                }
            }

            // The new entry is appended after any removal, so each call leaves one entry for that
            // device as long as entries are only added through here.
            m_Rs232DeviceCOMPortSelect.Add(deviceCOM);
        }

        /// <summary>
        /// Runs on every visibility change, both showing and hiding, and clicks the default button
        /// 1 only while m_AllowButton1Click is set.
        /// </summary>
        private void ControlPanel_VisibleChanged(object sender, EventArgs e)
        {
            if (m_AllowButton1Click)
                ClickDefaultButton1();
        }

        private void ControlPanelButton_Click(object sender, EventArgs e)
        {
            // Panel button clicks share the same handler as picture-box and combo selections.
            EventScriptButtonClick(sender, e);
        }

        /// <summary>
        /// Gets the number part of a control name: "button12_Cp3017" gives "12" and
        /// "pictureBoxButton18_Cp3017NA" gives "18".
        /// </summary>
        private string GetButtonNumberFromName(string buttonName)
        {
            int separatorIndex = buttonName.IndexOf("_");
            string buttonNumber = string.Empty;

            // If there is no underscore, or it is the first character, the whole name is used.
            if (separatorIndex > 0)
                buttonNumber = buttonName.Substring(0, separatorIndex);
            else
                buttonNumber = buttonName;

            // The picture-box prefix is checked first because the lowercase "button" replacement
            // would not remove "pictureBoxButton", whose "Button" has a capital B.
            if (buttonNumber.Contains("pictureBoxButton"))
                buttonNumber = buttonNumber.Replace("pictureBoxButton", "");
            else
                buttonNumber = buttonNumber.Replace("button", "");

            return buttonNumber;
        }

        #region Button Color RBG functions

        /// <summary>
        /// Copies the RGB values of the first color whose name matches the feedback color combo's
        /// selection into the controls; nothing changes if no name matches. A selection must exist.
        /// </summary>
        private void SetRGBValues()
        {
            foreach (NovaraCp3000VarsStruct.StructColorRGB structColorRGB in m_ColorRgbList)
            {
                if (structColorRGB.ColorName == comboBoxFeedbackColor.SelectedItem.ToString())
                {
                    SetRGBValuesToControls(structColorRGB);
                    break;
                }
            }
        }

        /// <summary>
        /// Stores new RGB values on the first color entry with the given name and moves the
        /// brightness bar to the level derived from them. Unknown names are ignored.
        /// </summary>
        private void UpdateRGBValues(string color, int red, int green, int blue)
        {
            for (int buttListCt = 0; buttListCt < m_ColorRgbList.Count; buttListCt++)
            {
                if (m_ColorRgbList[buttListCt].ColorName == color)
                {
                    // The element is read, changed and written back into the list; with a
                    // value-type element the indexer returns a copy, so changing it without the
                    // write-back would not update the list.
                    NovaraCp3000VarsStruct.StructColorRGB structColor = m_ColorRgbList[buttListCt];
                    structColor.RgbRed = red;
                    structColor.RgbGreen = green;
                    structColor.RgbBlue = blue;
                    m_ColorRgbList[buttListCt] = structColor;

                    // Brightness is not passed in; it is recalculated from the updated RGB values
                    // by StartLightLevel.
                    hScrollBarFeedbackBrightnessLevel.Value = m_MiscFunctions.StartLightLevel(structColor);
                    break;
                }
            }
        }

        /// <summary>
        /// Saves custom RGB values on the current regular panel button. Nothing happens for
        /// navigation picture-box buttons or when no panel button is current.
        /// </summary>
        private void UpdateButtonSetupRGBValues(int red, int green, int blue)
        {
            if (!m_SpecialButtonExists && m_CurrentControlPanelButton != null && !m_SpecialButtonExists)
            {
                // A negative index means the active button has no entry in m_ButtonList, so
                // nothing is saved.
                int index = GetIndexFromButtonListUsingActiveButton(false);
                if (index >= 0)
                {
                    NovaraCp3000VarsStruct.StructButton structButton = m_ButtonList[index];
                    structButton.ColorRGB.RgbRed = red;
                    structButton.ColorRGB.RgbGreen = green;
                    structButton.ColorRGB.RgbBlue = blue;

                    // The backlight bar is set from the new RGB values, and that same value is
                    // stored as the button's level so the control and the data agree.
                    hScrollBarButtonSetupBacklightLevel.Value = m_MiscFunctions.StartLightLevel(structButton.ColorRGB);
                    structButton.BacklightLevel = hScrollBarButtonSetupBacklightLevel.Value;
                    // Marks the button's color as a user-saved custom RGB; the changed copy is
                    // written back to m_ButtonList on the next line.
                    structButton.CustomSavedRGB = true;
                    m_ButtonList[index] = structButton;
                }
            }
        }

        #endregion

        /// <summary>
        /// Appends only the direct child controls of the group, so controls nested inside child
        /// containers are not included.
        /// </summary>
        private void GetPortControls(Control groupPort, ref List<Control> portControlList)
        {
            foreach (Control ctrlPort in groupPort.Controls)
            {
                portControlList.Add(ctrlPort);
            }
        }

        /// <summary>
        /// Returns the displayed text of the first Button on port group 1, then port group 2, whose
        /// Name contains the number, or an empty string if none does.
        /// </summary>
        private string GetInputPortButtonName(int buttonNumber)
        {
            string buttonName = string.Empty;
            List<Control> portControlList = new List<Control>();
            GetPortControls(groupBoxPort1, ref portControlList);
            GetPortControls(groupBoxPort2, ref portControlList);
            foreach (Control control in portControlList)
            {
                // This is a substring test on the name, so the number only has to appear somewhere
                // in it, for example "26" in a name containing "button26".
                if (control is Button &&
                    ((Button)control).Name.Contains(buttonNumber.ToString()))
                {
                    buttonName = control.Text;
                    break;
                }
            }

            return buttonName;
        }

        private void SetButtonDisplayInfo()
        {
            // The button number is turned into text and parsed back; an int's text is never empty,
            // so the block below always runs.
            string buttonID = m_ActiveButtonNumber.ToString();
            int intButtonNum = m_ActiveButtonNumber;
            if (buttonID.Length > 0)
            {
                // Range map: -2 Timeout, -1 Schedule, 0 Boot Up, 1-17 Button n, 18-22 Navigation
                // Button, 23 Knob Button, 24/25 knob turns, 26-29 input port names, and anything
                // else (including below -2) Virtual Button n.
                intButtonNum = Int16.Parse(buttonID);

                //these have to do with button setup and scripting event actions
                if (intButtonNum == -2)
                    labelEventButtonDesc.Text = "Timeout";
                else if (intButtonNum == -1)
                    labelEventButtonDesc.Text = "Schedule";
                else if (intButtonNum == 0)
                    labelEventButtonDesc.Text = "Boot Up";
                else if ((intButtonNum > 0) && (intButtonNum <= 17))
                    labelEventButtonDesc.Text = "Button " + intButtonNum;
                else if ((intButtonNum >= 18) && (intButtonNum <= 22))
                    labelEventButtonDesc.Text = "Navigation Button";
                else if (intButtonNum == 23)
                    labelEventButtonDesc.Text = "Knob Button";
                else if (intButtonNum == 24)
                    labelEventButtonDesc.Text = "Knob Turn Clockwise";
                else if (intButtonNum == 25)
                    labelEventButtonDesc.Text = "Knob Turn Counter Clockwise";

                else if (intButtonNum >= 26 && intButtonNum <= 29)
                    labelEventButtonDesc.Text = GetInputPortButtonName(Convert.ToInt32(intButtonNum));

                else
                    labelEventButtonDesc.Text = "Virtual Button " + buttonID;

                // Knob turns and numbers above 29 are virtual; everything else, including the
                // negative and zero event numbers, is labelled physical.
                if (intButtonNum == 24 || intButtonNum == 25 || intButtonNum > 29)
                    labelEventButtonInfoType.Text = "Virtual Button";
                else
                    labelEventButtonInfoType.Text = "Physical Button";
            }
        }

        /// <summary>
        /// Common selection handler. It resets the selection state, gets a button number from the
        /// sender (Button, navigation PictureBox or virtual-button ComboBox), records a
        /// simple-button entry if the button has no assigned name yet, then updates panel visuals,
        /// stored colors, bank/toggle controls and the script view.
        /// </summary>
        private void EventScriptButtonClick(object sender, EventArgs e)
        {
            bool isStandardButton = false;
            GroupBox activePanel = null;
            PictureBox nonScriptablePB = null;
            NovaraCp3000VarsStruct.StructSimpleButton structSimpleButton = new NovaraCp3000VarsStruct.StructSimpleButton();
            string senderNumber = string.Empty;
            int senderNum = 0;
            string buttonAssignedName;

            try
            {
                // All selection state from the previous click is cleared first, so whichever
                // branch below matches starts from the standard-script defaults.
                labelScriptType.Text = "Standard Script";
                groupBoxButton.Enabled = true;
                m_VirtualButtonActive = false;
                m_SpecialButtonExists = false;

                m_BankToggle = NovaraCp3000VarsStruct.BankToggleType.None;
                ResetPictureButtons();
                panelTabpageScriptHeaderCover.Visible = false;
                tabControlScriptTypes.Visible = false;
                treeViewScriptSelector.SelectedNode = null;

                m_CurrentControlPanelButton = null;
                m_CurrentObjectButton = null;

                //determine if sender is a button or a form event - standard button or a form object
                if (sender is Button)
                {
                    m_CurrentControlPanelButton = (Button)sender;
                    // A panel button's number normally comes from its Text; input port buttons,
                    // whose Text is empty or contains "Port", get it from their Name instead.
                    senderNumber = m_CurrentControlPanelButton.Text;
                    if (senderNumber.Length == 0 || (senderNumber.Length > 0 && senderNumber.Contains("Port")))
                        senderNumber = GetButtonNumberFromName(m_CurrentControlPanelButton.Name);
                    isStandardButton = true;
                }
                else if (sender is PictureBox)
                {
                    nonScriptablePB = (PictureBox)sender;
                    // Picture-box names start with the 16-character "pictureBoxButton", so
                    // characters 16-17 are the two-digit number, e.g. "18" from
                    // "pictureBoxButton18_Cp3017NA".
                    senderNumber = (string)nonScriptablePB.Name.Substring(16, 2);
                    m_CurrentObjectButton = sender;
                }
                else if (sender is ComboBox)
                {//Changed By Number drop-down for Virtual Button Toggle 
                    // The virtual-button combo has no number of its own, so the number saved in
                    // m_VirtualButtonName is used.
                    senderNumber = m_VirtualButtonName;
                    m_CurrentObjectButton = sender;
                }

                // Text that is not numeric leaves senderNum at 0, while the raw text is still used
                // as the active button text.
                if (senderNumber.Length > 0 && m_MiscFunctions.IsNumeric(senderNumber))
                    senderNum = Int16.Parse(senderNumber);

                m_ActiveButtonText = senderNumber;

                // An empty assigned name means no simple-button record exists for this number yet;
                // a new one is built below and added at the end.
                buttonAssignedName = GetAssignedNameOfSimpleButton(senderNumber);

                if (sender is Button || (m_CalledFromButtonNumberCombo && (senderNum < 18 && senderNum > 23)))
                {
                    m_CurrentControlPanelButton = (Button)sender;

                    if (buttonAssignedName.Length > 0)
                        comboBoxButtonAssignedName.Text = buttonAssignedName;
                    else
                        comboBoxButtonAssignedName.Text = m_ActiveButtonText;

                    // Input port buttons 26-29 keep the current control panel as the active panel;
                    // other buttons use the GroupBox they sit in.
                    if (senderNum >= 26 && senderNum <= 29)
                        activePanel = m_ActiveControlPanel;
                    else
                        activePanel = (GroupBox)m_CurrentControlPanelButton.Parent;

                    if (buttonAssignedName.Length == 0)
                    {
                        structSimpleButton.Name = m_CurrentControlPanelButton.Name;
                        structSimpleButton.Text = senderNumber;
                        structSimpleButton.AssignedName = comboBoxButtonAssignedName.Text;
                    }
                }
                else if (sender is PictureBox || (m_CalledFromButtonNumberCombo && (senderNum > 17 && senderNum < 24)))
                {
                    nonScriptablePB = (PictureBox)sender;

                    if (buttonAssignedName.Length > 0)
                        comboBoxButtonAssignedName.Text = buttonAssignedName;
                    else
                        comboBoxButtonAssignedName.Text = nonScriptablePB.Name.Substring(16, 2);

                    m_SpecialButton.Text = senderNumber;
                    // Substring(11) drops "pictureBox" plus the "B", so "b" + "utton18_Cp3017NA"
                    // makes "button18_Cp3017NA", a regular button-style name used later to find
                    // this button in m_ButtonList.
                    m_SpecialButton.Name = "b" + nonScriptablePB.Name.Substring(11);
                    // Setting this flag makes the handling below treat the click as a
                    // navigation/knob selection.
                    m_SpecialButtonExists = true;

                    // keep track of the control panel holding the picture box
                    activePanel = (GroupBox)nonScriptablePB.Parent;

                    if (buttonAssignedName.Length == 0)
                    {
                        structSimpleButton.Name = nonScriptablePB.Name;
                        structSimpleButton.Text = senderNumber;
                        structSimpleButton.AssignedName = comboBoxButtonAssignedName.Text;
                    }
                }

                if (sender is ComboBox) // combobox control panel
                {
                    // The combo path marks the selection as virtual and takes its display name
                    // from m_VirtualButtonName.
                    m_VirtualButtonActive = true;
                    ComboBox senderCombo = (ComboBox)sender;

                    if (buttonAssignedName.Length > 0)
                        comboBoxButtonAssignedName.Text = buttonAssignedName;
                    else
                        comboBoxButtonAssignedName.Text = m_VirtualButtonName;

                    if (buttonAssignedName.Length == 0)
                    {
                        structSimpleButton.Name = m_VirtualButtonName;
                        structSimpleButton.Text = comboBoxButtonAssignedName.Text;
                        structSimpleButton.AssignedName = comboBoxButtonAssignedName.Text;
                    }
                }

                // The record is added only when the number had no assigned name.
                if (buttonAssignedName.Length == 0)
                    m_SimpleButtonList.Add(structSimpleButton);

                // Only a click resolved as a standard, special or virtual button goes on to update
                // the panel; any other sender stops here after the resets above.
                if (isStandardButton || m_SpecialButtonExists || m_VirtualButtonActive)//standard or special or virtual
                {
                    // keep track of the active control panel
                    if (activePanel == null)
                        activePanel = m_GroupBoxCpNotApplicable;

                    m_ButtonEventClicked = true;

                    if (m_VirtualButtonActive)
                    {
                        m_CurrentControlPanelName = "VirtualPanelScriptSchedule";
                        // Virtual buttons reuse the panel from the previous selection so its
                        // bank/toggle context stays in place; standard clicks also reset the
                        // schedule combo to its first entry.
                        activePanel = m_PreviousControlPanel;//keep bank-toggle on virtual panel
                    }
                    else
                    {
                        m_CurrentControlPanelName = activePanel.Name;//keep bank-toggle on standard panel
                        comboBoxScriptSchedules.SelectedIndex = 0;
                    }

                    if (m_SpecialButtonExists)
                    {
                        // The pressed navigation or knob image is swapped for its lit version. On
                        // the CP3017 both the NA and Tr picture-box copies are lit; on the CP3008
                        // only knob button 23 has a lit image here.
                        if (activePanel.Name.Contains("CP3008"))
                        {
                            pictureBoxButton23_Cp3008.Image = Resources.cp_3000Volume23Lit;
                        }
                        else if (activePanel.Name.Contains("CP3017"))
                        {
                            if (m_SpecialButton.Text == "18")
                            {
                                pictureBoxButton18_Cp3017NA.Image = Resources.cp3kLeft18Lit;
                                pictureBoxButton18_Cp3017Tr.Image = Resources.cp3kLeft18Lit;
                            }
                            else if (m_SpecialButton.Text == "19")
                            {
                                pictureBoxButton19_Cp3017NA.Image = Resources.cp_3000_19Lit;
                                pictureBoxButton19_Cp3017Tr.Image = Resources.cp_3000_19Lit;
                            }
                            else if (m_SpecialButton.Text == "20")
                            {
                                pictureBoxButton20_Cp3017NA.Image = Resources.cp3kTrCenter20Lit;
                                pictureBoxButton20_Cp3017Tr.Image = Resources.cp3kTrCenter20Lit;
                            }
                            else if (m_SpecialButton.Text == "21")
                            {
                                pictureBoxButton21_Cp3017NA.Image = Resources.cp_3000_21Lit;
                                pictureBoxButton21_Cp3017Tr.Image = Resources.cp_3000_21Lit;
                            }
                            else if (m_SpecialButton.Text == "22")
                            {
                                pictureBoxButton22_Cp3017NA.Image = Resources.cp3kRight22Lit;
                                pictureBoxButton22_Cp3017Tr.Image = Resources.cp3kRight22Lit;
                            }
                            else if (m_SpecialButton.Text == "23")
                            {
                                pictureBoxButton23_Cp3017NA.Image = Resources.cp_3000Volume23Lit;
                                pictureBoxButton23_Cp3017Tr.Image = Resources.cp_3000Volume23Lit;
                            }
                        }

                        //focus button on Navigator Control panel
                        nonScriptablePB.Focus();
                    }
                    // Ensures the stored colors of only one matching button are loaded into the
                    // setup controls per click.
                    bool colorMatchFound = false;
                    for (int butnCtrlList = 0; butnCtrlList < activePanel.Controls.Count; butnCtrlList++)
                    {
                        if (activePanel.Controls[butnCtrlList] is Button)
                        {
                            // For a special button, its bank/toggle settings come from the
                            // m_ButtonList entry whose name equals the part of the built name
                            // before "_", for example "button18".
                            if (m_SpecialButtonExists)
                            {//Grab Toggle button ID
                                for (int buttIdx = 0; buttIdx < m_ButtonList.Count; buttIdx++)
                                {
                                    int mBut = m_SpecialButton.Name.IndexOf("_");
                                    string mButton = m_SpecialButton.Name.Substring(0, mBut);
                                    if (mButton == m_ButtonList[buttIdx].Name)
                                    {
                                        SetBankAndToggleForFocusedButton(buttIdx, false);
                                        break;
                                    }
                                }
                            }
                            Button currButton = (Button)activePanel.Controls[butnCtrlList];//reset button colors that change on focus
                            // Color reset: a virtual selection turns every panel button
                            // WhiteSmoke, a special selection does the same, and a standard
                            // selection turns all but the focused button WhiteSmoke.
                            if (isStandardButton || m_VirtualButtonActive)
                            {
                                if (m_VirtualButtonActive)
                                    currButton.BackColor = Color.WhiteSmoke;
                                else
                                {
                                    if (currButton.Focused)//standard buttons
                                    {
                                        // Only buttons 1-23 get their stored colors loaded; input
                                        // port buttons 26-29 keep their current color when
                                        // focused.
                                        if (senderNum <= 23)//only matches colors to button for buttons 1-23
                                        {
                                            if (m_ButtonList.Count > 0)
                                            {
                                                if (!colorMatchFound)
                                                {
                                                    for (int buttListCt = 0; buttListCt < m_ButtonList.Count; buttListCt++)
                                                    {
                                                        int separatorIndex = currButton.Name.IndexOf("_");
                                                        // The focused button's name before "_" is matched to
                                                        // m_ButtonList, for example "button5_Cp3017" to
                                                        // "button5"; a name without "_" would make Substring
                                                        // throw, which is caught below.
                                                        string buttonName = currButton.Name.Substring(0, separatorIndex);
                                                        if (buttonName == m_ButtonList[buttListCt].Name)
                                                        {
                                                            // While the CP3006 panel is visible, the default
                                                            // button color is shown instead of the stored
                                                            // backlight color.
                                                            if (!groupBoxCP3006.Visible)
                                                                currButton.BackColor = GetColorUsingColorName(m_ButtonList[buttListCt].ColorBacklightName);
                                                            else
                                                                currButton.BackColor = m_ButtonColorDefault;
                                                            // The flag is true only while the color combo's text
                                                            // is set, so any change handler that runs during
                                                            // this assignment sees it set.
                                                            m_ManualButtonClick = true;
                                                            comboBoxButtonSetupBacklightColor.Text = currButton.BackColor.Name;
                                                            m_ManualButtonClick = false;

                                                            // A stored backlight level of 0 shows the bar's
                                                            // minimum instead.
                                                            if (m_ButtonList[buttListCt].BacklightLevel > 0)
                                                                hScrollBarButtonSetupBacklightLevel.Value = m_ButtonList[buttListCt].BacklightLevel;
                                                            else
                                                                hScrollBarButtonSetupBacklightLevel.Value = hScrollBarButtonSetupBacklightLevel.Minimum;

                                                            hScrollBarButtonSetupRed.Value = m_ButtonList[buttListCt].ColorRGB.RgbRed;
                                                            textBoxButtonSetupRed.Text = m_ButtonList[buttListCt].ColorRGB.RgbRed.ToString();
                                                            hScrollBarButtonSetupGreen.Value = m_ButtonList[buttListCt].ColorRGB.RgbGreen;
                                                            textBoxButtonSetupGreen.Text = m_ButtonList[buttListCt].ColorRGB.RgbGreen.ToString();
                                                            hScrollBarButtonSetupBlue.Value = m_ButtonList[buttListCt].ColorRGB.RgbBlue;
                                                            textBoxButtonSetupBlue.Text = m_ButtonList[buttListCt].ColorRGB.RgbBlue.ToString();
                                                            EnableSaveRGBButton(false);
                                                            colorMatchFound = true;

                                                            // Applies the stored bank/toggle settings of the
                                                            // matched button to the setup controls.
                                                            SetBankAndToggleForFocusedButton(buttListCt, false);//accommodate use-default option

                                                            //must update ActionTextBox depending on Official button's Action Type
                                                            UpdateButtonActionTextBox(true);

                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // With no stored buttons at all, the focused button
                                                // just gets the generic selected color.
                                                currButton.BackColor = m_ButtonSelectedColor;
                                                comboBoxButtonSetupBacklightColor.Text = currButton.BackColor.Name.ToString();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        currButton.BackColor = Color.WhiteSmoke;
                                    }
                                }
                            }
                            else
                            {
                                currButton.BackColor = Color.WhiteSmoke;
                            }
                        }
                    }

                    // The event button combo starts at number -2, so the index is the number plus
                    // 2: Timeout (-2) gives 0, Boot Up (0) gives 2 and button 5 gives 7.
                    comboBoxEventButtonNumber.SelectedIndex = senderNum + 2;

                    //These functions were added to take care of "right light up/ left picture remains lit - visually" isssue and the
                    // combobox change not being filtered
                    PopulateEventScriptBox();
                    // The script box and tab contents are refreshed after the combo index changes,
                    // so they show the newly selected button.
                    UpdateTabCp3000Contents();

                    //must update ActionTextBox depending on Official button's Action Type
                    UpdateButtonActionTextBox(true);

                    // The combo-origin flag is cleared once the click is handled, so the next
                    // selection is treated as a direct click unless it is set again.
                    m_CalledFromButtonNumberCombo = false;

                    // This panel becomes the one reused by the next virtual-button selection.
                    m_PreviousControlPanel = activePanel;
                }
            }
            catch (Exception ex)
            {
                // Failures are shown and written to the exception log, and the rest of the update
                // is skipped.
                string exMessage = "Error in Common control panel button click in Novara CP3000";
                MessageBox.Show(exMessage, "Control Panel Button Click", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(exMessage + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Loads the bank or toggle setting of the m_ButtonList entry at buttonIdx into the setup
        /// controls. Passing useDefault true, or having neither setting stored, resets the controls
        /// through ResetBankAndToggleControls.
        /// </summary>
        private void SetBankAndToggleForFocusedButton(int buttonIdx, bool useDefault)
        {
            string exMessage;
            try
            {
                if (!useDefault)
                {
                    // Toggle: action type index 2, the toggle combo shows the stored toggle
                    // number, and the bank combo is disabled and set to its "none" entry.
                    if (m_ButtonList[buttonIdx].BankOrToggle == NovaraCp3000VarsStruct.BankToggleType.Toggle)
                    {
                        m_BankToggle = NovaraCp3000VarsStruct.BankToggleType.Toggle;
                        comboBoxBankAssign.Enabled = false;
                        comboBoxButtonSetupToggle.Enabled = true;
                        comboBoxButtonSetupToggle.Text = m_ButtonList[buttonIdx].ToggleNum.ToString();
                        comboBoxActionType.SelectedIndex = 2;//toggle
                        groupBoxBankToggle.Enabled = true;
                        comboBoxBankAssign.SelectedIndex = 0;//bank = none
                        UpdateButtonLevelDropdown(true);
                    }
                    else if (m_ButtonList[buttonIdx].BankOrToggle == NovaraCp3000VarsStruct.BankToggleType.BankAssign)
                    {
                        // Bank assign: action type index 1, the bank combo shows the stored bank,
                        // which is also kept in m_BankSelected, and the toggle combo is disabled
                        // and set to "none".
                        m_BankToggle = NovaraCp3000VarsStruct.BankToggleType.BankAssign;
                        comboBoxButtonSetupToggle.Enabled = false;
                        comboBoxBankAssign.Enabled = true;
                        groupBoxBankToggle.Enabled = true;
                        comboBoxBankAssign.Text = m_ButtonList[buttonIdx].WhichBank;
                        comboBoxButtonSetupToggle.SelectedIndex = 0;//toggle = none
                        comboBoxActionType.SelectedIndex = 1;//library bank
                        m_BankSelected = m_ButtonList[buttonIdx].WhichBank;
                        UpdateButtonLevelDropdown(false);
                    }
                    else
                    {
                        // With neither bank nor toggle stored, the method switches to the default
                        // path so the controls are reset.
                        useDefault = true;
                    }
                }

                //if true no bank or toggle exists for the button
                if (useDefault)
                    ResetBankAndToggleControls();
            }

            catch (Exception ex)
            {
                // An out-of-range buttonIdx or a failing control update ends up here, where it is
                // shown and logged.
                exMessage = "Error in setting bank and toggle for focused button in Novara CP3000.";
                MessageBox.Show(exMessage, "Focused Bank and Toggle", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(exMessage + "\r\n" + ex.ToString());
            }
        }
        #endregion
    }
}
