/*
 * Supports the CP3000 keypad editor screen. It resets button and program state, positions the
 * tree-view window and fills the tab controls for whichever keypad group box (CP3006, CP3008,
 * CP3017NA or CP3017TR) is visible. It also lists a button's script events and drives a button
 * click from the event-number combo box. It reloads device and interrogation selections from the
 * project script data and formats delay and hour values. Most methods read and write shared m_
 * fields and control states rather than return values. Which keypad group box is visible decides
 * the button ranges every setup method offers, so that visibility must be settled before
 * SetDefaultTabsUIs runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using ZeroconfService;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class UserControlNovaraCp3000 : System.Windows.Forms.UserControl, System.Windows.Forms.IMessageFilter
    {

        #region Button and Check box Structures
        /// <summary>
        /// Resets every entry in m_ButtonList to full blue backlight, no bank or toggle, toggle 0
        /// and an empty grouping list. Each element is copied out, changed and written back at the
        /// end of the loop, which is what makes the changes stick when the list holds value types.
        /// </summary>
        private void ResetButtonList()
        {
            NovaraCp3000VarsStruct.StructButton tempButton;

            for (int i = 0; i < m_ButtonList.Count; i++)
            {
                tempButton = m_ButtonList[i];
                tempButton.BacklightLevel = 255;
                tempButton.ColorBacklight = Color.Blue;
                tempButton.ColorBacklightName = "Blue";
                tempButton.ColorFeedback = Color.Blue;
                tempButton.BankOrToggle = NovaraCp3000VarsStruct.BankToggleType.None;
                tempButton.WhichBank = string.Empty;
                tempButton.ToggleNum = 0;

                // Reuses an existing grouping list by clearing it and only allocates one when it
                // is null, so afterwards every button has an empty, non-null list.
                if (tempButton.GroupingAssignment != null)
                {
                    tempButton.GroupingAssignment.Clear();
                }
                else
                {
                    tempButton.GroupingAssignment = new List<string>();
                }
                m_ButtonList[i] = tempButton;
            }
        }

        #endregion

        #region GUI initialization for Form Cp3000TreeViews Position
        /// <summary>
        /// Places the tree-view window relative to this control's client origin in screen
        /// coordinates, 45 pixels left and 10 down. For example, an origin at screen (300, 200)
        /// gives (255, 210). That point is also stored as the window's default screen location, and
        /// m_PositionCalcOnce records that the calculation has been done.
        /// </summary>
        private void CalcFormCp3000TreeViewsPosition()
        {
            Point treeViewPosition = this.PointToScreen(base.ClientRectangle.Location);
            treeViewPosition.X = treeViewPosition.X - 45;
            treeViewPosition.Y = treeViewPosition.Y + 10;
            m_FormProjectConfigLayoutTreeViews.Location = treeViewPosition;
            m_FormProjectConfigLayoutTreeViews.DefaultScreenLocation = treeViewPosition;

            m_PositionCalcOnce = true;
        }
        #endregion

        #region Program Lists
        /// <summary>
        /// Refreshes the local programming service list from the tree-view window, but only when
        /// that window's list is not null; otherwise the local list and device properties stay as
        /// they were.
        /// </summary>
        private void ResetProgramList()
        {
            if (m_FormProjectConfigLayoutTreeViews.DeviceNetServiceListForProgramming != null)
            {
                // Clearing before AddRange keeps repeated calls from piling up duplicate services.
                m_DeviceNetServiceListForProgramming.Clear();
                m_DeviceNetServiceListForProgramming.AddRange((IEnumerable<NetService>)m_FormProjectConfigLayoutTreeViews.DeviceNetServiceListForProgramming);
                // Their properties come along: the tree window's Deactivate, which also hands
                // them over, is not raised where no window manager runs (Mono under Xvfb).
                m_DevicePropsList = m_FormProjectConfigLayoutTreeViews.DevicePropsList;
            }
        }
        #endregion

        #region Events and Scripts

        /// <summary>
        /// Brings the action radio buttons, script controls and info label in line with the current
        /// button. When a button was just pressed and no action is chosen, Press is picked as the
        /// default.
        /// </summary>
        private void UpdateButtonActionTextBox(bool buttonPressed)
        {
            if (buttonPressed && !radioButtonActionPress.Checked && !radioButtonActionRelease.Checked &&
                !radioButtonActionHold.Checked)
            {
                radioButtonActionPress.Checked = true;
            }

            // The script controls and press/release group box are only switched on here; nothing
            // in this method switches them off when no action is checked.
            if (radioButtonActionPress.Checked || radioButtonActionRelease.Checked || radioButtonActionHold.Checked)
            {
                EventScriptActive(true);
                groupBoxButtonActionPressRelease.Visible = true;
            }

            // Must run after the default Press is applied above so that m_ButtonAction reflects
            // it.
            SetButtonActionPressReleaseHoldType();

            // The label text is chosen by m_BankToggle first and by the radio buttons only when no
            // bank or toggle applies. For example, BankAssign with m_BankSelected 2 shows "Program
            // Button (Bank 2)".
            if (m_BankToggle == NovaraCp3000VarsStruct.BankToggleType.None)
            {
                if (radioButtonActionPress.Checked)
                {
                    labelEventButtonInfoAction.Text = "Program Button (Press)";
                }
                else if (radioButtonActionRelease.Checked)
                {
                    labelEventButtonInfoAction.Text = "Program Button (Release)";
                }
                else if (radioButtonActionHold.Checked)
                {
                    labelEventButtonInfoAction.Text = "Program Button (Hold)";
                }
            }
            else if (m_BankToggle == NovaraCp3000VarsStruct.BankToggleType.BankAssign)
            {
                labelEventButtonInfoAction.Text = "Program Button (Bank " + m_BankSelected + ")";
            }
            else if (m_BankToggle == NovaraCp3000VarsStruct.BankToggleType.Toggle)
            {
                labelEventButtonInfoAction.Text = "Program Button (Toggle)";
            }
        }

        /// <summary>
        /// Maps the checked radio button to m_ButtonAction, testing Press, then Release, then Hold.
        /// If none is checked, the previous m_ButtonAction value is kept.
        /// </summary>
        private void SetButtonActionPressReleaseHoldType()
        {
            if (radioButtonActionPress.Checked)
            {
                m_ButtonAction = NovaraCp3000VarsStruct.ButtonActions.Press;
            }
            else if (radioButtonActionRelease.Checked)
            {
                m_ButtonAction = NovaraCp3000VarsStruct.ButtonActions.Release;
            }
            else if (radioButtonActionHold.Checked)
            {
                m_ButtonAction = NovaraCp3000VarsStruct.ButtonActions.Hold;
            }
        }

        /// <summary>
        /// Enables or disables the script label and the assigned-name combo box together.
        /// </summary>
        private void EventScriptActive(bool boolVal)
        {
            labelEventScript.Enabled = boolVal;
            comboBoxButtonAssignedName.Enabled = boolVal;
        }

        #region Color Rgb Lists
        /// <summary>
        /// Registers eight named colors in a fixed order. Each call appends to m_ColorRgbList, so
        /// calling this twice leaves duplicates; GetColorStructRGB would then return the earlier
        /// entry.
        /// </summary>
        private void SetDefaultColorRgbList()
        {
            SetDefaultColorRgb("Red");
            SetDefaultColorRgb("Green");
            SetDefaultColorRgb("Blue");
            SetDefaultColorRgb("White");
            SetDefaultColorRgb("Yellow");
            SetDefaultColorRgb("Orange");
            SetDefaultColorRgb("Cyan");
            SetDefaultColorRgb("Magenta");
        }

        /// <summary>
        /// Looks up a color by name with a case-insensitive linear search and returns the first
        /// match. If nothing matches, including when the list is empty, it returns a newly
        /// constructed StructColorRGB. A null name throws once the list has entries, because
        /// ToLower is called on it.
        /// </summary>
        private NovaraCp3000VarsStruct.StructColorRGB GetColorStructRGB(string color)
        {
            NovaraCp3000VarsStruct.StructColorRGB colorRGB = new NovaraCp3000VarsStruct.StructColorRGB();

            for (int i = 0; i < m_ColorRgbList.Count; i++)
            {
                if (color.ToLower() == m_ColorRgbList[i].ColorName.ToLower())
                {
                    colorRGB = m_ColorRgbList[i];
                    break;
                }
            }
            return colorRGB;
        }


        /// <summary>
        /// Builds an entry for one color name, has GetDefaultRGBValueByColor fill in its RGB values
        /// through the ref parameter, appends it, then offers it to the feedback controls.
        /// </summary>
        private void SetDefaultColorRgb(string color)
        {
            NovaraCp3000VarsStruct.StructColorRGB structColorRGB = new NovaraCp3000VarsStruct.StructColorRGB();

            structColorRGB.ColorName = color;
            GetDefaultRGBValueByColor(ref structColorRGB);

            m_ColorRgbList.Add(structColorRGB);
            SetRGBValuesToControls(structColorRGB);
        }

        /// <summary>
        /// Updates the feedback scroll bars and text boxes only when the feedback color combo's
        /// selected text equals this color name exactly; unlike GetColorStructRGB, this match is
        /// case-sensitive. The combo must have a selected item, and each RGB value must lie within
        /// its scroll bar's Minimum and Maximum or WinForms throws on the Value assignment.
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
                // The brightness bar is not taken from a field of the struct but from
                // m_MiscFunctions.StartLightLevel applied to the whole color.
                hScrollBarFeedbackBrightnessLevel.Value = m_MiscFunctions.StartLightLevel(colorRGB);
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the script list box for the active button and registers the button in
        /// m_SimpleButtonList if it has no assigned name yet. It also keeps a map from each
        /// displayed row to its event's index in m_ScriptForEvents.EventList. Any exception is
        /// shown in a message box and logged instead of being rethrown.
        /// </summary>
        private void PopulateEventScriptBox()
        {
            string assignedName = string.Empty;

            try
            {
                listBoxScript.Items.Clear();
                assignedName = GetAssignedNameOfSimpleButton(m_ActiveButtonText);

                if (assignedName.Length > 0)
                {
                    comboBoxButtonAssignedName.Text = assignedName;
                }
                else
                {
                    // A button without an assigned name gets a new entry so later lookups find it.
                    // For example, active text "5" gives Name "button5", Text "5" and AssignedName
                    // "5".
                    NovaraCp3000VarsStruct.StructSimpleButton simpleButton = new NovaraCp3000VarsStruct.StructSimpleButton();

                    simpleButton.Name = "button" + m_ActiveButtonText;
                    simpleButton.Text = m_ActiveButtonText;
                    simpleButton.AssignedName = m_ActiveButtonText;

                    m_SimpleButtonList.Add(simpleButton);
                    comboBoxButtonAssignedName.Text = m_ActiveButtonText;
                }

                // When the button group box is disabled, the assigned-name combo is blanked even
                // if a name was just set above.
                if (!groupBoxButton.Enabled)
                {
                    comboBoxButtonAssignedName.Text = string.Empty;
                }

                // GetScriptIndexForCurrentButton loads the current button's script into
                // m_ScriptForEvents through the ref argument; a negative result means no script
                // exists, so the list stays empty.
                if (GetScriptIndexForCurrentButton(ref m_ScriptForEvents) >= 0)
                {
                    int scriptDisplayLevel = 0;
                    // Index 0 of the display-level combo is treated as no numeric level. Any later
                    // item must parse as an integer, and a parse failure falls into the catch
                    // block below.
                    if (comboBoxScriptDisplayLevel.SelectedIndex >= 1)
                    {
                        scriptDisplayLevel = int.Parse(comboBoxScriptDisplayLevel.SelectedItem.ToString());
                    }

                    // The row map is keyed by display row, using the map's count before each Add
                    // as the next row number. For example, events with levels [1, 2, 1] filtered
                    // to level 1 show two rows, "Event 1" and "Event 2", which map 0 to 0 and 1 to
                    // 2.
                    m_EventsInScriptDisplayPtrToEventsInMemory.Clear();
                    int displayEventCount = 0;

                    for (int i = 0; i < m_ScriptForEvents.EventList.Count; i++)
                    {
                        if (comboBoxScriptDisplayLevel.SelectedItem.ToString() == "All")
                        {
                            displayEventCount++;
                            listBoxScript.Items.Add("Event " + displayEventCount.ToString() +
                            " : Level " + m_ScriptForEvents.EventList[i].ButtonLevel + " : " +
                            m_ScriptForEvents.EventList[i].Command);

                            m_EventsInScriptDisplayPtrToEventsInMemory.Add(m_EventsInScriptDisplayPtrToEventsInMemory.Count, i);

                        }
                        else if (scriptDisplayLevel == m_ScriptForEvents.EventList[i].ButtonLevel)
                        {
                            displayEventCount++;
                            listBoxScript.Items.Add("Event " + displayEventCount.ToString() +
                            " : Level " + m_ScriptForEvents.EventList[i].ButtonLevel + " : " +
                            m_ScriptForEvents.EventList[i].Command);

                            m_EventsInScriptDisplayPtrToEventsInMemory.Add(m_EventsInScriptDisplayPtrToEventsInMemory.Count, i);
                        }
                    }
                }

                // Calling the selection handler with null arguments refreshes the controls that
                // depend on the selected script row after the list has been rebuilt.
                listBoxScript_SelectedIndexChanged(null, null);

                SyncExpandedScriptView(false);
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in populating event script in Novara CP3000";
                MessageBox.Show(errorMsg, "Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Acts on the event-number combo box. The button number is the selected index minus two,
        /// so index 7 means button 5. Numbers up to 29 count as physical buttons, and anything
        /// higher becomes a virtual button. The method either clicks the matching on-screen
        /// control, invokes the script handler directly, or falls back to FakeButtonClick.
        /// </summary>
        private void DisplaySelectedEventNumberData()
        {
            m_ActiveButtonNumber = comboBoxEventButtonNumber.SelectedIndex - 2;
            SetButtonDisplayInfo();
            Button virtualButton = null;
            string controlFlag = string.Empty;
            bool pictureBoxFound = false;
            int activeButtonNum = comboBoxEventButtonNumber.SelectedIndex - 2;

            if (activeButtonNum <= 29)
            {
                labelEventButtonInfoType.Text = "Physical Button";
            }
            else
            {
                // The virtual button is a Button object that is never added to the form; only its
                // name and text are used. For example, index 33 gives button 31, named
                // "button31_CpNullVirtualButton".
                labelEventButtonInfoType.Text = "Virtual Button";
                virtualButton = new Button();
                virtualButton.Name = "button" + activeButtonNum + "_CpNullVirtualButton";
                virtualButton.Text = activeButtonNum.ToString();
            }

            // When the combo change was triggered by a button click, the flag is consumed and the
            // method returns before anything is clicked a second time.
            if (m_ButtonEventClicked)
            {
                m_ButtonEventClicked = false;
                return;
            }

            ResetAllCpButtonColor();

            if (activeButtonNum >= 30)
            {
                EventScriptButtonClick(virtualButton, null);
            }
            else
            {
                bool excludeCP3006 = false;

                // Numbers outside the smaller keypads' layouts are routed to FakeButtonClick
                // instead of a real control: 7 to 25 on the CP3006 and 9 to 22 on the CP3008. For
                // example, with the CP3006 shown, button 10 takes this path.
                if (groupBoxCP3006.Visible && (activeButtonNum > 6) && (activeButtonNum < 26))
                {
                    excludeCP3006 = true;
                }
                else if (groupBoxCP3008.Visible && (activeButtonNum > 8) && (activeButtonNum < 23))
                {
                    excludeCP3006 = true;
                }

                if (excludeCP3006)
                {
                    FakeButtonClick();
                    return;
                }

                if (m_ButtonObjectList.Count > 0)
                {
                    Button button = null;
                    PictureBox pictureBox = null;
                    string realButtonNumText = string.Empty;

                    // Searches m_ButtonObjectList for a Button or PictureBox whose lower-cased
                    // name contains the tag of the visible keypad and whose number from
                    // GetButtonNumberFromName equals the combo's displayed text. Buttons are only
                    // matched when that number is below 26, and their name must yield numeric text
                    // because short.Parse throws otherwise.
                    for (int i = 0; i < m_ButtonObjectList.Count; i++)
                    {
                        if (m_ButtonObjectList[i] is Button)
                        {
                            button = (Button)m_ButtonObjectList[i];
                            realButtonNumText = GetButtonNumberFromName(button.Name);

                            if (short.Parse(realButtonNumText) < 26)
                            {
                                if (excludeCP3006 ||
                                    (groupBoxCP3006.Visible && button.Name.ToLower().Contains("3006") ||
                                    (groupBoxCP3008.Visible && button.Name.ToLower().Contains("3008")) ||
                                    (groupBoxCP3017NA.Visible && button.Name.ToLower().Contains("3017na")) ||
                                    (groupBoxCP3017TR.Visible && button.Name.ToLower().Contains("3017tr"))))
                                {
                                    if (realButtonNumText == comboBoxEventButtonNumber.Text)
                                    {
                                        controlFlag = "button";
                                        pictureBoxFound = true;
                                        break;
                                    }
                                }
                            }
                        }
                        else if (m_ButtonObjectList[i] is PictureBox)
                        {
                            pictureBox = (PictureBox)m_ButtonObjectList[i];
                            realButtonNumText = GetButtonNumberFromName(pictureBox.Name);

                            if ((groupBoxCP3006.Visible &&
                                pictureBox.Name.ToLower().Contains("3006") || (groupBoxCP3008.Visible &&
                                pictureBox.Name.ToLower().Contains("3008")) || (groupBoxCP3017NA.Visible &&
                                pictureBox.Name.ToLower().Contains("3017na")) || (groupBoxCP3017TR.Visible &&
                                pictureBox.Name.ToLower().Contains("3017tr"))))
                            {
                                if (realButtonNumText == comboBoxEventButtonNumber.Text)
                                {
                                    controlFlag = "picBox";
                                    pictureBoxFound = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (pictureBoxFound)
                    {
                        // Sets m_CalledFromButtonNumberCombo so the click handlers can tell the
                        // click came from the number combo rather than from the user.
                        m_CalledFromButtonNumberCombo = true;

                        if (controlFlag == "button")
                        {
                            button.Focus();
                            button.PerformClick();
                        }
                        else if (controlFlag == "picBox")
                        {
                            m_VirtualButtonName = realButtonNumText.ToString();
                            EventScriptButtonClick(pictureBox, null);
                        }
                    }
                }
            }
            m_ButtonEventClicked = false;
        }

        #endregion

        #region GUI initialization

        /// <summary>
        /// Resets every tab's controls in a fixed order. The feedback and toggle setups read which
        /// keypad group box is visible. m_AllowSomeGUIToControlReset is cleared only after the
        /// volume setup has read it, so later calls skip the volume reset unless the flag is set
        /// again.
        /// </summary>
        private void SetDefaultTabsUIs()
        {
            SetTabRs232UI();
            SetTabIrUI();
            SetTabIpUI();
            SetButtonSetupUI();
            SetTabFeedbackUI();
            SetTabAdvancedToggleUI();
            SelectDefaultTabItems();
            SetTabVolumeControlUI();
            m_AllowSomeGUIToControlReset = false;
        }

        #endregion

        #region Set flag variable

        /// <summary>
        /// Marks the project scripts as changed only while m_AllowSetScriptDirty is true; nothing
        /// here clears the dirty flag.
        /// </summary>
        private void SetProjectScriptDirty()
        {
            if (m_AllowSetScriptDirty)
            {
                if (!m_ProjectScriptsDirty)
                {
                    m_ProjectScriptsDirty = true;
                }
            }
        }

        #endregion

        #region Feedback
        /// <summary>
        /// Fills the feedback button combo with 1 to 6 for the CP3006, 1 to 8 for the CP3008, or 1
        /// to 22 for either CP3017 layout. The group boxes are tested in that order, so the first
        /// visible one wins. If none is visible, the combo stays empty but the feedback colors are
        /// still populated.
        /// </summary>
        private void SetTabFeedbackUI()
        {
            comboBoxFeedbackButton.Items.Clear();

            if (groupBoxCP3006.Visible)
            {
                for (int i = 1; i <= 6; i++)
                {
                    comboBoxFeedbackButton.Items.Add(i.ToString());
                }
            }
            else if (groupBoxCP3008.Visible)
            {
                for (int i = 1; i <= 8; i++)
                {
                    comboBoxFeedbackButton.Items.Add(i.ToString());
                }
            }
            else if (groupBoxCP3017NA.Visible || groupBoxCP3017TR.Visible)
            {
                for (int i = 1; i <= 22; i++)
                {
                    comboBoxFeedbackButton.Items.Add(i.ToString());
                }
            }
            PopulateFeedbackColor();
        }

        #endregion

        #region Advanced Toggle
        /// <summary>
        /// Same layout test as the feedback tab, but button 23 is also offered. The CP3008 gets 1
        /// to 8 followed by "23", and the CP3017 layouts get 1 to 23.
        /// </summary>
        private void SetTabAdvancedToggleUI()
        {
            comboBoxAdvanceToggleButton.Items.Clear();

            if (groupBoxCP3006.Visible)
            {
                for (int i = 1; i <= 6; i++)
                {
                    comboBoxAdvanceToggleButton.Items.Add(i.ToString());
                }
            }
            else if (groupBoxCP3008.Visible)
            {
                for (int i = 1; i <= 8; i++)
                {
                    comboBoxAdvanceToggleButton.Items.Add(i.ToString());
                }
                comboBoxAdvanceToggleButton.Items.Add("23");
            }
            else if (groupBoxCP3017NA.Visible || groupBoxCP3017TR.Visible)
            {
                for (int i = 1; i <= 23; i++)
                {
                    comboBoxAdvanceToggleButton.Items.Add(i.ToString());
                }
            }
        }
        #endregion

        #region RS232 tab
        /// <summary>
        /// Setting SelectedIndex to 0 requires the combo to already hold items, or WinForms throws
        /// ArgumentOutOfRangeException; the same holds for the IR and IP tab setups.
        /// </summary>
        private void SetTabRs232UI()
        {
            comboBoxRs232Port.SelectedIndex = 0;
        }
        #endregion

        #region IR tab
        private void SetTabIrUI()
        {
            comboBoxIRPort.SelectedIndex = 0;
            comboBoxIRCarrier.SelectedIndex = 0;
            comboBoxIRAction.SelectedIndex = 0;
        }
        #endregion

        #region IP tab
        private void SetTabIpUI()
        {
            comboBoxIPAction.SelectedIndex = 0;
        }
        #endregion

        #region Volume

        /// <summary>
        /// Resets volume limits only while m_AllowSomeGUIToControlReset is set, giving a maximum of
        /// 100 and a default of 50. The default bar's Maximum is set to 100 before its Value, so 50
        /// always fits. The fields are then copied from the bars, so they match what is displayed.
        /// </summary>
        private void SetTabVolumeControlUI()
        {
            if (m_AllowSomeGUIToControlReset)
            {
                hScrollBarVolControlDefault.Maximum = 100;
                hScrollBarVolControlMax.Value = 100;
                textBoxVolControlMaxValue.Text = "100";

                hScrollBarVolControlDefault.Value = 50;
                textBoxVolControlDefaultValue.Text = "50";
                labelVolDefaultMax.Text = "100";

                m_VolumeControlMax = hScrollBarVolControlMax.Value;
                m_VolumeControlDefault = hScrollBarVolControlDefault.Value;
            }
        }

        #endregion

        #region Button Setup

        /// <summary>
        /// Does nothing unless m_SetDefaultColor is true. The CP3006 is offered Blue alone, and
        /// other layouts get seven colors without White. Both cases end with Blue selected, at
        /// index 0 or 2.
        /// </summary>
        private void SetButtonSetupUI()
        {
            if (m_SetDefaultColor == false)
                return;

            comboBoxButtonSetupBacklightColor.Items.Clear();

            if (groupBoxCP3006.Visible)
            {
                comboBoxButtonSetupBacklightColor.Items.Add("Blue");
                comboBoxButtonSetupBacklightColor.SelectedIndex = 0;

            }
            else
            {
                comboBoxButtonSetupBacklightColor.Items.Add("Red");
                comboBoxButtonSetupBacklightColor.Items.Add("Green");
                comboBoxButtonSetupBacklightColor.Items.Add("Blue");
                comboBoxButtonSetupBacklightColor.Items.Add("Yellow");
                comboBoxButtonSetupBacklightColor.Items.Add("Orange");
                comboBoxButtonSetupBacklightColor.Items.Add("Cyan");
                comboBoxButtonSetupBacklightColor.Items.Add("Magenta");
                comboBoxButtonSetupBacklightColor.SelectedIndex = 2;
            }
        }
        #endregion

        #region Script

        #region Timeout Control

        /// <summary>
        /// Rebuilds the timeout combo and m_TimeoutList in parallel from the TimeoutType enum, so
        /// combo index i and list index i refer to the same timeout. Underscores in enum names are
        /// shown as spaces, so a name like "A_B" appears as "A B". Each entry's Time.Hours is set
        /// to the enum member's underlying integer value, and EventExists starts false.
        /// </summary>
        private void SetScriptTypesControlUI()
        {
            comboBoxTimeout.Items.Clear();
            m_TimeoutList.Clear();

            List<string> timeoutNames = new List<string>(Enum.GetNames(typeof(NovaraCp3000VarsStruct.TimeoutType)));

            foreach (string name in timeoutNames)
            {
                string scriptTypeNameReplaceUnderScoreWithSpace = name.Replace("_", " ");
                comboBoxTimeout.Items.Add(scriptTypeNameReplaceUnderScoreWithSpace);

                NovaraCp3000VarsStruct.StructCp3000Timeout timeout = new NovaraCp3000VarsStruct.StructCp3000Timeout();
                NovaraCp3000VarsStruct.TimeoutType timeoutType =
                    (NovaraCp3000VarsStruct.TimeoutType)Enum.Parse(typeof(NovaraCp3000VarsStruct.TimeoutType), name);

                timeout.TimeoutType = timeoutType;
                timeout.Time.Hours = (int)Enum.Parse(typeof(NovaraCp3000VarsStruct.TimeoutType), name);
                timeout.EventExists = false;

                m_TimeoutList.Add(timeout);
            }
            // Selecting index 0 throws if the enum has no members.
            comboBoxTimeout.SelectedIndex = 0;
        }

        #endregion

        #region Advanced Toggle Control
        /// <summary>
        /// Records maxToggle, then enables each radio button in the "advance to" group whose
        /// TabIndex plus one is at most maxToggle and checks the one with TabIndex 0. For example,
        /// maxToggle 3 enables TabIndex 0 to 2, disables the rest and checks the first. Every child
        /// of that group box must be a RadioButton, or the cast throws.
        /// </summary>
        private void EnableAdvanceTogglePress(int maxToggle)
        {
            int toggleNum = 0;
            m_AdvanceToggleMax = maxToggle;

            RadioButton advanceToRadioButton = new RadioButton();

            for (int i = 0; i < groupBoxAdvanceToggleAdvanceTo.Controls.Count; i++)
            {
                advanceToRadioButton = (RadioButton)groupBoxAdvanceToggleAdvanceTo.Controls[i];
                toggleNum = advanceToRadioButton.TabIndex + 1;

                if (toggleNum > maxToggle)
                {
                    advanceToRadioButton.Enabled = false;
                }
                else
                {
                    advanceToRadioButton.Enabled = true;
                }

                if (toggleNum == 1)
                {
                    advanceToRadioButton.Checked = true;
                }
            }
        }

        #endregion

        #endregion

        #region File Operations (Open, Save As, Save)

        /// <summary>
        /// Copies the RS232 and IR port 1 manufacturer and type from the loaded project script data
        /// into the working fields, sets the format to RS232 and reselects the device from the
        /// library with argument true.
        /// </summary>
        private void LoadDeviceInfoFromMakeType()
        {
            m_Rs232DeviceManufacturer = m_StructCp3000ProjectScriptData.Rs232DeviceManufacturer;
            m_Rs232DeviceType = m_StructCp3000ProjectScriptData.Rs232DeviceType;
            m_IrDeviceManufacturer = m_StructCp3000ProjectScriptData.IrDeviceManufacturerPort1;
            m_IrDeviceType = m_StructCp3000ProjectScriptData.IrDeviceTypePort1;

            m_IrDeviceManufacturer = m_StructCp3000ProjectScriptData.IrDeviceManufacturerPort1;
            m_IrDeviceType = m_StructCp3000ProjectScriptData.IrDeviceTypePort1;
            m_DeviceFormatType = CommonVars.DeviceFormatType.Rs232;

            SelectDeviceFromLibrary(true);
        }

        /// <summary>
        /// Restores up to three RS232 interrogation devices from the project script data. A null
        /// manufacturer or type keeps the field's previous value, while a null model becomes an
        /// empty string. m_LoadingInterrogationFromOpenProjectScriptFile is true while the ports
        /// are reselected, so SelectDeviceFromLibraryToInterrogate can tell it is loading a file.
        /// </summary>
        private void LoadDeviceInterrogInfoFromMakeType()
        {
            if (m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceManufacturerPort1 != null)
            {
                m_Rs232InterrogDeviceManufacturerPort1 = m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceManufacturerPort1;
            }

            if (m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceTypePort1 != null)
            {
                m_Rs232InterrogDeviceTypePort1 = m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceTypePort1;
            }

            if (m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceModelPort1 != null)
            {
                m_Rs232InterrogDeviceModelPort1 = m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceModelPort1;
            }
            else
            {
                m_Rs232InterrogDeviceModelPort1 = string.Empty;
            }

            if (m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceManufacturerPort2 != null)
            {
                m_Rs232InterrogDeviceManufacturerPort2 = m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceManufacturerPort2;
            }

            if (m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceTypePort2 != null)
            {
                m_Rs232InterrogDeviceTypePort2 = m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceTypePort2;
            }

            if (m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceModelPort2 != null)
            {
                m_Rs232InterrogDeviceModelPort2 = m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceModelPort2;
            }
            else
            {
                m_Rs232InterrogDeviceModelPort2 = string.Empty;
            }

            if (m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceManufacturerPort3 != null)
            {
                m_Rs232InterrogDeviceManufacturerPort3 = m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceManufacturerPort3;
            }

            if (m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceTypePort3 != null)
            {
                m_Rs232InterrogDeviceTypePort3 = m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceTypePort3;
            }

            if (m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceModelPort3 != null)
            {
                m_Rs232InterrogDeviceModelPort3 = m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceModelPort3;
            }
            else
            {
                m_Rs232InterrogDeviceModelPort3 = string.Empty;
            }

            m_DeviceFormatType = CommonVars.DeviceFormatType.Rs232;
            m_LoadingInterrogationFromOpenProjectScriptFile = true;
            m_InterrogationDeviceDataList = m_StructCp3000ProjectScriptData.InterrogationDeviceDataList;

            // A port is only reselected when its manufacturer is non-empty. This relies on each
            // manufacturer field already holding a string, since Length is read without a null
            // check.
            if (m_Rs232InterrogDeviceManufacturerPort1.Length > 0)
            {
                SelectDeviceFromLibraryToInterrogate(1, true, m_Rs232InterrogDeviceModelPort1);
            }

            if (m_Rs232InterrogDeviceManufacturerPort2.Length > 0)
            {
                SelectDeviceFromLibraryToInterrogate(2, true, m_Rs232InterrogDeviceModelPort2);
            }

            if (m_Rs232InterrogDeviceManufacturerPort3.Length > 0)
            {
                SelectDeviceFromLibraryToInterrogate(3, true, m_Rs232InterrogDeviceModelPort3);
            }

            m_LoadingInterrogationFromOpenProjectScriptFile = false;
        }


        #endregion

        #region Formats and Validations

        /// <summary>
        /// Builds the delay label from m_DelayMinutes and m_DelaySeconds and then recomputes the
        /// delay in seconds. Zero minutes with zero seconds shows "Set Delay Time" and clears
        /// m_DelayTimeSet. For example, 2 minutes and 30 seconds gives " 2 minutes " + " 30
        /// seconds". Seconds of 1 or less use "second", so 1 minute with 0 seconds gives " 1 minute
        /// 0 second ". Errors are shown and logged.
        /// </summary>
        private void CalcDisplayDelayTime()
        {
            try
            {
                // display delay time setting
                if (m_DelayMinutes == 0 && m_DelaySeconds == 0.0f)
                {
                    labelDelayTimer.Text = "Set Delay Time";
                    m_DelayTimeSet = string.Empty;
                }
                else
                {
                    string timerMinutes = string.Empty;
                    if (m_DelayMinutes == 1)
                    {
                        timerMinutes = " 1 minute ";
                    }
                    else if (m_DelayMinutes > 1)
                    {
                        timerMinutes = " " + m_DelayMinutes.ToString() + " minutes ";
                    }

                    string timerSeconds = string.Empty;
                    if (m_DelaySeconds <= 1)
                    {
                        timerSeconds = m_DelaySeconds.ToString() + " second ";
                    }
                    else if (m_DelaySeconds > 1)
                    {
                        timerSeconds = " " + m_DelaySeconds.ToString() + " seconds";
                    }

                    m_DelayTimeSet = timerMinutes + timerSeconds;
                    labelDelayTimer.Text = "Time Delay Events: " + m_DelayTimeSet;
                }

                //calc delay time in seconds
                CalculateDelayToSeconds();
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in calcing display delay time in Novara CP3000.";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Minutes times 60 plus seconds. For example, 2 minutes and 30.5 seconds gives 150.5.
        /// </summary>
        private void CalculateDelayToSeconds()
        {
            m_DelayTimeInSeconds = (m_DelayMinutes * 60) + m_DelaySeconds;
        }

        /// <summary>
        /// Converts a 12-hour clock value to 24-hour time in place. 12 AM becomes 0, 12 PM stays
        /// 12, other PM hours gain 12 (3 PM gives 15), and other AM hours are unchanged.
        /// </summary>
        private void CalculateHours(ref int hours, bool timerAM)
        {
            if (hours == 12)
            {
                if (timerAM) hours = hours - 12;
            }
            else
            {
                if (timerAM == false) hours = hours + 12;
            }
        }

        #endregion

        #region Interface adjustments

        /// <summary>
        /// After a Yes confirmation, appends copies of the first script event to ScriptEventList
        /// for buttons numbered 2 to 254. Each copy is renamed "buttonN_Cloned" with assigned name
        /// "buttonN cloned name". ScriptEventList must already hold at least one entry.
        /// </summary>
        private void TestCloneScripts()
        {
            if (MessageBox.Show("Are you sure you want to clone " +
                "script for button1 to all 255 buttons ?", "Clone Scripts", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                NovaraCp3000VarsStruct.StructScriptEvent structScriptEvent = m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[0];
                NovaraCp3000VarsStruct.StructScriptEvent cloneScript;
                int buttonNameCloneNum = 0;
                for (int i = 1; i < 254; i++)
                {

                    cloneScript = new NovaraCp3000VarsStruct.StructScriptEvent();
                    cloneScript = structScriptEvent;
                    buttonNameCloneNum = i + 1;
                    cloneScript.ButtonName = "button" + buttonNameCloneNum.ToString() + "_Cloned";
                    cloneScript.ButtonAssignedName = "button" + buttonNameCloneNum.ToString() + " cloned name";

                    m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Add(cloneScript);
                }

                MessageBox.Show("Button1 script has been cloned to all 255 buttons.");
            }
        }
        #endregion

        #region Common

        /// <summary>
        /// Returns the index of the first entry with the given function code in the port 1 list
        /// when portNum is 1; any other port number searches the port 2 list. The result is -1 when
        /// nothing matches or when an exception is caught, shown and logged.
        /// </summary>
        private int GetIndexOfIrlFunctionCodeList(int functionCode, int portNum)
        {
            int functionCodeIndex = -1;
            try
            {
                if (portNum == 1)
                {
                    for (int i = 0; i < this.m_IrlFunctionCodeListPort1.Count; i++)
                    {
                        if (functionCode == m_IrlFunctionCodeListPort1[i].FunctionCodeNumber)
                        {
                            functionCodeIndex = i;
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < this.m_IrlFunctionCodeListPort2.Count; i++)
                    {
                        if (functionCode == m_IrlFunctionCodeListPort2[i].FunctionCodeNumber)
                        {
                            functionCodeIndex = i;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "Error Getting index of IrlFunctionCodeList in Novara CP3000.";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainLogic.IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
            return functionCodeIndex;
        }
        #endregion

    }
}
