using System;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Tells the user that the Bonjour service is missing and asks whether to download it.
    /// DownloadBonjour is true only when the Download button closed the dialog.
    /// </summary>
    public partial class FormDownloadBonjour : Form
    {
        private bool m_DownloadBonjour = false;

        public bool DownloadBonjour
        {
            get { return m_DownloadBonjour; }
        }

        public FormDownloadBonjour()
        {
            InitializeComponent();
        }

        private void buttonDownload_Click(object sender, EventArgs e)
        {
            m_DownloadBonjour = true;
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            m_DownloadBonjour = false;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
