/*
 * Edits a control-panel layout in a WinForms user control. It maps backlight colour names to
 * colours, keeps each entry of m_ButtonList in step with the backlight, RGB, level and bank/toggle
 * controls, and enables the script list's edit buttons from the current selection. Button edits
 * follow one pattern: GetIndexFromButtonListUsingActiveButton finds the entry named by the active
 * panel or special button, the entry is copied to a local, changed, and written back by index.
 * UpdateStatusDevice is the per-device programming callback; it records results and, once every
 * thread has finished, calls ShowMsgProgramComplete. The IR part loads an IRL file for port 1 or 2
 * and fills the function list and labels, and the event counter methods keep m_TotalEventCt and
 * its progress bar and label within 0 to 6000.
 */
namespace Solecis_Novara.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Solecis_Novara.Logic;
    using ZeroconfService;

    public partial class UserControlNovaraCp3000 : UserControl, IMessageFilter
    {
        /// <summary>
        /// Matches the name exactly and case-sensitively against eight names. Any other string
        /// falls out of the switch and yields m_ButtonColorDefault; this includes null and a
        /// lower-case form such as "red".
        /// </summary>
        private Color GetColorUsingColorName(string colorName)
        {
            Color named;
            switch (colorName)
            {
                case "Red":
                    return Color.Red;

                case "Green":
                    return Color.Green;

                case "Blue":
                    return Color.Blue;

                case "White":
                    return Color.White;

                case "Yellow":
                    return Color.Yellow;

                case "Orange":
                    return Color.Orange;

                case "Cyan":
                    return Color.Cyan;

                case "Magenta":
                    return Color.Magenta;
            }
            named = m_ButtonColorDefault;
            return named;
        }

        private void buttonProjectDeviceConfig_Click(Object sender, EventArgs e)
        {
            ShowProjectConfigLayout();
        }

        /// <summary>
        /// Runs when the control loads. Nodes[0] requires the tree to hold at least one node,
        /// otherwise the indexer throws and the rest of the load steps are skipped.
        /// </summary>
        private void UserControlNovaraCp3000_Load(Object sender, EventArgs e)
        {
            this.panelTabpageHeaderCover.BringToFront();

            // SetBonjourPreference(false) is called on every load, whatever value was in effect
            // before.
            SetBonjourPreference(false);
            AssignControlPanelButtonsClickToCommonButtonClick();

            this.treeViewTabSelector.SelectedNode = this.treeViewTabSelector.Nodes[0];
            this.treeViewTabSelector.Select();

            SetDefaultColorRgbList();
            // The flag is cleared only after SetDefaultColorRgbList has built the defaults, so it
            // is false for everything that runs after load.
            m_SetDefaultColor = false;

            // The DebugMode node is appended after the first node was selected, so it is never the
            // initial selection.
            if (m_FormDcsMain.DebugMode)
                this.treeViewTabSelector.Nodes.Add("nodeDebugMode", "DebugMode");


            // If m_ButtonLevel is not one of the combo's items, the combo ends up with nothing
            // selected.
            comboBoxScriptDisplayLevel.SelectedItem = m_ButtonLevel;
        }

        /// <summary>
        /// m_AllowSwitchFeedbackButton is false only for the duration of SetTabApplicableUIs and is
        /// restored to true afterward. Anything that reads it during that refresh sees false.
        /// </summary>
        private void listBoxScript_SelectedIndexChanged(Object sender, EventArgs e)
        {
            SetApplicableButtonsOnSelection();
            m_AllowSwitchFeedbackButton = false;
            SetTabApplicableUIs();
            m_AllowSwitchFeedbackButton = true;
        }

        /// <summary>
        /// Rebuilds the enabled state of the seven event-edit buttons from listBoxScript's
        /// selection. With none selected, all are disabled. With one selected, all are enabled but
        /// move up/down are limited by position. With several selected, Insert and Edit are
        /// disabled and the block's bounds are recorded for moving.
        /// </summary>
        public void SetApplicableButtonsOnSelection()
        {
            // The block bounds are reset on every call, so they stay -1 unless the multi-select
            // branch sets them. m_EventsBlockCt is left unchanged in the other branches.
            m_EventsBlockTopIndex = -1;
            m_EventsBlockBottomIndex = -1;

            if (this.listBoxScript.SelectedItems.Count == 0)
            {
                buttonCopyEvent.Enabled = false;
                buttonDeleteEvent.Enabled = false;
                buttonInsertEvent.Enabled = false;

                buttonCutEvent.Enabled = false;
                buttonEditEvent.Enabled = false;
                buttonEventMoveUp.Enabled = false;
                buttonEventMoveDown.Enabled = false;
            }
            else if (this.listBoxScript.SelectedItems.Count == 1)
            {
                buttonDeleteEvent.Enabled = true;
                buttonInsertEvent.Enabled = true;

                buttonCopyEvent.Enabled = true;
                buttonCutEvent.Enabled = true;
                buttonEditEvent.Enabled = true;

                // Move up needs a row above, and index 0 is the first row.
                if (this.listBoxScript.SelectedIndex > 0)
                    buttonEventMoveUp.Enabled = true;
                else
                    buttonEventMoveUp.Enabled = false;

                // Example: with 5 rows and row 4 selected, 4 + 1 < 5 fails, so the last row cannot
                // move down.
                if (this.listBoxScript.SelectedIndex + 1 < this.listBoxScript.Items.Count)
                    buttonEventMoveDown.Enabled = true;
                else
                    buttonEventMoveDown.Enabled = false;
            }
            else if (this.listBoxScript.SelectedItems.Count > 1)
            {
                buttonCopyEvent.Enabled = true;
                buttonDeleteEvent.Enabled = true;
                buttonInsertEvent.Enabled = false;

                buttonCutEvent.Enabled = true;
                buttonEditEvent.Enabled = false;
                buttonEventMoveUp.Enabled = true;
                buttonEventMoveDown.Enabled = true;

                // Example: rows 2, 3 and 6 of 10 selected give count 3, top 2 and bottom 6. The
                // bounds span the gap, and up and down are both enabled since 2 > 0 and 6 < 9.
                m_EventsBlockCt = this.listBoxScript.SelectedItems.Count;
                m_EventsBlockTopIndex = this.listBoxScript.SelectedIndices[0];
                m_EventsBlockBottomIndex = this.listBoxScript.SelectedIndices[this.listBoxScript.SelectedIndices.Count - 1];

                if (m_EventsBlockTopIndex > 0)
                    buttonEventMoveUp.Enabled = true;
                else
                    buttonEventMoveUp.Enabled = false;

                if (m_EventsBlockBottomIndex < (this.listBoxScript.Items.Count - 1))
                    buttonEventMoveDown.Enabled = true;
                else
                    buttonEventMoveDown.Enabled = false;
            }
        }

        private void CopyEventsBlockTobeMoved()
        {
            // Events are buffered in ascending index order, each list box row mapped to its
            // position in EventList.
            m_MoveEventBuffer.Clear();

            // The buffer is cleared first, so after each call it holds only the current selection,
            // in row order.
            for (int i = 0; i < this.listBoxScript.SelectedIndices.Count; i++)
                m_MoveEventBuffer.Add(m_ScriptForEvents.EventList[m_EventsInScriptDisplayPtrToEventsInMemory[listBoxScript.SelectedIndices[i]]]);
        }

        private void buttonClipboard_Click(Object sender, EventArgs e)
        {
            ShowClipboard();
        }

        private void buttonInsertEvent_Click(Object sender, EventArgs e)
        {
            InsertEventToScript();
        }

        private void buttonAddEvent_Click(Object sender, EventArgs e)
        {
            AddEventToScript();
        }

        /// <summary>
        /// Linear search for the first entry whose Text equals buttonText exactly, case-sensitive.
        /// Returns -1 when there is no match or the list is empty.
        /// </summary>
        private int GetIdxOfSimpleButtonList(string buttonText)
        {
            int foundIdx = -1;
            for (int i = 0; i < m_SimpleButtonList.Count; i++)
            {
                if (buttonText == m_SimpleButtonList[i].Text)
                {
                    foundIdx = i;
                    break;
                }
            }
            return foundIdx;
        }

        /// <summary>
        /// Returns string.Empty, not null, when no simple button has that text.
        /// </summary>
        private string GetAssignedNameOfSimpleButton(string buttonText)
        {
            string assignedName = string.Empty;
            int btnListIdx = GetIdxOfSimpleButtonList(buttonText);
            if (btnListIdx >= 0)
            {
                assignedName = m_SimpleButtonList[btnListIdx].AssignedName;
            }
            return assignedName;
        }

        private void EnableSaveRGBButton(bool enable)
        {
            this.buttonSaveRGB.Enabled = enable;
        }

        /// <summary>
        /// Applies the colour chosen in comboBoxButtonSetupBacklightColor to the on-screen button
        /// and to m_ButtonList, either to every entry or only to the active panel button's entry.
        /// suppressSaveBacklightLevel keeps the level scrollbar from overwriting stored levels.
        /// setDefaultRGB is passed on to ShowDefaultRGBForSelectedColor on the single-button path.
        /// Nothing changes while m_SpecialButtonExists is true. Exceptions are shown and logged,
        /// not thrown; examples are a null SelectedItem or a button name whose digits do not parse.
        /// </summary>
        private void SetupButtonBacklightColor(bool applyToAllButtons, bool suppressSaveBacklightLevel, bool setDefaultRGB)
        {
            try
            {
                short buttNum = 0;

                // Only seven names are mapped here. An item not in this chain leaves
                // m_ButtonSelectedColor at its previous value.
                if (comboBoxButtonSetupBacklightColor.SelectedItem.ToString() == "Red")
                    m_ButtonSelectedColor = System.Drawing.Color.Red;
                else if (comboBoxButtonSetupBacklightColor.SelectedItem.ToString() == "Green")
                    m_ButtonSelectedColor = System.Drawing.Color.Green;
                else if (comboBoxButtonSetupBacklightColor.SelectedItem.ToString() == "Blue")
                    m_ButtonSelectedColor = System.Drawing.Color.Blue;
                else if (comboBoxButtonSetupBacklightColor.SelectedItem.ToString() == "Yellow")
                    m_ButtonSelectedColor = System.Drawing.Color.Yellow;
                else if (comboBoxButtonSetupBacklightColor.SelectedItem.ToString() == "Orange")
                    m_ButtonSelectedColor = System.Drawing.Color.Orange;
                else if (comboBoxButtonSetupBacklightColor.SelectedItem.ToString() == "Cyan")
                    m_ButtonSelectedColor = System.Drawing.Color.Cyan;
                else if (comboBoxButtonSetupBacklightColor.SelectedItem.ToString() == "Magenta")
                    m_ButtonSelectedColor = System.Drawing.Color.Magenta;

                if (!m_SpecialButtonExists)
                {
                    // Work goes ahead when a panel button is active or a script node is selected.
                    // With only a node selected, the single-button path finds no entry, because
                    // GetIndexFromButtonListUsingActiveButton(false) needs a current panel button.
                    if (m_CurrentControlPanelButton != null || treeViewScriptSelector.SelectedNode != null)
                    {
                        if (m_CurrentControlPanelButton != null)
                        {
                            // Buttons whose text contains "port", in any letter case, keep their
                            // on-screen colour; only their stored entries change.
                            if (!m_CurrentControlPanelButton.Text.ToLower().Contains("port"))
                                m_CurrentControlPanelButton.BackColor = m_ButtonSelectedColor;
                        }

                        if (applyToAllButtons == true)
                        {
                            NovaraCp3000VarsStruct.StructButton structButton;
                            short lcdButtonLvl = 0;
                            for (int i = 0; i < m_ButtonList.Count; i++)
                            {
                                structButton = m_ButtonList[i];
                                // Entry names are "button" followed by a number, so "button20"
                                // gives 20. A name without a numeric remainder makes short.Parse
                                // throw into the catch below.
                                buttNum = short.Parse(structButton.Name.Replace("button", ""));

                                // if non continuous buttons, we set this color.
                                if ((buttNum >= 18) && (buttNum <= 23))
                                    m_ButtonSelectedColor = System.Drawing.Color.Blue;

                                structButton.ColorBacklight = m_ButtonSelectedColor;
                                structButton.ColorBacklightName = m_ButtonSelectedColor.Name;

                                // In the apply-to-all path the RGB block is reset to the colour's
                                // defaults for every entry, without checking CustomSavedRGB.
                                structButton.ColorRGB.ColorName = m_ButtonSelectedColor.Name;
                                GetDefaultRGBValueByColor(ref structButton.ColorRGB);

                                // When not suppressed, every entry takes the current scrollbar
                                // level. When suppressed, only entries numbered below 18 are set
                                // to level 10, and only if m_IgnoreSettingButtonBacklight is
                                // false.
                                if (!suppressSaveBacklightLevel)
                                    structButton.BacklightLevel = hScrollBarButtonSetupBacklightLevel.Value;
                                else
                                { // auto set backlight level to applicable ones when we are toggling other button. e.g. we clicking btn1 -> toggle buttons of 20/22 will be adjusted accordingly
                                    if (!m_IgnoreSettingButtonBacklight && (buttNum < 18))
                                    {
                                        lcdButtonLvl = 10;
                                        structButton.BacklightLevel = lcdButtonLvl;
                                    }
                                }

                                // Writing the edited local back by index is what stores the
                                // changes in m_ButtonList.
                                m_ButtonList[i] = structButton;
                            }

                            // lcdButtonLvl is 10 if the loop set at least one entry below 18, and
                            // 0 otherwise, so the scrollbar is moved to 10 or 0.
                            if (!m_IgnoreSettingButtonBacklight)
                            {
                                if (suppressSaveBacklightLevel)
                                {
                                    hScrollBarButtonSetupBacklightLevel.Value = lcdButtonLvl;
                                }
                            }

                        }
                        else
                        {
                            // Single-button path: the entry is found by the active panel button's
                            // name, and a result of -1 leaves everything as it is.
                            int activeButtIdx = GetIndexFromButtonListUsingActiveButton(false);
                            if (activeButtIdx >= 0)
                            {
                                NovaraCp3000VarsStruct.StructButton structButton = m_ButtonList[activeButtIdx];
                                buttNum = short.Parse(structButton.Name.Replace("button", ""));
                                // if non continuous buttons, we set this color.
                                if ((buttNum >= 18) && (buttNum <= 23))
                                    m_ButtonSelectedColor = System.Drawing.Color.Blue;

                                structButton.ColorBacklight = m_ButtonSelectedColor;
                                structButton.ColorBacklightName = m_ButtonSelectedColor.Name;

                                if (!suppressSaveBacklightLevel)
                                    structButton.BacklightLevel = hScrollBarButtonSetupBacklightLevel.Value;

                                // This call may reset the entry's RGB block and CustomSavedRGB. It
                                // also moves the RGB and level controls to the entry's values.
                                ShowDefaultRGBForSelectedColor(setDefaultRGB, ref structButton);

                                // The entry is written back only if CustomSavedRGB is false after
                                // that call. An entry that still holds custom saved RGB keeps its
                                // stored colour, name and level.
                                if (!structButton.CustomSavedRGB)
                                    m_ButtonList[activeButtIdx] = structButton;
                            }

                        }
                    }
                }

                // The ignore flag lasts for one call. It is cleared at the end of every call that
                // completes without an exception, including calls that changed nothing.
                m_IgnoreSettingButtonBacklight = false;
            }
            catch (Exception exc)
            {
                string displayMsg = "Error in setting button backlight color in Novara CP3000.";
                MessageBox.Show(displayMsg, "Tab Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(displayMsg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// Runs only when setDefaultRGB is true and m_ManualButtonClick is false; otherwise the
        /// entry and the controls are left alone. It decides whether the entry's RGB goes back to
        /// the colour's defaults, then loads the RGB and level controls from the entry, then copies
        /// the level back into the entry.
        /// </summary>
        private void ShowDefaultRGBForSelectedColor(bool setDefaultRGB, ref NovaraCp3000VarsStruct.StructButton structButton)
        {
            if (setDefaultRGB && !m_ManualButtonClick)
            {
                if (structButton.ColorRGB.ColorName != null)
                {
                    if (structButton.ColorRGB.ColorName.Length > 0)
                    {
                        // A non-empty stored colour name that differs from the newly selected
                        // colour forces a reset, even when the entry has custom saved RGB. A null
                        // or empty name does not force one.
                        if (structButton.ColorRGB.ColorName != m_ButtonSelectedColor.Name)
                            m_ForceResetRGB = true;
                    }
                }

                structButton.ColorRGB.ColorName = m_ButtonSelectedColor.Name;

                // Example: an entry saved as custom "Red" and now set to "Blue" is reset to the
                // Blue defaults and loses its custom flag. A custom entry still on its own colour
                // keeps its RGB.
                if ((m_ForceResetRGB) || (!structButton.CustomSavedRGB))
                {
                    GetDefaultRGBValueByColor(ref structButton.ColorRGB);
                    structButton.CustomSavedRGB = false;
                }

                hScrollBarButtonSetupRed.Value = structButton.ColorRGB.RgbRed;
                hScrollBarButtonSetupGreen.Value = structButton.ColorRGB.RgbGreen;
                hScrollBarButtonSetupBlue.Value = structButton.ColorRGB.RgbBlue;
                textBoxButtonSetupRed.Text = structButton.ColorRGB.RgbRed.ToString();
                textBoxButtonSetupGreen.Text = structButton.ColorRGB.RgbGreen.ToString();
                textBoxButtonSetupBlue.Text = structButton.ColorRGB.RgbBlue.ToString();

                // Save is disabled here because the controls now show the entry's own stored
                // values.
                EnableSaveRGBButton(false);

                // Non-custom entries get level 10, while custom ones show their stored level.
                // Setting Value outside the scrollbar's Minimum to Maximum range throws, and the
                // caller's catch handles it.
                if (!structButton.CustomSavedRGB)
                    hScrollBarButtonSetupBacklightLevel.Value = 10;
                else
                    hScrollBarButtonSetupBacklightLevel.Value = structButton.BacklightLevel;

                structButton.BacklightLevel = hScrollBarButtonSetupBacklightLevel.Value;
                // The force flag is cleared on each pass through this branch, so a reset never
                // carries over to the next button.
                m_ForceResetRGB = false;
            }
        }

        /// <summary>
        /// Records on the active button's entry whether it selects a bank, toggles, or does
        /// neither, chosen by which setup combo is enabled. A non-empty bank with
        /// comboBoxBankAssign enabled wins, then an enabled toggle combo, otherwise None. The same
        /// choice is mirrored into m_BankToggle.
        /// </summary>
        private void AssignBankOrToggleToActiveButton(string bank)
        {
            try
            {
                // Subtracting 2 turns the combo index into a button number. Only indexes 3 to 25,
                // meaning buttons 1 to 23, pass the two checks below.
                int btnNumber = comboBoxEventButtonNumber.SelectedIndex - 2; // eg 1: = 3:Device, 2:None, 3:8 - 11,...
                if (btnNumber <= 0) return;
                if (btnNumber > 23) return; // only allow on buttons

                // Unlike the colour path, the special button is accepted here.
                // GetIndexFromButtonListUsingActiveButton(true) falls back to m_SpecialButton's
                // name when no panel button is current.
                if (m_CurrentControlPanelButton != null || m_SpecialButton.Name != null)
                {
                    int activeButtIdx = GetIndexFromButtonListUsingActiveButton(true);
                    if (activeButtIdx >= 0)
                    {
                        NovaraCp3000VarsStruct.StructButton structButton = m_ButtonList[activeButtIdx];
                        if ((bank.Length > 0) && comboBoxBankAssign.Enabled)
                        {
                            // A bank assignment clears any toggle number and remembers the bank in
                            // m_BankSelected. The other two branches leave m_BankSelected as it
                            // was.
                            structButton.BankOrToggle = NovaraCp3000VarsStruct.BankToggleType.BankAssign;
                            structButton.WhichBank = bank;
                            structButton.ToggleNum = 0;
                            UpdateButtonLevelDropdown(false);
                            m_BankToggle = NovaraCp3000VarsStruct.BankToggleType.BankAssign;
                            m_BankSelected = bank;
                        }
                        else if (comboBoxButtonSetupToggle.Enabled)
                        {
                            structButton.BankOrToggle = NovaraCp3000VarsStruct.BankToggleType.Toggle;
                            structButton.WhichBank = string.Empty;
                            // The toggle number comes from the combo's text. Non-numeric text
                            // makes Int16.Parse throw, which the catch reports.
                            structButton.ToggleNum = Int16.Parse(comboBoxButtonSetupToggle.Text);

                            m_BankToggle = NovaraCp3000VarsStruct.BankToggleType.Toggle;
                        }
                        else
                        {
                            structButton.BankOrToggle = NovaraCp3000VarsStruct.BankToggleType.None;
                            structButton.WhichBank = String.Empty;
                            structButton.ToggleNum = 0;
                            m_BankToggle = NovaraCp3000VarsStruct.BankToggleType.None;
                        }

                        // The edited entry is written back before UpdateButtonActionTextBox runs.
                        m_ButtonList[activeButtIdx] = structButton;
                        UpdateButtonActionTextBox(false);
                    }
                }
            }
            catch (Exception exc)
            {
                string displayMsg = "Error assigning button bank/toggle in Novara CP3000.";
                MessageBox.Show(displayMsg, "Button Bank/Toggle", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(displayMsg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// Finds the m_ButtonList entry for the active button, or returns -1; only combo indexes
        /// above 2 count as buttons. The lookup name is the part before the first underscore of the
        /// current panel button's Name. If no panel button is current and allowSpecialButton is
        /// true, m_SpecialButton.Name is used instead. For example, "button7_main" looks up
        /// "button7". A name with no underscore gives IndexOf -1, and Substring then throws into
        /// the caller's catch.
        /// </summary>
        private int GetIndexFromButtonListUsingActiveButton(bool allowSpecialButton)
        {
            int findIndex = -1;
            if (comboBoxEventButtonNumber.SelectedIndex > 2)
            {
                if ((m_CurrentControlPanelButton != null) ||
                    (allowSpecialButton == true)) // nav left/right/up/down, panel button, secondary tps
                {
                    string btnName = string.Empty;
                    if (m_CurrentControlPanelButton == null && allowSpecialButton != false)
                    {
                        int underScoreIdx = m_SpecialButton.Name.IndexOf("_");
                        btnName = m_SpecialButton.Name.Substring(0, underScoreIdx);
                    }
                    else
                    {
                        int underScoreIdx = m_CurrentControlPanelButton.Name.IndexOf("_");
                        btnName = m_CurrentControlPanelButton.Name.Substring(0, underScoreIdx);
                    }
                    // The first exact match wins. If no entry has that name, the result stays -1.
                    for (int i = 0; i < m_ButtonList.Count; i++)
                    {
                        if (btnName == m_ButtonList[i].Name)
                        {
                            findIndex = i;
                            break;
                        }
                    }
                }
            }
            return findIndex;
        }

        /// <summary>
        /// Only Button objects in m_ButtonObjectList are repainted to WhiteSmoke; other objects in
        /// the list are skipped.
        /// </summary>
        private void ResetAllCpButtonColor()
        {
            if (m_ButtonObjectList.Count > 0)
            {
                for (int i = 0; i < m_ButtonObjectList.Count; i++)
                {
                    if (m_ButtonObjectList[i] is Button)
                    {
                        Button btn = (Button)m_ButtonObjectList[i];
                        btn.BackColor = Color.WhiteSmoke;
                    }
                }
            }
        }

        /// <summary>
        /// Callback for one device's programming status. It replaces the matching
        /// m_ThreadObjectList entry by name, forwards the status to the monitor form, and records
        /// failures. It then recounts finished devices to decide whether the whole run is complete.
        /// </summary>
        private void UpdateStatusDevice(Solecis_Novara.Logic.DeviceThreadObject deviceThreadObj)
        {
            int devIdx = -1;
            string deviceName = string.Empty;

            try
            {
                for (int i = 0; i < m_ThreadObjectList.Count; i++)
                {
                    if (m_ThreadObjectList[i].Name == deviceThreadObj.Name)
                    {
                        devIdx = i;
                        break;
                    }
                }
                if (devIdx >= 0)
                {
                    // An unknown name leaves the list unchanged, but the monitor is still updated
                    // below.
                    m_ThreadObjectList[devIdx] = deviceThreadObj;
                }
                m_FormDeviceProgramThreadsMonitor.UpdateThreadStatus(deviceThreadObj);

                // On failure, the device's net service, matched case-insensitively by name, is
                // marked failed and queued with its ProgressDesc. Here the failed list and
                // m_DeviceFailedReasons grow together, so index i of one pairs with index i of the
                // other.
                if (deviceThreadObj.Status == Logic.ProgrammingStatus.Unsuccessful)
                {
                    ZeroconfService.NetService nsToBeRemoved;
                    for (int k = 0; k < m_DeviceNetServiceListForProgramming.Count; k++)
                    {
                        nsToBeRemoved = m_DeviceNetServiceListForProgramming[k];
                        if (nsToBeRemoved.Name.ToLower() == deviceThreadObj.Name.ToLower())
                        {
                            nsToBeRemoved.ProgrammedSuccess = false;
                            m_DeviceNetServiceListForProgrammingFailed.Add(nsToBeRemoved);
                            m_DeviceFailedReasons.Add(deviceThreadObj.ProgressDesc);

                            m_FormDeviceProgramThreadsMonitor.IncrementFailedCtr();
                            break;
                        }
                    }
                }

                // The counters are rebuilt from zero on each callback. The loop stops at the first
                // device that is neither Complete nor Unsuccessful, so only a leading run of
                // finished devices is counted. Example: statuses Complete, Unsuccessful, Complete
                // give 2 successes and 3 finished, which equals the count and marks the run
                // complete. With the middle device still running, the loop stops after the first.
                m_ProgramCompleteCtr = 0;
                m_ProgramSuccessCt = 0;
                foreach (DeviceThreadObject dev in m_ThreadObjectList)
                {
                    if ((dev.Status != Logic.ProgrammingStatus.Complete) &&
                        (dev.Status != Logic.ProgrammingStatus.Unsuccessful))
                        break;
                    else
                    {
                        if (dev.Status == Logic.ProgrammingStatus.Complete)
                        {
                            m_ProgramSuccessCt++;
                            // Success flags are set for each finished device every time it is
                            // counted, not only on its first report.
                            SetSuccessStatusOnThreadItem(dev.Name, true);
                        }
                        else
                            SetSuccessStatusOnThreadItem(dev.Name, false);

                        m_ProgramCompleteCtr++;
                        if (m_ProgramCompleteCtr >= m_ThreadObjectList.Count)
                        {
                            m_ProgrammingComplete = true;
                            break;
                        }
                    }
                }

                // After a firmware update, any success marks the project layout dirty; this method
                // never clears the flag.
                if (!m_ProjectConfigLayoutDirty && (m_ProgrammingType == ClassNovaraCP3000CommonVars.ProgrammingType.FirmwareUpdate))
                    m_ProjectConfigLayoutDirty = m_ProgramSuccessCt > 0;

                // This flag only moves from false to true in this method.
                if (!m_AnyDeviceSuccessFromPreviousProgramming)
                    m_AnyDeviceSuccessFromPreviousProgramming = m_ProgramSuccessCt > 0;

                if (m_ProgrammingComplete)
                {
                    // The run counts as failed if any device was queued as failed.
                    m_ProgrammingFailed = (m_DeviceNetServiceListForProgrammingFailed.Count > 0);
                    if (m_ProgrammingType == Logic.ClassNovaraCP3000CommonVars.ProgrammingType.ScriptConfig)
                        m_FormDeviceProgramThreadsMonitor.HeaderMessage = "Programming Device(s) Complete";
                    else
                        m_FormDeviceProgramThreadsMonitor.HeaderMessage = "Programming firmware version " + m_FirmwareFileVersion + " complete";

                    // The monitor's success count, buttons and cursor are set before the
                    // completion message, which may be shown modally.
                    m_FormDeviceProgramThreadsMonitor.SetSuccessCtr();
                    m_FormDeviceProgramThreadsMonitor.PanelNormalButtonsEnabled = true;
                    SetCursorToDefault();
                    ShowMsgProgramComplete();
                }
            }
            catch (Exception exc)
            {
                string displayMsg = "Error in UpdateStatusDevice callback in Novara CP3000.";
                MessageBox.Show(displayMsg, "Load IRL File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(displayMsg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// Marks the first net service whose name matches case-insensitively as attempted and sets
        /// its result. If none matches, nothing changes.
        /// </summary>
        private void SetSuccessStatusOnThreadItem(string threadName, bool programmedSuccess)
        {
            for (int i = 0; i < m_DeviceNetServiceListForProgramming.Count; i++)
            {
                if (m_DeviceNetServiceListForProgramming[i].Name.ToLower() == threadName.ToLower())
                {
                    m_DeviceNetServiceListForProgramming[i].ProgrammedAttempted = true;
                    m_DeviceNetServiceListForProgramming[i].ProgrammedSuccess = programmedSuccess;
                    break;
                }
            }
        }

        /// <summary>
        /// Reports the end of a run. On failure it passes the failed names and reasons to the
        /// monitor and shows one of three warnings. On success it shows a popup whose text depends
        /// on the programming type and m_NeedFirmwareUpdateTwice, then focuses the monitor's close
        /// action.
        /// </summary>
        private void ShowMsgProgramComplete()
        {
            string getMessage;
            if (m_ProgrammingFailed)
            {
                // We check if all devices have failed to program and notify the user 
                // that another application might be accessing the device
                // This must be displayed only if there are more than 2 devices.
                bool allFailedToProgram = m_DeviceNetServiceListForProgrammingFailed.Count == m_DeviceNetServiceListForProgramming.Count;
                List<string> failedServiceNames = new List<string>();
                foreach (ZeroconfService.NetService nsFailed in m_DeviceNetServiceListForProgrammingFailed)
                {
                    failedServiceNames.Add(nsFailed.Name);
                }
                
                m_FormDeviceProgramThreadsMonitor.FailedProgramList = failedServiceNames;
                m_FormDeviceProgramThreadsMonitor.FailedReasonList = m_DeviceFailedReasons;

                // Example: 3 of 3 failing shows the all-failed warning. 2 of 2 failing does not,
                // and falls through to the type-specific warning.
                if(allFailedToProgram && failedServiceNames.Count > 2)
                {
                    MessageBox.Show("All devices have failed to program, very likely another DCS application\r\nis currently accessing the devices, please try again later.",
                        "Program Devices Unsuccessful", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
                else if (m_ProgrammingType == ClassNovaraCP3000CommonVars.ProgrammingType.FirmwareUpdate)
                {
                    MessageBox.Show("Firmware update ended, but one or\nmore devices could not be programmed.", 
                                    "Firmware Update Process", MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("Program of devices ended, but one or\nmore devices could not be programmed.", 
                                    "Program Device Process", MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning);
                }
                m_FormDeviceProgramThreadsMonitor.FocusDisplayFailed();
            }
            else
            {
                if (m_ProgrammingType == ClassNovaraCP3000CommonVars.ProgrammingType.FirmwareUpdate)
                {
                    if (m_NeedFirmwareUpdateTwice)
                        getMessage = "Firmware upgrade stage1 successful.";
                    else
                        getMessage = "Firmware upgrade successful.";
                }
                else
                    getMessage = "Program devices successful.";

                // The popup is shown modally and disposed by the using block before the monitor is
                // focused.
                using (FormSimplePopupMessage objectPopup = new FormSimplePopupMessage())
                {
                    objectPopup.FormTitle = " Programming Complete";
                    objectPopup.MessageHeader = getMessage;
                    objectPopup.CenterHeaderText();
                    objectPopup.ShowDialog();
                }
                m_FormDeviceProgramThreadsMonitor.FocusDisplayClose();
            }
        }

        /// <summary>
        /// Lets the user pick an IRL file for the selected IR port and loads it. Combo index 0 is
        /// port 1, so the port passed to ClearIRFileForSelectedPort is index + 1. A false result
        /// from that call stops the selection.
        /// </summary>
        public void SelectIrlFile()
        {
            try
            {
                if (!ClearIRFileForSelectedPort(comboBoxIRPort.SelectedIndex + 1, true, true))
                    return;
                
                string[] fileList = new string[0];
                if (m_MiscFunctions.OpenFileDialog("CALLABEX IR File (*.irl)|*.irl|All files (*.*)|*.*", ref fileList, false, m_MiscFunctions.GetLibraryIRLCommonAppDataFolder()))
                {
                    if (fileList.Length == 0)
                    {
                        MessageBox.Show("No file was selected...", "Open CALLABEX IR File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The path fields are chosen by m_IrlPortNumber, not by the combo: 1 selects
                    // port 1 and any other value port 2. Only the first selected file is used.
                    if (m_IrlPortNumber == 1)
                    {
                        m_IrlFilepathPort1 = fileList[0];
                        m_IrlFilenamePort1 = System.IO.Path.GetFileName(m_IrlFilepathPort1);
                    }
                    else
                    {
                        m_IrlFilepathPort2 = fileList[0];
                        m_IrlFilenamePort2 = System.IO.Path.GetFileName(m_IrlFilepathPort2);
                    }
                    // With false, LoadIrlFilePopulate creates a new data object for the port and
                    // reads the path just stored.
                    LoadIrlFilePopulate(false);
                }
            }
            catch (Exception exc)
            {
                string displayMsg = "Error selecting IRL file in Novara CP3000.";
                MessageBox.Show(displayMsg, "Load IRL File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(displayMsg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// Loads the IRL data of the port in m_IrlPortNumber, or with rePopulateDataOnly only
        /// clears and re-shows it. It then fills the function combo and info labels. A missing file
        /// or one LoadFile rejects leads back to SelectIrlFile, which calls this method again. The
        /// user can therefore be prompted repeatedly until a valid file is chosen or the dialog is
        /// cancelled.
        /// </summary>
        private void LoadIrlFilePopulate(bool rePopulateDataOnly)
        {
            Solecis_Novara.IrlData.IrInfo irlInfoList;
            string displayMsg;
            try
            {
                // Repopulating keeps the loaded data and only clears the tab before filling it
                // again.
                if (rePopulateDataOnly)
                    ClearIrTabGui();
                else
                {
                    // A new data object replaces the old one before loading, so a failed load
                    // leaves that new object in place of the previous file's data.
                    if (m_IrlPortNumber == 1)
                        m_IrlFileDataPort1 = new Solecis_Novara.IrlData();
                    else
                        m_IrlFileDataPort2 = new Solecis_Novara.IrlData();

                    try
                    {
                        if (m_IrlPortNumber == 1)
                        {
                            if (File.Exists(m_IrlFilepathPort1))
                                m_IrlFileDataPort1.LoadFile(m_IrlFilepathPort1);
                            else
                            {
                                MessageBox.Show("Unable to locate '" + m_IrlFilepathPort1 + "' for Irl Port1.\n\nYou will be prompted to browse for the IRL file.", "Missing IRL file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // After the nested browse returns, this call carries on and fills
                                // the tab from whatever data object the port now holds.
                                SelectIrlFile();
                            }
                        }
                        else
                        {
                            if (File.Exists(m_IrlFilepathPort2))
                                m_IrlFileDataPort2.LoadFile(m_IrlFilepathPort2);
                            else
                            {
                                MessageBox.Show("Unable to locate '" + m_IrlFilepathPort2 + "' for Irl Port2.\n\nYou will be prompted to browse for the IRL file.", "Missing IRL file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                SelectIrlFile();
                            }
                        }
                    }
                    catch
                    {
                        // An exception from LoadFile is treated as an invalid file. The user is
                        // sent to browse again, and this call returns without populating.
                        MessageBox.Show("Invalid CALLABEX IRL file, please re-select file to load...", "IRL file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        SelectIrlFile();
                        return;
                    }
                }

                // && binds tighter than ||, so this returns when the active port's data object is
                // null. For ports 1 and 2 that can only happen in repopulate mode with nothing
                // loaded.
                if (m_IrlPortNumber == 1 && m_IrlFileDataPort1 == null || m_IrlPortNumber == 2 && m_IrlFileDataPort2 == null)
                    return;

                irlInfoList = new Solecis_Novara.IrlData.IrInfo();

                if (m_IrlPortNumber == 1)
                {
                    if (m_IrlFileDataPort1 != null)
                    {
                        irlInfoList = m_IrlFileDataPort1.GetIrDataInfo();
                    }
                }
                else if (m_IrlPortNumber == 2)
                {
                    if (m_IrlFileDataPort2 != null)
                    {
                        irlInfoList = m_IrlFileDataPort2.GetIrDataInfo();
                    }
                }

                comboBoxIRFunctionCode.Items.Clear();

                if (m_IrlPortNumber == 1)
                {
                    // Each item reads "<FunctionNumber> - <Name>", and the first item is selected
                    // when the list is non-empty.
                    foreach (Solecis_Novara.IrlData.IrFunction item in m_IrlFileDataPort1.GetIrFunctions())
                        comboBoxIRFunctionCode.Items.Add(item.FunctionNumber + " - " + item.Name);
                }
                else
                {
                    foreach (Solecis_Novara.IrlData.IrFunction item in m_IrlFileDataPort2.GetIrFunctions())
                        comboBoxIRFunctionCode.Items.Add(item.FunctionNumber + " - " + item.Name);
                }

                if (comboBoxIRFunctionCode.Items.Count > 0)
                    comboBoxIRFunctionCode.SelectedIndex = 0;

                // When m_IrlPortNumber is neither 1 nor 2, the labels get the fields of a newly
                // constructed IrInfo.
                labelIRManufacturerName.Text = irlInfoList.Manufacturer;
                labelIRModelName.Text = irlInfoList.ModelName;
                labelIRHandControl.Text = irlInfoList.HandControlModelNumber;
                richTextBoxIRNotes.Text = irlInfoList.TextDescription;
            }
            catch (Exception exc)
            {
                displayMsg = "Error loading Irl file and populate IRL data in Novara CP3000.";
                MessageBox.Show(displayMsg, "Load IRL File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(displayMsg + "\r\n" + exc.ToString());
            }
        }

        /// <summary>
        /// Empties the IR function list and the four info fields. The loaded data objects are left
        /// as they are.
        /// </summary>
        private void ClearIrTabGui()
        {
            comboBoxIRFunctionCode.Items.Clear();
            labelIRManufacturerName.Text = string.Empty;
            labelIRModelName.Text = string.Empty;
            labelIRHandControl.Text = string.Empty;
            richTextBoxIRNotes.Text = string.Empty;
        }

        /// <summary>
        /// Replaces the grouping names with a new array of 8 null entries and empties the grouping
        /// list before redrawing, so the grid is built from empty data.
        /// </summary>
        private void ClearButtonGroupingTabGui()
        {
            m_ButtonFeedbackGroupingNames = new string[8];
            m_ButtonGroupingList.Clear();
            PopulateButtonFeedbackGroupingDGView();
        }

        /// <summary>
        /// Checks the lockout combination list when the previously chosen unlock method is index 0
        /// (multi-press) and there are at least two entries. Every pair is compared by text, and
        /// the first duplicate clears the list and returns false. The current unlock method is
        /// saved as the previous one only on success, so a failed check runs against the same
        /// method next time. An exception also returns false.
        /// </summary>
        private bool VerifyLockoutButtons()
        {
            bool verifyPassed = false;
            try
            {
                if ((m_ButtonLockoutPreviousUnlockMethod == 0)	// multi-press
                    && (listBoxLockoutButtonsCombination.Items.Count > 1))
                {
                    List<string> btnNameList = new List<string>();
                    for (int i = 0; i < this.listBoxLockoutButtonsCombination.Items.Count; i++)
                        btnNameList.Add(listBoxLockoutButtonsCombination.Items[i].ToString());

                    // Example: "Btn1", "Btn3", "Btn1" fails at i = 0, j = 2.
                    for (int i = 0; i < btnNameList.Count; i++)
                    {
                        string compareName = btnNameList[i];
                        if ((i + 1) < btnNameList.Count)
                        {
                            for (int j = i + 1; j < btnNameList.Count; j++)
                            {
                                if (compareName == btnNameList[j])
                                {
                                    System.Windows.Forms.MessageBox.Show("Duplicate '" + compareName + "' in combination button press list is not valid\r\nfor 'Multi-Press' unlock method, DCS shall clear combination list.",
                                                                        "Invalid Duplicate Button Press", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ClearLockoutButtonsCombinationList();
                                    return false;
                                }
                            }
                        }
                    }
                }
                m_ButtonLockoutPreviousUnlockMethod = this.comboBoxLockoutButtonsUnlockMethod.SelectedIndex;
                verifyPassed = true;
            }
            catch (Exception exc)
            {
                string displayMsg = "Error in verifying lockout buttons in Novara CP3000.";
                MessageBox.Show(displayMsg, "Tab Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(displayMsg + "\r\n" + exc.ToString());
            }

            return verifyPassed;
        }

        /// <summary>
        /// Adds eventsCount to the running total shown by progressBarTotalEventsCount and
        /// labelTotalEventsCount, and returns whether the add was accepted. The 6000 limit is
        /// checked before adding.
        /// </summary>
        private bool IncrementEvents(int eventsCount)
        {
            bool eventIncremented = false;
            try
            {
                // Example: with a total of 5990, an add of 20 is accepted. A later call with the
                // total at 6000 is refused with a message and returns false.
                if (m_TotalEventCt < 6000)
                {
                    m_TotalEventCt += eventsCount;
                    int eventCount = 0;
                    // When the sum passes the bar's Maximum, the stored total is capped at 6000
                    // before it is written to the bar.
                    if (m_TotalEventCt > this.progressBarTotalEventsCount.Maximum)
                    {
                        eventCount = (int)m_TotalEventCt;
                        m_TotalEventCt = 6000;
                    }
                    else
                        eventCount = (int)m_TotalEventCt;

                    this.progressBarTotalEventsCount.Value = (int)m_TotalEventCt;
                    this.labelTotalEventsCount.Text = eventCount.ToString();
                    eventIncremented = true;
                }
                else
                {
                    MessageBox.Show("Maximum events have reached " + 6000.ToString() + " limit.");
                    eventIncremented = false;
                }
            }
            catch (Exception exc)
            {
                // An exception is shown and logged, and the method returns false because
                // eventIncremented was not yet set.
                string displayMsg = "Error in increment events in Novara CP3000";
                MessageBox.Show(displayMsg, "Increment Event", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(displayMsg + "\r\n" + exc.ToString());
            }
            return eventIncremented;
        }

        /// <summary>
        /// Subtracts only when the result stays at or above zero; otherwise the request is ignored
        /// without a message. Example: a total of 3 minus 5 leaves the total at 3.
        /// </summary>
        private void DecrementEvents(int eventsCount)
        {
            try
            {
                if ((m_TotalEventCt - eventsCount) >= 0)
                {
                    m_TotalEventCt -= eventsCount;
                    this.progressBarTotalEventsCount.Value = (int)m_TotalEventCt;
                    this.labelTotalEventsCount.Text = m_TotalEventCt.ToString();
                }
            }
            catch (Exception exc)
            {
                string displayMsg = "Error in decrement events in Novara CP3000";
                MessageBox.Show(displayMsg, "Decrement Event", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_NovaraMainLogic.IOAccess.LogExceptionError(displayMsg + "\r\n" + exc.ToString());
            }
        }
    }
}
