namespace Solecis_Novara.Forms
{
    partial class FormDownloadBonjour
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelMissingBonjour = new System.Windows.Forms.Label();
            this.labelDownloadInfo = new System.Windows.Forms.Label();
            this.buttonDownload = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMissingBonjour
            // 
            this.labelMissingBonjour.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMissingBonjour.Location = new System.Drawing.Point(12, 9);
            this.labelMissingBonjour.Name = "labelMissingBonjour";
            this.labelMissingBonjour.Size = new System.Drawing.Size(336, 20);
            this.labelMissingBonjour.TabIndex = 0;
            this.labelMissingBonjour.Text = "Bonjour Service is not installed on this computer.";
            // 
            // labelDownloadInfo
            // 
            this.labelDownloadInfo.Location = new System.Drawing.Point(12, 33);
            this.labelDownloadInfo.Name = "labelDownloadInfo";
            this.labelDownloadInfo.Size = new System.Drawing.Size(336, 58);
            this.labelDownloadInfo.TabIndex = 1;
            this.labelDownloadInfo.Text = "Bonjour is needed to discover devices on the network. Choose Download to open the Bonjour download page; the application then closes so that Bonjour can be installed.";
            // 
            // buttonDownload
            // 
            this.buttonDownload.Location = new System.Drawing.Point(192, 100);
            this.buttonDownload.Name = "buttonDownload";
            this.buttonDownload.Size = new System.Drawing.Size(75, 23);
            this.buttonDownload.TabIndex = 2;
            this.buttonDownload.Text = "Download";
            this.buttonDownload.UseVisualStyleBackColor = true;
            this.buttonDownload.Click += new System.EventHandler(this.buttonDownload_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(273, 100);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormDownloadBonjour
            // 
            this.AcceptButton = this.buttonDownload;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(360, 135);
            this.Controls.Add(this.labelMissingBonjour);
            this.Controls.Add(this.labelDownloadInfo);
            this.Controls.Add(this.buttonDownload);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDownloadBonjour";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Missing Bonjour";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelMissingBonjour;
        private System.Windows.Forms.Label labelDownloadInfo;
        private System.Windows.Forms.Button buttonDownload;
        private System.Windows.Forms.Button buttonCancel;
    }
}
