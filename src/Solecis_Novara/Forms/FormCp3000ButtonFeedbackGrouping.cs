/*
 * Lets the user assign each button to any of eight groups and edit the eight group names, working
 * on copies of each button's grouping list that the caller reads back after the dialog closes.
 * Load copies each StructButton's GroupingAssignment into m_GroupingListArray, fills the combo and
 * maps button numbers to list indexes. Choosing a button in the combo first stores the checkbox
 * state of the previously shown button, then loads the new button's groups into the checkboxes.
 * Every checkbox change writes back to the current button's copy and rebuilds the grid, which
 * shows each group's name and the numbers of the buttons in it. Saving fills GroupAssignedNames
 * and GroupingList from the grid, and FormClosing cancels the close when the user declines the
 * save warning; m_AllowSave, the "-1" current button and m_AfterFromLoaded keep loading and
 * repopulating from writing anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using static Solecis_Novara.Logic.NovaraCp3000VarsStruct;

namespace Solecis_Novara.Forms
{
    public partial class FormCp3000ButtonFeedbackGrouping : Form
    {
        /// <summary>
        /// Buttons whose groupings are edited; must be set before the form loads, since Load sizes
        /// the copies from its Count and parses each Name as "button" followed by a number.
        /// </summary>
        private List<StructButton> m_ButtonList;
        
        // variable to hold grouping for each button
        private List<string>[] m_GroupingListArray = new List<string>[0];
        
        // button feedback list
        private List<string> m_ButtonFeedbackList = new List<string>();
        
        /// <summary>
        /// Button number, as text, whose groups the checkboxes currently show; Load sets "-1" so
        /// the first combo selection skips writing checkbox state back to any button.
        /// </summary>
        private string m_CurrentButton = "";
        
        /// <summary>
        /// Index into m_ButtonList and m_GroupingListArray for the current button, set by
        /// SetCurrentButtonStructObjIdx; it keeps its previous value when no button name matches.
        /// </summary>
        private int m_CurrentButtonObjIdx = -1;
       
        /// <summary>
        /// While false, checkbox changes do not write to the grouping copies; SelectedIndexChanged
        /// clears it while loading another button's groups so the unchecking and checking done
        /// there are not stored against a button.
        /// </summary>
        private bool m_AllowSave = true;
        
        /// <summary>
        /// Count supplied by the caller; when above zero, Save asks for confirmation before the
        /// form may close.
        /// </summary>
        private int m_GroupingEventsCtr;
        
        /// <summary>
        /// Set at the end of Load; until then SaveGroupAssignedNamesButtonList returns at once,
        /// because the grid has no rows at the first combo selection.
        /// </summary>
        private bool m_AfterFromLoaded = false;
        
        /// <summary>
        /// Combo index chosen at the end of Load; negative values fall back to 0, and a value never
        /// set is 0.
        /// </summary>
        private int m_PreSelectButtonIdx;
        
        private MiscFunctions m_MiscFunc = new MiscFunctions();
        
        /// <summary>
        /// Maps each button number parsed from its name to its index in m_ButtonList, e.g.
        /// "button2" then "button1" gives 1→1 and 2→0; DisplayButtonGroupInfo looks up keys 1 to
        /// Count, so button numbers are expected to run from 1 without gaps.
        /// </summary>
        private SortedList<int, int> m_SortedButtonList = new SortedList<int, int>();

        /// <summary>
        /// Replaced by the constructor argument; Load reads one entry per combo item, so it needs
        /// at least as many entries as ButtonFeedbackList.
        /// </summary>
        private string[] m_ButtonAssignedNames = new string[22];
        
        public FormCp3000ButtonFeedbackGrouping(string[] buttonAssignedName)
        {
            // Controls must exist before anything else; the designer's fixed combo items are
            // replaced later in Load.
            InitializeComponent();
            m_ButtonAssignedNames = buttonAssignedName;
        }
        

        /// <summary>
        /// Group names with index 0 for group 1; Load shows them in the grid and each save reads
        /// edited names back from the grid into this array, which the caller reads through
        /// GroupAssignedNames.
        /// </summary>
        private string[] m_GroupAssignedNames = new string[8];

        public string[] GroupAssignedNames
        {
            get { return m_GroupAssignedNames; }
            set { m_GroupAssignedNames = value; }
        }
        /// <summary>
        /// Read by FormClosing; Save sets it false when the user declines the warning, which keeps
        /// the form open, and Cancel sets it back to true.
        /// </summary>
        private bool m_AllowClose = true;
        /// <summary>
        /// Filled only by Save: eight strings, one per group in order, each the comma-separated
        /// button numbers from the grid's third column, such as "1, 3", or an empty string for a
        /// group with no buttons.
        /// </summary>
        private List<string> m_GroupingList = new List<string>();

        public List<string> GroupingList
        {
            get { return m_GroupingList; }
        }

        public int GroupingEventsCtr
        {
            set { m_GroupingEventsCtr = value; }
        }

        public int PreSelectButtonIdx
        {
            set { m_PreSelectButtonIdx = value; }
        }

        public List<string> ButtonFeedbackList
        {
            get { return m_ButtonFeedbackList; }
            set { m_ButtonFeedbackList = value; }
        }

        public List<StructButton> ButtonList
        {
            get { return m_ButtonList; }
            set { m_ButtonList = value; }
        }

        /// <summary>
        /// Per-button group lists indexed like ButtonList; Load replaces any assigned array with
        /// fresh copies, so the caller reads the edited result here after the dialog closes.
        /// </summary>
        public List<string>[] GroupingListArray
        {
            get { return m_GroupingListArray; }
            set { m_GroupingListArray = value; }
        }

        //---------------------------------------------------
        // Set the structure object idx
        //---------------------------------------------------
        private void SetCurrentButtonStructObjIdx( string buttonNumber)
        {
            // Finds the m_ButtonList entry whose name with "button" removed equals buttonNumber,
            // e.g. "button3" matches "3"; nothing changes when the combo has no selection or no
            // name matches.
            if (comboBoxFeedbackButton.SelectedIndex >= 0)
            {
                StructButton sgb;
                for (int idx1 = 0; idx1 < m_ButtonList.Count; idx1++)
                {
                    sgb = (StructButton)m_ButtonList[idx1];
                    if (sgb.Name.Replace("button", "") == buttonNumber)
                    {
                        m_CurrentButtonObjIdx = idx1;
                        break;
                    }
                }
            }
        }

       
        //---------------------------------------------------
        // Assign all checkbox groups both clicks
        //---------------------------------------------------
        private void AssignCheckboxGroupsClicks()
        {
            CheckBox cbx;

            // Attaches the shared handler to every checkbox in the group box; Load calls this
            // once, and a second call would attach the handler twice.
            foreach (Control gbc in groupBoxGroupings.Controls)
            {
                if (gbc is CheckBox)
                {
                    cbx = (CheckBox)gbc;
                    cbx.CheckedChanged += new EventHandler(chkBoxGroup_CheckedChanged);
                }
            }
        }

        //---------------------------------------------------
        // Temporary save and update display
        //---------------------------------------------------
        private void TempSaveUpdateDisplay()
        {
            // Order matters: the checkbox state is stored first, then group names are read from
            // the grid, and only then is the grid rebuilt, since rebuilding clears the rows and
            // would drop name edits not yet read.
            if (m_AllowSave)
            {
                TempSaveToClonedGrouping();
                SaveGroupAssignedNamesButtonList(true);
                DisplayButtonGroupInfo();
            }
        }

        //---------------------------------------------------
        // Display button group info into datagridview
        //---------------------------------------------------
        private void DisplayButtonGroupInfo()
        {
            try
            {
                // Rows are rebuilt from scratch: eight group rows first, then each button number
                // is appended to the third cell of every group its list contains.
                dataGridViewGroupingByGroup.Rows.Clear();
                dataGridViewGroupingByGroup.Columns[0].ValueType = typeof(int);
                DataGridViewRow row;
                int okRowIdx;
                for (int start = 0; start < 8; start++)
                {
                    okRowIdx = dataGridViewGroupingByGroup.Rows.Add();
                    row = dataGridViewGroupingByGroup.Rows[okRowIdx];
                    // The number shown is the row index plus one, so row 0 is group 1.
                    row.Cells["dgvColumnGroup"].Value = (okRowIdx + 1).ToString();
                    row.Cells["dgvColumnGroupName"].Value =  m_GroupAssignedNames[start];
                }

                int ctr;
                List<string> tempList;
                DataGridViewRow rowPop;
                string tStr;
                // Walks button numbers 1 to Count through m_SortedButtonList, so numbers appear in
                // ascending order in each cell even when m_ButtonList is not sorted.
                for (int start = 0; start < m_SortedButtonList.Count; start++)
                {
                    tempList = m_GroupingListArray[m_SortedButtonList[start + 1]];
                    if (tempList != null & tempList.Count > 0)
                    {
                        for (ctr = 0; ctr < 8; ctr++)
                        {
                            // Grouping entries have the form "group1" to "group8", the same text
                            // the checkbox names give with "checkbox" removed.
                            if (tempList.Contains("group" + (ctr + 1).ToString()))
                            {
                                rowPop = dataGridViewGroupingByGroup.Rows[ctr];
                                tStr = (string)rowPop.Cells["dgvColumnButtonsGroup"].Value;
                                // The first button in a group is written alone and later ones get
                                // a ", " separator, e.g. buttons 1 and 3 in group 2 give "1, 3".
                                if (tStr != null && tStr.Length > 0)
                                {
                                    rowPop.Cells["dgvColumnButtonsGroup"].Value += ", " +
                                                                        (start + 1).ToString();
                                }
                                else
                                {
                                    rowPop.Cells["dgvColumnButtonsGroup"].Value =
                                        (start + 1).ToString();
                                }

                            }
                        }
                    }
                }

            }
            catch (Exception exp)
            {
                // On any exception the grid stays as far as it was filled and only a fixed message
                // is shown.
                string msg = "Error in DisplayButtonGroupInfo in Novara CP3000";
                MessageBox.Show(msg, "Display Grouping Info.",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Asterisk);
            }
        }

        //---------------------------------------------------
        // Check or uncheck all Groups
        //---------------------------------------------------
        private void CheckUncheckAllGroups(bool checkIt)
        {
            CheckBox cbx;
            // Each change of Checked raises CheckedChanged, which stores the state whenever
            // m_AllowSave is true.
            foreach (Control gbc in groupBoxGroupings.Controls)
            {
                if (gbc is CheckBox)
                {
                    cbx = (CheckBox)gbc;
                    cbx.Checked = checkIt;
                }
            }
        }

        //---------------------------------------------------
        // Get button number from "Button # - Assigned name"
        //---------------------------------------------------
        private string GetButtonNumFromSelectedButtonFullName(string selectedButton)
        {
            // "3 - Lobby" yields "3", and text with no dash is only trimmed; the first dash is
            // used, so dashes inside the assigned name do not matter.
            string buttonNumber = "";
            string temStr = selectedButton;
            if (temStr.Contains("-"))
            {
                int found = temStr.IndexOf("-");
                temStr = temStr.Substring(0, found).Trim();
                buttonNumber = temStr;
            }
            else
            {
                buttonNumber = temStr.Trim();
            }

            return buttonNumber;
        }
        

        //---------------------------------------------------
        // Populate GUI grouping from cloned grouping list
        //---------------------------------------------------
        private void PopulateGuiGroupingFromClonedGroupList()
        {
            try
            {
                string chkn = "";
                // The combo's newly selected item decides which button's copy is read.
                SetCurrentButtonStructObjIdx(GetButtonNumFromSelectedButtonFullName(comboBoxFeedbackButton.SelectedItem.ToString()));
                // Unchecking raises CheckedChanged for every box that changes, so callers keep
                // m_AllowSave false here to avoid overwriting a grouping copy.
                CheckUncheckAllGroups(false);
                if (m_GroupingListArray[m_CurrentButtonObjIdx].Count > 0)
                {
                    foreach (string name in m_GroupingListArray[m_CurrentButtonObjIdx])
                    {
                        foreach (Control gbc in groupBoxGroupings.Controls)
                        {
                            if (gbc is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)gbc;
                                // "checkBoxGroup3" lowercased and stripped gives "group3", the
                                // form stored in the grouping lists.
                                chkn = cbx.Name.ToLower().Replace("checkbox", "");
                                if (chkn == name)
                                {
                                    cbx.Checked = true;
                                    break;
                                }
                            }
                        }
                    }

                }

            }
            catch (Exception exp)
            {
                string msg = "Error in PopulateGuiGroupingFromClonedGroupList in Novara CP3000";
                MessageBox.Show(msg, "Populate Gui Grouping",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Asterisk);
            }
        }

        //---------------------------------------------------
        // Temporary Save to cloned grouping
        //---------------------------------------------------
        private void TempSaveToClonedGrouping()
        {
            try
            {
                if(!m_AllowSave)
                    return;

                string chkn = "";

                // "-1" means no button has been shown yet, so there is no checkbox state to store.
                if (m_CurrentButton != "-1")
                {
                    //get current button obj index
                    SetCurrentButtonStructObjIdx(m_CurrentButton);
                    // The list is rebuilt from the checked boxes rather than patched, so an
                    // unchecked box drops its group.
                    m_GroupingListArray[m_CurrentButtonObjIdx].Clear();

                    foreach (Control gbc in groupBoxGroupings.Controls)
                    {
                        if (gbc is CheckBox)
                        {
                            CheckBox cbx = (CheckBox)gbc;
                            if (cbx.Checked)
                            {
                                chkn = cbx.Name.ToLower().Replace("checkbox", "");
                                m_GroupingListArray[m_CurrentButtonObjIdx].Add(chkn);
                            }
                        }
                    }

                    // Entries end up in group order, group1 first, since the names differ only in
                    // one digit.
                    m_GroupingListArray[m_CurrentButtonObjIdx].Sort();
                   }
            }
            catch (Exception exp)
            {
                string msg = "Error in TempSaveToClonedGrouping in Novara CP3000";
                MessageBox.Show(msg, "Temporary Saving Grouping to Button Object",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Asterisk);
            }
        }
        
        //--------------------------------------------
        // Check box Group change event
        //--------------------------------------------
        private void chkBoxGroup_CheckedChanged(object sender, EventArgs e)
        {
            TempSaveUpdateDisplay();
        }

        private void FormCp3000ButtonFeedbackGrouping_Load(object sender, EventArgs e)
        {
            // clone the grouping of each button
            m_GroupingListArray = new List<string>[m_ButtonList.Count];
            // Each button gets a new list, so edits here leave the StructButton's
            // GroupingAssignment as it was; a null assignment gives an empty list.
            for (int idx = 0; idx < m_ButtonList.Count; idx++)
            {
                m_GroupingListArray[idx] = new List<string>();
                if (m_ButtonList[idx].GroupingAssignment != null)
                    m_GroupingListArray[idx].AddRange(m_ButtonList[idx].GroupingAssignment);
            }

            AssignCheckboxGroupsClicks();
            m_CurrentButton = "-1";

            comboBoxFeedbackButton.Items.Clear();
            comboBoxFeedbackButton.Items.AddRange(m_ButtonFeedbackList.ToArray());
            // With m_CurrentButton at "-1" and m_AfterFromLoaded false, this first
            // SelectedIndexChanged stores nothing and only checks the first button's groups; items
            // are still bare here, so m_CurrentButton becomes the plain feedback text.
            comboBoxFeedbackButton.SelectedIndex = 0;

            int numbOfButtonNames = comboBoxFeedbackButton.Items.Count;
            // Each item becomes "text - name", or "text - n" with n its position plus one when the
            // assigned name is empty; m_ButtonAssignedNames is indexed by combo position.
            for (int i = 0; i < numbOfButtonNames; i++)
            {
                if (m_ButtonAssignedNames[i].Length > 0)
                    comboBoxFeedbackButton.Items[i] += " - " + m_ButtonAssignedNames[i];
                else// lets add the button name
                    comboBoxFeedbackButton.Items[i] += " - " + (i + 1).ToString();
            }

            StructButton sgb;
            for (int idx2 = 0; idx2 < m_ButtonList.Count; idx2++)
            {
                sgb = m_ButtonList[idx2];
                // Int32.Parse throws on a name not of the form "button" plus a number, and Add
                // throws on a duplicate number.
                m_SortedButtonList.Add(Int32.Parse(sgb.Name.Replace("button", "").Trim()), idx2);
            }

            // The grid gets its button numbers only now, because the map it reads was still empty
            // during the first selection.
            DisplayButtonGroupInfo();

            // Selecting a different index runs SelectedIndexChanged again, which stores the first
            // button's unchanged state before showing the chosen one; selecting index 0 again
            // raises no event.
            if (m_PreSelectButtonIdx >= 0)
                comboBoxFeedbackButton.SelectedIndex = m_PreSelectButtonIdx;
            else
                comboBoxFeedbackButton.SelectedIndex = 0;

            // From here on saves read group names from the grid.
            m_AfterFromLoaded = true;
        }

        private void buttonCheckAllGrouping_Click(object sender, EventArgs e)
        {
            // The explicit call after the per-box events also covers the case where no box
            // changed.
            CheckUncheckAllGroups(true);
            TempSaveUpdateDisplay();
        }

        private void buttonUncheckAllGrouping_Click(object sender, EventArgs e)
        {
            CheckUncheckAllGroups(false);
            TempSaveUpdateDisplay();
        }

        //--------------------------------------------
        // Change grouping for a particular button
        //--------------------------------------------
        private void comboBoxFeedbackButton_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Steps run in this order: store the checkboxes under the previous button while
            // m_CurrentButton still names it, read group names from the grid, block saving while
            // the new button's groups fill the checkboxes, then make the new button current and
            // rebuild the grid.
            m_AllowSave = true;
            TempSaveToClonedGrouping();
            SaveGroupAssignedNamesButtonList(true);
            m_AllowSave = false;

            PopulateGuiGroupingFromClonedGroupList();

            m_CurrentButton = GetButtonNumFromSelectedButtonFullName(comboBoxFeedbackButton.SelectedItem.ToString());
            DisplayButtonGroupInfo();
            m_AllowSave = true;
        }

        //--------------------------
        // Save Grouping assignments
        //--------------------------
        private void SaveGroupAssignedNamesButtonList(bool groupNamesOnly)
        {
            // Before Load ends the grid has no rows, so reading Rows[j] would fail.
            if(!m_AfterFromLoaded)
                return;
            
            m_GroupingList.Clear();
            DataGridViewRow rw;
            for (int j = 0; j < 8; j++)
            {
                rw = dataGridViewGroupingByGroup.Rows[j];
                
                if (rw.Cells["dgvColumnGroupName"].Value != null)
                    m_GroupAssignedNames[j] = rw.Cells["dgvColumnGroupName"].Value.ToString();
                else
                    m_GroupAssignedNames[j] = "";
               
                // Button lists are collected only for the final save, taken from the grid as last
                // rebuilt.
                if (!groupNamesOnly)
                {
                    if (rw.Cells[2].Value != null)
                        m_GroupingList.Add(rw.Cells[2].Value.ToString());
                    else
                        m_GroupingList.Add("");
                }
            }
        }


        //--------------------------
        // Save all changes
        //--------------------------
        private void buttonSaveAll_Click(object sender, EventArgs e)
        {
           
            // Final store of the current button's checkboxes before the grid contents are
            // collected.
            TempSaveToClonedGrouping();
            SaveGroupAssignedNamesButtonList(false);
           
            // if more than one button grouping events registered, let is warn user before save
            m_AllowClose = true;
            // The data is stored whether or not the user confirms; declining only sets
            // m_AllowClose false, which FormClosing turns into a cancelled close even though this
            // button's DialogResult is OK.
            if (m_GroupingEventsCtr > 1)
            {
                DialogResult result = MessageBox.Show("There are '" + m_GroupingEventsCtr + "' feedback grouping events existing, " 
                                  + "saving changes to the grouping may affect the behavior of the existing events; Would you like to continue to save changes?", 
                                   "Change Groupings",
                                   MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    m_AllowClose = true;
                }
                else
                {
                    m_AllowClose = false;
                }
            }
            else if (m_GroupingEventsCtr == 1)
            {
                DialogResult result = MessageBox.Show("There is '1' feedback grouping event existing, "
                                  + "saving changes to the grouping may affect the behavior of the existing event; Would you like to continue to save changes?", 
                                   "Change Groupings",
                                   MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    m_AllowClose = true;
                }
                else
                {
                    m_AllowClose = false;
                }
            }
        }

        //--------------------------------------------
        // Check groups 1- 4
        //--------------------------------------------
        private void buttonCheckGroups1_4_Click(object sender, EventArgs e)
        {
            // The number is parsed from the checkbox name, e.g. "checkBoxGroup3" gives 3; boxes
            // are only checked, never unchecked, and storing happens through each box's
            // CheckedChanged.
            int grpChk = 0;
            CheckBox cbx;
            foreach (Control gbc in groupBoxGroupings.Controls)
            {
                if (gbc is CheckBox)
                {
                    cbx = (CheckBox)gbc;
                    grpChk = Int32.Parse(cbx.Name.ToLower().Replace("checkboxgroup", ""));
                    if (grpChk <= 4)
                    {
                        cbx.Checked = true;
                    }
                }
            }
        }

        //--------------------------------------------
        // Check groups 5 - 8
        //--------------------------------------------
        private void buttonCheckGroups5_8_Click(object sender, EventArgs e)
        {
            // Same parse as for groups 1 to 4, checking only boxes numbered 5 and up.
            int grpChk = 0;
            CheckBox cbx;
            foreach (Control gbc in groupBoxGroupings.Controls)
            {
                if (gbc is CheckBox)
                {
                    cbx = (CheckBox)gbc;
                    grpChk = Int32.Parse(cbx.Name.ToLower().Replace("checkboxgroup", ""));
                    if (grpChk > 4)
                    {
                        cbx.Checked = true;
                    }
                }
            }
        }

        private void FormCp3000ButtonFeedbackGrouping_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels any close, including the window's close box, while m_AllowClose is false.
            e.Cancel = !m_AllowClose;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Resets the flag so that a close blocked by a declined save does not also block
            // Cancel.
            m_AllowClose = true;
        }
    }
}
