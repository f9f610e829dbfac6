using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// A small message box with a title and one header line, closed with OK.
    /// </summary>
    public partial class FormSimplePopupMessage : Form
    {
        public FormSimplePopupMessage()
        {
            InitializeComponent();
        }

        public string FormTitle
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public string MessageHeader
        {
            get { return labelMessageHeader.Text; }
            set { labelMessageHeader.Text = value; }
        }

        /// <summary>
        /// Centres the header line horizontally in the window. The label sizes itself to its text,
        /// so this is called after MessageHeader is set.
        /// </summary>
        public void CenterHeaderText()
        {
            int left = (this.ClientSize.Width - labelMessageHeader.Width) / 2;
            labelMessageHeader.Left = (left > 0) ? left : 0;
        }
    }
}
