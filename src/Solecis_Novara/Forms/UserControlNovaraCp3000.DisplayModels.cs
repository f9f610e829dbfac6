/*
 * Builds and fills the structures that describe a script event, an interrogation device and an
 * RS-232 display model from the device library and the current UI selections, and keeps several
 * editor controls in step with the active button. Script events get their button name, assigned
 * name, action and bank/toggle mode from either the selected control panel button or a typed
 * button number. Interrogation loading looks up a library id per port, sorts the library's status
 * rows into request, formula and status lists, derives default display names, and writes the
 * result back into the shared device list. The remaining methods set the password, the feedback
 * and advanced toggle selections, and the button and display levels. Nearly every method catches
 * its own exceptions, shows a message box, logs the error and returns false or does nothing
 * further.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

using Solecis_Novara.Library.DCS;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class UserControlNovaraCp3000 : UserControl, IMessageFilter
    {
        #region Initialize Couple Variables

        /// <summary>
        /// Fills scriptEventStruct in place from the control's current state and returns true on
        /// success. Special script buttons (timeout, schedule, boot-up) take an early exit with
        /// fixed values; otherwise the button comes from the control panel selection or, when
        /// m_DoAnyButtonNumberMatch is set, from the typed button number. Any exception is shown
        /// and logged, and the method returns false.
        /// </summary>
        bool InitNewScriptEventStruct(ref NovaraCp3000VarsStruct.StructScriptEvent scriptEventStruct)
        {
            bool blnDone = false;
            bool blnCp3008 = false;
            bool blnCp3008Advanced = false;
            string strCtrPnlButton = string.Empty;
            string strAssignedName = string.Empty;
            string strMsg = string.Empty;

            try
            {
                // The flags and strings are reset again inside the try block, so each call starts
                // from clean values before any branch reads them.
                blnCp3008 = false;
                blnCp3008Advanced = false;
                strCtrPnlButton = string.Empty;
                strAssignedName = string.Empty;

                // Script Type
                scriptEventStruct.ButtonActiveType = m_ButtonActiveType;
                // TimeoutType and ScheduleName are copied only for their own script type; for
                // other types those fields keep whatever the caller's struct already held.
                scriptEventStruct.ScriptType = m_ScriptType;

                if (scriptEventStruct.ScriptType == NovaraCp3000VarsStruct.ScriptType.Timeout)
                {
                    scriptEventStruct.TimeoutType = m_TimeoutType;
                }

                if (scriptEventStruct.ScriptType == NovaraCp3000VarsStruct.ScriptType.Schedule)
                {
                    scriptEventStruct.ScheduleName = m_ScheduleName;
                }

                // A fresh, empty event list is assigned on every call, so any events already in
                // the passed struct are dropped.
                scriptEventStruct.EventList = new List<NovaraCp3000VarsStruct.StructEvent>();

                // Special script buttons return here. The button name is fixed by script type; for
                // any other script type ButtonName is left as it was, and the assigned name then
                // copies that value.
                if (m_ButtonActiveType != NovaraCp3000VarsStruct.ScriptType.None)
                {
                    if (scriptEventStruct.ScriptType == NovaraCp3000VarsStruct.ScriptType.Timeout)
                    {
                        scriptEventStruct.ButtonName = "button-2_Timeout";
                    }
                    else if (scriptEventStruct.ScriptType == NovaraCp3000VarsStruct.ScriptType.Schedule)
                    {
                        scriptEventStruct.ButtonName = "button-1_Schedule";
                    }
                    else if (scriptEventStruct.ScriptType == NovaraCp3000VarsStruct.ScriptType.Boot_Up)
                    {
                        scriptEventStruct.ButtonName = "button0_BootupScript";
                    }

                    scriptEventStruct.ButtonAssignedName = scriptEventStruct.ButtonName;
                    scriptEventStruct.ButtonAction = NovaraCp3000VarsStruct.ButtonActions.Press;
                    scriptEventStruct.BankOrToggle = NovaraCp3000VarsStruct.BankToggleType.None;
                    return true;
                }

                // The two branches pick the button name and its user-defined name from different
                // sources. Only the control panel branch can set blnCp3008 or blnCp3008Advanced.
                if (!m_DoAnyButtonNumberMatch)
                {
                    strCtrPnlButton = m_CurrentControlPanelButton.Name;
                    // If current control panel button is port button, interrogation event then set action 
                    // to none and button assigned to port button name.
                    blnCp3008 = strCtrPnlButton.Contains("buttonPort");
                    // Matches "button24", "button25" or names that begin with either followed by
                    // an underscore. "button24_A" matches, but "button240" does not, because it
                    // contains neither "button24_" nor equals "button24".
                    blnCp3008Advanced = ((strCtrPnlButton == "button24") || strCtrPnlButton.Contains("button24_") ||
                        (strCtrPnlButton == "button25") || strCtrPnlButton.Contains("button25_"));

                    scriptEventStruct.ControlPanelName = m_CurrentControlPanelName;

                    // Check current button to see it has assigned name.
                    // user-defined button names dictated by settings file.
                    strAssignedName = GetAssignedNameOfSimpleButton(m_ActiveButtonText);
                }
                else
                {
                    // Builds the name from the typed number, for example "5" becomes "button5". No
                    // control panel applies in this mode, and both port flags stay false, so the
                    // later else branch is always used.
                    strCtrPnlButton = "button" + this.comboBoxEventButtonNumber.Text;
                    scriptEventStruct.ControlPanelName = "Not applicable";

                    // Check combo box number to see it has assigned name.
                    // user-defined button names dictated by settings file.
                    strAssignedName = GetAssignedNameOfSimpleButton(this.comboBoxEventButtonNumber.Text);

                }

                // Port and advanced buttons get no press action or bank/toggle mode. For their
                // assigned name, a settings-file name wins; advanced buttons fall back to the
                // combo box text, and port buttons fall back to their own control name.
                if (blnCp3008 || blnCp3008Advanced)
                {
                    if (strAssignedName.Length > 0)
                    {
                        scriptEventStruct.ButtonAssignedName = strAssignedName;
                    }
                    else if (blnCp3008Advanced)
                    {
                        scriptEventStruct.ButtonAssignedName = comboBoxButtonAssignedName.Text;
                    }
                    else
                    {
                        scriptEventStruct.ButtonAssignedName = strCtrPnlButton;
                    }

                    scriptEventStruct.ButtonAction = NovaraCp3000VarsStruct.ButtonActions.None;
                    scriptEventStruct.BankOrToggle = NovaraCp3000VarsStruct.BankToggleType.None;
                }
                else
                {
                    // Ordinary buttons prefer the settings-file name and otherwise take the combo
                    // box text, and they keep the action and bank/toggle mode currently chosen in
                    // the editor.
                    if (strAssignedName.Length > 0)
                    {
                        scriptEventStruct.ButtonAssignedName = strAssignedName;
                    }
                    else
                    {
                        scriptEventStruct.ButtonAssignedName = comboBoxButtonAssignedName.Text;
                    }

                    scriptEventStruct.ButtonAction = m_ButtonAction;
                    scriptEventStruct.BankOrToggle = m_BankToggle;
                }

                // Priority for the stored button name: typed number, then special button, then
                // virtual button, then the selected control panel button.
                if (m_DoAnyButtonNumberMatch)
                {
                    scriptEventStruct.ButtonName = strCtrPnlButton;
                }
                else if (m_SpecialButtonExists)
                {
                    scriptEventStruct.ButtonName = m_SpecialButton.Name;
                }
                else if (m_VirtualButtonActive)
                {
                    scriptEventStruct.ButtonName = m_VirtualButtonName;
                }
                else
                {
                    scriptEventStruct.ButtonName = m_CurrentControlPanelButton.Name;
                }

                blnDone = true;
            }
            catch (Exception e)
            {
                strMsg = "Error in init event structure in Novara CP3000";
                MessageBox.Show(strMsg, "Init Event Struct", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainLogic.IOAccess.LogExceptionError(strMsg + Environment.NewLine + e.ToString());
            }

            return blnDone;
        }

        #endregion

        #region Load Interrogation Display Model Data

        /// <summary>
        /// Loads library data for the interrogation device on port 1, 2 or 3 and rebuilds that
        /// port's entry in m_InterrogationDeviceDataList. It returns false for any other port
        /// number, for a model not found in the port's dictionary, when no list index exists, when
        /// the library row is missing, or when the model has no usable status rows. Only a fully
        /// loaded entry returns true.
        /// </summary>
        bool LoadSelectedRs232InterrogDisplayModelData(int portNum)
        {
            bool result = false;
            string strModel = string.Empty;
            string strProtocol = string.Empty;
            int index = 0;
            bool foundData = false;
            int k = 0;
            byte[] bytes;
            byte[] statusBytes;
            string strMsg;
            string strLog;
            try
            {
                // Any port number other than 1, 2 or 3 matches no branch, so m_LibraryID stays -1
                // and the method returns false below.
                m_LibraryID = -1;
                strModel = string.Empty;
                strProtocol = string.Empty;

                if (portNum == 1)
                {
                    if (m_RS232InterrogDeviceModelsPort1.ContainsKey(
                        this.comboBoxDeviceInterrogDeviceModel1.Text))
                    {
                        m_LibraryID = (int)m_RS232InterrogDeviceModelsPort1[
                            this.comboBoxDeviceInterrogDeviceModel1.Text];

                        strModel = this.comboBoxDeviceInterrogDeviceModel1.Text;
                        m_Rs232InterrogDeviceModelPort1 = strModel;
                    }
                }
                else if (portNum == 2)
                {
                    if (m_RS232InterrogDeviceModelsPort2.ContainsKey(
                        this.comboBoxDeviceInterrogDeviceModel2.Text))
                    {
                        m_LibraryID = (int)m_RS232InterrogDeviceModelsPort2[
                            this.comboBoxDeviceInterrogDeviceModel2.Text];
                        strModel = this.comboBoxDeviceInterrogDeviceModel2.Text;
                        m_Rs232InterrogDeviceModelPort2 = strModel;
                    }
                }
                else if (portNum == 3)
                {
                    if (m_RS232InterrogDeviceModelsPort3.ContainsKey(
                        this.comboBoxDeviceInterrogDeviceModel3.Text))
                    {
                        m_LibraryID = (int)m_RS232InterrogDeviceModelsPort3[
                            this.comboBoxDeviceInterrogDeviceModel3.Text];
                        strModel = this.comboBoxDeviceInterrogDeviceModel3.Text;
                        m_Rs232InterrogDeviceModelPort3 = strModel;
                    }
                }

                // This is set before the id check, so m_InterrogModel becomes empty when the model
                // lookup fails.
                m_InterrogModel = strModel;

                // get command dtaa for devive with id
                if (m_LibraryID == -1)
                {
                    return false;
                }
                // Clearing first means that, if the id is not found, ActiveDeviceModelRow is not
                // left over from an earlier model.
                m_DCSLibrary.ClearActive();
                m_DCSLibrary.SetActiveDeviceModelRowByID(m_LibraryID);
                if (m_DCSLibrary.ActiveDeviceModelRow != null)
                {
                    m_Rs232InterrogCommandDataRows = m_DCSLibrary.ActiveRS232CommandDataRows;
                    m_Rs232InterrogStatusDataRows = m_DCSLibrary.ActiveRS232StatusDataRows;

                    index = GetIndexFromInterrogationDeviceList(portNum);
                    if (index == -1)
                    {
                        return false;
                    }

                    foundData = false;
                    strProtocol = m_MainLogicCp3000.GetDeviceProtocol(m_DCSLibrary);
                    // All name and data lists, including the custom name lists, are cleared here.
                    // This empties CustomRequestNames and CustomStatusNames, so
                    // SetRmsRequestStatusNames always rebuilds both default custom lists on this
                    // path.
                    m_InterrogationDeviceData = (NovaraCp3000VarsStruct.StructInterrogationDeviceData)
                        m_InterrogationDeviceDataList[index];
                    m_InterrogationDeviceData.RequestNameList.Clear();
                    m_InterrogationDeviceData.RequestCommandsDataList.Clear();
                    m_InterrogationDeviceData.RequestCommandsByteArrayList.Clear();
                    m_InterrogationDeviceData.FormulaNameList.Clear();
                    m_InterrogationDeviceData.FormulaCommandsList.Clear();
                    m_InterrogationDeviceData.OriginalRequestNames.Clear();
                    m_InterrogationDeviceData.OriginalStatusNames.Clear();
                    m_InterrogationDeviceData.StatusNameList.Clear();
                    m_InterrogationDeviceData.CustomRequestNames.Clear();
                    m_InterrogationDeviceData.CustomStatusNames.Clear();
                    m_InterrogationDeviceData.StatusCommandsDataList.Clear();
                    m_InterrogationDeviceData.StatusCommandByteArrayList.Clear();
                    m_InterrogationDeviceData.TimeOutResponseTime = 1;
                    // Rows with empty Data are skipped. Names are matched case-insensitively in a
                    // fixed order: request, then formula, then status. A row named "Lamp Status
                    // Request" therefore goes only to the request lists.
                    for (k = 0; k < m_Rs232InterrogStatusDataRows.Length; k++)
                    {
                        if (m_Rs232InterrogStatusDataRows[k].Data.Length > 0)
                        {
                            if (m_Rs232InterrogStatusDataRows[k].Name.ToLower().Contains("request"))
                            {
                                m_InterrogationDeviceData.RequestNameList.Add(
                                    m_Rs232InterrogStatusDataRows[k].Name);
                                m_InterrogationDeviceData.RequestCommandsDataList.Add(
                                    m_Rs232InterrogStatusDataRows[k].Data);
                                bytes = m_NumConversion.ConvertHexToByteArray(
                                    m_Rs232InterrogStatusDataRows[k].Data);
                                // An oversized result only triggers a warning; the bytes are still
                                // added, so the byte list keeps one entry per request name.
                                if (bytes.Length > 255)
                                {
                                    MessageBox.Show("Device " + m_Rs232InterrogStatusDataRows[k].Name +
                                        " data exceeded 255 computed bytes.\n" +
                                        "Please verify device library data", "Interrogation Data Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                m_InterrogationDeviceData.RequestCommandsByteArrayList.Add(bytes);
                                if (!foundData)
                                {
                                    foundData = true;
                                }
                            }
                            else if (m_Rs232InterrogStatusDataRows[k].Name.ToLower().Contains("formula"))
                            {
                                m_InterrogationDeviceData.FormulaNameList.Add(
                                    m_Rs232InterrogStatusDataRows[k].Name);
                                m_InterrogationDeviceData.FormulaCommandsList.Add(
                                    m_Rs232InterrogStatusDataRows[k].Data);
                                if (!foundData)
                                {
                                    foundData = true;
                                }
                            }
                            else if (m_Rs232InterrogStatusDataRows[k].Name.ToLower().Contains("status"))
                            {
                                m_InterrogationDeviceData.StatusNameList.Add(
                                    m_Rs232InterrogStatusDataRows[k].Name);
                                m_InterrogationDeviceData.StatusCommandsDataList.Add(
                                    m_Rs232InterrogStatusDataRows[k].Data);
                                statusBytes = m_NumConversion.ConvertHexToByteArray(
                                    m_Rs232InterrogStatusDataRows[k].Data);
                                // As with requests, the warning does not stop the bytes being
                                // stored, so StatusCommandByteArrayList stays the same length as
                                // StatusNameList.
                                if (statusBytes.Length > 255)
                                {
                                    MessageBox.Show("Device model " + strModel + ", '" +
                                        m_Rs232InterrogStatusDataRows[k].Name +
                                        "' data exceeded 255 computed bytes.\n" +
                                        "Please verify device library data", "Interrogation Data Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                m_InterrogationDeviceData.StatusCommandByteArrayList.Add(statusBytes);
                                if (!foundData)
                                {
                                    foundData = true;
                                }
                            }

                        }
                    }

                    // foundData becomes true only if at least one row matched request, formula or
                    // status. With none, the user is warned and the model is cleared from the
                    // port.
                    if (!foundData)
                    {
                        strLog = m_FormSelectDevice.DeviceManufacturerSelected + "/" +
                            m_FormSelectDevice.DeviceTypeSelected + "/" + strModel;
                        MessageBox.Show("Selected device '" + strLog + 
                            "' for interrogation does not have status query data, please select " +
                            "another device model or add status query data through Device Library Manager.",
                            "Status Query Data Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // m_ClearInterrogModelOnly and m_ClearInterrogModelName are set only for
                        // the ClearInterrogDevice call, and the flag is reset right after it.
                        m_ClearInterrogModelOnly = true;
                        m_ClearInterrogModelName = strModel;
                        ClearInterrogDevice(portNum);
                        m_ClearInterrogModelOnly = false;
                        result = false;
                    }
                    else
                    {
                        m_InterrogationDeviceData.LibraryId = m_LibraryID;
                        m_InterrogationDeviceData.PortNumber = portNum;
                        m_InterrogationDeviceData.Model = strModel;
                        m_InterrogationDeviceData.Protocol = strProtocol;
                        // The default display names are derived by reference, after the lists
                        // above are filled and before the entry is stored back.
                        SetRmsRequestStatusNames(ref m_InterrogationDeviceData);

                        // Writes the updated entry back into the slot at index, so the device list
                        // holds the rebuilt data.
                        m_InterrogationDeviceDataList[index] = m_InterrogationDeviceData;

                        result = true;
                    }
                }
            }
            catch (Exception e)
            {
                strMsg = "Error loading interrogation device data in Novara CP3000";
                MessageBox.Show(strMsg, "Interrogation Display Selection",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainLogic.IOAccess.LogExceptionError(strMsg + Environment.NewLine + e.ToString());
            }

            return result;
        }

        /// <summary>
        /// Builds the original and custom name lists for requests and statuses, but only for a list
        /// whose custom names are still empty. Each custom list gets one entry per original name.
        /// Errors are shown and logged.
        /// </summary>
        void SetRmsRequestStatusNames(ref NovaraCp3000VarsStruct.StructInterrogationDeviceData
            interrogData)
        {
            int indexLamp = 0;
            int ix = 0;
            int indexLoc = 0;
            int ji = 0;
            string strLampback = string.Empty;
            string strMsg;

            try
            {
                if (interrogData.CustomRequestNames.Count == 0)
                {
                    // Stays -1 when no request name contains "lamp", and then no entry gets the
                    // "LAMP HOURS" default.
                    indexLamp = -1;
                    // Confirm if user has not entered custom list
                    // Decode 'Device Model Name' Status Request from device library
                    // Build original name list, eliminate " Status Request" in names.
                    for (ix = 0; ix < interrogData.RequestNameList.Count; ix++)
                    {
                        // For example, "Lamp Hours Status Request" becomes "Lamp Hours". Because
                        // indexLamp is overwritten each time, the last name containing "lamp"
                        // wins.
                        interrogData.OriginalRequestNames.Add(
                            interrogData.RequestNameList[ix].Replace(" Status Request", ""));
                        if (interrogData.RequestNameList[ix].ToLower().Contains("lamp"))
                        {
                            indexLamp = ix;
                        }
                    }
                    if (interrogData.OriginalRequestNames.Count > 0)
                    {
                        // The custom request list is parallel to the original names: "LAMP HOURS"
                        // at the lamp index and empty strings everywhere else.
                        for (indexLoc = 0; indexLoc < interrogData.OriginalRequestNames.Count;
                            indexLoc++)
                        {
                            if (indexLoc == indexLamp)
                            {
                                interrogData.CustomRequestNames.Add("LAMP HOURS");
                            }
                            else
                            {
                                interrogData.CustomRequestNames.Add(string.Empty);
                            }
                        }
                    }
                }
                if (interrogData.CustomStatusNames.Count == 0)
                {
                    // Confirm if user has not entered custom list
                    // Decode 'Device Model Name' Status from device library
                    //  not as obvious as " Status Request" in names but
                    // build original response name list & create custom list with original name.
                    for (ji = 0; ji < interrogData.StatusNameList.Count; ji++)
                    {
                        strLampback = interrogData.StatusNameList[ji].Replace(" Status", "");
                        int kk = strLampback.IndexOf(" ");
                        if (kk >= 0)
                        {
                            // First word is wrapped in angle brackets, the rest quoted.
                            strLampback = strLampback.Substring(0, kk) + "> - '" +
                                strLampback.Substring(kk + 1);
                            strLampback = "<" + strLampback + "'";
                            interrogData.OriginalStatusNames.Add(strLampback);
                        }
                        else
                        {
                            // A name with no space left after the removal is reported and not
                            // added, so OriginalStatusNames then has fewer entries than
                            // StatusNameList.
                            MessageBox.Show("Incomplete Status name: '" +
                                interrogData.StatusNameList[ji] + "' for device library file - " +
                                m_InterrogManufacture + "/ " + m_InterrogType + "/ " +
                                m_InterrogModel + ".  Please verify and edit the status name in device library manager.",
                                "Incomplete Status Name", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                        }
                    }
                    // The custom status list gets one empty string per original status name that
                    // was accepted.
                    if (interrogData.OriginalStatusNames.Count > 0)
                    {
                        for (int lx = 0; lx < interrogData.OriginalStatusNames.Count; lx++)
                        {
                            interrogData.CustomStatusNames.Add(string.Empty);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                strMsg = "Error setting Rms Request Status Names in Novara CP3000";
                MessageBox.Show(strMsg, "Interrogation Display Selection",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainLogic.IOAccess.LogExceptionError(strMsg + Environment.NewLine + e.ToString());
            }
        }

        #endregion

        #region Load Other Display Model Data

        /// <summary>
        /// Loads the RS-232 model chosen in comboBoxRS232Device and fills the function combo with
        /// the names of its command rows. It records the model name in three fields on success, or
        /// clears two of them when no library row is active.
        /// </summary>
        bool LoadSelectedRs232DisplayModelData()
        {
            bool result = false;

            try
            {
                // If the combo text is not a known model, -1 is still passed to the library, and
                // the outcome then depends on whether a row is active afterwards.
                m_LibraryID = -1;
                if (m_RS232DeviceModels.ContainsKey(comboBoxRS232Device.Text))
                {
                    m_LibraryID = (int)m_RS232DeviceModels[comboBoxRS232Device.Text];
                }

                // get command dtaa for devive with id
                m_DCSLibrary.ClearActive();
                m_DCSLibrary.SetActiveDeviceModelRowByID(m_LibraryID);
                if (m_DCSLibrary.ActiveDeviceModelRow != null)
                {
                    // These rows are what GetCommandDataFromRs232DataRows searches later, so this
                    // method must run first.
                    m_Rs232CommandDataRows = m_DCSLibrary.ActiveRS232CommandDataRows;
                    m_Rs232StatusDataRows = m_DCSLibrary.ActiveRS232StatusDataRows;

                    comboBoxRSFunction.Items.Clear();

                    for (int i = 0; i < m_Rs232CommandDataRows.Length; i++)
                    {
                        comboBoxRSFunction.Items.Add(m_Rs232CommandDataRows[i].Name);
                    }

                    if (comboBoxRSFunction.Items.Count > 0)
                    {
                        // Selects the first command only when at least one exists; with no command
                        // rows the function combo is left empty.
                        comboBoxRSFunction.SelectedIndex = 0;
                    }

                    m_CurrentDisplayModelRs232 = comboBoxRS232Device.SelectedItem.ToString();
                    m_RecentDisplayModel = m_CurrentDisplayModelRs232;
                    // store editted display name for possible save
                    m_DeviceModel = m_CurrentDisplayModelRs232;
                    result = true;
                }
                else
                {
                    m_CurrentDisplayModelRs232 = string.Empty;
                    m_RecentDisplayModel = string.Empty;
                    result = false;
                }
            }
            catch (Exception e)
            {
                string strMsg = "Error loading interrogation device model in Novara CP3000";
                MessageBox.Show(strMsg, "Display Selection",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainLogic.IOAccess.LogExceptionError(strMsg + Environment.NewLine + e.ToString());
            }

            return result;
        }

        /// <summary>
        /// Returns true unless reading the IR function code text throws; any exception is shown and
        /// logged, and false is returned.
        /// </summary>
        bool LoadIrDisplayWavePattern()
        {
            bool result = false;

            try
            {
                if (comboBoxIRFunctionCode.Text != "Select...")
                {
                    // parse function code to get command name
                    int pos = comboBoxIRFunctionCode.Text.IndexOf("-");
                    if (pos >= 0)
                    {
                        string cmd = comboBoxIRFunctionCode.Text.Substring(0, pos).Trim();
                    }
                    else
                    {
                        string cmd = comboBoxIRFunctionCode.Text.Trim();
                    }
                }
                result = true;
            }
            catch (Exception e)
            {
                string strMsg = "Error in IR device selection in Novara CP3000";
                MessageBox.Show(strMsg, "Display Selection",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainLogic.IOAccess.LogExceptionError(strMsg + Environment.NewLine + e.ToString());
            }

            return result;
        }

        /// <summary>
        /// Returns the Data of the first command row whose Name exactly equals command, with a
        /// case-sensitive match. It returns an empty string when none matches. It reads
        /// m_Rs232CommandDataRows as last loaded by LoadSelectedRs232DisplayModelData.
        /// </summary>
        string GetCommandDataFromRs232DataRows(string command)
        {
            string data = string.Empty;

            for (int i = 0; i < m_Rs232CommandDataRows.Length; i++)
            {
                // for status command use only first command data
                if (command == m_Rs232CommandDataRows[i].Name)
                {
                    data = m_Rs232CommandDataRows[i].Data;
                    break;
                }
            }
            return data;
        }

        #endregion

        #region Basic Auxilliary Methods

        /// <summary>
        /// Asks for a password, normalises it to exactly 8 characters and stores it in m_Password.
        /// Cancelling returns false and leaves both the password and the dirty state untouched.
        /// </summary>
        private bool SetPassword()
        {
            bool result = false;

            try
            {
                using (formInputBoxDialog password = new formInputBoxDialog(
                    "Enter new password or leave blank to remove password. Max 8 Chars.",
                    "Password", ""))
                {
                    if (password.ShowDialog() != DialogResult.OK) return false;
                    string strPassword = password.InputResponse;
                    // For example, "abcdefghij" is cut to "abcdefgh". A blank entry is stored as
                    // "PASSWORD". "abc" gets SpaceStr(5) appended to reach 8.
                    if (strPassword.Length > 8)
                    {
                        strPassword = strPassword.Substring(0, 8);
                    }
                    else if (strPassword == string.Empty)
                    {
                        strPassword = "PASSWORD";
                    }
                    else if (strPassword.Length < 8)
                    {
                        strPassword = strPassword + m_MiscFunctions.SpaceStr(8 - strPassword.Length);
                    }
                    m_Password = strPassword;
                }
                // The project is marked dirty even when OK is pressed without changes, because
                // the result is then stored unconditionally.
                SetProjectScriptDirty();
                result = true;
            }
            catch (Exception e)
            {
                string strMsg = "Error in set password in Novara CP3000.";
                MessageBox.Show(strMsg, "Set Password",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainLogic.IOAccess.LogExceptionError(strMsg + Environment.NewLine + e.ToString());
            }

            return result;
        }

        /// <summary>
        /// Requires comboBoxScriptSchedules to hold at least one item; this method has no try block
        /// of its own.
        /// </summary>
        void SelectScheduleDefault()
        {
            comboBoxScriptSchedules.SelectedIndex = 0;
        }

        #endregion

        #region Feedback Methods

        /// <summary>
        /// Points comboBoxFeedbackButton at the active button's number. An object button, either a
        /// PictureBox or a ComboBox, takes priority over a control panel button. Numbers 1 to 22
        /// map to indexes 0 to 21; for example, "7" selects index 6. Other numbers leave the
        /// selection unchanged.
        /// </summary>
        void SetFeedbackButtonToCurrentButton()
        {
            try
            {
                if (m_CurrentControlPanelButton != null || m_CurrentObjectButton != null)
                {
                    int num = 0;
                    if (m_CurrentObjectButton != null)
                    {
                        PictureBox pb = null;
                        ComboBox cb = null;
                        // Anything that is not a PictureBox is cast to ComboBox. A failed cast or
                        // a number that cannot be parsed is caught below, shown and logged.
                        if (m_CurrentObjectButton is PictureBox)
                        {
                            pb = (PictureBox)m_CurrentObjectButton;
                        }
                        else
                        {
                            cb = (ComboBox)m_CurrentObjectButton;
                        }
                        if (pb != null)
                        {
                            num = short.Parse(GetButtonNumberFromName(pb.Name));
                        }
                        else if (cb != null)
                        {
                            num = short.Parse(GetButtonNumberFromName(cb.Name));
                        }
                    }
                    else if (m_CurrentControlPanelButton != null)
                    {
                        num = short.Parse(GetButtonNumberFromName(m_CurrentControlPanelButton.Name));
                    }
                    if (num > 0 && num <= 22)
                    {
                        comboBoxFeedbackButton.SelectedIndex = num - 1;
                    }
                }
            }
            catch (Exception e)
            {
                string strMsg = "Error in setting button feedback in Novara CP3000.";
                MessageBox.Show(strMsg, "Set Feedback",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainLogic.IOAccess.LogExceptionError(strMsg + Environment.NewLine + e.ToString());
            }
        }

        #endregion

        #region Advanced Toggle Methods

        /// <summary>
        /// Selects the active button in the advanced toggle combo and enables as many press options
        /// as that button's ToggleNum, or one when ToggleNum is zero or negative. It then resets
        /// the choice to the first press. Nothing changes when the active button is not found in
        /// m_ButtonList.
        /// </summary>
        void SetAdvancedToggleButtonToCurrentButton()
        {
            try
            {
                if (m_CurrentControlPanelButton != null || m_SpecialButton.Name != null)
                {
                    int index = GetIndexFromButtonListUsingActiveButton(true);
                    if (index >= 0)
                    {
                        if (m_CurrentControlPanelButton != null)
                        {
                            // The control panel button's text is taken as its 1-based number, so
                            // "3" selects index 2.
                            comboBoxAdvanceToggleButton.SelectedIndex =
                                int.Parse(m_CurrentControlPanelButton.Text) - 1;
                        }
                        else if (groupBoxCP3008.Visible)
                        {
                            // When the CP3008 group is visible, index 8 is selected regardless of
                            // which special button is active.
                            comboBoxAdvanceToggleButton.SelectedIndex = 8;
                        }
                        else // must be 24
                        {
                            comboBoxAdvanceToggleButton.SelectedIndex = int.Parse(m_SpecialButton.Text) - 1;
                        }
                        // Need to parse data number to determine how many press options are available.
                        int numPressesEnable = 1;
                        // ToggleNum decides how many press radio buttons EnableAdvanceTogglePress
                        // enables; for example, 3 enables three, and 0 enables one.
                        if ((m_ButtonList[index].ToggleNum > 0))
                        {
                            numPressesEnable = m_ButtonList[index].ToggleNum;
                        }
                        EnableAdvanceTogglePress(numPressesEnable);
                        radioButtonAdvanceToggle1stPress.Checked = true;
                    }
                }
            }
            catch (Exception e)
            {
                string strMsg = "Error in setting advanced toggle button to current active button in Novara CP3000.";
                MessageBox.Show(strMsg, "Create Schedule",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainLogic.IOAccess.LogExceptionError(strMsg + Environment.NewLine + e.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Refreshes only the feedback or advanced toggle tab, whichever is selected; any other
        /// selected tab is left alone.
        /// </summary>
        void UpdateTabCp3000Contents()
        {
            if (tabControlCp3000.SelectedTab == tabPageFeedback)
            {
                SetFeedbackButtonToCurrentButton();
            }
            else if (tabControlCp3000.SelectedTab == tabPageAdvanceToggle)
            {
                SetAdvancedToggleButtonToCurrentButton();
            }
        }

        /// <summary>
        /// Takes the level from comboBoxButtonLevel only while the bank/toggle group is enabled,
        /// and uses level "1" otherwise. It then brings the script display level into line with it.
        /// </summary>
        void SetButtonLevel()
        {
            if (groupBoxBankToggle.Enabled)
            {
                m_ButtonLevel = comboBoxButtonLevel.Text;
            }
            else
            {
                m_ButtonLevel = "1";
            }
            SyncScriptDisplayLevelWithButtonLevel();
        }

        /// <summary>
        /// Compares the two SelectedItem objects with object ==, which is reference equality; two
        /// nulls count as the same.
        /// </summary>
        bool IsDisplayLevelSameAsButtonLevel()
        {
            bool isSame = false;

            if (comboBoxScriptDisplayLevel.SelectedItem == comboBoxButtonLevel.SelectedItem)
            {
                isSame = true;
            }

            return isSame;
        }

        /// <summary>
        /// Changes the display level only when it differs from the button level, by selecting the
        /// m_ButtonLevel string. The expanded script view is then synced with false in every case.
        /// </summary>
        void SyncScriptDisplayLevelWithButtonLevel()
        {
            if (!IsDisplayLevelSameAsButtonLevel())
            {
                comboBoxScriptDisplayLevel.SelectedItem = m_ButtonLevel;
            }
            SyncExpandedScriptView(false);
        }

    }
}
