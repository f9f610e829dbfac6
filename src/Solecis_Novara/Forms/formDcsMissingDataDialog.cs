using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Lists the commands and settings the selected display's library entry lacks. Continue
    /// returns OK and programming goes on without them; Cancel stops; Open Device Library
    /// returns Cancel with StartDCSLibrary set, so the caller opens the library manager.
    /// </summary>
    public partial class formDcsMissingDataDialog : Form
    {
        private bool m_StartDCSLibrary;

        /// <summary>
        /// sectionsVisible lays the list out in side-by-side columns, for long lists.
        /// </summary>
        public formDcsMissingDataDialog(List<string> missingData, bool sectionsVisible)
        {
            InitializeComponent();

            m_StartDCSLibrary = false;

            listBoxMissingData.MultiColumn = sectionsVisible;
            foreach (string item in missingData)
            {
                listBoxMissingData.Items.Add(item);
            }
        }

        public bool StartDCSLibrary
        {
            get { return m_StartDCSLibrary; }
        }

        private void buttonOpenLibrary_Click(object sender, EventArgs e)
        {
            m_StartDCSLibrary = true;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
