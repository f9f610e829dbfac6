/*
 * A dialog that edits the hours and minutes of one timeout entry and checks the choice against the
 * other entries. The constructor fills the hour and minute lists, selects the incoming time and
 * refreshes the preview label, and each selection change refreshes that label again. Save copies
 * the selected indexes into m_Timeout. It rejects 00:00 and any time already held by an entry of a
 * different type; otherwise it sets DialogResult to OK, which closes the form when it is shown as
 * a dialog. Each step catches its own exceptions, shows a message and logs the details.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solecis_Novara.IO_Access;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class FormTimeout : Form
    {
        private DcsIOAccess m_IOAccess = new DcsIOAccess();
        private IMiscFunctions m_MiscFunctions = new MiscFunctions();
        /// <summary>
        /// The constructor copies only TimeoutType into this value, and Time is written only in
        /// Save, so the returned time is meaningful only after Save succeeds.
        /// </summary>
        NovaraCp3000VarsStruct.StructCp3000Timeout m_Timeout = new NovaraCp3000VarsStruct.StructCp3000Timeout();
        /// <summary>
        /// The list reference is kept as given. Save compares against its entries but skips those
        /// with the same TimeoutType, so the entry being edited is never flagged as its own
        /// duplicate.
        /// </summary>
        List<NovaraCp3000VarsStruct.StructCp3000Timeout> m_TimeoutList;

        /// <summary>
        /// The caller reads this after the dialog returns OK to get the chosen type and time.
        /// </summary>
        public NovaraCp3000VarsStruct.StructCp3000Timeout Timeout
        {
            get { return m_Timeout; }
        }

        public FormTimeout(NovaraCp3000VarsStruct.StructCp3000Timeout timeout, List<NovaraCp3000VarsStruct.StructCp3000Timeout> timeoutList)
        {
            try
            {
                InitializeComponent();

                // Emptying the lists first keeps item index i equal to value i once
                // PopulateControls has filled them.
                ClearControls();

                m_Timeout.TimeoutType = timeout.TimeoutType;
                m_TimeoutList = timeoutList;

                PopulateControls();
                // This must run after PopulateControls, because setting SelectedIndex needs the
                // items to exist. An hour above 23 or a minute above 59 throws inside
                // SetDefaultValues, and that exception is caught there.
                SetDefaultValues(timeout);
                // The explicit refresh keeps the label correct even when a selection was not
                // changed and so raised no change event.
                DisplayTimeset();
            }
            catch (System.Exception ex)
            {
                string szMessage = "Error in loading timeout form in Novara CP3000.";
                MessageBox.Show(szMessage, "Loading Timeout Properties Form", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(szMessage + "\r\n" + ex.ToString());
            }
        }

        private void ClearControls()
        {
            comboBoxHours.Items.Clear();
            comboBoxMinutes.Items.Clear();
        }

        private void PopulateControls()
        {
            try
            {
                // Hours 0 to 23 are added in order, so the selected index is the hour itself, and
                // Save relies on this.
                for (int i = 0; i <= 23; i++)
                {
                    comboBoxHours.Items.Add(i.ToString());
                }

                for (int i = 0; i <= 59; i++)
                {
                    // The minute's display text comes from FormatMinutes, but its position in the
                    // list still equals the minute value.
                    comboBoxMinutes.Items.Add(m_MiscFunctions.FormatMinutes(i));
                }
            }
            catch (System.Exception ex)
            {
                string szMessage = "Error in populating timeout controls in Novara CP3000.";
                MessageBox.Show(szMessage, "Timeout Properties Form", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(szMessage + "\r\n" + ex.ToString());
            }
        }

        private void DisplayTimeset()
        {
            try
            {
                string szHours = string.Empty;
                // Either part may be unselected. With only hour 7 selected, the label reads "7 :
                // ".
                if (comboBoxHours.SelectedItem != null)
                    szHours = comboBoxHours.SelectedItem.ToString() + " : ";

                string szMinutes = string.Empty;
                if (comboBoxMinutes.SelectedItem != null)
                    szMinutes = comboBoxMinutes.SelectedItem.ToString();

                labelSchedulingTimeSet.Text = szHours + szMinutes;
            }
            catch (System.Exception ex)
            {
                string szMessage = "Error in displaying timeset in Novara CP3000.";
                MessageBox.Show(szMessage, "Timeout Properties Form", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(szMessage + "\r\n" + ex.ToString());
            }
        }

        private void SetDefaultValues(NovaraCp3000VarsStruct.StructCp3000Timeout timeout)
        {
            try
            {
                // Enum.GetName returns null for an undefined value. Replace then throws, so
                // neither combo box gets a selection.
                groupBoxTimeout.Text = Enum.GetName(typeof(NovaraCp3000VarsStruct.TimeoutType), timeout.TimeoutType).Replace("_", " ");

                comboBoxHours.SelectedIndex = timeout.Time.Hours;
                comboBoxMinutes.SelectedIndex = timeout.Time.Minutes;
            }
            catch (System.Exception ex)
            {
                string szMessage = "Error in setting default values in Novara CP3000.";
                MessageBox.Show(szMessage, "Timeout Properties Form", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(szMessage + "\r\n" + ex.ToString());
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                bool bProceed = false;

                m_Timeout.Time.Hours = comboBoxHours.SelectedIndex;
                m_Timeout.Time.Minutes = comboBoxMinutes.SelectedIndex;

                // A 0:00 time is refused, and the dialog stays open without a DialogResult.
                if (m_Timeout.Time.Hours == 0 && m_Timeout.Time.Minutes == 0)
                {
                    MessageBox.Show("Please set a time.", "Invalid Time", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Example: if type A is being set to 2:30 while type B already holds 2:30, the
                // message names B, focus returns to the hours list, and the loop stops at this
                // first clash.
                foreach (NovaraCp3000VarsStruct.StructCp3000Timeout timeout in m_TimeoutList)
                {
                    if (m_Timeout.TimeoutType != timeout.TimeoutType)
                    {
                        if (timeout.Time.Hours == m_Timeout.Time.Hours && timeout.Time.Minutes == m_Timeout.Time.Minutes)
                        {
                            string szTimeoutType = timeout.TimeoutType.ToString().Replace("_", " ");

                            MessageBox.Show("'" + szTimeoutType + "' has the same timeset.  Please set another time.", "Duplicate Timeout Time", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            comboBoxHours.Focus();
                            bProceed = true;
                            break;
                        }
                    }
                }

                // bProceed is true only after a clash. In that case DialogResult stays unset and
                // the form remains open.
                if (!bProceed)
                    this.DialogResult = DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                string szMessage = "Error in saving timeout properties in Novara CP3000.";
                MessageBox.Show(szMessage, "Timeout Properties Form", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_IOAccess.LogExceptionError(szMessage + "\r\n" + ex.ToString());
            }
        }

        private void comboBoxHours_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayTimeset();
        }

        private void comboBoxMinutes_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayTimeset();
        }
    }
}
