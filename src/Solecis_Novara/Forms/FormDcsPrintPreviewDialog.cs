using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Print preview of the PrintDocument set in Document, with the standard preview tool bar
    /// (print, zoom, pages).
    /// </summary>
    public partial class FormDcsPrintPreviewDialog : PrintPreviewDialog
    {
        public FormDcsPrintPreviewDialog()
        {
            InitializeComponent();
        }
    }
}
