/*
 * Shows one grid row per device-programming job, with its name, percent progress and status, and
 * keeps the failed and successful counts. The caller sets ProgressMax, builds the rows with
 * SetObjectList, then calls UpdateThreadStatus as each job reports. It calls IncrementFailedCtr
 * and SetSuccessCtr for the totals, and the FailedProgramList and FailedReasonList setters once
 * failures are known. UpdateThreadStatus collects completed device names, and the print and save
 * buttons write them out together with the failed names. Closing through Close or Re-Program
 * resets the counters and lists, and afterwards the caller reads DoReProgramUnsuccessfulDevices to
 * decide whether to run the failed devices again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;

using Solecis_Novara.Logic;
using Solecis_Novara.Forms;

namespace Solecis_Novara.Forms
{
    public partial class FormMultiThread : Form
    {
        private UserControlNovaraCp3000 m_UserControlCp3K;
        private List<string> m_FailedProgramList = new List<string>();
        private List<string> m_PassedProgramList = new List<string>();
        private List<string> m_FailedReasonList = new List<string>();
        /// <summary>
        /// Fallback maximum for the percentage, used when a thread object's own ProgressMax is 0.
        /// </summary>
        private int m_ProgressMax;
        /// <summary>
        /// Becomes true only in btnReProgram_Click, and only after the reset there has cleared it.
        /// The caller reads it through DoReProgramUnsuccessfulDevices.
        /// </summary>
        private bool m_ReprogramUnsuccessfulDevices;
        /// <summary>
        /// Created on first display and reused on later displays, with its lists refreshed each
        /// time.
        /// </summary>
        private FormListItems m_FormFailedItems;
        /// <summary>
        /// Raised by IncrementFailedCtr and set back to 0 by ResetProcessDataAndGUI; SetSuccessCtr
        /// subtracts it from the item count.
        /// </summary>
        private int m_FailedCtr;
        private int m_ItemsProgramCount;  //# of items to be used for % calc
        private MiscFunctions m_MiscFunc = new MiscFunctions();
        /// <summary>
        /// These two headings are shared by the printed page and the saved text file.
        /// </summary>
        private static string m_UnsuccessfulHeaderMessage = "Unsuccessful Devices";
        private static string m_SuccessfulHeaderMessage = "Successful Devices";

        public FormMultiThread(UserControlNovaraCp3000 ucNovaraCp3K)
        {
            InitializeComponent();
            m_UserControlCp3K = ucNovaraCp3K;
        }

        public string FormTitle
        {
            set { this.Text = value; }
        }

        public string HeaderMessage
        {
            set { labelHeaderMsg.Text = value; }
        }

        public int ProgressMax
        {
            set { m_ProgressMax = value; }
        }

        /// <summary>
        /// Button.PerformClick raises Click only when the button can be selected, so this has no
        /// effect while panelFailed is still disabled.
        /// </summary>
        public void ReprogramFailedDevices()
        {
            btnReProgram.PerformClick();
        }

        /// <summary>
        /// The count is not kept up to date automatically, so call this after the failures are
        /// counted. For example, 10 items and 3 failures show "7".
        /// </summary>
        public void SetSuccessCtr()
        {
            labelSuccessCtr.Text = Convert.ToString(m_ItemsProgramCount - m_FailedCtr);
       }

        public void IncrementFailedCtr()
        {
            m_FailedCtr++;
            labelFailedCtr.Text = m_FailedCtr.ToString();
        }

        /// <summary>
        /// The setter keeps the caller's list object itself. Enabling panelFailed turns on
        /// Re-Program and Display Failed and makes Close ask for confirmation.
        /// </summary>
        public List<string> FailedProgramList
        {
            set
            {
                m_FailedProgramList = value;
                panelFailed.Enabled = true;
            }
        }

        public List<string> FailedReasonList
        {
            set
            {
                m_FailedReasonList = value;
            }
        }

        public bool PanelNormalButtonsEnabled
        {
            set
            {
                panelNormalButtons.Enabled = value;
            }
        }

        public void DoDisplayFailed()
        {
            btnDisplayFailed.PerformClick();
        }

        public bool DoReProgramUnsuccessfulDevices
        {
            get { return m_ReprogramUnsuccessfulDevices; }
        }

        /// <summary>
        /// Replaces all rows. The list's Count becomes the total that SetSuccessCtr subtracts
        /// failures from.
        /// </summary>
        public void SetObjectList(List<DeviceThreadObject> progThreadObjectList)
        {
            ClearDataGridView();
            m_ItemsProgramCount = progThreadObjectList.Count;
            foreach (DeviceThreadObject progThreadObj in progThreadObjectList)
            {
                AddThreadObject(progThreadObj);
            }
        }

        public void AddThreadObject(DeviceThreadObject progThreadObject)
        {
            // A failure here shows a message box instead of throwing, so the remaining objects in
            // SetObjectList are still added.
            try
            {
                int rowIndex = dataGridViewInfo.Rows.Add();
                DataGridViewRow dataGridviewRow = dataGridViewInfo.Rows[rowIndex];
                dataGridviewRow.Cells["ColumnName"].Value = progThreadObject.Name;
                // The leading spaces pad the percentage text; UpdateThreadStatus writes the same
                // format.
                dataGridviewRow.Cells["ColumnProgress"].Value = "      " + GetProgressPercentage(progThreadObject).ToString() + "%";
                dataGridviewRow.Cells["ColumnStatus"].Value = GetProgStatus(progThreadObject.Status);
            }
            catch (Exception)
            {
                string message = "Error adding threadObject to dataGridView.";
                MessageBox.Show(message, "MultiThread Form", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Updates the first row whose name matches, ignoring case; the break means later rows with
        /// the same name are left as they are. When no row matches, nothing changes. A row whose
        /// name cell is null throws inside the try and ends in the message box.
        /// </summary>
        public void UpdateThreadStatus(DeviceThreadObject progThreadObject)
        {
            try
	        {
                foreach (DataGridViewRow item in dataGridViewInfo.Rows)
                {
                    if (item.Cells["ColumnName"].Value.ToString().ToLower() == progThreadObject.Name.ToLower())
                    {
                        item.Cells["ColumnProgress"].Value = "      " + GetProgressPercentage(progThreadObject).ToString() + "%";
                        // A non-empty progress description is shown in place of the status name.
                        if (progThreadObject.ProgressDesc.Length > 0)
                        {
                            item.Cells["ColumnStatus"].Value = progThreadObject.ProgressDesc;
                        }
                        else
                        {
                            item.Cells["ColumnStatus"].Value = GetProgStatus(progThreadObject.Status);
                        }

                        //Change color of text if Unsuccessfully Programmed, otherwise add to passed list..
                        if (GetProgStatus(progThreadObject.Status) == ProgrammingStatus.Unsuccessful.ToString())
                        {
                            // Unsuccessful rows are only colored red here; names reach the failed
                            // list only through the FailedProgramList setter.
                            foreach (DataGridViewCell cell in item.Cells)
                            {
                                cell.Style.ForeColor = Color.Red;
                            }
                        }
                        else if (GetProgStatus(progThreadObject.Status) == ProgrammingStatus.Complete.ToString())
                        {
                            // Every call that reports Complete appends, so a device reported
                            // complete twice is listed twice in the printout and the saved file.
                            m_PassedProgramList.Add(progThreadObject.Name);
                        }
                        
                        break;
                    }
                }
	        }
            catch (Exception)
            {
                string message = "Error updating thread status in thread monitor.";
                MessageBox.Show(message, "MultiThread Form", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Shows the failed names and their reasons modally, and blocks until that dialog closes.
        /// </summary>
        public void DisplayFailedListItems()
        {
            if (m_FormFailedItems == null)
            {
                m_FormFailedItems = new FormListItems();
            }
            m_FormFailedItems.FormTitle = "Programmed Unsuccessful";
            m_FormFailedItems.HeaderMessage = "Device(s) Unsuccessfully Programmed";
            m_FormFailedItems.ListDeviceItems = m_FailedProgramList;
            m_FormFailedItems.ListReasonFailed = m_FailedReasonList;
            m_FormFailedItems.ShowDialog();
        }

        public void FocusDisplayFailed()
        {
            btnDisplayFailed.Focus();
        }

        public void FocusDisplayClose()
        {
            buttonClose.Focus();
        }

        /// <summary>
        /// Only InProgress gets a spaced label. Every other status keeps its enum name, which lets
        /// UpdateThreadStatus compare the result with ProgrammingStatus.Unsuccessful.ToString() and
        /// Complete.ToString().
        /// </summary>
        private string GetProgStatus(ProgrammingStatus progStatus)
        {
            string strStatus;

            if (progStatus == ProgrammingStatus.InProgress)
            {
                strStatus = "In Progress";
            }
            else
            {
                strStatus = progStatus.ToString();
            }
            return strStatus;
        }
        
        private void ClearDataGridView()
        {
            dataGridViewInfo.Rows.Clear();
        }

        /// <summary>
        /// Uses the object's own ProgressMax when it is nonzero, and otherwise the form-wide
        /// m_ProgressMax. When both are 0 it returns 0 without dividing. For example, ProgressCtr
        /// 50 with object max 0 and form max 200 gives 0.25, which becomes 25. A counter above the
        /// maximum gives more than 100.
        /// </summary>
        private int GetProgressPercentage(DeviceThreadObject progThreadObject)
        {
            int progPercentage = 0;
            if (progThreadObject.ProgressMax > 0 || m_ProgressMax > 0)
            {
                int progMax = progThreadObject.ProgressMax;
                if (progMax == 0)
                {
                    progMax = m_ProgressMax;
                }

                Double progPercentageDbl = ((Double)progThreadObject.ProgressCtr / (Double)progMax);
                progPercentage = Convert.ToInt32(progPercentageDbl * 100);
            }
            return progPercentage;
        }

        /// <summary>
        /// An enabled panelFailed is what marks that failures were reported. The confirmation
        /// defaults to No, so pressing Enter does not close the form.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (panelFailed.Enabled)
            {
                string message = "There were device(s) unsuccessfuly programmed, are\r\nyou sure you want to continue without re-program ?";
                if (MessageBox.Show(message, "Continue without Re-Program", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    ResetProcessDataAndGUI();
                    Close();
                }
            }
            else
            {
                ResetProcessDataAndGUI();
                Close();
            }
        }

        private void btnDisplayFailed_Click(object sender, EventArgs e)
        {
            DisplayFailedListItems();
        }

        /// <summary>
        /// The order matters: the reset sets the flag to false, so it must be set to true after the
        /// reset and before closing.
        /// </summary>
        private void btnReProgram_Click(object sender, EventArgs e)
        {
            ResetProcessDataAndGUI();
            m_ReprogramUnsuccessfulDevices = true;
            Close();
        }

        /// <summary>
        /// Clear empties the same list objects the caller passed in, not copies. The failure
        /// reasons and the grid rows are left as they are. Both button panels end up disabled, so
        /// the caller re-enables the normal buttons through PanelNormalButtonsEnabled.
        /// </summary>
        private void ResetProcessDataAndGUI()
        {
            labelSuccessCtr.Text = "0";
            labelFailedCtr.Text = "0";
            m_FailedCtr = 0;
            m_FailedProgramList.Clear();
            m_PassedProgramList.Clear();
            panelFailed.Enabled = false;
            m_ReprogramUnsuccessfulDevices = false;
            panelNormalButtons.Enabled = false;
        }

        /// <summary>
        /// Each time the form loads it starts with zero counters, empty lists and disabled buttons.
        /// </summary>
        private void FormMultiThread_Load(object sender, EventArgs e)
        {
            ResetProcessDataAndGUI();
        }

        /// <summary>
        /// printDialog1 is never shown; the document just takes its PrinterSettings, then opens in
        /// the preview dialog.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            PrintDocument Doc = new PrintDocument();
            Doc.PrintPage += new PrintPageEventHandler(Doc_PrintPage);

            printDialog1.Document = Doc;

            FormDcsPrintPreviewDialog ppd = new FormDcsPrintPreviewDialog();

            Doc.PrinterSettings = printDialog1.PrinterSettings;
            ppd.Document = Doc;
            ppd.ShowDialog();
        }

        /// <summary>
        /// Everything is drawn on a single page because HasMorePages is never set. The failed
        /// section comes first, then the successful one, and each is drawn only when its list has
        /// entries.
        /// </summary>
        private void Doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font PrintFont = new Font("Arial", 10);
            Font HeaderMsgFont = new Font("Arial", 20);
            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;
            float lineHeight = PrintFont.GetHeight(e.Graphics);

            //UNSUCCESSFUL LIST
            if (m_FailedProgramList.Count > 0)
            {
                // Each heading is placed 10 units below the current line and centered as Left +
                // (Width − measured width) / 2. Names then follow one font line height apart.
                SizeF boundsMessage = e.Graphics.MeasureString(m_UnsuccessfulHeaderMessage, HeaderMsgFont, e.MarginBounds.Width);
                e.Graphics.DrawString(m_UnsuccessfulHeaderMessage, HeaderMsgFont, Brushes.Black,
                    (float)e.MarginBounds.Left + (e.MarginBounds.Width - boundsMessage.Width) / 2, (topMargin += 10));
                topMargin += HeaderMsgFont.GetHeight(e.Graphics);

                for (int i = 0; i < m_FailedProgramList.Count; i++)
                {
                    e.Graphics.DrawString(m_FailedProgramList[i], PrintFont, Brushes.Black,
                        leftMargin, topMargin);
                    topMargin += lineHeight;
                }
            }

            //SUCCESSFUL LIST
            if (m_PassedProgramList.Count > 0)
            {
                SizeF boundsMessage = e.Graphics.MeasureString(m_SuccessfulHeaderMessage, HeaderMsgFont, e.MarginBounds.Width);
                e.Graphics.DrawString(m_SuccessfulHeaderMessage, HeaderMsgFont, Brushes.Black,
                    (float)e.MarginBounds.Left + (e.MarginBounds.Width - boundsMessage.Width) / 2, (topMargin += 10));
                topMargin += HeaderMsgFont.GetHeight(e.Graphics);

                for (int i = 0; i < m_PassedProgramList.Count; i++)
                {
                    e.Graphics.DrawString(m_PassedProgramList[i], PrintFont, Brushes.Black,
                        leftMargin, topMargin);
                    topMargin += lineHeight;
                }
            }
        }

        private void buttonSaveList_Click(object sender, EventArgs e)
        {
            string savedFileName = string.Empty;

            // The dialog is opened in the common app-data folder with a default name prefix; the
            // method returns true and fills savedFileName when the user picks a file.
            if (m_MiscFunc.SaveFileDialog(
                "List of Programmed Devices File (*.txt)|*.txt|All files (*.*)|*.*",
                ref savedFileName,
                "txt",
                m_MiscFunc.GetNovaraDataCommonAppDataFolder(),
                @"Nov3KProgrammedList_"))
            {
                if (savedFileName != string.Empty)
                {
                    // An existing file is overwritten. The finally block closes the writer even
                    // when a write fails, and the write error is only shown to the user.
                    StreamWriter streamWriter =
                        new StreamWriter(savedFileName, false/*dont append, overwrite instead*/);

                    try
                    {
                        if (m_FailedProgramList.Count > 0)
                        {
                            streamWriter.Write(m_UnsuccessfulHeaderMessage + "\r\n");
                            streamWriter.Write("--------------------\r\n\r\n");
                            for (int i = 0; i < m_FailedProgramList.Count; i++)
                            {
                                streamWriter.Write(m_FailedProgramList[i] + "\r\n");
                            }
                            streamWriter.Write("\r\n");
                        }

                        if (m_PassedProgramList.Count > 0)
                        {
                            streamWriter.Write(m_SuccessfulHeaderMessage + "\r\n");
                            streamWriter.Write("------------------\r\n\r\n");
                            for (int i = 0; i < m_PassedProgramList.Count; i++)
                            {
                                streamWriter.Write(m_PassedProgramList[i] + "\r\n");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        streamWriter.Close();
                    }
                }
            }
        }
    }
}
