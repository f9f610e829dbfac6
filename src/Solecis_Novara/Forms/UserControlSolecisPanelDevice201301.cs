/*
 * Wraps UpdateTrackbarMouseUp201301 once for each audio input trackbar: aux, PC1, PC2 and video 1
 * to 3. Each wrapper passes the trackbar by ref, that input's command constant, 128 and the
 * caller's unlock flag.
 */
using System.Windows.Forms;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        /// <summary>
        /// The mouse-up handlers in the trackbar file call these wrappers with true.
        /// </summary>
        private void SetTrackbarAux_201301(bool unlockTrackbar)
        {
            UpdateTrackbarMouseUp201301(ref TrackBarAux_2010301, cAudioAuxCommand, 128, unlockTrackbar);
        }

        private void SetTrackbarPc1_201301(bool unlockTrackbar)
        {
            UpdateTrackbarMouseUp201301(ref TrackBarPc1_2010301, cAudioPc1Command, 128, unlockTrackbar);
        }

        private void SetTrackbarPc2_201301(bool unlockTrackbar)
        {
            UpdateTrackbarMouseUp201301(ref TrackBarPc2_2010301, cAudioPc2Command, 128, unlockTrackbar);
        }

        private void SetTrackbarVideo1_201301(bool unlockTrackbar)
        {
            UpdateTrackbarMouseUp201301(ref TrackBarVideo1_2010301, cAudioVideo1Command, 128, unlockTrackbar);
        }

        private void SetTrackbarVideo2_201301(bool unlockTrackbar)
        {
            UpdateTrackbarMouseUp201301(ref TrackBarVideo2_2010301, cAudioVideo2Command, 128, unlockTrackbar);
        }

        private void SetTrackbarVideo3_201301(bool unlockTrackbar)
        {
            UpdateTrackbarMouseUp201301(ref TrackBarVideo3_2010301, cAudioVideo3Command, 128, unlockTrackbar);
        }
    }
}
