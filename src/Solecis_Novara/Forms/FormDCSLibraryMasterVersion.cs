using System;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Edits the master library version string, e.g. "1.2.3". After OK, m_Version holds the new
    /// version.
    /// </summary>
    public partial class FormDCSLibraryMasterVersion : Form
    {
        /// <summary>
        /// The version shown when the dialog opens, replaced by the typed one on OK.
        /// </summary>
        public string m_Version;

        public FormDCSLibraryMasterVersion(string version)
        {
            InitializeComponent();

            m_Version = version;
            textBoxVersion.Text = version;
            textBoxVersion.SelectAll();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string version = textBoxVersion.Text.Trim();

            if (version.Length == 0)
            {
                MessageBox.Show("Please enter a version, for example 1.0.0.", "Library Version",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxVersion.Focus();
                return;
            }

            m_Version = version;
            this.DialogResult = DialogResult.OK;
        }
    }
}
