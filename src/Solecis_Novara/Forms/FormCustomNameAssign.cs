using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Assigns RMS custom names to the request and status names of an interrogated device, and
    /// sets the response time out. Each original name is listed beside its custom name; an empty
    /// custom name means the original is used. The custom lists come back one entry per original
    /// name, in the same order. The lists passed in are copied, so Cancel leaves them unchanged.
    /// </summary>
    public partial class FormCustomNameAssign : Form
    {
        private List<string> m_OriginalRequestNameList;
        private List<string> m_OriginalStatusNameList;
        private List<string> m_CustomRequestNameList = new List<string>();
        private List<string> m_CustomStatusNameList = new List<string>();
        private short m_TimeOut;

        public FormCustomNameAssign(List<string> originalRequestNames, List<string> customRequestNames,
                                    List<string> originalStatusNames, List<string> customStatusNames, short timeOut)
        {
            InitializeComponent();

            m_OriginalRequestNameList = (originalRequestNames != null) ? originalRequestNames : new List<string>();
            m_OriginalStatusNameList = (originalStatusNames != null) ? originalStatusNames : new List<string>();
            m_CustomRequestNameList = MatchCustomList(m_OriginalRequestNameList, customRequestNames);
            m_CustomStatusNameList = MatchCustomList(m_OriginalStatusNameList, customStatusNames);
            m_TimeOut = timeOut;

            PopulateGrid(dataGridViewRequestNames, m_OriginalRequestNameList, m_CustomRequestNameList);
            PopulateGrid(dataGridViewStatusNames, m_OriginalStatusNameList, m_CustomStatusNameList);

            // A stored value outside the range of the box is shown at the nearest limit.
            decimal timeOutValue = timeOut;
            if (timeOutValue < numericUpDownTimeOut.Minimum)
                timeOutValue = numericUpDownTimeOut.Minimum;
            if (timeOutValue > numericUpDownTimeOut.Maximum)
                timeOutValue = numericUpDownTimeOut.Maximum;
            numericUpDownTimeOut.Value = timeOutValue;
        }

        public List<string> CustomRequestNameList
        {
            get { return m_CustomRequestNameList; }
        }

        public List<string> CustomStatusNameList
        {
            get { return m_CustomStatusNameList; }
        }

        public short TimeOut
        {
            get { return m_TimeOut; }
        }

        /// <summary>
        /// Returns a new custom list with one entry per original name: the existing custom name at
        /// that index, or an empty string.
        /// </summary>
        private List<string> MatchCustomList(List<string> originalNames, List<string> customNames)
        {
            List<string> matched = new List<string>();
            for (int i = 0; i < originalNames.Count; i++)
            {
                if (customNames != null && i < customNames.Count && customNames[i] != null)
                    matched.Add(customNames[i]);
                else
                    matched.Add(string.Empty);
            }
            return matched;
        }

        private void PopulateGrid(DataGridView grid, List<string> originalNames, List<string> customNames)
        {
            grid.Rows.Clear();
            for (int i = 0; i < originalNames.Count; i++)
            {
                grid.Rows.Add(new object[] { originalNames[i], customNames[i] });
            }
        }

        private List<string> ReadCustomNames(DataGridView grid)
        {
            List<string> customNames = new List<string>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow)
                    continue;
                object value = row.Cells[1].Value;
                customNames.Add((value != null) ? value.ToString().Trim() : string.Empty);
            }
            return customNames;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited before the names are read.
            dataGridViewRequestNames.EndEdit();
            dataGridViewStatusNames.EndEdit();

            m_CustomRequestNameList = ReadCustomNames(dataGridViewRequestNames);
            m_CustomStatusNameList = ReadCustomNames(dataGridViewStatusNames);
            m_TimeOut = (short)numericUpDownTimeOut.Value;
            this.DialogResult = DialogResult.OK;
        }

        private void buttonClearCustomNames_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridViewRequestNames.Rows)
                row.Cells[1].Value = string.Empty;
            foreach (DataGridViewRow row in dataGridViewStatusNames.Rows)
                row.Cells[1].Value = string.Empty;
        }
    }
}
