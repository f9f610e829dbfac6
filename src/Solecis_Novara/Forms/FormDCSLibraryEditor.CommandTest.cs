/*
 * Opens a serial-port command test window from the library editor. The test form is created only
 * once and kept in m_FormSendDataTest; on first creation the main form scans for ports. On every
 * launch the current RS232 settings, the selected command and the known COM ports are pushed into
 * that form before it is shown or raised.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;


namespace Solecis_Novara.Forms
{
    public partial class FormDCSLibraryEditor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing until LaunchCommandTestForm has created the test form, so it is called only
        /// after that creation step.
        /// </summary>
        private void SetFormSendDataTestCOMProps()
        {
            if (m_FormSendDataTest != null)
            {
                m_DisplayLibraryProps.BaudRate = m_RS232Properties.RS232BaudRate;
                m_DisplayLibraryProps.NumDataBits = m_RS232Properties.RS232DataBits;
                m_DisplayLibraryProps.Parity = m_RS232Properties.RS232Parity;
                m_DisplayLibraryProps.FlowControl = m_RS232Properties.RS232FlowControl;
                m_DisplayLibraryProps.NumStopBits = m_RS232Properties.RS232StopBits;

                m_FormSendDataTest.DisplayLibraryProps = m_DisplayLibraryProps;
            }
        }

        private void LaunchCommandTestForm()
        {
            try
            {
                if (m_FormSendDataTest == null)
                {
                    m_FormSendDataTest = new FormSendDataThruCOMTest(ref m_PtrFormDcsMain);

                    this.Cursor = Cursors.WaitCursor;
                    // Scan for ports just like Config does, but don't show the message.
                    m_PtrFormDcsMain.ScanForApplicablePortMsg = true;
                    m_PtrFormDcsMain.ScanPortsIfNeeded();
                    // The flag is set back to false right after the scan, so it affects only this
                    // one scan.
                    m_PtrFormDcsMain.ScanForApplicablePortMsg = false;

                    this.Cursor = Cursors.Default;
                }

                // These values are pushed on every launch, not only at creation, so a reused
                // window always gets the editor's current settings and command.
                SetFormSendDataTestCOMProps();
                m_FormSendDataTest.SendData = m_CommandSelected;

                // The port list is passed only when it has entries; otherwise the test form keeps
                // whatever list it already holds.
                if (m_COMPortsAvailable != null && m_COMPortsAvailable.Count > 0)
                {
                    m_FormSendDataTest.COMPortsAvailable = m_COMPortsAvailable;
                }

                // A hidden form is shown, while a visible one is restored and raised, so repeated
                // clicks never open a second window.
                if (m_FormSendDataTest.Visible == false)
                {
                    m_FormSendDataTest.Show();
                }
                else
                {
                    m_FormSendDataTest.WindowState = FormWindowState.Normal;
                    m_FormSendDataTest.BringToFront();
                }
            }
            catch (Exception ex)
            {
                string msg = "Error in launching send command data test form.";
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // The user sees a short message, while the log gets the full exception text.
                m_IOAccess.LogExceptionError(msg + "\r\n" + ex.ToString());
            }
        }

        private void buttonSendCommandTest_Click(object sender, System.EventArgs e)
        {
            LaunchCommandTestForm();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
