using System.Drawing;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Shows an image at its actual size. The window fits the image, up to the screen's working
    /// area; a larger image can be scrolled.
    /// </summary>
    public partial class FormPictureBox : Form
    {
        public FormPictureBox(Image image)
        {
            InitializeComponent();

            pictureBoxImage.Image = image;

            if (image != null)
            {
                Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
                int width = System.Math.Min(image.Width + panelImage.Padding.Horizontal, workingArea.Width - 40);
                int height = System.Math.Min(image.Height + panelImage.Padding.Vertical, workingArea.Height - 40);
                this.ClientSize = new Size(System.Math.Max(width, 120), System.Math.Max(height, 40));
                this.Text = "Logo - W: " + image.Width.ToString() + ", H: " + image.Height.ToString();
            }
        }
    }
}
