/*
 * Pairs each 201/301 trackbar with MouseDown and MouseUp handlers. The six input trackbars set
 * m_LockTrackBar on press, while the five mic trackbars set m_LockMicBar, so the two groups have
 * separate locks. Every MouseUp calls the matching SetTrackbar wrapper with true, which passes the
 * trackbar by ref to the shared update method.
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
        /// m_LockTrackBar is also the flag the 401/601 feedback path checks, so a press here blocks
        /// 401/601 trackbar updates too.
        /// </summary>
        private void TrackBar2_pc2_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        /// <summary>
        /// Passes true for unlockTrackbar on release.
        /// </summary>
        private void TrackBar2_pc2_MouseUp(object sender, MouseEventArgs e)
        {
            SetTrackbarPc2_201301(true);
        }

        private void TrackBar1_pc1_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        private void TrackBar1_pc1_MouseUp(object sender, MouseEventArgs e)
        {
            SetTrackbarPc1_201301(true);
        }

        private void TrackBar3_v1_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        private void TrackBar3_v1_MouseUp(object sender, MouseEventArgs e)
        {
            SetTrackbarVideo1_201301(true);
        }

        private void TrackBar4_v2_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        private void TrackBar4_v2_MouseUp(object sender, MouseEventArgs e)
        {
            SetTrackbarVideo2_201301(true);
        }

        private void TrackBar5_v3_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        private void TrackBar5_v3_MouseUp(object sender, MouseEventArgs e)
        {
            SetTrackbarVideo3_201301(true);
        }

        private void TrackBar6_aux_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockTrackBar = true;
        }

        private void TrackBar6_aux_MouseUp(object sender, MouseEventArgs e)
        {
            SetTrackbarAux_201301(true);
        }

        #endregion

        #region Mic Can Hanlders

        #region All Updated to new UpdateTrackbarMouseUp method
        /// <summary>
        /// The mic trackbars use m_LockMicBar, so pressing one leaves m_LockTrackBar untouched.
        /// </summary>
        private void TrackBar7_MicVol_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockMicBar = true;
        }

        private void TrackBar7_MicVol_MouseUp(object sender, MouseEventArgs e)
        {
            SetTrackbarMicVol_201301(true);
        }
        // -------------------------------------
        private void TrackBar8_MicGain_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockMicBar = true;
        }

        /// <summary>
        /// Gain is the only mic control whose wrapper passes 255; the others pass 128 or 0.
        /// </summary>
        private void TrackBar8_MicGain_MouseUp(object sender, MouseEventArgs e)
        {
            SetTrackbarMicGain_201301(true);
        }
        // --------------------------------------
        private void TrackBar9_bass_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockMicBar = true;
        }

        private void TrackBar9_bass_MouseUp(object sender, MouseEventArgs e)
        {
            SetTrackbarBass_201301(true);
        }
        // -------------------------------------
        private void TrackBar10_mid_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockMicBar = true;
        }

        private void TrackBar10_mid_MouseUp(object sender, MouseEventArgs e)
        {
            SetTrackbarMid_201301(true);
        }
        // --------------------------------------
        private void TrackBar11_treble_MouseDown(object sender, MouseEventArgs e)
        {
            // stop processing trackbar data
            m_LockMicBar = true;
        }

        /// <summary>
        /// Treble, like bass and mid, goes through the mic-specific update method.
        /// </summary>
        private void TrackBar11_treble_MouseUp(object sender, MouseEventArgs e)
        {
            SetTrackbarTreble_201301(true);
        }
        #endregion
        #endregion
    }
}
