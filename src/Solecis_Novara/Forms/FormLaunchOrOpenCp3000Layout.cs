using System;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Shown when devices are to be programmed but no project layout is loaded. The user either
    /// opens a saved layout file or launches the project device configuration to build one.
    /// ActionType is "OpenLayoutFile" or "LaunchLayout" after OK.
    /// </summary>
    public partial class FormLaunchOrOpenCp3000Layout : Form
    {
        private const string cActionOpenLayoutFile = "OpenLayoutFile";
        private const string cActionLaunchLayout = "LaunchLayout";

        private string m_ActionType = string.Empty;

        public string ActionType
        {
            get { return m_ActionType; }
        }

        public FormLaunchOrOpenCp3000Layout()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            m_ActionType = radioButtonOpenLayoutFile.Checked ? cActionOpenLayoutFile : cActionLaunchLayout;
            this.DialogResult = DialogResult.OK;
        }
    }
}
