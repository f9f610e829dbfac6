using System;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Modeless progress and message box shared by the panels, the firmware update and the port
    /// scan. Callers set the caption, labelMain, labelProgressText and the progressBar range and
    /// value directly, and read ProgressCancelled when the cancel button is offered.
    /// </summary>
    public partial class formSolecisMessage : Form
    {
        private bool m_ProgressCancelled;
        private bool m_EnableCancel;

        public formSolecisMessage()
        {
            InitializeComponent();

            m_ProgressCancelled = false;
            m_EnableCancel = true;

            // The cancel button is offered only by callers that ask for it.
            SetButtonCancelVisible(false);
        }

        /// <summary>
        /// True hides the progress bar, so only the message is shown.
        /// </summary>
        public bool NoProgressBar
        {
            get { return !progressBar.Visible; }
            set { progressBar.Visible = !value; }
        }

        /// <summary>
        /// Enables or disables the cancel button; Reload applies it again.
        /// </summary>
        public bool EnableCancel
        {
            get { return m_EnableCancel; }
            set
            {
                m_EnableCancel = value;
                buttonCancel.Enabled = value;
            }
        }

        /// <summary>
        /// Set once the user clicks Cancel; it stays set until Reload.
        /// </summary>
        public bool ProgressCancelled
        {
            get { return m_ProgressCancelled; }
        }

        public void SetButtonCancelVisible(bool visible)
        {
            buttonCancel.Visible = visible;
        }

        /// <summary>
        /// Prepares the form for a new run: the cancel flag is cleared, the cancel button takes
        /// the EnableCancel state again and the bar goes back to its minimum.
        /// </summary>
        public void Reload()
        {
            m_ProgressCancelled = false;
            buttonCancel.Enabled = m_EnableCancel;
            progressBar.Value = progressBar.Minimum;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The form stays open; the caller sees the flag and ends its work.
            m_ProgressCancelled = true;
            buttonCancel.Enabled = false;
        }
    }
}
