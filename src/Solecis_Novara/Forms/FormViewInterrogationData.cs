using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Shows the interrogation data of the device on one serial port and lets the user tick the
    /// requests to program. On OK, InterrogationData carries the ticked request names in
    /// RequestNamesSelectedForProgramming (a new list); with none ticked every request is sent.
    /// In debug mode the request and status commands and the formulas are shown as well.
    /// </summary>
    public partial class FormViewInterrogationData : Form
    {
        private NovaraCp3000VarsStruct.StructInterrogationDeviceData m_InterrogationData;
        private bool m_DebugMode = false;

        public FormViewInterrogationData(NovaraCp3000VarsStruct.StructInterrogationDeviceData interrogationData)
        {
            InitializeComponent();

            m_InterrogationData = interrogationData;
            SetDeviceInfo();
        }

        public bool DebugMode
        {
            get { return m_DebugMode; }
            set
            {
                m_DebugMode = value;
                groupBoxDebugData.Visible = m_DebugMode;
                this.ClientSize = new System.Drawing.Size(this.ClientSize.Width,
                    m_DebugMode ? groupBoxDebugData.Bottom + 12 : groupBoxDebugData.Top);
            }
        }

        public NovaraCp3000VarsStruct.StructInterrogationDeviceData InterrogationData
        {
            get { return m_InterrogationData; }
        }

        private void SetDeviceInfo()
        {
            labelManufacturerValue.Text = m_InterrogationData.Manufacturer;
            labelDeviceTypeValue.Text = m_InterrogationData.DeviceType;
            labelModelValue.Text = m_InterrogationData.Model;
            labelPortValue.Text = m_InterrogationData.PortNumber.ToString();
            labelProtocolValue.Text = m_InterrogationData.Protocol;

            checkedListBoxRequests.Items.Clear();
            if (m_InterrogationData.RequestNameList != null)
            {
                foreach (string requestName in m_InterrogationData.RequestNameList)
                {
                    bool selected = (m_InterrogationData.RequestNamesSelectedForProgramming != null) &&
                                    m_InterrogationData.RequestNamesSelectedForProgramming.Contains(requestName);
                    checkedListBoxRequests.Items.Add(requestName, selected);
                }
            }

            listBoxStatusNames.Items.Clear();
            if (m_InterrogationData.StatusNameList != null)
            {
                foreach (string statusName in m_InterrogationData.StatusNameList)
                {
                    listBoxStatusNames.Items.Add(statusName);
                }
            }

            textBoxDebugData.Text = BuildDebugText();
            DebugMode = m_DebugMode;
        }

        /// <summary>
        /// One line per name with its command data, for requests, statuses and formulas. The name
        /// and data lists are indexed in step.
        /// </summary>
        private string BuildDebugText()
        {
            StringBuilder text = new StringBuilder();
            AppendNameDataList(text, "Requests", m_InterrogationData.RequestNameList, m_InterrogationData.RequestCommandsDataList);
            AppendNameDataList(text, "Statuses", m_InterrogationData.StatusNameList, m_InterrogationData.StatusCommandsDataList);
            AppendNameDataList(text, "Formulas", m_InterrogationData.FormulaNameList, m_InterrogationData.FormulaCommandsList);
            return text.ToString();
        }

        private void AppendNameDataList(StringBuilder text, string title, List<string> names, List<string> data)
        {
            text.Append(title + ":\r\n");
            if (names == null)
                return;

            for (int i = 0; i < names.Count; i++)
            {
                string dataStr = (data != null && i < data.Count) ? data[i] : string.Empty;
                text.Append("  " + names[i] + " = " + dataStr + "\r\n");
            }
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxRequests.Items.Count; i++)
                checkedListBoxRequests.SetItemChecked(i, true);
        }

        private void buttonClearAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxRequests.Items.Count; i++)
                checkedListBoxRequests.SetItemChecked(i, false);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A new list is stored, so the caller's copy is untouched when the dialog is
            // cancelled.
            List<string> selected = new List<string>();
            foreach (object item in checkedListBoxRequests.CheckedItems)
            {
                selected.Add(item.ToString());
            }
            m_InterrogationData.RequestNamesSelectedForProgramming = selected;
            this.DialogResult = DialogResult.OK;
        }
    }
}
