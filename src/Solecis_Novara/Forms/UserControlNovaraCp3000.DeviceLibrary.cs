/*
 * Wires the CP3000 control panel's buttons and picture boxes to one common click handler. While
 * doing so it builds lists of button objects, names and default button records. It also resets
 * colour, IR, RS-232, script and button UI state, and drives a shared device selection dialog for
 * library devices and per-port interrogation devices.
 * AssignControlPanelButtonsClickToCommonButtonClick walks the header's group boxes and then calls
 * the picture-box and input-port helpers; all of them feed m_ButtonObjectList, m_ButtonListNames
 * and m_ButtonList. The two library methods share one lazily created selection form and copy its
 * selections into this control's fields. They return false on cancel, on a missing RS-232
 * manufacturer list, or on any exception, which is shown to the user and logged.
 */
#region using
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;
using System.Drawing;

#endregion

namespace Solecis_Novara.Forms
{
    public partial class UserControlNovaraCp3000 : UserControl, IMessageFilter
    {
        #region public_methods

        /// <summary>
        /// Visits only GroupBox controls directly inside panelCp3000MainHeader, and only Buttons
        /// directly inside those group boxes. Any exception from here or from the two helpers at
        /// the end, including a parse failure in AssignAsScriptButton, is caught once below, so
        /// wiring stops at the failing control and later controls stay unwired.
        /// </summary>
        private void AssignControlPanelButtonsClickToCommonButtonClick()
        {
            try
            {
                for (int i = 0; i < panelCp3000MainHeader.Controls.Count; i++)
                {
                    if (panelCp3000MainHeader.Controls[i] is GroupBox)
                    {
                        // Each group box gets a visibility handler; because += adds another
                        // subscription, calling this method a second time would attach the handler
                        // twice.
                        panelCp3000MainHeader.Controls[i].VisibleChanged += new EventHandler(ControlPanel_VisibleChanged);
                        for (int j = 0; j < panelCp3000MainHeader.Controls[i].Controls.Count; j++)
                        {
                            if (panelCp3000MainHeader.Controls[i].Controls[j] is Button)
                            {
                                // Copied to a local because an indexer expression cannot be passed
                                // by ref; AssignAsScriptButton never reassigns it, so the local
                                // and the collection refer to the same control.
                                Button buttonTemp = (Button)panelCp3000MainHeader.Controls[i].Controls[j];
                                AssignAsScriptButton(ref buttonTemp);
                            }
                        }
                    }
                }
                // Picture buttons are added after the group-box buttons, so their entries follow
                // them in m_ButtonObjectList, and the input-port buttons come last.
                AssignPictureButtonsAsScriptButtons();
                AssignInputPortButtonsAsScriptButtons();
            }
            catch (Exception Ex)
            {
                string s = "Error assigning button as script button in Novara CP3000.";
                // The user sees a general message while the full exception text goes to the log.
                MessageBox.Show(s, "Button Assignment", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(s + "\r\n" + Ex.ToString());
            }
        }

        /// <summary>
        /// The four port buttons take the same path as panel buttons, so each gets a record only if
        /// its parsed number is neither 0 nor above 23.
        /// </summary>
        private void AssignInputPortButtonsAsScriptButtons()
        {
            AssignAsScriptButton(ref button26_Port1HiLow);
            AssignAsScriptButton(ref button27_Port1LowHi);
            AssignAsScriptButton(ref button28_Port2HiLow);
            AssignAsScriptButton(ref button29_Port2LowHi);
        }

        private void AssignPictureButtonsAsScriptButtons()
        {
            // Picture boxes share the ControlPanelButton_Click handler with real buttons and are
            // appended to m_ButtonObjectList in the order CP3008, CP3017NA, CP3017Tr, 13 objects
            // in all.
            pictureBoxButton23_Cp3008.Click += new EventHandler(ControlPanelButton_Click);

            pictureBoxButton18_Cp3017NA.Click += new EventHandler(ControlPanelButton_Click);
            pictureBoxButton19_Cp3017NA.Click += new EventHandler(ControlPanelButton_Click);
            pictureBoxButton20_Cp3017NA.Click += new EventHandler(ControlPanelButton_Click);
            pictureBoxButton21_Cp3017NA.Click += new EventHandler(ControlPanelButton_Click);
            pictureBoxButton22_Cp3017NA.Click += new EventHandler(ControlPanelButton_Click);
            pictureBoxButton23_Cp3017NA.Click += new EventHandler(ControlPanelButton_Click);

            pictureBoxButton18_Cp3017Tr.Click += new EventHandler(ControlPanelButton_Click);
            pictureBoxButton19_Cp3017Tr.Click += new EventHandler(ControlPanelButton_Click);
            pictureBoxButton20_Cp3017Tr.Click += new EventHandler(ControlPanelButton_Click);
            pictureBoxButton21_Cp3017Tr.Click += new EventHandler(ControlPanelButton_Click);
            pictureBoxButton22_Cp3017Tr.Click += new EventHandler(ControlPanelButton_Click);
            pictureBoxButton23_Cp3017Tr.Click += new EventHandler(ControlPanelButton_Click);

            m_ButtonObjectList.Add(pictureBoxButton23_Cp3008);

            m_ButtonObjectList.Add(pictureBoxButton18_Cp3017NA);
            m_ButtonObjectList.Add(pictureBoxButton19_Cp3017NA);
            m_ButtonObjectList.Add(pictureBoxButton20_Cp3017NA);
            m_ButtonObjectList.Add(pictureBoxButton21_Cp3017NA);
            m_ButtonObjectList.Add(pictureBoxButton22_Cp3017NA);
            m_ButtonObjectList.Add(pictureBoxButton23_Cp3017NA);

            m_ButtonObjectList.Add(pictureBoxButton18_Cp3017Tr);
            m_ButtonObjectList.Add(pictureBoxButton19_Cp3017Tr);
            m_ButtonObjectList.Add(pictureBoxButton20_Cp3017Tr);
            m_ButtonObjectList.Add(pictureBoxButton21_Cp3017Tr);
            m_ButtonObjectList.Add(pictureBoxButton22_Cp3017Tr);
            m_ButtonObjectList.Add(pictureBoxButton23_Cp3017Tr);

            // Adds one record per number from 18 to 23, named "button18" through "button23", with
            // backlight level 1 and the currently selected colour; it does not check
            // m_ButtonListNames first, so a name already there is added again.
            for (int buttonNum = 18; buttonNum <= 23; buttonNum++)
            {
                string buttonName = "button" + buttonNum.ToString();
                m_ButtonListNames.Add(buttonName);
                NovaraCp3000VarsStruct.StructButton thisButton;
                thisButton = new NovaraCp3000VarsStruct.StructButton();
                thisButton.BacklightLevel = 1;
                thisButton.Name = buttonName;
                thisButton.ColorBacklight = m_ButtonSelectedColor;
                thisButton.ColorRGB.ColorName = m_ButtonSelectedColor.Name;
                // Fills the RGB values from the colour name set just above; a name that matches
                // none of the switch cases leaves the RGB fields at their defaults.
                GetDefaultRGBValueByColor(ref thisButton.ColorRGB);
                m_ButtonList.Add(thisButton);
            }
        }

        /// <summary>
        /// The handler and the m_ButtonObjectList entry are added before any name check, so a
        /// button whose number is rejected below stays clickable and listed but gets no
        /// StructButton record.
        /// </summary>
        private void AssignAsScriptButton(ref Button thisButton)
        {
            thisButton.Click += new EventHandler(ControlPanelButton_Click);

            m_ButtonObjectList.Add(thisButton);
            int index = -1;
            string buttonName = string.Empty;
            int buttonNumber = 0;

            // The text before the first underscore becomes the record name; for example
            // "button26_Port1HiLow" gives "button26", which is then passed to
            // GetButtonNumberFromName.
            index = thisButton.Name.IndexOf("_");
            if (index >= 0)
            {
                buttonName = thisButton.Name.Substring(0, index);
                // short.Parse throws FormatException on non-numeric text and OverflowException
                // outside -32768..32767; the catch in
                // AssignControlPanelButtonsClickToCommonButtonClick handles both.
                buttonNumber = short.Parse(GetButtonNumberFromName(buttonName));
            }
            else
            {
                // With no underscore the record name stays empty while the number comes from the
                // full control name, so all such buttons share the empty name and only the first
                // one passes the Contains check below.
                buttonName = string.Empty;
                buttonNumber = short.Parse(GetButtonNumberFromName(thisButton.Name));
            }

            // Numbers of 0 or above 23 stop here; negative numbers are not rejected by this test.
            if (buttonNumber == 0 || buttonNumber > 23)
                return;

            // Duplicate names are skipped, so the first button registered under a name owns its
            // record.
            if (!m_ButtonListNames.Contains(buttonName))
            {
                m_ButtonListNames.Add(buttonName);
                NovaraCp3000VarsStruct.StructButton thisButton1;
                thisButton1 = new NovaraCp3000VarsStruct.StructButton();
                thisButton1.BacklightLevel = 1;
                thisButton1.Name = buttonName;
                thisButton1.ColorBacklight = m_ButtonSelectedColor;
                thisButton1.ColorRGB.ColorName = m_ButtonSelectedColor.Name;
                GetDefaultRGBValueByColor(ref thisButton1.ColorRGB);

                // Records created here end with backlight level 10, replacing the 1 set above,
                // while records from AssignPictureButtonsAsScriptButtons keep level 1.
                thisButton1.BacklightLevel = 10;
                m_ButtonList.Add(thisButton1);
            }
        }

        #endregion public_methods

        #region private_methods

        #region Color

        /// <summary>
        /// based on the user select config color; we need to the update RGB values of the color selected
        /// </summary>
        /// <param name="colorRgb">feedback RGB</param>
        private void GetDefaultRGBValueByColor(ref NovaraCp3000VarsStruct.StructColorRGB colorRgb)
        {
            // Matching is an exact, case-sensitive comparison against Color names; for example
            // "Red" becomes 200, 0, 0 and "White" becomes 255, 190, 190.
            switch (colorRgb.ColorName)
            {
                case "Red":
                    SetColorRgb(ref colorRgb, Color.Red, 200, 0, 0);
                    break;

                case "Green":
                    SetColorRgb(ref colorRgb, Color.Green, 0, 128, 0);
                    break;

                case "Blue":
                    SetColorRgb(ref colorRgb, Color.Blue, 0, 0, 255);
                    break;

                case "White":
                    SetColorRgb(ref colorRgb, Color.White, 255, 190, 190);
                    break;

                case "Yellow":
                    SetColorRgb(ref colorRgb, Color.Yellow, 255, 200, 0);
                    break;

                case "Orange":
                    SetColorRgb(ref colorRgb, Color.Orange, 224, 14, 0);
                    break;

                case "Cyan":
                    SetColorRgb(ref colorRgb, Color.Cyan, 0, 255, 255);
                    break;

                case "Magenta":
                    SetColorRgb(ref colorRgb, Color.Magenta, 255, 0, 255);
                    break;
            }
        }

        /// <summary>
        /// sets the RGB Color data
        /// </summary>
        /// <param name="colorRgb">Rgb Data</param>
        /// <param name="color">color</param>
        /// <param name="red">red value</param>
        /// <param name="green">green value</param>
        /// <param name="blue">blue value</param>
        private void SetColorRgb(ref NovaraCp3000VarsStruct.StructColorRGB colorRgb, Color color, int red, int green, int blue)
        {
            // Only the three integer channels are written, and through the ref parameter the
            // caller's struct field is changed in place.
            colorRgb.RgbRed = red;
            colorRgb.RgbGreen = green;
            colorRgb.RgbBlue = blue;
        }

        /// <summary>
        /// sets default RGB values
        /// </summary>
        private void SetDefaultRGBValues(int red, int green, int blue)
        {
            // Each scroll bar is set before its text box so both show the same value; a value
            // outside the bar's Minimum..Maximum makes the Value setter throw
            // ArgumentOutOfRangeException.
            hScrollBarFeedbackRed.Value = red;
            textBoxFeedbackRed.Text = red.ToString();

            hScrollBarFeedbackGreen.Value = green;
            textBoxFeedbackGreen.Text = green.ToString();

            hScrollBarFeedbackBlue.Value = blue;
            textBoxFeedbackBlue.Text = blue.ToString();
        }

        /// <summary>
        /// resets the button image
        /// </summary>
        private void ResetPictureButtons()
        {
            //only one button tab will be visible at all times
            if (groupBoxCP3008.Visible)
            {
                // Only the first visible group box, checked in the order CP3008, CP3017NA,
                // CP3017TR, is reset; picture boxes in hidden boxes keep their current images.
                pictureBoxButton23_Cp3008.Image = Properties.Resources.cp_3000Volume23;
            }
            else if (groupBoxCP3017NA.Visible)
            {
                pictureBoxButton18_Cp3017NA.Image = Properties.Resources.cp3kLeft18Unlit;
                pictureBoxButton19_Cp3017NA.Image = Properties.Resources.cp_3000_19UnLit;
                pictureBoxButton20_Cp3017NA.Image = Properties.Resources.cp3kTrCenter20UnLit;
                pictureBoxButton21_Cp3017NA.Image = Properties.Resources.cp_3000_21Unlit;
                pictureBoxButton22_Cp3017NA.Image = Properties.Resources.cp3kRight22Unlit;
                pictureBoxButton23_Cp3017NA.Image = Properties.Resources.cp_3000Volume23;
            }
            else if (groupBoxCP3017TR.Visible)
            {
                pictureBoxButton18_Cp3017Tr.Image = Properties.Resources.cp3kLeft18Unlit;
                pictureBoxButton19_Cp3017Tr.Image = Properties.Resources.cp_3000_19UnLit;
                pictureBoxButton20_Cp3017Tr.Image = Properties.Resources.cp3kTrCenter20UnLit;
                pictureBoxButton21_Cp3017Tr.Image = Properties.Resources.cp_3000_21Unlit;
                pictureBoxButton22_Cp3017Tr.Image = Properties.Resources.cp3kRight22Unlit;
                pictureBoxButton23_Cp3017Tr.Image = Properties.Resources.cp_3000Volume23;
            }
        }

        /// <summary>
        /// sets the scroll bar existence
        /// </summary>
        /// <param name="boolVal">true if exists; otherwise false</param>
        private void SetIRNumTransmissionStrings(bool boolVal)
        {
            // The label, scroll bar and text box are enabled or disabled together so their states
            // always agree.
            labelIRNumTransmissionStrings.Enabled = boolVal;
            hScrollBarIRNumTransmissionStrings.Enabled = boolVal;
            textBoxIRNumTransStrings.Enabled = boolVal;
        }

        /// <summary>
        /// clears the UI for RS-232
        /// </summary>
        private void ClearTabRs232UI()
        {
            // Only the device and function lists are emptied; the other RS-232 controls keep their
            // contents.
            comboBoxRS232Device.Items.Clear();
            comboBoxRSFunction.Items.Clear();
        }

        /// <summary>
        /// clears the IR data for the port associated
        /// </summary>
        /// <param name="portNum">irl port</param>
        private void ClearIRData(int portNum)
        {
            // Drops both the function code list and the loaded file data for the port; port
            // numbers other than 1 or 2 change nothing.
            if (portNum == 1)
            {
                m_IrlFunctionCodeListPort1.Clear();
                m_IrlFileDataPort1 = null;
            }
            else if (portNum == 2)
            {
                m_IrlFunctionCodeListPort2.Clear();
                m_IrlFileDataPort2 = null;
            }
        }

        /// <summary>
        /// clears all UI
        /// </summary>
        private void ClearUiContent()
        {
            // Resets project-specific UI and state in one pass, starting with the custom button
            // name flag and list.
            m_CustomAssignedButtonNamesExists = false;

            m_CustomAssignButtonNameList.Clear();

            listBoxScript.Items.Clear();
            // Shows m_TotalEventCt in both the progress bar and the label; the progress bar throws
            // if the int value falls outside its Minimum..Maximum.
            progressBarTotalEventsCount.Value = (int)m_TotalEventCt;
            labelTotalEventsCount.Text = m_TotalEventCt.ToString();

            ClearTabRs232UI();
            ClearIRData(1); //clear the class object holding IR data
            ClearIRData(2);
            ClearIrTabGui();
            comboBoxScriptSchedules.Items.Clear();
            // "None" is restored as the only schedule entry and selected, so the box is not left
            // without a selection.
            comboBoxScriptSchedules.Items.Add("None");
            comboBoxScriptSchedules.SelectedIndex = 0;
            
            //ipaddress reset
            textBoxIPAddress.Text = string.Empty;
            textBoxIpPort.Text = string.Empty;

            checkBoxButtonSetupApplyAllButtons.Checked = false;
            // Interrogation devices are cleared for ports 1, 2 and 3, the same ports that
            // SelectDeviceFromLibraryToInterrogate stores.
            ClearInterrogDevice(1);
            ClearInterrogDevice(2);
            ClearInterrogDevice(3);
            // m_SetDefaultColor is true only while SetDefaultTabsUIs runs, so that call can tell
            // it is part of a reset; it is set back to false straight afterwards.
            m_SetDefaultColor = true;
            SetDefaultTabsUIs();
            m_SetDefaultColor = false;

            SetScriptTypesControlUI();

            // Runs the lockout clear button's own click handling before the button list is reset.
            buttonLockoutButtonsClear.PerformClick();
            ResetButtonList();

            // The bank/toggle mode is set to None before the action text box and the bank controls
            // are refreshed, so both are rebuilt from the cleared mode.
            m_BankToggle = NovaraCp3000VarsStruct.BankToggleType.None;
            UpdateButtonActionTextBox(true);
            ResetBankAndToggleControls();

            ClearButtonGroupingTabGui();
        }

        /// <summary>
        /// resets the bank and toggle controls
        /// </summary>
        private void ResetBankAndToggleControls()
        {
            // The controls are disabled before their indexes are reset; SelectedIndex = 0 throws
            // if a combo box has no items, and it still raises SelectedIndexChanged on disabled
            // controls.
            comboBoxBankAssign.Enabled = false;
            comboBoxButtonSetupToggle.Enabled = false;
            groupBoxBankToggle.Enabled = false;

            comboBoxButtonSetupToggle.SelectedIndex = 0;
            comboBoxActionType.SelectedIndex = 0;
            comboBoxBankAssign.SelectedIndex = 0;

            // Called last, so the level dropdown is built from the action type and toggle that
            // were just reset.
            UpdateButtonLevelDropdown(true);
        }

        #endregion Color

        #region Device_Library

        /// <summary>
        /// select device from device library
        /// </summary>
        /// <param name="suppressFormShow">true will not show; otherwise shown</param>
        private bool SelectDeviceFromLibrary(bool suppressFormShow)
        {
            // y becomes true only after every step succeeds, so an exception anywhere returns
            // false after it has been shown and logged.
            bool y = false;
            try
            {
                bool manufacturerExist = true;

                // Only the RS-232 type is checked for an empty manufacturer list; IR and IP
                // selections always pass this test.
                if (m_DeviceFormatType == CommonVars.DeviceFormatType.Rs232)
                    manufacturerExist = m_RS232Manufacturers.Count > 0;

                //verify manufacturer exists
                if (!manufacturerExist)
                {
                    MessageBox.Show("Device manufacturer for type '" + m_DeviceFormatType.ToString() + "' is not available.", "Library Not Available", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // The selection form is created once and reused; on later calls only the library
                // type, DCS library and RS-232 manufacturer list are pushed back into it.
                if (m_FormSelectDevice == null)
                    m_FormSelectDevice = new formGalridexSelectDevice(ref m_SolecisMainLogic, m_DeviceFormatType, ref m_DCSLibrary, ref m_RS232Manufacturers, ref m_IRManufacturers, ref m_IPManufacturers);
                else
                {
                    m_FormSelectDevice.LibraryType = m_DeviceFormatType;
                    m_FormSelectDevice.DcsLibraryUpdate = m_DCSLibrary;
                    m_FormSelectDevice.RS232ManufacturersUpdate = m_RS232Manufacturers;
                }

                if (suppressFormShow)
                {
                    // Silent mode restores the last RS-232 manufacturer and type on the form and
                    // loads models without showing the dialog.
                    m_FormSelectDevice.DeviceManufacturer = m_Rs232DeviceManufacturer;
                    m_FormSelectDevice.DeviceType = m_Rs232DeviceType;
                    m_FormSelectDevice.LoadModelsSilent();
                }
                else
                {
                    // Cancelling the dialog returns false and leaves all stored selections
                    // unchanged.
                    if (m_FormSelectDevice.ShowDialog() == DialogResult.Cancel)
                        return false;
                }

                if (m_DeviceFormatType == CommonVars.DeviceFormatType.Rs232)
                {
                    // For RS-232, the chosen manufacturer and type and the form's model, type and
                    // model lists are copied into this control's fields.
                    m_Rs232DeviceManufacturer = m_FormSelectDevice.DeviceManufacturerSelected;
                    m_Rs232DeviceType = m_FormSelectDevice.DeviceTypeSelected;
                    m_DeviceRS232Models = m_FormSelectDevice.DisplayRS232Models;
                    m_RS232DeviceTypes = m_FormSelectDevice.Rs232DeviceTypes;
                    m_RS232DeviceModels = m_FormSelectDevice.Rs232DeviceModels;
                }
                
                // These two fields are set for every device type; the label updated just before
                // returning shows m_Rs232DeviceManufacturer, so after an IR or IP pick it still
                // shows the last RS-232 name.
                m_DeviceManufacturerName = m_FormSelectDevice.DeviceManufacturerSelected;
                m_DeviceTypeDesc = m_FormSelectDevice.DeviceTypeSelected;
                // if IP device selected, update the UI for IP
                if (m_DeviceFormatType == CommonVars.DeviceFormatType.IP && m_DeviceIPModels.Count > 0)
                {
                    // The IP lists are populated only when m_DeviceIPModels already holds models,
                    // since this method does not fill that list; the first action is then
                    // selected.
                    PopulateIPDevices();
                    comboBoxIPAction.SelectedIndex = 0;
                }
                else if (m_DeviceFormatType == CommonVars.DeviceFormatType.Rs232 && m_DeviceRS232Models.Count > 0)
                {
                    // RS-232 is populated from the model list just copied from the form; an empty
                    // list leaves the RS-232 combo boxes untouched.
                    PopulateRs232Devices();
                    comboBoxRSAction.SelectedIndex = 0;
                }

                //update UI
                labelRs232ManufacturerName.Text = m_Rs232DeviceManufacturer;
                y = true;
            }
            catch (Exception Ex)
            {
                string s = "Error in selection of device from library in Novara CP3000";
                MessageBox.Show(s, "Device Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(s + "\r\n" + Ex.ToString());
            }
            return y;
        }

        /// <summary>
        /// selects a device for interrogation and populate the UI with the data
        /// </summary>
        /// <param name="portNum">irl port</param>
        /// <param name="suppressFormShow">true will not show; otherwise shown</param>
        /// <param name="autoSelectModel">model when set will preselect the model</param>
        /// <returns>true if everything went fine; otherwise false</returns>
        private bool SelectDeviceFromLibraryToInterrogate(int portNum, bool suppressFormShow, string autoSelectModel)
        {
            bool y = false;
            try
            {
                // The silent flag is stored before any check, so it stays set even when the method
                // returns early.
                m_LoadInterrogDataSilent = suppressFormShow;
                bool manufacturerExist = true;

                // As in SelectDeviceFromLibrary, only RS-232 is checked for available
                // manufacturers.
                if (m_DeviceFormatType == CommonVars.DeviceFormatType.Rs232)
                    manufacturerExist = m_RS232Manufacturers.Count > 0;

                //verify manufacturer exists
                if (!manufacturerExist)
                {
                    MessageBox.Show("Device manufacturer for type '" + m_DeviceFormatType.ToString() + "' is not available.", "Library Not Available", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // On reuse only the library type is refreshed, not the DCS library or the
                // manufacturer lists.
                if (m_FormSelectDevice == null)
                    m_FormSelectDevice = new formGalridexSelectDevice(ref m_SolecisMainLogic, m_DeviceFormatType, ref m_DCSLibrary, ref m_RS232Manufacturers, ref m_IRManufacturers, ref m_IPManufacturers);
                else
                    m_FormSelectDevice.LibraryType = m_DeviceFormatType;

                if (suppressFormShow)
                {
                    // Ports 1 to 3 each restore their own stored manufacturer and type before
                    // models load silently; any other port number loads with whatever the form
                    // last held.
                    if (portNum == 1)
                    {
                        m_FormSelectDevice.DeviceManufacturer = m_Rs232InterrogDeviceManufacturerPort1;
                        m_FormSelectDevice.DeviceType = m_Rs232InterrogDeviceTypePort1;
                    }
                    else if (portNum == 2)
                    {
                        m_FormSelectDevice.DeviceManufacturer = m_Rs232InterrogDeviceManufacturerPort2;
                        m_FormSelectDevice.DeviceType = m_Rs232InterrogDeviceTypePort2;
                    }
                    else if (portNum == 3)
                    {
                        m_FormSelectDevice.DeviceManufacturer = m_Rs232InterrogDeviceManufacturerPort3;
                        m_FormSelectDevice.DeviceType = m_Rs232InterrogDeviceTypePort3;
                    }
                    m_FormSelectDevice.LoadModelsSilent();
                }
                else
                {
                    // Cancel returns false and leaves the port's stored data untouched.
                    if (m_FormSelectDevice.ShowDialog() == DialogResult.Cancel)
                        return false;
                }

                // IR is not handled 
                if (m_DeviceFormatType == CommonVars.DeviceFormatType.Rs232)
                {
                    // Only RS-232 selections are stored; for IR or IP the method returns true
                    // without recording anything.
                    string manufacturerName = m_FormSelectDevice.DeviceManufacturerSelected;
                    string deviceType = m_FormSelectDevice.DeviceTypeSelected;
                    string model = string.Empty;
                    // Each port keeps its own copy of the form's manufacturer, type and lists,
                    // then fills its own combo boxes, passing autoSelectModel through so a model
                    // can be preselected.
                    if (portNum == 1)
                    {
                        m_Rs232InterrogDeviceManufacturerPort1 = manufacturerName;
                        m_Rs232InterrogDeviceTypePort1 = deviceType;

                        m_DeviceInterrogRs232ModelsPort1 = m_FormSelectDevice.DisplayRS232Models;
                        m_RS232InterrogDeviceTypesPort1 = m_FormSelectDevice.Rs232DeviceTypes;
                        m_RS232InterrogDeviceModelsPort1 = m_FormSelectDevice.Rs232DeviceModels;

                        PopulateRs232InterrogDevices(1, autoSelectModel);
                        // The model is read back from the port's combo text after populating, so
                        // it is whatever PopulateRs232InterrogDevices left selected, which may be
                        // empty.
                        model = comboBoxDeviceInterrogDeviceModel1.Text;
                    }
                    else if (portNum == 2)
                    {
                        m_Rs232InterrogDeviceManufacturerPort2 = manufacturerName;
                        m_Rs232InterrogDeviceTypePort2 = deviceType;

                        m_DeviceInterrogRs232ModelsPort2 = m_FormSelectDevice.DisplayRS232Models;
                        m_RS232InterrogDeviceTypesPort2 = m_FormSelectDevice.Rs232DeviceTypes;
                        m_RS232InterrogDeviceModelsPort2 = m_FormSelectDevice.Rs232DeviceModels;

                        PopulateRs232InterrogDevices(2, autoSelectModel);
                        model = comboBoxDeviceInterrogDeviceModel2.Text;
                    }
                    else if (portNum == 3)
                    {
                        m_Rs232InterrogDeviceManufacturerPort3 = manufacturerName;
                        m_Rs232InterrogDeviceTypePort3 = deviceType;

                        m_DeviceInterrogRs232ModelsPort3 = m_FormSelectDevice.DisplayRS232Models;
                        m_RS232InterrogDeviceTypesPort3 = m_FormSelectDevice.Rs232DeviceTypes;
                        m_RS232InterrogDeviceModelsPort3 = m_FormSelectDevice.Rs232DeviceModels;

                        PopulateRs232InterrogDevices(3, autoSelectModel);
                        model = comboBoxDeviceInterrogDeviceModel3.Text;
                    }

                    // For ports outside 1 to 3 all of the above is skipped, so model stays empty
                    // while the steps below still run with that port number.
                    m_InterrogManufacture = manufacturerName;
                    m_InterrogType = deviceType;

                    //load device data from file; otherwise save data into the interrog list
                    if (!m_LoadingInterrogationFromOpenProjectScriptFile)
                    {
                        //remove existing data on this port; only 1 interrogation device perport allowed
                        RemoveInterrogationDataFromList(portNum);
                    }

                    //Store interrogation device data
                    m_InterrogationDeviceData = new NovaraCp3000VarsStruct.StructInterrogationDeviceData();
                    // When a project file is loading, the port's old entry is not removed and the
                    // new record is not added to m_InterrogationDeviceDataList, but
                    // m_InterrogationDeviceData still holds it afterwards.
                    m_InterrogationDeviceData.Manufacturer = manufacturerName;
                    m_InterrogationDeviceData.Model = model;
                    m_InterrogationDeviceData.DeviceType = deviceType;
                    // Location stores the port as text; for example, port 2 is stored as "2".
                    m_InterrogationDeviceData.Location = portNum.ToString();
                    // All twelve lists start empty rather than null.
                    m_InterrogationDeviceData.FormulaCommandsList = new List<string>();
                    m_InterrogationDeviceData.FormulaNameList = new List<string>();
                    m_InterrogationDeviceData.RequestNameList = new List<string>();
                    m_InterrogationDeviceData.RequestCommandsDataList = new List<string>();
                    m_InterrogationDeviceData.RequestCommandsByteArrayList = new List<byte[]>();
                    m_InterrogationDeviceData.StatusNameList = new List<string>();
                    m_InterrogationDeviceData.StatusCommandsDataList = new List<string>();
                    m_InterrogationDeviceData.StatusCommandByteArrayList = new List<byte[]>();
                    m_InterrogationDeviceData.OriginalRequestNames = new List<string>();
                    m_InterrogationDeviceData.CustomRequestNames = new List<string>();
                    m_InterrogationDeviceData.OriginalStatusNames = new List<string>();
                    m_InterrogationDeviceData.CustomStatusNames = new List<string>();

                    //load device data from file; otherwise save data into the interrog list
                    if (!m_LoadingInterrogationFromOpenProjectScriptFile)
                        m_InterrogationDeviceDataList.Add(m_InterrogationDeviceData);
                }
                y = true;
            }
            catch (Exception Ex)
            {
                string s = "Error in selection of interrogation device from library in Novara CP3000";
                MessageBox.Show(s, "Interrogation Device Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(s + "\r\n" + Ex.ToString());
            }
            return y;
        }
        #endregion Device_Library

        #endregion private_methods
    }
}
