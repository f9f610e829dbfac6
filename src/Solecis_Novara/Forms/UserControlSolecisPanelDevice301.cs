/*
 * Two timer ticks for the 201/301 switcher: one queues the same fixed query on every tick, the
 * other only flips m_Flash for code that reads it.
 */
using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using System.IO.Ports;

namespace Solecis_Novara.Forms
{
    public partial class UserControlSolecisPanel : UserControl, IMessageFilter
    {
        #region Misc Handlers Switcher 201301

        private void timerQuerySwitcher201301_Tick(object sender, EventArgs e)
        {
            ComQueueAdd201301("9F 15 01 00 38 1C");
        }

        private void timerFlashSwitcher201301_Tick(object sender, EventArgs e)
        {
            m_Flash = !m_Flash;
        }

        #endregion
    }
}
