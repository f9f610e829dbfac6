using System;
using System.Windows.Forms;
using Solecis_Novara.Properties;
using System.Collections.Generic;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;
using System.Collections.Concurrent;

namespace Solecis_Novara.Forms
{
    public partial class UserControlNovaraCp3000 : UserControl, IMessageFilter
    {
        /// <summary>
        /// Expanding the setup or feedback parent node selects its first child node, so the
        /// matching page is chosen as soon as the branch opens.
        /// </summary>
        private void treeViewTabSelector_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Name == "nodeSetup")
            {
                treeViewTabSelector.SelectedNode = treeViewTabSelector.Nodes["nodeSetup"].Nodes["nodeButtonBacklight"];
            }
            else
            {
                if (e.Node.Name == "nodeFeedback")
                {
                    treeViewTabSelector.SelectedNode = treeViewTabSelector.Nodes["nodeFeedback"].Nodes["nodeButtonFeedback"];
                }
            }
        }

        /// <summary>
        /// The flag raised in BeforeCollapse is cleared here, so it reads true only while a
        /// collapse is in progress. When the collapsed parent is itself the selected node, its tab
        /// page is shown directly, because it has no visible child left to select.
        /// </summary>
        private void treeViewTabSelector_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            m_IsTreeViewTabSelectorCollapse = false;
            if (e.Node.Name == "nodeSetup" && treeViewTabSelector.SelectedNode.Name == "nodeSetup")
            {
                this.tabControlCp3000.SelectedTab = tabPageButtonBacklight;
            }
            else
            {
                if (e.Node.Name == "nodeFeedback" && treeViewTabSelector.SelectedNode.Name == "nodeFeedback")
                {
                    this.tabControlCp3000.SelectedTab = tabPageFeedback;
                }
            }
        }

        /// <summary>
        /// Marks the start of a collapse; AfterCollapse resets it.
        /// </summary>
        private void treeViewTabSelector_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            m_IsTreeViewTabSelectorCollapse = true;
        }

        /// <summary>
        /// Fills the shared m_FormEditScriptEvent with everything the editor needs to edit one
        /// event, so that form must already exist. Each list is cleared before it is refilled, so
        /// repeated calls do not pile up duplicates. Any failure is shown to the user and logged,
        /// and the method returns with the editor only partly set up.
        /// </summary>
        private void SetupScriptEditor(NovaraCp3000VarsStruct.StructEvent eventItem)
        {
            string errMsg;
            try
            {
                m_FormEditScriptEvent.Rs232DeviceTypePreSelected = m_Rs232DeviceType;
                m_FormEditScriptEvent.EventItem = eventItem;
                // IR data is copied only for IR events: the port is set first so the editor gets
                // the function code names from comboBoxIRFunctionCode, along with the hand control
                // and notes text.
                if (eventItem.EventType == NovaraCp3000VarsStruct.ScriptEventType.IR)
                {
                    this.SetIRPortNumber(eventItem.PortNum);
                    m_FormEditScriptEvent.IrlFileDataPort1 = m_IrlFileDataPort1;
                    m_FormEditScriptEvent.IrlFileDataPort2 = m_IrlFileDataPort2;
                    m_FormEditScriptEvent.IRFunctionCodeName.Clear();
                    for (int idx = 0; idx < comboBoxIRFunctionCode.Items.Count; idx++)
                    {
                        m_FormEditScriptEvent.IRFunctionCodeName.Add(comboBoxIRFunctionCode.Items[idx].ToString());
                    }
                    m_FormEditScriptEvent.IRHandControlNumber = labelIRHandControl.Text;
                    m_FormEditScriptEvent.IRDataNotes = richTextBoxIRNotes.Text;
                }

                m_FormEditScriptEvent.ColorRgbList = m_ColorRgbList;

                m_FormEditScriptEvent.FeedbackButtonList.Clear();
                // The foreach casts each item to string, so a combo box holding non-string items
                // throws here and ends up in the catch block.
                foreach (string buttonName in comboBoxFeedbackButton.Items)
                {
                    m_FormEditScriptEvent.FeedbackButtonList.Add(buttonName);
                }

                m_FormEditScriptEvent.FeedbackButtonColorList.Clear();
                foreach (string buttonColorName in this.comboBoxFeedbackColor.Items)
                {
                    m_FormEditScriptEvent.FeedbackButtonColorList.Add(buttonColorName);
                }

                // The toggle maximum is passed together with the button names shown in
                // comboBoxAdvanceToggleButton.
                m_FormEditScriptEvent.AdvanceToggleMax = m_AdvanceToggleMax;
                m_FormEditScriptEvent.AdvanceToggleButtonList.Clear();
                foreach (string maxIdx in this.comboBoxAdvanceToggleButton.Items)
                {
                    m_FormEditScriptEvent.AdvanceToggleButtonList.Add(maxIdx);
                }


            }
            catch (Exception excpt)
            {
                errMsg = "Error in setting up script event editor in Novara CP3000";
                MessageBox.Show(errMsg, "Edit Event Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainLogic.IOAccess.LogExceptionError(errMsg + "\r\n" + excpt.ToString());
            }
        }

        private void buttonEditEvent_Click(object sender, EventArgs e)
        {
            this.EditScriptEvent();
        }

        private void listBoxScript_DoubleClick(object sender, EventArgs e)
        {
            this.EditScriptEvent();
        }

        private void buttonEventMoveUp_Click(object sender, EventArgs e)
        {
            this.MoveScriptEventUpInList();
        }

        private void buttonEventMoveDown_Click(object sender, EventArgs e)
        {
            this.MoveScriptEventDownInList();
        }

        private void buttonClearIRFile_Click(object sender, EventArgs e)
        {
            // The port combo box is zero based, while ClearIRFileForSelectedPort takes a one-based
            // port, so index 0 becomes port 1.
            this.ClearIRFileForSelectedPort((comboBoxIRPort.SelectedIndex + 1), false, false);
        }

        private void buttonLoadIrFile_Click(object sender, EventArgs e)
        {
            this.SelectIrlFile();
        }

        private void hScrollBarIRNumTransmissionStrings_ValueChanged(object sender, EventArgs e)
        {
            // The scroll bar value is multiplied by ten for display; for example a value of 25
            // shows "250".
            int ms = (hScrollBarIRNumTransmissionStrings.Value * 10);
            textBoxIRNumTransStrings.Text = ms.ToString();
        }

        private void checkBoxCancellableDelay_CheckedChanged(object sender, EventArgs e)
        {
            SetCancelActivators(checkBoxCancellableDelay.Checked);
        }

        private void buttonSortScriptList_Click(object sender, EventArgs e)
        {
            SortScriptEventListByButtonName(true);
        }

        private void CompressConfigScriptFilesTo7zip()
        {
        }

        private void buttonDecompressScriptStream_Click(object sender, EventArgs e)
        {
        }

        private void buttonScriptToStreamAndCompress_Click(object sender, EventArgs e)
        {
        }

        private void compressor_CompressionFinished(object sender, EventArgs e)
        {
        }

        private void buttonZipConfigScript_Click(object sender, EventArgs e)
        {
        }

        private void buttonZipper_Click(object sender, EventArgs e)
        {
        }

        private void ExtractConfigScriptfrom7zip()
        {
        }

        private void extractor_ExtractionFinished(object sender, EventArgs e)
        {
        }

        private void buttonExtractZipConfigScript_Click(object sender, EventArgs e)
        {
            this.ExtractConfigScriptfrom7zip();
        }

        private void comboBoxRelayRelay_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void comboBoxOutputOutputPort_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void buttonScriptStream_Click(object sender, EventArgs e)
        {
            SaveProjectDeviceScriptToMemStream();
        }

        /// <summary>
        /// Clicking any field in an interrogation slot loads that slot's data on demand; the number
        /// passed is the slot, 1 to 3.
        /// </summary>
        private void textBoxDeviceInterrogManufacturer1_MouseClick(object sender, MouseEventArgs e)
        {
            LoadRs232DeviceInterrogationIfNeeded(1);
        }

        private void comboBoxDeviceInterrogDeviceModel1_MouseClick(object sender, MouseEventArgs e)
        {
            LoadRs232DeviceInterrogationIfNeeded(1);
        }

        private void textBoxDeviceInterrogManufacturer2_MouseClick(object sender, MouseEventArgs e)
        {
            LoadRs232DeviceInterrogationIfNeeded(2);
        }

        private void comboBoxDeviceInterrogDeviceModel2_MouseClick(object sender, MouseEventArgs e)
        {
            LoadRs232DeviceInterrogationIfNeeded(2);
        }

        private void textBoxDeviceInterrogManufacturer3_MouseClick(object sender, MouseEventArgs e)
        {
            LoadRs232DeviceInterrogationIfNeeded(3);
        }

        private void comboBoxDeviceInterrogDeviceModel3_MouseClick(object sender, MouseEventArgs e)
        {
            LoadRs232DeviceInterrogationIfNeeded(3);
        }

        /// <summary>
        /// The RS232 device, function, action and port controls all share one on-demand loader.
        /// </summary>
        private void comboBoxRS232Device_MouseClick(object sender, MouseEventArgs e)
        {
            LoadRs232DeviceIfNeeded();
        }

        private void comboBoxRSFunction_MouseClick(object sender, MouseEventArgs e)
        {
            LoadRs232DeviceIfNeeded();
        }

        private void comboBoxRSAction_MouseClick(object sender, MouseEventArgs e)
        {
            LoadRs232DeviceIfNeeded();
        }

        private void comboBoxRs232Port_MouseClick(object sender, MouseEventArgs e)
        {
            LoadRs232DeviceIfNeeded();
        }

        /// <summary>
        /// The IR function and action combo boxes load the IRL file on demand before they are used.
        /// </summary>
        private void comboBoxIRFunctionCode_MouseClick(object sender, MouseEventArgs e)
        {
            LoadIrlFileIfNeeded();
        }

        private void comboBoxIRAction_MouseClick(object sender, MouseEventArgs e)
        {
            LoadIrlFileIfNeeded();
        }

        private void buttonProjectDeviceConfig2_Click(object sender, EventArgs e)
        {
            ShowProjectConfigLayout();
        }

        /// <summary>
        /// Passing -1 opens the grouping form without a preselected entry index.
        /// </summary>
        private void buttonFeedbackGroupings_Click(object sender, EventArgs e)
        {
            this.LaunchAssignButtonGroupingForm(-1);
        }

        /// <summary>
        /// Builds a list of Feedback events, one per target button, each with Command set to a
        /// readable description. All-button modes cover buttons 1 to 22. Group modes cover the
        /// union of every group assigned to the button named by skipButton. skipButton is never
        /// given an event of its own. Any exception, such as a level that does not parse, is
        /// reported and logged, and the events built so far are still returned. A type that is
        /// neither an all-button nor a group mode returns an empty list.
        /// </summary>
        private List<NovaraCp3000VarsStruct.StructEvent> AutoCreateFeedbackGroupingEvents(CommonVars.AutoCreateEventsType autoCreateEventsType, string skipButton)
        {
            List<NovaraCp3000VarsStruct.StructEvent> retEventList = new List<NovaraCp3000VarsStruct.StructEvent>();
            string errMsg;
            string descr;
            try
            {
                descr = "";
                if (autoCreateEventsType == CommonVars.AutoCreateEventsType.AllButtonsOff || autoCreateEventsType == CommonVars.AutoCreateEventsType.AllButtonsBacklight)
                {
                    // Buttons are numbered 1 to 22, and each index is compared as text with
                    // skipButton, so skipButton "5" leaves out button 5 and yields 21 events.
                    for (int bttnIdx = 1; bttnIdx < 23; bttnIdx++)
                    {
                        if (bttnIdx.ToString() == skipButton)
                        {
                            continue;
                        }
                        NovaraCp3000VarsStruct.StructEvent eventItem = new NovaraCp3000VarsStruct.StructEvent();
                        eventItem.EventType = NovaraCp3000VarsStruct.ScriptEventType.Feedback;
                        eventItem.ButtonFeedbackNumber = bttnIdx;
                        // Action 3 is used for the "Full Off" modes and action 1 for the
                        // "Backlight" modes; the same pair is used in the group branch below.
                        if (autoCreateEventsType == CommonVars.AutoCreateEventsType.AllButtonsOff)
                        {
                            eventItem.Action = 3;
                            descr = bttnIdx.ToString() + " Feedback Full Off";
                        }
                        else
                        {
                            eventItem.Action = 1;
                            descr = bttnIdx.ToString() + " Feedback Backlight";
                        }

                        // When the first action type is selected, the level is fixed at 1;
                        // otherwise the level combo box text must parse as a short.
                        if (comboBoxActionType.SelectedIndex != 0)
                        {
                            eventItem.ButtonLevel = short.Parse(comboBoxButtonLevel.Text);
                        }
                        else
                        {
                            eventItem.ButtonLevel = 1;
                        }

                        if (descr != string.Empty)
                        {
                            eventItem.Command = descr;
                            retEventList.Add(eventItem);
                        }
                    }

                }
                else
                {
                    if (autoCreateEventsType == CommonVars.AutoCreateEventsType.GroupOff || autoCreateEventsType == CommonVars.AutoCreateEventsType.GroupBacklight)
                    {
                        // suppress a button if it is the same as the button
                        // which triggered the group. We don't want to shut off a button that
                        // is being pressed down.
                        NovaraCp3000VarsStruct.StructButton button = new NovaraCp3000VarsStruct.StructButton();
                        // The trigger button is found by removing "button" from each button name
                        // and comparing the rest with skipButton, so "button7" matches "7". The
                        // loop stops at the first match.
                        for (int idx = 0; idx < m_ButtonList.Count; idx++)
                        {
                            if (m_ButtonList[idx].Name.Replace("button", "") == skipButton)
                            {
                                button = m_ButtonList[idx];
                                break;
                            }
                        }
                        // The button's group assignments are copied into an array and walked from
                        // that copy.
                        string[] groupingAssignmentArr = new string[button.GroupingAssignment.Count];
                        button.GroupingAssignment.CopyTo(groupingAssignmentArr);

                        List<string> buttonFeedbackList = new List<string>();
                        // Groups are expanded only when the button has assignments and
                        // m_ButtonGroupingList holds at least eight entries; otherwise no group
                        // events are created.
                        if (groupingAssignmentArr.Length > 0 && m_ButtonGroupingList.Count >= 8)
                        {
                            foreach (string groupAssignment in groupingAssignmentArr)
                            {
                                if (groupAssignment.Length > 0)
                                {
                                    // An assignment such as "group3" loses its prefix and becomes
                                    // list index 2. That entry holds a comma-separated list of
                                    // button numbers, such as "1, 4,7".
                                    string groupButtonList = m_ButtonGroupingList[short.Parse(groupAssignment.Replace("group", "")) - 1];
                                    string[] buttonFeedbackSplit = groupButtonList.Split(',');
                                    foreach (string buttonFeedback in buttonFeedbackSplit)
                                    {
                                        // Entries are trimmed and added once only. If groups "1,4"
                                        // and "4,9" are both assigned, the list becomes 1, 4, 9.
                                        if (buttonFeedbackList.IndexOf(buttonFeedback.Trim()) < 0)
                                        {
                                            buttonFeedbackList.Add(buttonFeedback.Trim());
                                        }
                                    }
                                }
                            }
                        }
                        // The combined list is put in order with
                        // m_MiscFunctions.CompareStringAsInteger, which fixes the order of the
                        // generated events.
                        buttonFeedbackList.Sort((x, y) => m_MiscFunctions.CompareStringAsInteger(x, y));
                        for (int idx = 0; idx < buttonFeedbackList.Count; idx++)
                        {
                            if (buttonFeedbackList[idx] == skipButton)
                            {
                                continue;
                            }
                            string buttonFeedbackStr = buttonFeedbackList[idx];
                            NovaraCp3000VarsStruct.StructEvent eventItem = new NovaraCp3000VarsStruct.StructEvent();
                            eventItem.EventType = NovaraCp3000VarsStruct.ScriptEventType.Feedback;
                            // Each entry must parse as a short; a blank or non-numeric entry
                            // throws and ends generation through the catch block.
                            eventItem.ButtonFeedbackNumber = short.Parse(buttonFeedbackStr);
                            if (autoCreateEventsType == CommonVars.AutoCreateEventsType.GroupOff)
                            {
                                eventItem.Action = 3;
                                descr = buttonFeedbackStr.ToString() + " Feedback Full Off";
                            }
                            else
                            {
                                eventItem.Action = 1;
                                descr = buttonFeedbackStr.ToString() + " Feedback Backlight";
                            }

                            if (comboBoxActionType.SelectedIndex != 0)
                            {
                                eventItem.ButtonLevel = short.Parse(comboBoxButtonLevel.Text);
                            }
                            else
                            {
                                eventItem.ButtonLevel = 1;
                            }

                            if (descr != string.Empty)
                            {
                                eventItem.Command = descr;
                                retEventList.Add(eventItem);
                            }
                        }
                    }
                }
            }
            catch (Exception excpt)
            {
                errMsg = "Error in auto-generate button feedback grouping events in Novara CP3000.";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errMsg + "\r\n" + excpt.ToString());
            }
            return (retEventList);
        }

        /// <summary>
        /// Refreshes the expanded script window only while it exists and is visible. With
        /// buttonsOnly true, the list items are left alone and only the add and insert buttons and
        /// the display level are synced.
        /// </summary>
        private void SyncExpandedScriptView(bool buttonsOnly)
        {
            
            if (m_FormExpandScript != null && m_FormExpandScript.Visible != false)
            {
                if (buttonsOnly == false)
                {
                    m_FormExpandScript.UpdateItemsFromUCListboxScript(listBoxScript);
                }
                m_FormExpandScript.SyncAddInsertButtons();
                m_FormExpandScript.SyncDisplayLevelWithMainLevel();
            }
        }

        /// <summary>
        /// The expanded window is created once, on first use, with this control as its owner
        /// argument, and later clicks show the same instance again.
        /// </summary>
        private void buttonExpandScriptBox_Click(object sender, EventArgs e)
        {
            string errMsg;
            try
            {
                if (m_FormExpandScript == null)
                {
                    m_FormExpandScript = new FormNovaraCP3000ExpandScriptWindow(this);
                }
                m_FormExpandScript.Show();
            }
            catch (Exception excpt)
            {
                errMsg = "Error in expanding script window view in Novara CP3000.";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errMsg + "\r\n" + excpt.ToString());
            }

        }

        /// <summary>
        /// Choosing a specific display level (index above 0) that differs from the button level
        /// also moves the button level to match. Reordering is allowed only at index 0, and the
        /// script box is always rebuilt afterwards.
        /// </summary>
        private void comboBoxScriptDisplayLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxScriptDisplayLevel.SelectedIndex > 0 && !IsDisplayLevelSameAsButtonLevel())
            {
                // this allows easier selection and jumping of levels for buttons and button grouping swapping levels.
                comboBoxButtonLevel.SelectedItem = comboBoxScriptDisplayLevel.SelectedItem.ToString();
            }

            EnableScriptUpDownButtons(comboBoxScriptDisplayLevel.SelectedIndex == 0);
            PopulateEventScriptBox();
        }

        private void EnableScriptUpDownButtons(bool enableIt)
        {
            buttonEventMoveDown.Enabled = enableIt;
            buttonEventMoveUp.Enabled = enableIt;
        }

        /// <summary>
        /// Setting SelectedIndex raises the SelectedIndexChanged handler above when the index
        /// changes, so callers also get its level sync and script refresh.
        /// </summary>
        public void SetScriptDisplayLevel(int levelIdx)
        {
            comboBoxScriptDisplayLevel.SelectedIndex = levelIdx;
        }

        /// <summary>
        /// Maps a feedback action number to an auto-create mode: 4 and 6 give the all-button off
        /// and backlight modes, 5 and 7 the group off and backlight modes. Any other value gives
        /// Null, which makes AutoCreateFeedbackGroupingEvents return an empty list.
        /// </summary>
        private CommonVars.AutoCreateEventsType GetAutoCreateEventsType(int feedbackAction)
        {
            CommonVars.AutoCreateEventsType autoCreateEventsType = CommonVars.AutoCreateEventsType.Null;
            if (feedbackAction == 4)
            {
                autoCreateEventsType = CommonVars.AutoCreateEventsType.AllButtonsOff;
            }
            else
            {
                if (feedbackAction == 5)
                {
                    autoCreateEventsType = CommonVars.AutoCreateEventsType.GroupOff;
                }
                else
                {
                    if (feedbackAction == 6)
                    {
                        autoCreateEventsType = CommonVars.AutoCreateEventsType.AllButtonsBacklight;
                    }
                    else
                    {
                        if (feedbackAction == 7)
                        {
                            autoCreateEventsType = CommonVars.AutoCreateEventsType.GroupBacklight;
                        }
                    }
                }
            }
            return autoCreateEventsType;
        }

        /// <summary>
        /// Keeps the script display level combo box enabled only when the button level combo box
        /// is, since a display level change can also rewrite the button level.
        /// </summary>
        private void SyncScriptLevelWithButtonLevelEnabled()
        {
            this.comboBoxScriptDisplayLevel.Enabled = this.comboBoxButtonLevel.Enabled;
        }


        private void comboBoxButtonLevel_EnabledChanged(object sender, EventArgs e)
        {
            SyncScriptLevelWithButtonLevelEnabled();
        }

        /// <summary>
        /// m_ForceResetRGB stays true only for the length of the SetupButtonBacklightColor call, so
        /// the reset is applied just to this reset request.
        /// </summary>
        private void buttonDefaultRGB_Click(object sender, EventArgs e)
        {
            m_ForceResetRGB = true;
            SetupButtonBacklightColor(checkBoxButtonSetupApplyAllButtons.Checked, true, true);
            m_ForceResetRGB = false;
        }

        /// <summary>
        /// Shows the selected item's full text as a tooltip on the device interrogation page. It is
        /// placed 25 pixels plus xOffset right of the combo box's left edge and 20 pixels above it,
        /// and stays for 2500 milliseconds. Nothing is shown when no item is selected.
        /// </summary>
        private void ShowHintForComboBoxItem(object sender, EventArgs e, int xOffset)
        {
            ComboBox comboxBox = (ComboBox)sender;
            if (comboxBox.SelectedItem != null)
            {
                toolTip1.Show( comboxBox.SelectedItem.ToString(), tabPageDeviceInterrogation, 
                    comboxBox.Bounds.Left + 25 + xOffset, comboxBox.Bounds.Top - 20, 2500);
            }
        }

        private void comboBoxDeviceInterrogDeviceModel1_MouseHover(object sender, EventArgs e)
        {
            ShowHintForComboBoxItem(sender, e, 0);
        }

        /// <summary>
        /// The offsets 0, 150 and 300 used by the three model combo boxes are added to each box's
        /// own left edge when the hint is placed.
        /// </summary>
        private void comboBoxDeviceInterrogDeviceModel2_MouseHover(object sender, EventArgs e)
        {
            ShowHintForComboBoxItem(sender, e, 150);
        }

        private void comboBoxDeviceInterrogDeviceModel3_MouseHover(object sender, EventArgs e)
        {
            ShowHintForComboBoxItem(sender, e, 300);
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base control release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
