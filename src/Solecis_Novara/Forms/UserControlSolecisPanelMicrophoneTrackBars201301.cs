/*
 * Wraps the 201/301 mic trackbars. Volume and gain go through UpdateTrackbarMouseUp201301 with 128
 * and 255, while bass, mid and treble go through UpdateMicTrackbarMouseUp201301 with 0. Each
 * wrapper passes the trackbar by ref and the caller's unlock flag.
 */
using System.Windows.Forms;
using Solecis_Novara.Logic;
using System.IO.Ports;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        private void SetTrackbarMicVol_201301(bool unlockTrackbar)
        {
            UpdateTrackbarMouseUp201301(ref TrackBarMicVol_2010301, cMicVolumeCommand, 128, unlockTrackbar);
        }

        private void SetTrackbarMicGain_201301(bool unlockTrackbar)
        {
            UpdateTrackbarMouseUp201301(ref TrackBarMicGain_2010301, cMicGainCommand, 255, unlockTrackbar);
        }

        /// <summary>
        /// The tone controls use the mic-specific update method, unlike volume and gain.
        /// </summary>
        private void SetTrackbarBass_201301(bool unlockTrackbar)
        {
            UpdateMicTrackbarMouseUp201301(ref TrackBarMicBass_2010301, cMicBassCommand, 0, unlockTrackbar);
        }

        private void SetTrackbarMid_201301(bool unlockTrackbar)
        {
            UpdateMicTrackbarMouseUp201301(ref TrackBarMicMid_2010301, cMicMidCommand, 0, unlockTrackbar);
        }

        private void SetTrackbarTreble_201301(bool unlockTrackbar)
        {
            UpdateMicTrackbarMouseUp201301(ref TrackBarMicTreble_2010301, cMicTrebleCommand, 0, unlockTrackbar);
        }
    }
}
