using System;
using System.Windows.Forms;

using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Start-up splash with the program's title, version and copyright. The caller writes its
    /// progress into labelSplashMessage and progressBar and closes the splash when done.
    /// </summary>
    public partial class FormSplash : Form
    {
        private IMiscFunctions m_MiscFunctions = new MiscFunctions();

        /// <summary>
        /// showProgressBar shows the bar under the message. autoClose closes the splash by itself
        /// after timerClose's interval; otherwise it stays until the caller closes it.
        /// </summary>
        public FormSplash(bool showProgressBar, bool autoClose)
        {
            InitializeComponent();

            labelTitle.Text = m_MiscFunctions.GetAppTitle();
            labelVersion.Text = "Version " + m_MiscFunctions.GetAppVersion();
            labelCopyright.Text = m_MiscFunctions.GetAppCopyright();

            progressBar.Visible = showProgressBar;
            timerClose.Enabled = autoClose;
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            timerClose.Enabled = false;
            this.Close();
        }
    }
}
