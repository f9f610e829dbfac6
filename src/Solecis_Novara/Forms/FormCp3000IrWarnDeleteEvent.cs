using System.Collections.Generic;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Warns that changing or clearing an IR file deletes the script events that use it, and lists
    /// those events. Yes confirms the deletion; No, or closing the dialog, keeps everything.
    /// </summary>
    public partial class FormCp3000IrWarnDeleteEvent : Form
    {
        public FormCp3000IrWarnDeleteEvent(string info, List<string> eventsToDelete)
        {
            InitializeComponent();

            pictureBoxWarning.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
            labelInfo.Text = info;

            listBoxEvents.Items.Clear();
            if (eventsToDelete != null)
            {
                foreach (string eventDesc in eventsToDelete)
                {
                    listBoxEvents.Items.Add(eventDesc);
                }
            }
        }
    }
}
