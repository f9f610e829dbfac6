/*
 * Pairs each of the ten 401/601 attenuation trackbars, four VGA and six video, with a MouseDown
 * handler that sets m_LockTrackBar and a MouseUp handler that passes the trackbar's current value
 * to SolecisMouseUpSendData. While the lock is set, the 12-byte feedback case in the receive timer
 * leaves all the trackbars alone, so device replies do not move a slider the user is dragging. The
 * handlers differ only in which trackbar they read.
 */
using System.Windows.Forms;
using Solecis_Novara.Logic;
using System.IO.Ports;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {

        #region Audio/Video Hanlders

        /// <summary>
        /// Every MouseDown here sets the same shared flag, so dragging any one slider blocks
        /// feedback for all ten.
        /// </summary>
        private void TrackBar1_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        /// <summary>
        /// Only the value is passed to SolecisMouseUpSendData, not which input it came from.
        /// </summary>
        private void TrackBar1_Switcher401AudioAttenVga1_MouseUp(object sender, MouseEventArgs e)
        {
            // send/save VGA1
            SolecisMouseUpSendData(this.trackBar401Vga1.Value);
        }

        private void TrackBar2_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        private void TrackBar2_MouseUp(object sender, MouseEventArgs e)
        {
            // send/save VGA2
            SolecisMouseUpSendData(this.trackBar401Vga2.Value);
        }

        private void TrackBar3_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        private void TrackBar3_MouseUp(object sender, MouseEventArgs e)
        {
            // send/save VGA3
            SolecisMouseUpSendData(this.trackBar401Vga3.Value);
        }

        private void TrackBar4_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        private void TrackBarSwitcher401AudioAttenVga4_MouseUp(object sender, MouseEventArgs e)
        {
            // send/save VGA4
            SolecisMouseUpSendData(this.trackBar401Vga4.Value);
        }

        private void TrackBar5_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        /// <summary>
        /// The handler names mix numbering schemes, so match each handler to its input by the
        /// trackbar field it reads.
        /// </summary>
        private void TrackBarSwitcher401AudioAttenVideo1_MouseUp(object sender, MouseEventArgs e)
        {
            // send/save Video1
            SolecisMouseUpSendData(this.trackBar401Video1.Value);
        }

        private void TrackBar6_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        private void TrackBarSwitcher401AudioAttenVideo2_MouseUp(object sender, MouseEventArgs e)
        {
            // send/save Video2
            SolecisMouseUpSendData(this.trackBar401Video2.Value);
        }

        private void TrackBar7_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        private void TrackBar7_Switcher401AudioAttenVideo3_MouseUp(object sender, MouseEventArgs e)
        {
            // send/save Video3
            SolecisMouseUpSendData(this.trackBar401Video3.Value);
        }

        private void TrackBar8_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        private void TrackBar8_Switcher401AudioAttenVideo4_MouseUp(object sender, MouseEventArgs e)
        {
            // send/save Video4
            SolecisMouseUpSendData(this.trackBar401Video4.Value);
        }

        private void TrackBar9_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        private void TrackBar9_Switcher401AudioAttenVideo5_MouseUp(object sender, MouseEventArgs e)
        {
            // send/save Video5
            SolecisMouseUpSendData(this.trackBar401Video5.Value);
        }

        private void TrackBar10_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        private void TrackBar10_MouseUp(object sender, MouseEventArgs e)
        {
            // send/save Video6
            SolecisMouseUpSendData(this.trackBar401Video6.Value);
        }
        #endregion
    }
}
