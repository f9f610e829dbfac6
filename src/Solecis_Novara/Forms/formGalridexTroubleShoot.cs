/*
 * Form that only builds its designer layout: a fixed-size window titled TroubleShoot with no
 * controls, hidden from the taskbar.
 */
#region .NET Namespace References

using System.Windows.Forms;

#endregion

#region Galridex Namespace References

using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

#endregion

namespace Solecis_Novara.Forms
    {
    public partial class formGalridexTroubleShoot : Form
        {
        public formGalridexTroubleShoot()
            {
            InitializeComponent();
            }
        }
    }
