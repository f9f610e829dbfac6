namespace Solecis_Novara.Forms
    {
    partial class formGalridexTroubleShoot
        {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        private void InitializeComponent()
            {
            this.SuspendLayout();
            // 
            // formGalridexTroubleShoot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "formGalridexTroubleShoot";
            this.ShowInTaskbar = false;
            this.Text = "TroubleShoot";
            this.ResumeLayout(false);
            }
        }
    }
