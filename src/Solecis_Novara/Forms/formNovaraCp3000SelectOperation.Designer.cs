namespace Solecis_Novara.Forms
{
    partial class formNovaraCp3000SelectOperation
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
            this.listBoxOperation = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listBoxOperation
            // 
            this.listBoxOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxOperation.FormattingEnabled = true;
            this.listBoxOperation.IntegralHeight = false;
            this.listBoxOperation.Items.AddRange(new object[] {
            "Project Device Configuration",
            "Device Script",
            "All"});
            this.listBoxOperation.Location = new System.Drawing.Point(0, 0);
            this.listBoxOperation.Name = "listBoxOperation";
            this.listBoxOperation.Size = new System.Drawing.Size(184, 46);
            this.listBoxOperation.TabIndex = 0;
            this.listBoxOperation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxOperation_KeyDown);
            this.listBoxOperation.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxOperation_MouseClick);
            // 
            // formNovaraCp3000SelectOperation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(184, 46);
            this.Controls.Add(this.listBoxOperation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formNovaraCp3000SelectOperation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "New";
            this.VisibleChanged += new System.EventHandler(this.formNovaraCp3000SelectOperation_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxOperation;
    }
}
