using System;
using System.Windows.Forms;

using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Help ▸ About: the program's title, version, copyright and company, read from the assembly
    /// attributes, and the installed master library version.
    /// </summary>
    public partial class FormAbout : Form
    {
        private IMiscFunctions m_MiscFunctions = new MiscFunctions();

        public FormAbout()
        {
            InitializeComponent();

            this.Text = "About " + m_MiscFunctions.GetAppTitle();
            labelTitle.Text = m_MiscFunctions.GetAppTitle();
            labelVersion.Text = "Version " + m_MiscFunctions.GetAppVersion();
            labelCopyright.Text = m_MiscFunctions.GetAppCopyright();
            labelCompany.Text = m_MiscFunctions.GetAppCompany();

            // An empty value means no master library version is registered on this machine.
            string libraryVersion = m_MiscFunctions.GetCALLABEXLibraryVersion();
            if (string.IsNullOrEmpty(libraryVersion))
            {
                libraryVersion = "not installed";
            }
            labelLibraryVersion.Text = "Master library version: " + libraryVersion;
        }
    }
}
