using System;
using System.Windows.Forms;
using Solecis_Novara.Properties;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Lets the user choose whether Bonjour discovery is used for CP3000 devices. The choice is
    /// written to Settings.EnableBonjourPreference on OK; Cancel leaves the setting unchanged.
    /// </summary>
    public partial class FormBonjourPreference : Form
    {
        public FormBonjourPreference()
        {
            InitializeComponent();

            // The current preference is shown when the dialog opens.
            radioButtonUseBonjour.Checked = Settings.Default.EnableBonjourPreference;
            radioButtonDontUseBonjour.Checked = !Settings.Default.EnableBonjourPreference;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Settings.Default.EnableBonjourPreference = radioButtonUseBonjour.Checked;
            this.DialogResult = DialogResult.OK;
        }
    }
}
