#region .NET Namespace References

using System.Windows.Forms;

#endregion

#region Galridex Namespace References

using RenvoLin.Interface;
using RenvoLin.Logic;

#endregion

namespace RenvoLin.Forms
    {
    public partial class formGalridexTroubleShoot : Form
        {
        /// <summary>
        /// The window has no controls. The designer sets only its size, title and taskbar hiding.
        /// </summary>
        public formGalridexTroubleShoot()
            {
            InitializeComponent();
            }
        }
    }
