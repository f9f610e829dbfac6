/*
 * Builds one script event from whichever command tab is selected on the CP3000 control, stores it
 * in the current button's script in the project data, and shows it as a text row in the script
 * list box. Helper methods map bank letters to two bits, prompt for RS232 or IR library data and
 * start loading it when the pickers are empty, and show limit messages. Network discovery
 * callbacks gather found services into a node list, queuing arrivals while more are coming, and
 * rebuild the service tree view from that list; a removal drops the matching node and resets the
 * resolving timer. The remaining methods clamp the volume default to its maximum, open an editor
 * for a port's interrogation data, show the layout window and switch the editor into boot-up
 * script mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using Solecis_Novara.Properties;
using ZeroconfService;

namespace Solecis_Novara.Forms
{
 public partial class UserControlNovaraCp3000 : UserControl, IMessageFilter
 {
 /// <summary>
 /// Reads the selected command tab's controls into a new event, then appends it or inserts it at
 /// the list box selection, writes the button's script back into the project data, refreshes the
 /// list box and flags the project script dirty. Returns true once the script is stored. Any
 /// validation message returns false. Any exception, such as short.Parse on non-numeric text, is
 /// shown and logged, and also returns false.
 /// </summary>
 private bool InsertEventToScript(bool appendToEnd)
 {
 SyncScriptDisplayLevelWithButtonLevel();

 bool scriptAdded = false;

 NovaraCp3000VarsStruct.StructScriptEvent NewScriptEvent;
 NovaraCp3000VarsStruct.StructEvent NewScriptEventVar;
 int NewScriptEventEventIndex;
 int NewScriptListIndex;
 string NewScriptActionEntry;
 int ActionInsertIndex;

 try
 {
 NewScriptEvent = new NovaraCp3000VarsStruct.StructScriptEvent();
 NewScriptEventVar = new NovaraCp3000VarsStruct.StructEvent();
 NewScriptListIndex = -1;

 // A non-negative result is the position of the current button's script in ScriptEventList, and
 // NewScriptEvent is then treated as that script. A negative result means the button has no script
 // yet, so a fresh one is initialised and appended later.
 NewScriptListIndex = GetScriptIndexForCurrentButton(ref NewScriptEvent);
 if (NewScriptListIndex >= 0)
 {
 // Event numbers are 1-based: a script that already holds 3 events gives the new one number 4.
 NewScriptEventEventIndex = NewScriptEvent.EventList.Count + 1;
 }
 else
 {
 NewScriptEventEventIndex = 1;
 InitNewScriptEventStruct(ref NewScriptEvent);
 }

 // This allows at most 255 events. With 254 existing events the index is 255, and 254 passes the
 // check. With 255 existing events the index is 256, and 255 fails, so the limit message is shown.
 if ((NewScriptEventEventIndex - 1) > 254)
 {
 ShowMaxEventsReached();
 return false;
 }

 NewScriptActionEntry = string.Empty;

 #region Create Script Event

 #region Rs232 Script
 // Only one branch runs, chosen by the selected command tab. Each branch sets EventType and the
 // fields for that kind of event, and builds NewScriptActionEntry, the text shown after the level
 // in the list box row. A failed check shows a message and returns false before anything is
 // stored.
 if (tabControlCp3000.SelectedTab == tabPageRS232)
 {
 // All three pickers need a selection. Otherwise the user is asked to select a device, the
 // select-device button is clicked on their behalf, and no event is created.
 if (comboBoxRS232Device.SelectedIndex >= 0 &&
 comboBoxRSFunction.SelectedIndex >= 0 &&
 comboBoxRSAction.SelectedIndex >= 0)
 {
 NewScriptActionEntry = "Rs232:" + comboBoxRS232Device.Text.Trim() + ":" + comboBoxRs232Port.Text + ":" + comboBoxRSFunction.Text.Trim() + ":";
 }
 else
 {
 MessageBox.Show("Please 'Select Device' to load device library data.", "RS232 Library Data Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);

 buttonSelectDeviceRS232.PerformClick();
 return false;
 }

 NewScriptEventVar.EventType = NovaraCp3000VarsStruct.ScriptEventType.Rs232;
 // Port numbers stored in events are 1-based, so the first entry in the port combo becomes 1.
 NewScriptEventVar.PortNum = comboBoxRs232Port.SelectedIndex + 1;
 NewScriptEventVar.Rs232Manufacturer = labelRs232ManufacturerName.Text;
 NewScriptEventVar.Rs232DeviceModel = comboBoxRS232Device.Text;
 NewScriptEventVar.Rs232Function = comboBoxRSFunction.Text;
 NewScriptEventVar.DeviceTypeDesc = m_Rs232DeviceType;
 NewScriptEventVar.CommandProtocol = m_MainLogicCp3000.GetDeviceProtocol(m_DCSLibrary);
 // Command bytes come from the loaded library rows for the chosen function. An empty result means
 // the library has no command data for that function, and the event is refused.
 NewScriptEventVar.CommandHexData = GetCommandDataFromRs232DataRows(comboBoxRSFunction.Text);
 if (NewScriptEventVar.CommandHexData.Length == 0)
 {
 MessageBox.Show("Selected Rs232 function does not have an associated command data in device library. DCS shall not add this function for this event, and you can add/edit data thru Library Manager.", "Missing Command Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
 return false;
 }
 NewScriptEventVar.Action = comboBoxRSAction.SelectedIndex;
 // Counts and delays are read only when their controls are enabled, and are 0 otherwise. The delay
 // depends on the scroll bar's enabled state but is parsed from the paired text box.
 if (textBoxRs232NumTransmissionStrings.Enabled)
 {
 NewScriptEventVar.NumOfTransmission = short.Parse(textBoxRs232NumTransmissionStrings.Text);
 }
 else
 {
 NewScriptEventVar.NumOfTransmission = 0;
 }
 if (hScrollBarRs232DelayTimeBetweenStrings.Enabled)
 {
 NewScriptEventVar.DelayInSecs = short.Parse(textBoxRs232DelayTimeBetweenStrings.Text);
 }
 else
 {
 NewScriptEventVar.DelayInSecs = 0;
 }

 // If reflect selected then remove some values
 if (comboBoxRSAction.SelectedIndex == 0)
 {
 NewScriptActionEntry += comboBoxRSAction.Text.Trim();
 }
 else if (comboBoxRSAction.SelectedIndex == 1)
 {
 NewScriptActionEntry += "Send " + textBoxRs232NumTransmissionStrings.Text + " Times/" + textBoxRs232DelayTimeBetweenStrings.Text;
 }
 else if (comboBoxRSAction.SelectedIndex == 2)
 {
 NewScriptActionEntry += comboBoxRSAction.Text.Trim() + "/" + textBoxRs232DelayTimeBetweenStrings.Text;
 }

 // Remember the rs232 device/port for sharing with device interrogation tab
 string rs232Device = string.Empty;
 // The device and port are passed on as one string joined by '|', device first.
 if (comboBoxRS232Device.Items.Count > 0 && comboBoxRS232Device.SelectedIndex >= 0)
 {
 rs232Device = comboBoxRS232Device.SelectedItem.ToString() + "|" + comboBoxRs232Port.SelectedItem.ToString();
 AddRs232DeviceCOMPortSelect(rs232Device);
 }
 }
 #endregion
 #region IR Script
 else if (tabControlCp3000.SelectedTab == tabPageIR)
 {
 // Both IR pickers need a selection. Unlike the RS232 branch, no loading is started here; only the
 // message is shown.
 if (comboBoxIRFunctionCode.SelectedIndex >= 0 &&
 comboBoxIRAction.SelectedIndex >= 0)
 {
 NewScriptActionEntry = "IR:FunctionCode " + comboBoxIRFunctionCode.Text.Trim() + ":" + comboBoxIRPort.Text + ":";
 }
 else
 {
 MessageBox.Show("Please 'Load IR File' to load device IR library data.", "IR Library Data Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);

 return false;
 }
 NewScriptEventVar.EventType = NovaraCp3000VarsStruct.ScriptEventType.IR;
 NewScriptEventVar.PortNum = comboBoxIRPort.SelectedIndex + 1;
 NewScriptEventVar.IrManufacturer = labelIRManufacturerName.Text;
 NewScriptEventVar.IrDeviceModel = labelIRModelName.Text;
 string tempStr = string.Empty;
 // Only the trimmed text before the first '-' is kept as the function, so an entry such as "12 -
 // Power" stores "12". Text without a dash is stored whole.
 int pos = comboBoxIRFunctionCode.Text.IndexOf("-");
 if (pos >= 0)
 {
 tempStr = comboBoxIRFunctionCode.Text.Substring(0, pos).Trim();
 }
 else
 {
 tempStr = comboBoxIRFunctionCode.Text.Trim();
 }
 NewScriptEventVar.IrFunction = tempStr;
 NewScriptEventVar.Action = comboBoxIRAction.SelectedIndex;
 NewScriptEventVar.Carrier = comboBoxIRCarrier.Text;
 if (hScrollBarIRNumTransmissionStrings.Enabled)
 {
 // The stored count comes from the scroll bar, while the row text below reads
 // textBoxIRNumTransStrings.
 NewScriptEventVar.NumOfTransmission = hScrollBarIRNumTransmissionStrings.Value;
 }
 else
 {
 NewScriptEventVar.NumOfTransmission = 0;
 }

 // Action 0 appends the action name, and action 1 appends it with the count box value and "ms".
 // The carrier is appended in every case.
 if (comboBoxIRAction.SelectedIndex == 0)
 {
 NewScriptActionEntry += comboBoxIRAction.Text;
 }
 else if (comboBoxIRAction.SelectedIndex == 1)
 {
 NewScriptActionEntry += comboBoxIRAction.Text.Trim() + " " + textBoxIRNumTransStrings.Text + "ms";
 }
 NewScriptActionEntry += ":Carrier " + comboBoxIRCarrier.Text;
 }
 #endregion
 #region IP Script
 else if (tabControlCp3000.SelectedTab == tabPageIP)
 {
 if (comboBoxIPDevice.SelectedIndex >= 0 &&
 comboBoxIPFunction.SelectedIndex >= 0 &&
 comboBoxIPAction.SelectedIndex >= 0)
 {
 // The row text starts with the device. It then adds ":address" and ":port" only when those boxes
 // are non-empty, then ":function". The action text follows the function directly, with no
 // separator.
 NewScriptActionEntry = comboBoxIPDevice.Text.Trim();
 }
 else
 {
 MessageBox.Show("Please 'Select Device' to load device library data.", "IP Library Data Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
 return false;
 }
 NewScriptEventVar.EventType = NovaraCp3000VarsStruct.ScriptEventType.IP;
 NewScriptEventVar.IpManufacturer = m_DeviceManufacturerName;
 NewScriptEventVar.IpDeviceModel = comboBoxIPDevice.Text;
 NewScriptEventVar.IpFunction = comboBoxIPFunction.Text;
 NewScriptEventVar.Action = comboBoxIPAction.SelectedIndex;
 if (textBoxIPAddress.Text.Length > 0)
 {
 NewScriptActionEntry += ":" + textBoxIPAddress.Text;
 }
 if (textBoxIpPort.Text.Length > 0)
 {
 NewScriptActionEntry += ":" + textBoxIpPort.Text;
 }
 NewScriptActionEntry += ":" + comboBoxIPFunction.Text;

 if (comboBoxIPAction.SelectedIndex == 0)
 {
 NewScriptActionEntry += comboBoxIPAction.Text.Trim() + " 4 times";
 }
 else if (comboBoxIPAction.SelectedIndex == 1)
 {
 NewScriptActionEntry += "Send " + textBoxIPNoTransStrs.Text + " Times/" + textBoxIPDelayTime.Text;
 }
 else if (comboBoxIPAction.SelectedIndex == 2)
 {
 NewScriptActionEntry += comboBoxIPAction.Text.Trim() + "/" + textBoxIPDelayTime.Text;
 }
 }
 #endregion
 #region Feedback Script
 else if (tabControlCp3000.SelectedTab == tabPageFeedback)
 {
 // No selection is checked in this branch. A non-numeric feedback button number throws in
 // short.Parse and is handled by the catch below.
 NewScriptEventVar.EventType = NovaraCp3000VarsStruct.ScriptEventType.Feedback;
 NewScriptEventVar.ButtonFeedbackNumber = short.Parse(comboBoxFeedbackButton.Text);
 NewScriptEventVar.Action = comboBoxFeedbackAction.SelectedIndex;
 NewScriptEventVar.BrightnessLevel = hScrollBarFeedbackBrightnessLevel.Value;
 NewScriptEventVar.ColorRGB.ColorName = comboBoxFeedbackColor.Text;
 NewScriptEventVar.ColorRGB.RgbRed = hScrollBarFeedbackRed.Value;
 NewScriptEventVar.ColorRGB.RgbGreen = hScrollBarFeedbackGreen.Value;
 NewScriptEventVar.ColorRGB.RgbBlue = hScrollBarFeedbackBlue.Value;

 // The action is compared case-insensitively. For "backlight" and "full off", the row leaves out
 // colour, brightness and RGB values, although the event still stores them from the controls.
 if (comboBoxFeedbackAction.SelectedItem.ToString().ToLower() == "backlight" ||
 comboBoxFeedbackAction.SelectedItem.ToString().ToLower() == "full off")
 {
 NewScriptActionEntry = comboBoxFeedbackButton.Text + " Feedback " + comboBoxFeedbackAction.Text;
 }
 else
 {
 NewScriptActionEntry = comboBoxFeedbackButton.Text + " Feedback " + comboBoxFeedbackAction.Text + ":Color-" +
 comboBoxFeedbackColor.Text +
 ":Brightness Level-" + NewScriptEventVar.BrightnessLevel +
 ":rgbRed-" + NewScriptEventVar.ColorRGB.RgbRed +
 ":rgbGreen-" + NewScriptEventVar.ColorRGB.RgbGreen +
 ":rgbBlue-" + NewScriptEventVar.ColorRGB.RgbBlue;
 }
 }
 #endregion
 #region Relay Script
 else if (tabControlCp3000.SelectedTab == tabPageRelay)
 {
 NewScriptEventVar.EventType = NovaraCp3000VarsStruct.ScriptEventType.Relay;
 // The relay number is stored as selection index plus one.
 NewScriptEventVar.RelayNum = comboBoxRelayRelay.SelectedIndex + 1;
 NewScriptEventVar.Action = comboBoxRelayAction.SelectedIndex;
 NewScriptActionEntry = comboBoxRelayRelay.Text + ":" + comboBoxRelayAction.Text;
 }
 #endregion
 #region Output Script
 else if (tabControlCp3000.SelectedTab == tabPageOutput)
 {
 NewScriptEventVar.EventType = NovaraCp3000VarsStruct.ScriptEventType.Output;
 NewScriptEventVar.PortNum = comboBoxOutputOutputPort.SelectedIndex + 1;
 NewScriptEventVar.Action = comboBoxOutputAction.SelectedIndex;
 NewScriptActionEntry = comboBoxOutputOutputPort.Text + ":" + comboBoxOutputAction.Text;
 }
 #endregion
 #region Delay Script
 else if (tabControlCp3000.SelectedTab == tabPageDelay)
 {
 // An empty m_DelayTimeSet means no delay has been chosen yet. The event stores
 // m_DelayTimeInSeconds, while the row shows m_DelayTimeSet.
 if (m_DelayTimeSet != string.Empty)
 {
 NewScriptEventVar.EventType = NovaraCp3000VarsStruct.ScriptEventType.Delay;
 NewScriptEventVar.DelayInSecs = m_DelayTimeInSeconds;
 NewScriptActionEntry = "Time Delay = " + m_DelayTimeSet;
 }
 else
 {
 MessageBox.Show("Please set delay time.", "Delay Time", MessageBoxButtons.OK, MessageBoxIcon.Information);
 return false;
 }
 }
 #endregion
 #region Volume LED Script
 else if (tabControlCp3000.SelectedTab == tabPageVolumeLED)
 {
 NewScriptEventVar.EventType = NovaraCp3000VarsStruct.ScriptEventType.VolumeLED;
 string volAction = comboBoxVolumeLEDAction.Text;
 // Spaces become underscores so the combo text can match a VolumeLedAction member name; an entry
 // "A B" is looked up as "A_B". Text that matches no member leaves the action as 1.
 volAction = volAction.Replace(" ", "_");
 int volActionEnum = 1;
 if (Enum.IsDefined(typeof(NovaraCp3000VarsStruct.VolumeLedAction), volAction))
 {
 volActionEnum =
 (int)Enum.Parse(typeof(NovaraCp3000VarsStruct.VolumeLedAction), volAction);
 }
 // When the parsed action is 4, the brightness box is not read and 40 is used.
 int level = 40;
 if (volActionEnum != 4)
 {
 level = Convert.ToInt16(textBoxVolumeBrightnessLevel.Text);
 }
 NewScriptEventVar.VolumeAction = volActionEnum;
 // The level is stored multiplied by 16, so level 40 is stored as 640. The row text shows the
 // unscaled level.
 NewScriptEventVar.VolumeBrightnessLevel = (level * 0x10);
 NewScriptActionEntry = "Volume Action:" + comboBoxVolumeLEDAction.Text + ":Brightness Level-" + level;
 }
 #endregion
 #region Advance Toggle Script
 else if (tabControlCp3000.SelectedTab == tabPageAdvanceToggle)
 {
 string advanceToPressDescription = string.Empty;
 int advanceToPressIndex = 0;
 RadioButton advanceToPressRadioButton;
 // Every control in the group box is cast to RadioButton, so the box must hold only radio buttons.
 // The first checked one supplies the description and TabIndex + 1 as the press number. If none is
 // checked, the press is 0 and the description is empty.
 for (int i = 0; i < groupBoxAdvanceToggleAdvanceTo.Controls.Count; i++)
 {
 advanceToPressRadioButton =
 ((RadioButton)groupBoxAdvanceToggleAdvanceTo.Controls[i]);
 if (advanceToPressRadioButton.Checked == true)
 {
 advanceToPressDescription = advanceToPressRadioButton.Text;
 advanceToPressIndex = advanceToPressRadioButton.TabIndex + 1;
 break;
 }
 }
 NewScriptEventVar.EventType = NovaraCp3000VarsStruct.ScriptEventType.AdvanceToggle;
 NewScriptEventVar.ToggleAdvanceButton = short.Parse(comboBoxAdvanceToggleButton.Text);
 NewScriptEventVar.ToggleAdvancePress = advanceToPressIndex;
 NewScriptActionEntry = "Advance " + comboBoxAdvanceToggleButton.Text + " to " + advanceToPressDescription;
 }
 #endregion
 #region Bank Enable Script
 else if (tabControlCp3000.SelectedTab == tabPageBankEnable)
 {
 bool bankValueSet = false;
 string bankValueDesc = string.Empty;
 RadioButton bankValueRadioButton = new RadioButton();
 // Only radio buttons placed directly on the tab page are examined. When bankValueSet is true,
 // bankValueRadioButton is the checked button after the loop, so its Text equals bankValueDesc.
 for (int i = 0; i < tabPageBankEnable.Controls.Count; i++)
 {
 if (tabPageBankEnable.Controls[i] is RadioButton)
 {
 bankValueRadioButton = ((RadioButton)tabPageBankEnable.Controls[i]);
 if (bankValueRadioButton.Checked == true)
 {
 bankValueSet = true;
 bankValueDesc = bankValueRadioButton.Text;
 break;
 }
 }
 }
 if (bankValueSet)
 {
 NewScriptEventVar.EventType = NovaraCp3000VarsStruct.ScriptEventType.BankEnable;
 NewScriptEventVar.BankType = m_MiscFunctions.GetBankInfo(bankValueDesc, true);
 NewScriptEventVar.BankLevel = m_MiscFunctions.GetBankInfo(bankValueDesc, false);
 NewScriptActionEntry = "Button Bank " + bankValueRadioButton.Text + " Enabled";
 }
 else
 {
 MessageBox.Show("Please select a bank", "Bank Assign", MessageBoxButtons.OK, MessageBoxIcon.Information);
 return false;
 }
 }
 #endregion
 #region Volume Control Script
 else if (tabControlCp3000.SelectedTab == tabPageVolumeControl)
 {
 NewScriptEventVar.EventType = NovaraCp3000VarsStruct.ScriptEventType.VolumeControl;
 NewScriptActionEntry = "needs work";
 }
 #endregion
 #region Monitor Alarms Script
 else if (tabControlCp3000.SelectedTab == tabPageMonitorAlarms)
 {
 NewScriptEventVar.EventType = NovaraCp3000VarsStruct.ScriptEventType.MonitorAlarms;
 NewScriptActionEntry = "needs work";
 }
 #endregion
 #region Lockout Buttons Script
 else if (tabControlCp3000.SelectedTab == tabPageLockoutButtons)
 {
 // The combination list must contain at least one button.
 if (listBoxLockoutButtonsCombination.Items.Count > 0)
 {
 NewScriptEventVar.EventType = NovaraCp3000VarsStruct.ScriptEventType.Lockout;
 NewScriptEventVar.LockoutMode = comboBoxLockoutButtonsUnlockMethod.SelectedIndex;
 int[] lockoutPress = new int[4];
 string lockoutButtonsDescription = string.Empty;
 // Exactly four press slots are stored. Each entry such as "Button 7" has "Button " removed and is
 // parsed; missing slots are 0, and entries past the fourth are ignored. For example, "Button 3"
 // and "Button 5" give {3, 5, 0, 0} and the description "Button3 Button5 ". Zero slots are left
 // out of the description.
 for (int i = 0; i < 4; i++)
 {
 if (listBoxLockoutButtonsCombination.Items.Count > i)
 {
 lockoutPress[i] = short.Parse(listBoxLockoutButtonsCombination.Items[i].ToString().Replace("Button ", ""));
 }
 else
 {
 lockoutPress[i] = 0;
 }
 if (lockoutPress[i] != 0)
 {
 lockoutButtonsDescription += "Button" + lockoutPress[i].ToString() + " ";
 }
 }
 NewScriptEventVar.LockoutPress = lockoutPress;
 NewScriptActionEntry = "Lockout Buttons:" + comboBoxLockoutButtonsUnlockMethod.Text + ":" + lockoutButtonsDescription;
 }
 else
 {
 MessageBox.Show("There are no buttons combination in 'Combination Button Press'", "Lockout Buttons", MessageBoxButtons.OK, MessageBoxIcon.Information);
 return false;
 }
 }
 #endregion

 #endregion

 string actionText = string.Empty;
 // Action type index 0 fixes the level at 1. Any other index parses the button level combo.
 if (comboBoxActionType.SelectedIndex != 0)
 {
 NewScriptEventVar.ButtonLevel = short.Parse(comboBoxButtonLevel.Text);
 }
 else
 {
 NewScriptEventVar.ButtonLevel = 1;
 }
 actionText = "Level " + NewScriptEventVar.ButtonLevel;

 ActionInsertIndex = 0;
 // An empty entry means no tab branch matched. Nothing is then added to the list box or the event
 // list, but the script is still stored back below.
 if (NewScriptActionEntry != string.Empty)
 {
 NewScriptEventVar.Command = NewScriptActionEntry;
 if (appendToEnd)
 {
 // List box rows and EventList positions are kept in step, so the list box index can serve as the
 // event index when inserting. The "Event N" label uses the count-based number even when the event
 // goes mid-list.
 listBoxScript.Items.Add("Event " + NewScriptEventEventIndex.ToString() + " : " + actionText + " : " + NewScriptActionEntry);
 NewScriptEvent.EventList.Add(NewScriptEventVar);
 ActionInsertIndex = listBoxScript.Items.Count - 1;
 }
 else
 {
 // The event is inserted before the selected row. With no selection, neither list changes and
 // ActionInsertIndex stays 0.
 int insertIndex = listBoxScript.SelectedIndex;
 if (insertIndex >= 0)
 {
 listBoxScript.Items.Insert(insertIndex, "Event " + NewScriptEventEventIndex.ToString() + " : " + actionText + " : " + NewScriptActionEntry);
 NewScriptEvent.EventList.Insert(insertIndex, NewScriptEventVar);
 ActionInsertIndex = insertIndex;
 }
 }
 }

 // An existing script is replaced at its index in ScriptEventList; a new button script is
 // appended.
 if (NewScriptListIndex >= 0)
 {
 m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[NewScriptListIndex] = NewScriptEvent;
 }
 else
 {
 m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Add(NewScriptEvent);
 }

 // Together these branches rebuild the list box in every case except one: appending while the
 // display level combo has no selection (index -1).
 if (!appendToEnd || comboBoxScriptDisplayLevel.SelectedIndex > 0)
 {
 PopulateEventScriptBox();
 }
 else
 {
 if (comboBoxScriptDisplayLevel.SelectedIndex == 0)
 {
 PopulateEventScriptBox();
 }
 }

 // set the selected item back to nothing item selected
 listBoxScript.SelectedItem = null;

 // highlight the new inserted action
 if (ActionInsertIndex >= 0 && comboBoxScriptDisplayLevel.SelectedIndex == 0)
 {
 // Highlighting happens only at display level index 0. ActionInsertIndex is at least 0 on every
 // path that reaches this point, so the first condition always holds.
 listBoxScript.SetSelected(ActionInsertIndex, true);
 }

 // The dirty flag is set only after the event is stored, and the method then reports success.
 SetProjectScriptDirty();
 scriptAdded = true;
 }
 catch (System.Exception excep)
 {
 string scriptTypeString = (appendToEnd) ? "event script with append to end" : "event script";
 MessageBox.Show("Error in inserting " + scriptTypeString + " in Novara CP3000.", "Insert Event Script", MessageBoxButtons.OK, MessageBoxIcon.Information);
 m_NovaraMainLogic.IOAccess.LogExceptionError("Error in inserting " + scriptTypeString + " in Novara CP3000." + "\r\n" + excep.ToString());
 }
 return scriptAdded;
 }
 /// <summary>
 /// Maps a bank letter, ignoring case, to two bits with bit 1 high and bit 0 low, following the
 /// table below. Null or any other text gives both bits false, the same as "w".
 /// </summary>
 private BitArray GetBankAssignValue(string bankSelected)
 {
 // returns two boolean values to which determines bank assignment to be send
 // 	  movie Laser	bypass	repeat	(add)
 // w:0	0			0		0
 // x:1	0			0		1
 // y:2	0			1		0
 // z:3	0			1		1

 BitArray bankBits = new BitArray(2);
 if (bankSelected != null)
 {
 switch (bankSelected.ToLower())
 {
 case "w":
 bankBits[1] = false;
 bankBits[0] = false;
 break;
 case "x":
 bankBits[1] = false;
 bankBits[0] = true;
 break;
 case "y":
 bankBits[1] = true;
 bankBits[0] = false;
 break;
 case "z":
 bankBits[1] = true;
 bankBits[0] = true;
 break;
 default:
 bankBits[1] = false;
 bankBits[0] = false;
 break;
 }
 }
 else
 {
 bankBits[1] = false;
 bankBits[0] = false;
 }
 return bankBits;
 }
 /// <summary>
 /// Only ports 1 to 3 are handled. If a port's interrogation model combo is empty, the prompt is
 /// shown (unless suppressed) and that port's select-device button is clicked. Other port numbers,
 /// or a filled combo, do nothing.
 /// </summary>
 private void LoadRs232DeviceInterrogationIfNeeded(int portNum)
 {
 if (portNum == 1 && comboBoxDeviceInterrogDeviceModel1.Items.Count == 0)
 {
 PromptRs232InterrogMsg(1);
 buttonDeviceInterrogSelectDevice1.PerformClick();
 }
 else if (portNum == 2 && comboBoxDeviceInterrogDeviceModel2.Items.Count == 0)
 {
 PromptRs232InterrogMsg(2);
 buttonDeviceInterrogSelectDevice2.PerformClick();
 }
 else if (portNum == 3 && comboBoxDeviceInterrogDeviceModel3.Items.Count == 0)
 {
 PromptRs232InterrogMsg(3);
 buttonDeviceInterrogSelectDevice3.PerformClick();
 }
 }
 private void PromptRs232InterrogMsg(int portNum)
 {
 // The prompt appears only while this setting is false. The dialog receives the matching enum key
 // for the same setting.
 if (Properties.Settings.Default.PromptCp3000SelectRs232DeviceInterrogation == false)
 {
 string[] msg = new string[1];
 msg[0] = "An RS232 device needs to be selected for 'Port " + portNum + "' before continuing.";
 using (formDontShowAgain dontShow = new formDontShowAgain("Select RS232 Device", msg, CommonVars.eDontAskAgainValues.PromptCp3000SelectRs232DeviceInterrogation, false))
 {
 dontShow.ShowDialog();
 }
 }
 }
 private void LoadRs232DeviceIfNeeded()
 {
 // Runs only when no RS232 devices are listed. The select-device click happens whether or not the
 // prompt was suppressed.
 if (comboBoxRS232Device.Items.Count == 0)
 {
 if (Properties.Settings.Default.PromptCp3000SelectRs232Device == false)
 {
 string[] msg = new string[1];
 msg[0] = "An RS232 device needs to be selected before continuing.";
 using (formDontShowAgain dontShow = new formDontShowAgain("Select RS232 Device", msg, CommonVars.eDontAskAgainValues.PromptCp3000SelectRs232Device, false))
 {
 dontShow.ShowDialog();
 }
 }
 buttonSelectDeviceRS232.PerformClick();
 }
 }
 private void LoadIrlFileIfNeeded()
 {
 // Follows the same pattern as the RS232 check. The prompt names the selected IR port, and the
 // load button is clicked whether or not the prompt appeared.
 if (comboBoxIRFunctionCode.Items.Count == 0)
 {
 if (Properties.Settings.Default.PromptCp3000LoadIrlFile == false)
 {
 string[] msg = new string[1];
 msg[0] = "An IRL file needs to be loaded for '" + comboBoxIRPort.SelectedItem.ToString() + "' before continuing.";
 using (formDontShowAgain dontShow = new formDontShowAgain("Load IRL File", msg, CommonVars.eDontAskAgainValues.PromptCp3000LoadIrlFile, false))
 {
 dontShow.ShowDialog();
 }
 }
 buttonLoadIrFile.PerformClick();
 }
 }
 private void ShowMaxEventsReached()
 {
 // The 255 figure matches the limit enforced in InsertEventToScript.
 MessageBox.Show("255 is the allowed maximum events per script.", "Maximum Events", MessageBoxButtons.OK, MessageBoxIcon.Information);
 }
 private void ShowMaxScheduleReached()
 {
 MessageBox.Show("255 is the allowed maximum schedules.", "Maximum Schedules", MessageBoxButtons.OK, MessageBoxIcon.Information);
 }
 /// <summary>
 /// Each found service is wrapped in a tree node tagged with the service. The service gets fresh
 /// config settings and flags marking it found, not yet resolved and not tagged for programming.
 /// </summary>
 private void nsBrowser_DidFindService(NetServiceBrowser browser, NetService service, bool moreComing)
 {
 try
 {
 NovaraCp3000DataOverIpStruct.StructDeviceConfigSettings deviceSettings = new NovaraCp3000DataOverIpStruct.StructDeviceConfigSettings();
 TreeNode newNode = new TreeNode(service.Name);
 service.DeviceConfigSettings = deviceSettings;
 service.TaggedForProgramming = false;
 service.FoundOnNetwork = true;
 service.Resolved = false;
 newNode.Tag = service;
 newNode.ImageKey = newNode.SelectedImageKey = "imageDevice";
 // Queued nodes move to m_ListNodesBonjourPostedCPs in arrival order. The node from the final
 // callback is added last, so one rebuild covers the whole batch.
 if (moreComing)
 {
 // Collect each incoming node and populate the treeview at the very end.
 // This will eliminate multiple displayind addtion of the device nodes 
 // on treeview.
 m_WaitingAddNode.Add(newNode);
 }
 else
 {
 // no more service incoming, or a single item coming in
 // add the waiting services and this one to treeview.
 while (m_WaitingAddNode.Count > 0)
 {
 m_ListNodesBonjourPostedCPs.Add((TreeNode)m_WaitingAddNode[0]);
 m_WaitingAddNode.RemoveAt(0);
 }
 m_ListNodesBonjourPostedCPs.Add(newNode);
 // The tree is rebuilt only while discovery should continue. Otherwise only the node list changes.
 if (m_ContinueDiscoverProcess)
 {
 UpdateBonjourCPsPostingWithTreeview();
 }
 }
 }
 catch (System.Exception excep)
 {
 string errMsg = "Error net service finding service in Novara CP3000";
 MessageBox.Show(errMsg, "Did Find Service Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
 m_SolecisMainLogic.IOAccess.LogExceptionError(errMsg + "\r\n" + excep.ToString());
 }
 }
 private void nsBrowser_DidRemoveService(NetServiceBrowser browser, NetService service, bool moreComing)
 {
 // Updates only the list of nodes with correct status - found, not on the network
 try
 {
 // Nodes are matched by comparing each node's Tag reference with the removed service. Only the
 // first match is removed, and the loop stops immediately, so the shifted indexes are never read.
 // If nothing matches, the list is unchanged, but the rebuild and the timer reset still run.
 for (int i = 0; i < m_ListNodesBonjourPostedCPs.Count; i++)
 {
 if (((TreeNode)m_ListNodesBonjourPostedCPs[i]).Tag == service)
 {
 m_ListNodesBonjourPostedCPs.Remove(((TreeNode)m_ListNodesBonjourPostedCPs[i]));
 break;
 }
 }

 if (m_ContinueDiscoverProcess)
 {
 UpdateBonjourCPsPostingWithTreeview();
 }

 // restart the timer
 m_FormProjectConfigLayoutTreeViews.ResetTimerResolving();
 }
 catch (System.Exception excep)
 {
 string errMsg = "Error net service removing service in Novara CP3000";
 MessageBox.Show(errMsg, "Removing Service Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
 m_SolecisMainLogic.IOAccess.LogExceptionError(errMsg + "\r\n" + excep.ToString());
 }
 }
 /// <summary>
 /// Rebuilds the service tree from m_ListNodesBonjourPostedCPs, sorts it, and marks discovery as
 /// complete and inactive. The view is disabled and the wait cursor shown during the rebuild. The
 /// finally block re-enables the view, restores the cursor and processes pending messages, even
 /// after a reported exception.
 /// </summary>
 private void UpdateBonjourCPsPostingWithTreeview()
 {
 try
 {
 // update treeview:
 SetCursorToWait();
 m_FormProjectConfigLayoutTreeViews.TreeViewServiceList.Enabled = false;
 m_FormProjectConfigLayoutTreeViews.TreeViewServiceList.Nodes.Clear();
 m_FormProjectConfigLayoutTreeViews.TreeViewServiceList.BeginUpdate();
 for (int i = 0; i < m_ListNodesBonjourPostedCPs.Count; i++)
 {
 m_FormProjectConfigLayoutTreeViews.TreeViewServiceList.Nodes.Add(m_ListNodesBonjourPostedCPs[i]);
 }
 //
 // show new added/deleted content
 // 
 m_FormProjectConfigLayoutTreeViews.TreeViewServiceList.EndUpdate();
 m_FormProjectConfigLayoutTreeViews.TreeViewServiceList.Sort();
 // These flags are set only after a successful rebuild; an exception leaves them unchanged.
 m_QueryDevicesFromNetworkComplete = true;
 m_BonjourDiscoverActive = false;
 }
 catch (System.Exception excep)
 {
 string errMsg = "Error syncing Bonjour posted devices with treeview in Novara CP3000";
 MessageBox.Show(errMsg, "Syncing Posted Devices", MessageBoxButtons.OK, MessageBoxIcon.Information);
 m_SolecisMainLogic.IOAccess.LogExceptionError(errMsg + "\r\n" + excep.ToString());
 }
 finally
 {
 m_FormProjectConfigLayoutTreeViews.TreeViewServiceList.Enabled = true;
 SetCursorToDefault();
 System.Windows.Forms.Application.DoEvents();
 }
 }
 /// <summary>
 /// Takes the maximum from textBoxVolControlMaxValue and clamps the default to it. For example, a
 /// maximum of 80 with a default of 95 sets both the default text and m_VolumeControlDefault to 80.
 /// A default at or below the maximum is left alone, and the max label is refreshed either way.
 /// </summary>
 private void ResetVolumeDefaultMaxValue()
 {
 // Default control value cannot be greater than max volume level
 // reset default value to current max value if it happens
 hScrollBarVolControlDefault.Maximum = Convert.ToInt32(textBoxVolControlMaxValue.Text);
 if (Convert.ToInt32(textBoxVolControlDefaultValue.Text) > hScrollBarVolControlDefault.Maximum)
 {
 textBoxVolControlDefaultValue.Text = hScrollBarVolControlDefault.Maximum.ToString();
 m_VolumeControlDefault = hScrollBarVolControlDefault.Maximum;
 }
 labelVolDefaultMax.Text = hScrollBarVolControlDefault.Maximum.ToString();
 }
 /// <summary>
 /// Opens the interrogation data editor for a port when data exists for it and a device model is
 /// selected there. Closing the editor with OK writes the edited data back into
 /// m_InterrogationDeviceDataList. If the port has no data, the RS232 load prompt for that port
 /// runs instead.
 /// </summary>
 private void ShowInterrogationData(int location, bool forceShowMsg)
 {
 int interrogationDataIndex = GetIndexFromInterrogationDeviceList(location);
 if (interrogationDataIndex != -1)
 {
 bool selectionMade = false;
 if (location == 1)
 {
 selectionMade = comboBoxDeviceInterrogDeviceModel1.SelectedIndex >= 0;
 }
 else if (location == 2)
 {
 selectionMade = comboBoxDeviceInterrogDeviceModel2.SelectedIndex >= 0;
 }
 else if (location == 3)
 {
 selectionMade = comboBoxDeviceInterrogDeviceModel3.SelectedIndex >= 0;
 }
 // A location outside 1 to 3 counts as no selection. Without a selection the method returns, and
 // shows a message only when forceShowMsg is true.
 if (!selectionMade)
 {
 if (forceShowMsg == true)
 {
 MessageBox.Show("Please select a device model for Port " + location + ".", "Device Model", MessageBoxButtons.OK, MessageBoxIcon.Information);
 }
 return;
 }

 using (FormViewInterrogationData frmViewInter = new
 FormViewInterrogationData(m_InterrogationDeviceDataList[interrogationDataIndex]))
 {
 frmViewInter.DebugMode = m_FormDcsMain.DebugMode;
 frmViewInter.ShowDialog();
 if (frmViewInter.DialogResult == DialogResult.OK)
 {
 m_InterrogationDeviceDataList[interrogationDataIndex] = frmViewInter.InterrogationData;
 }
 }
 }
 else
 {
 LoadRs232DeviceInterrogationIfNeeded(location);
 }
 }
 /// <summary>
 /// Shows the layout tree-view window if it is hidden. It is brought to the front whether or not it
 /// was already visible.
 /// </summary>
 private void ShowProjectConfigLayout()
 {
 if (!m_FormProjectConfigLayoutTreeViews.Visible)
 {
 // If reposition form positions again, don't recalc the position info
 // only show the layout form again when layout form was closed from X
 // or Cancel.
 if (!m_PositionCalcOnce)
 {
 CalcFormCp3000TreeViewsPosition();
 }
 m_FormProjectConfigLayoutTreeViews.Show();
 }
 // the form is not auto closed when DCS window closed, or user hit the cancel
 // button. Make sure that form is selected window by force bring it to front.
 m_FormProjectConfigLayoutTreeViews.BringToFront();
 }
 /// <summary>
 /// Both type fields are set to Boot_Up before PopulateEventScriptBox runs. The header label is
 /// copied from the selected tab of tabControlScriptTypes, even though that control has just been
 /// hidden.
 /// </summary>
 private void ShowBootupScripts()
 {
 panelTabpageScriptHeaderCover.Visible = false;
 tabControlScriptTypes.Visible = false;
 labelScriptType.Visible = true;
 labelScriptType.Text = "Boot Up Script";
 comboBoxEventButtonNumber.SelectedIndex = 2;
 groupBoxButton.Enabled = false;
 m_ButtonActiveType = NovaraCp3000VarsStruct.ScriptType.Boot_Up;
 m_ScriptType = NovaraCp3000VarsStruct.ScriptType.Boot_Up;
 ResetAllCpButtonColor();
 ResetPictureButtons();
 PopulateEventScriptBox();
 labelTabControlScriptHeader.Text = tabControlScriptTypes.SelectedTab.Text;
 SetTabApplicableUIs();
 }
 }
}
