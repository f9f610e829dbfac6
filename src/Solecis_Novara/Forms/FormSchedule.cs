/*
 * Edits one schedule record (name, Once or Repeat mode, a date or a month/day/weekday choice, and
 * a 12-hour time) and checks it against the caller's other schedules before closing. The
 * constructor clears the controls, stores the caller's schedule-name combo box, the schedule and
 * the list, then fills the pickers and loads any existing schedule into them. Save runs
 * CreateSchedule, which validates the input and rebuilds m_Schedule from the controls. It then
 * calls ValidateDuplicateSchedule against m_ScheduleList and sets DialogResult to OK only when no
 * conflict is found, after which the caller reads the Schedule property. The event handlers keep
 * the enabled state of the date, month, day and weekday controls in step with the mode, and keep
 * the time preview label current.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using Solecis_Novara.Interface;
using Solecis_Novara.IO_Access;
using static Solecis_Novara.Logic.NovaraCp3000VarsStruct;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class FormSchedule : Form
    {
        #region Members

        #region Initializers

        /// <summary>
        /// Holds the schedule being edited. A null Name marks a new schedule; after a successful
        /// save it holds the rebuilt result.
        /// </summary>
        private StructCp3000Scheduling m_Schedule;
        /// <summary>
        /// Other schedules to test for clashes. Entries are matched to the edited one by Index, not
        /// by reference.
        /// </summary>
        private List<StructCp3000Scheduling> m_ScheduleList;

        #endregion

        private DcsIOAccess m_IOAccess = new DcsIOAccess();
        private IMiscFunctions m_MiscFunctions = new MiscFunctions();

        /// <summary>
        /// The caller's combo of existing schedule names, used only to reject a duplicate name for
        /// a new schedule.
        /// </summary>
        private ComboBox m_ComboBoxScriptSchedules;

        #endregion

        #region Constructors

        /// <summary>
        /// A null Name in schedule means create. Any other value loads that schedule's fields into
        /// the controls.
        /// </summary>
        public FormSchedule(ComboBox comboBoxScriptSchedules, StructCp3000Scheduling schedule, List<StructCp3000Scheduling> scheduleList)
        {
            try
            {
                InitializeComponent();

                // Runs before the fields are assigned because it only touches controls;
                // PopulateControls then needs m_Schedule set.
                ClearControls();

                m_ComboBoxScriptSchedules = comboBoxScriptSchedules;
                m_Schedule = schedule;
                m_ScheduleList = scheduleList;

                PopulateControls();
            }
            catch (Exception exc)
            {
                string message = "Error in loading schedule form in Novara CP3000.";

                MessageBox.Show(message, "Loading Schedule Form", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(message + "\r\n" + exc.ToString());
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The caller should read this only after the dialog returns OK; before that it is the
        /// schedule passed in.
        /// </summary>
        public StructCp3000Scheduling Schedule
        {
            get
            {
                return m_Schedule;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns true and sets DialogResult to OK only after every check passes. On any failure a
        /// message is shown, the form stays open and m_Schedule may already hold the rebuilt
        /// values.
        /// </summary>
        private bool CreateSchedule()
        {
            bool success = false;

            try
            {
                if (textBoxSchedulingScheduleName.Text.Length > 0)
                {
                    string scheduleName = textBoxSchedulingScheduleName.Text;

                    // Only a new schedule (Name null) is checked against the combo's names, so an
                    // edited schedule may keep its own name.
                    if (m_ComboBoxScriptSchedules.Items.Contains(scheduleName) && m_Schedule.Name == null)
                    {
                        MessageBox.Show("'" + scheduleName + "' already exists, please enter a different schedule name.", "Duplicate Schedule Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        textBoxSchedulingScheduleName.Text = string.Empty;
                        textBoxSchedulingScheduleName.Focus();
                    }
                    else if (groupBoxSchedulingSelectDays.Enabled && checkedListBoxSchedulingDays.CheckedItems.Count == 0)
                    {
                        MessageBox.Show("At least one Day of the Week must be selected.", "Missing Days of Week", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (dateTimePickerScheduling.Enabled && dateTimePickerScheduling.Value < DateTime.Today)
                    {
                        MessageBox.Show("Date selected cannot be in the past.", "Select Date", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        int scheduleIndex = 0;

                        // An edited schedule keeps its Index so ValidateDuplicateSchedule can skip
                        // it. A new one gets 0.
                        if (m_Schedule.Name != null && m_Schedule.Index > 0)
                        {
                            scheduleIndex = m_Schedule.Index;
                        }

                        // Starting from a fresh instance means fields that are not set below keep
                        // a new instance's values. A Repeat schedule therefore has no chosen Date,
                        // and a Once schedule has Month and Day left at 0.
                        m_Schedule = new StructCp3000Scheduling();

                        m_Schedule.Name = scheduleName;
                        m_Schedule.Index = scheduleIndex;
                        m_Schedule.Days = new List<string>();

                        if (radioButtonSchedulingRepeat.Checked)
                        {
                            m_Schedule.Mode = ScheduleMode.Repeat;
                            // Month is the combo index: 0 is "All", and 1 onward follow the
                            // MonthOfYear names in order.
                            m_Schedule.Month = comboBoxMonths.SelectedIndex;

                            // comboBoxDay index 0 is the blank entry and index N holds the text
                            // "N", so a nonzero index is the day of the month itself. In that case
                            // Days stays an empty list.
                            if (comboBoxDay.SelectedIndex != 0)
                            {
                                m_Schedule.Day = comboBoxDay.SelectedIndex;
                            }
                            else
                            {
                                List<string> checkedListDays = new List<string>();

                                foreach (object itemChecked in checkedListBoxSchedulingDays.CheckedItems)
                                {
                                    // Stores the visible item text, for example "Monday", which
                                    // the weekday comparisons later match against DayOfWeek names.
                                    checkedListDays.Add(checkedListBoxSchedulingDays.GetItemText(itemChecked));
                                }

                                m_Schedule.Days = checkedListDays;
                            }
                        }
                        else
                        {
                            m_Schedule.Mode = ScheduleMode.Once;
                            m_Schedule.Date = dateTimePickerScheduling.Value;
                        }

                        // Hours stays in 12-hour form (1 to 12) and TimerAM carries the half of
                        // the day. Minutes parses the item text, so an item "07" becomes 7.
                        m_Schedule.Hours = Convert.ToInt32(comboBoxHours.SelectedItem.ToString());
                        m_Schedule.Minutes = Convert.ToInt32(comboBoxMinutes.SelectedItem.ToString());
                        m_Schedule.TimerAM = radioButtonSchedulingTimerAM.Checked;

                        bool isDuplicateSchedule = false;
                        string duplicateScheduleName = string.Empty;

                        ValidateDuplicateSchedule(ref isDuplicateSchedule, ref duplicateScheduleName);

                        if (isDuplicateSchedule)
                        {
                            MessageBox.Show("'" + duplicateScheduleName + "' has the same schedule properties.  Please reschedule.", "Duplicate Schedule Properties", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            success = true;
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Please enter schedule name.", "Missing Schedule Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exc)
            {
                string message = "Error in creating schedule in Novara CP3000.";

                MessageBox.Show(message, "Create Schedule", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(message + "\r\n" + exc.ToString());
            }

            return success;
        }

        /// <summary>
        /// Reports through the ref parameters the first schedule in m_ScheduleList that clashes
        /// with m_Schedule; both are left untouched when none does. Two passes run for each other
        /// schedule: an exact field match, then an overlap test between Once and Repeat kinds.
        /// </summary>
        private void ValidateDuplicateSchedule(ref bool sameSchedule, ref string sameScheduleName)
        {
            bool sameDaysOfWeek;
            bool sameSchedDateTime;
            int compareScheduleHours;
            int currentScheduleHours;

            foreach (StructCp3000Scheduling schedule in m_ScheduleList)
            {
                // Skips the entry with the same Index, so an edited schedule is not compared with
                // itself; a new schedule (Index 0) is compared with every entry whose Index is not
                // 0.
                if (schedule.Index != m_Schedule.Index)
                {
                    // First pass: every stored field equal, including the unused Date or Month/Day
                    // parts, which match when both schedules are of the same mode.
                    if (schedule.Mode == m_Schedule.Mode
                        && schedule.Date.Month == m_Schedule.Date.Month
                        && schedule.Date.Day == m_Schedule.Date.Day
                        && schedule.Date.Year == m_Schedule.Date.Year
                        && schedule.Date.DayOfWeek == m_Schedule.Date.DayOfWeek
                        && schedule.Month == m_Schedule.Month
                        && schedule.Day == m_Schedule.Day
                        && schedule.Hours == m_Schedule.Hours
                        && schedule.Minutes == m_Schedule.Minutes
                        && schedule.TimerAM == m_Schedule.TimerAM)
                    {
                        sameDaysOfWeek = false;

                        if (schedule.Mode == ScheduleMode.Repeat)
                        {
                            // A Repeat schedule with a specific day of the month already equals
                            // the other schedule on every compared field, so it clashes outright.
                            if (schedule.Day > 0)
                            {
                                sameDaysOfWeek = true;
                            }
                            else
                            {
                                // With weekday lists, any one shared day name is a clash; for
                                // example {Monday, Friday} against {Friday} matches on Friday.
                                foreach (string schedDayOfWeek in m_Schedule.Days)
                                {
                                    foreach (string day in schedule.Days)
                                    {
                                        if (day == schedDayOfWeek)
                                        {
                                            sameDaysOfWeek = true;
                                            break;
                                        }
                                    }

                                    if (sameDaysOfWeek)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Once schedules that matched every field share date and time exactly.
                            sameDaysOfWeek = true;
                        }

                        if (sameDaysOfWeek)
                        {
                            sameSchedule = true;
                            sameScheduleName = schedule.Name;
                            break;
                        }
                    }

                    // Second pass: same clock time, then decide whether the dates can fall on the
                    // same day.
                    if (schedule.Hours == m_Schedule.Hours
                        && schedule.Minutes == m_Schedule.Minutes
                        && schedule.TimerAM == m_Schedule.TimerAM)
                    {
                        sameSchedDateTime = false;

                        compareScheduleHours = schedule.Hours;
                        currentScheduleHours = m_Schedule.Hours;

                        // Converts to 24-hour form so IsFutureDateAndTime can compare with
                        // DateTime.Now.Hour, for example 12 AM to 0 and 3 PM to 15.
                        CalculateHours(ref compareScheduleHours, schedule.TimerAM);
                        CalculateHours(ref currentScheduleHours, m_Schedule.TimerAM);

                        // Master Mode is Once.  Check other schedules with Repeat.
                        if (m_Schedule.Mode == ScheduleMode.Once)
                        {
                            // Check other schedules with specific month and day

                            if (schedule.Mode == ScheduleMode.Repeat
                                && (schedule.Month == m_Schedule.Date.Month || schedule.Month == 0 || m_Schedule.Date.Month == 0)
                                && (schedule.Day == m_Schedule.Date.Day))
                            {
                                sameSchedDateTime = true;
                            }
                        }
                        else if (schedule.Mode == ScheduleMode.Once)
                        {
                            // Check if Once schedule has passed
                            if (IsFutureDateAndTime(schedule, compareScheduleHours)
                                && (schedule.Date.Month == m_Schedule.Month || m_Schedule.Month == 0)
                                && (schedule.Date.Day == m_Schedule.Day))
                            {
                                sameSchedDateTime = true;
                            }
                        }
                        else if (schedule.Month == m_Schedule.Month || schedule.Month == 0 || m_Schedule.Month == 0)
                        {
                            // Check other schedules with specific days

                            if (schedule.Day == m_Schedule.Day && schedule.Day > 0 && m_Schedule.Day > 0)
                            {
                                sameSchedDateTime = true;
                            }
                        }

                        if (sameSchedDateTime)
                        {
                            sameSchedule = true;
                            sameScheduleName = schedule.Name;
                            break;
                        }
                        else
                        {
                            // Master Mode is Once.  Check only other schedules with Repeat
                            if (m_Schedule.Mode == ScheduleMode.Once)
                            {
                                // Check if schedule has passed
                                if (IsFutureDateAndTime(m_Schedule, currentScheduleHours) && schedule.Mode == ScheduleMode.Repeat && (schedule.Month == m_Schedule.Date.Month || schedule.Month == 0) && schedule.Day == 0 && schedule.Days != null)
                                {
                                    foreach (string dayOfWeek in schedule.Days)
                                    {
                                        if (m_Schedule.Date.DayOfWeek.ToString().ToLower() == dayOfWeek.ToLower())
                                        {
                                            sameSchedDateTime = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            // Master Mode is Repeat.  Check other schedules with Once
                            else if (schedule.Mode == ScheduleMode.Once)
                            {
                                // Check if Once schedule has passed
                                if (IsFutureDateAndTime(schedule, compareScheduleHours))
                                {
                                    // Mirror of the case above with the roles swapped: the edited
                                    // Repeat schedule's weekdays are compared with the other
                                    // schedule's future Once date.
                                    if ((m_Schedule.Month == schedule.Date.Month || m_Schedule.Month == 0) && (m_Schedule.Day == 0 && m_Schedule.Days != null))
                                    {
                                        foreach (string dayOfWeek in m_Schedule.Days)
                                        {
                                            if (schedule.Date.DayOfWeek.ToString().ToLower() == dayOfWeek.ToLower())
                                            {
                                                sameSchedDateTime = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                            // Check other schedules with specific days of week
                            else if (schedule.Day == 0 && m_Schedule.Day == 0 && schedule.Days != null && m_Schedule.Days != null
                                && (schedule.Month == m_Schedule.Month || schedule.Month == 0 || m_Schedule.Month == 0))
                            {
                                foreach (string schedDayOfWeek in m_Schedule.Days)
                                {
                                    foreach (string day in schedule.Days)
                                    {
                                        if (day == schedDayOfWeek)
                                        {
                                            sameSchedDateTime = true;
                                            break;
                                        }
                                    }

                                    if (sameSchedDateTime)
                                    {
                                        break;
                                    }
                                }
                            }
                        }

                        if (sameSchedDateTime)
                        {
                            sameSchedule = true;
                            sameScheduleName = schedule.Name;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Expects hours in 24-hour form. It is true for a later date, or for today at a later hour
        /// or a later minute in the same hour. For example, 15:30 counts as future at 15:20 but not
        /// at 15:30.
        /// </summary>
        private bool IsFutureDateAndTime(StructCp3000Scheduling schedule, int hours)
        {
            bool isFuture = false;

            if (schedule.Date.Date > DateTime.Today.Date 
                || (schedule.Date.Date == DateTime.Today.Date && (hours > DateTime.Now.Hour 
                    || (hours == DateTime.Now.Hour && schedule.Minutes > DateTime.Now.Minute))))
            {
                isFuture = true;
            }

            return isFuture;
        }

        /// <summary>
        /// Maps a 12-hour value in place to 0–23: 12 AM becomes 0, 12 PM stays 12, and any other PM
        /// hour gains 12 (3 PM becomes 15).
        /// </summary>
        private void CalculateHours(ref int hours, bool timerAM)
        {
            if (hours == 12)
            {
                if (timerAM)
                {
                    hours -= 12;
                }
            }
            else
            {
                if (!timerAM)
                {
                    hours += 12;
                }
            }
        }

        /// <summary>
        /// Empties the lists PopulateControls fills, so items are not added twice; comboBoxDay is
        /// left as it is.
        /// </summary>
        private void ClearControls()
        {
            textBoxSchedulingScheduleName.Text = string.Empty;
            comboBoxMonths.Items.Clear();

            comboBoxHours.Items.Clear();
            comboBoxMinutes.Items.Clear();

            CheckUncheckAllSchedulingDays(false);
        }

        private void PopulateControls()
        {
            try
            {
                #region Populate Common Controls

                // Hour items are "1" to "12", so index 0, selected below by default, is 1 o'clock.
                for (int i = 1; i <= 12; i++)
                {
                    comboBoxHours.Items.Add(i.ToString());
                }

                for (int i = 0; i <= 59; i++)
                {
                    comboBoxMinutes.Items.Add(m_MiscFunctions.FormatMinutes(i));
                }

                for (int i = 1; i <= 31; i++)
                {
                    comboBoxDay.Items.Add(i.ToString());
                }

                List<string> monthList = new List<string>(Enum.GetNames(typeof(MonthOfYear)));

                foreach (string month in monthList)
                {
                    comboBoxMonths.Items.Add(month);
                }

                // "All" is inserted after the month names, putting it at index 0 and shifting each
                // month to its 1-based position, which is the value stored in Month.
                comboBoxMonths.Items.Insert(0, "All");
                comboBoxMonths.SelectedIndex = 0;

                // The blank first entry means "no specific day" and shifts the days so that index
                // equals day number.
                comboBoxDay.Items.Insert(0, string.Empty);
                comboBoxDay.SelectedIndex = 0;

                // Selecting the time raises SelectedIndexChanged, which also refreshes the time
                // preview label.
                comboBoxHours.SelectedIndex = 0;
                comboBoxMinutes.SelectedIndex = 0;

                #endregion

                if (m_Schedule.Name != null)
                {
                    textBoxSchedulingScheduleName.Text = m_Schedule.Name;

                    if (m_Schedule.Mode == ScheduleMode.Once)
                    {
                        radioButtonSchedulingOnce.Checked = true;
                        radioButtonSchedulingRepeat.Checked = false;
                        dateTimePickerScheduling.Value = m_Schedule.Date;
                    }
                    else if (m_Schedule.Mode == ScheduleMode.Repeat)
                    {
                        radioButtonSchedulingOnce.Checked = false;
                        // Checking Repeat raises its CheckedChanged handler, which sets the
                        // enabled state of the date, month, day and weekday controls. The weekday
                        // boxes are therefore checked after this line, not before.
                        radioButtonSchedulingRepeat.Checked = true;

                        comboBoxMonths.SelectedIndex = m_Schedule.Month;

                        if (m_Schedule.Day != 0)
                        {
                            // Setting a nonzero day while Repeat is checked raises
                            // comboBoxDay_SelectedIndexChanged, which disables and clears the
                            // weekday list.
                            comboBoxDay.SelectedIndex = m_Schedule.Day;
                        }
                        else
                        {
                            for (int i = 0; i < m_Schedule.Days.Count; i++)
                            {
                                for (int j = 0; j < checkedListBoxSchedulingDays.Items.Count; j++)
                                {
                                    if (checkedListBoxSchedulingDays.Items[j].ToString() == m_Schedule.Days[i])
                                    {
                                        checkedListBoxSchedulingDays.SetItemChecked(j, true);
                                    }
                                }
                            }
                        }
                    }

                    comboBoxHours.SelectedItem = m_Schedule.Hours.ToString();

                    // Minute items are matched by text, so values under 10 are looked up with a
                    // leading zero, for example "05".
                    if (m_Schedule.Minutes < 10)
                    {
                        comboBoxMinutes.SelectedItem = "0" + m_Schedule.Minutes.ToString();
                    }
                    else
                    {
                        comboBoxMinutes.SelectedItem = m_Schedule.Minutes.ToString();
                    }

                    radioButtonSchedulingTimerAM.Checked = m_Schedule.TimerAM;
                    radioButtonSchedulingTimerPM.Checked = !m_Schedule.TimerAM;
                }

                // Limits the date picker to the coming year, ending the day before the same date
                // next year.
                dateTimePickerScheduling.MaxDate = DateTime.Today.AddYears(1).AddDays(-1);
            }
            catch (Exception exc)
            {
                string message = "Error in populating schedule controls in Novara CP3000.";

                MessageBox.Show(message, "Populate Schedule Controls", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(message + "\r\n" + exc.ToString());
            }
        }

        private void CheckUncheckAllSchedulingDays(bool boolVal)
        {
            for (int i = 0; i < checkedListBoxSchedulingDays.Items.Count; i++)
            {
                checkedListBoxSchedulingDays.SetItemChecked(i, boolVal);
            }
        }

        /// <summary>
        /// Builds the preview text from the current selections, for example "3 : " plus the minute
        /// item plus " PM". A missing selection contributes an empty part instead of failing.
        /// </summary>
        private void DisplayTimeset()
        {
            try
            {
                string hour = string.Empty;

                if (comboBoxHours.SelectedItem != null)
                {
                    hour = comboBoxHours.SelectedItem.ToString() + " : ";
                }

                string minute = string.Empty;

                if (comboBoxMinutes.SelectedItem != null)
                {
                    minute = comboBoxMinutes.SelectedItem.ToString();
                }

                string timer = string.Empty;

                if (radioButtonSchedulingTimerAM.Checked)
                {
                    timer = radioButtonSchedulingTimerAM.Text;
                }
                else
                {
                    timer = radioButtonSchedulingTimerPM.Text;
                }

                labelSchedulingTimeSet.Text = hour + minute + " " + timer;
            }
            catch (Exception exc)
            {
                string message = "Error in display timeset in Novara CP3000.";

                MessageBox.Show(message, "Display timeset", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(message + "\r\n" + exc.ToString());
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Switching mode first routes through the Uncheck All button, then enables either the date
        /// picker (Once) or the month and day pickers (Repeat). The weekday list is enabled only
        /// for Repeat with no specific day chosen.
        /// </summary>
        private void radioButtonSchedulingRepeat_CheckedChanged(object sender, EventArgs e)
        {
            buttonSchedulingUncheckAllDays.PerformClick();

            dateTimePickerScheduling.Enabled = !radioButtonSchedulingRepeat.Checked;
            groupBoxSchedulingSelectDays.Enabled = (radioButtonSchedulingRepeat.Checked && comboBoxDay.SelectedIndex == 0) ? true : false;
            comboBoxMonths.Enabled = radioButtonSchedulingRepeat.Checked;

            comboBoxDay.Enabled = radioButtonSchedulingRepeat.Checked;
        }

        private void buttonSchedulingMonThruFri_Click(object sender, EventArgs e)
        {
            buttonSchedulingUncheckAllDays.PerformClick();

            // Items 0 to 4 are Monday to Friday in the checklist's fixed order.
            for (int i = 0; i < 5; i++)
            {
                checkedListBoxSchedulingDays.SetItemChecked(i, true);
            }
        }

        private void buttonSchedulingWeekends_Click(object sender, EventArgs e)
        {
            buttonSchedulingUncheckAllDays.PerformClick();

            // Items 5 and 6 are Saturday and Sunday.
            for (int i = 5; i <= 6; i++)
            {
                checkedListBoxSchedulingDays.SetItemChecked(i, true);
            }
        }

        private void buttonSchedulingCheckAllDays_Click(object sender, EventArgs e)
        {
            CheckUncheckAllSchedulingDays(true);
        }

        private void buttonSchedulingUncheckAllDays_Click(object sender, EventArgs e)
        {
            CheckUncheckAllSchedulingDays(false);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Save has no DialogResult of its own, so the form closes only when CreateSchedule
            // sets OK; on failure it stays open for correction.
            CreateSchedule();
        }

        private void comboBoxHours_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayTimeset();
        }

        private void comboBoxMinutes_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayTimeset();
        }

        /// <summary>
        /// AM and PM share a group, so choosing PM also unchecks AM and raises this handler; one
        /// handler covers both buttons.
        /// </summary>
        private void radioButtonSchedulingTimerAM_CheckedChanged(object sender, EventArgs e)
        {
            DisplayTimeset();
        }

        /// <summary>
        /// Picking a specific day of the month excludes weekday selection: the list is disabled and
        /// cleared. Choosing the blank entry enables it again, but only in Repeat mode.
        /// </summary>
        private void comboBoxDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioButtonSchedulingRepeat.Checked)
            {
                if (comboBoxDay.SelectedIndex != 0)
                {
                    groupBoxSchedulingSelectDays.Enabled = false;
                    CheckUncheckAllSchedulingDays(false);
                }
                else
                {
                    groupBoxSchedulingSelectDays.Enabled = true;
                }
            }
        }

        #endregion
    }
}
