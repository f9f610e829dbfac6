/*
 * Shows a read-only, two-column grid of device names and reasons, and can print the same list.
 * Callers set the write-only properties before the form is shown, because the Load handler reads
 * the fields once to build the rows. A non-empty GlobalReason fills every row; otherwise row i
 * takes entry i of ListReasonFailed when there is one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;
using System.Drawing.Printing;

namespace Solecis_Novara.Forms
{
    public partial class FormListItems : Form
    {
        #region Member Variables
        /// <summary>
        /// When true, reason cells are drawn in red in the grid; the printout does not use this
        /// flag.
        /// </summary>
        private bool m_RedTextForReasonMsg;
        private List<string> m_ListDeviceItems = new List<string>();
        private List<string> m_ListReasonFailed = new List<string>();
        /// <summary>
        /// Empty means each row takes its own entry from the reason list.
        /// </summary>
        private string m_GlobalReason = string.Empty;
        #endregion

        #region Form Event Functions
        public FormListItems()
        {
            InitializeComponent();
        }

        public string FormTitle
        {
            set { this.Text = value; }
        }

        public string HeaderMessage
        {
            set { this.labelHeaderMsg.Text = value; }
        }

        public string HeaderStatus
        {
            // Renames the header of the reason column, which is column 1.
            set { this.dataGridViewInfo.Columns[1].HeaderText = value; }
        }

        public bool RedTextForReasonMsg
        {
            set { m_RedTextForReasonMsg = value; }
        }

        public System.Drawing.ContentAlignment MessageHeaderTextAlign
        {
            set { this.labelHeaderMsg.TextAlign = value; }
        }

        public string GlobalReason
        {
            set { m_GlobalReason = value; }
        }

        /// <summary>
        /// The number of grid rows and printed lines comes from this list, so reasons beyond its
        /// count are never shown.
        /// </summary>
        public List<string> ListDeviceItems
        {
            set { m_ListDeviceItems = value; }
            get { return m_ListDeviceItems; }
        }

        public List<string> ListReasonFailed
        {
            set { m_ListReasonFailed = value; }
            get { return m_ListReasonFailed; }
        }

        private void FormListItems_Load(object sender, EventArgs e)
        {
            dataGridViewInfo.Rows.Clear();
            for (int i = 0; i < m_ListDeviceItems.Count; i++)
            {
                dataGridViewInfo.Rows.Add();
                dataGridViewInfo.Rows[i].Cells[0].Value = m_ListDeviceItems[i];
                if(m_GlobalReason.Length > 0)
                {
                    dataGridViewInfo.Rows[i].Cells[1].Value = m_GlobalReason;
                    if(m_RedTextForReasonMsg == true)
                        dataGridViewInfo.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    // The inner loop acts only when j equals i, so row i gets reason i; with 3
                    // devices and 2 reasons, row 2 keeps an empty reason cell.
                    for (int j = 0; j < m_ListReasonFailed.Count; j++)
                    {
                        if (i == j)
                        {
                            dataGridViewInfo.Rows[j].Cells[1].Value = m_ListReasonFailed[j];
                            if (m_RedTextForReasonMsg == true)
                                dataGridViewInfo.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
                        }
                    }//for inner loop
                }
            }//for outer loop
        }
        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // A new document is made on each click, with the page handler attached before the
            // dialog and Print.
            PrintDocument doc = new PrintDocument();
            doc.PrintPage +=
                new PrintPageEventHandler(this.Doc_PrintPage);
            printDialog1.Document = doc;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // Print the document. 
                doc.Print();
            }
        }

        private void Doc_PrintPage(Object sender, PrintPageEventArgs e)
        {
            Font printFont = new Font("Arial", 10);
            Font printFontHeader = new Font("Arial", 20);
            string strTemp = "Unsuccessful Devices";

            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;
            // Despite its name, this holds the height of one line of printFont and is used as the
            // vertical step per row.
            float linesPerPage = printFont.GetHeight(e.Graphics);
            SizeF strSize = e.Graphics.MeasureString(strTemp, printFontHeader, e.MarginBounds.Width);

            // The title is centred between the margins at a fixed y of 35, whatever the top margin
            // is.
            e.Graphics.DrawString(strTemp, printFontHeader, Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - strSize.Width) / 2, 35);
            topMargin += printFontHeader.GetHeight(e.Graphics);

            string strReason = string.Empty;
            for (int i = 0; i < m_ListDeviceItems.Count; i++)
            {
                strReason = string.Empty;
                if (m_GlobalReason.Length > 0)
                {
                    strReason = m_GlobalReason;
                }
                else if (i < m_ListReasonFailed.Count && m_ListReasonFailed[i] != null)
                {
                    strReason = m_ListReasonFailed[i].ToString();
                }

                // Every row is drawn during this one page event, each as the name, a colon and the
                // reason.
                e.Graphics.DrawString(m_ListDeviceItems[i].ToString() + ": " + strReason, printFont, Brushes.Black, leftMargin, topMargin);
                topMargin = topMargin + linesPerPage;

            }
            topMargin = topMargin + linesPerPage;
        }
    }
}
