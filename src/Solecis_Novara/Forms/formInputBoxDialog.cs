using System;
using System.Windows.Forms;

namespace Solecis_Novara.Logic
{
    /// <summary>
    /// Prompt with one text box. InputResponse holds the typed text after OK, and an empty string
    /// after Cancel or closing the box.
    /// </summary>
    public partial class formInputBoxDialog : Form
    {
        private string m_InputResponse;

        /// <summary>
        /// prompt is the question shown above the text box, title the caption and defaultResponse
        /// the text the box starts with.
        /// </summary>
        public formInputBoxDialog(string prompt, string title, string defaultResponse)
        {
            InitializeComponent();

            m_InputResponse = string.Empty;

            labelPrompt.Text = prompt;
            this.Text = title;
            textBoxInput.Text = defaultResponse;
            textBoxInput.SelectAll();
        }

        public string InputResponse
        {
            get { return m_InputResponse; }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            m_InputResponse = textBoxInput.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            m_InputResponse = string.Empty;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
