using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Shows the event script lines held in the panel's copy buffer. Clear empties the caller's
    /// list itself, which the caller checks after the dialog closes.
    /// </summary>
    public partial class formDCSClipboard : Form
    {
        private List<string> m_ClipboardBuffer;

        public formDCSClipboard(ref List<string> clipboardBuffer)
        {
            InitializeComponent();

            // The list object is shared with the caller, so clearing it here clears theirs.
            m_ClipboardBuffer = clipboardBuffer;

            DisplayBuffer();
        }

        private void DisplayBuffer()
        {
            listBoxClipboard.Items.Clear();
            foreach (string line in m_ClipboardBuffer)
            {
                listBoxClipboard.Items.Add(line);
            }

            labelCount.Text = m_ClipboardBuffer.Count.ToString() + " item(s) in the clipboard.";
            buttonClear.Enabled = (m_ClipboardBuffer.Count > 0);
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            m_ClipboardBuffer.Clear();
            DisplayBuffer();
        }
    }
}
