namespace Solecis_Novara.Forms
{
    partial class FormAscToHexTool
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
            this.labelAscii = new System.Windows.Forms.Label();
            this.textBoxAscii = new System.Windows.Forms.TextBox();
            this.labelHex = new System.Windows.Forms.Label();
            this.textBoxHex = new System.Windows.Forms.TextBox();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelAscii
            // 
            this.labelAscii.AutoSize = true;
            this.labelAscii.Location = new System.Drawing.Point(12, 9);
            this.labelAscii.Name = "labelAscii";
            this.labelAscii.Size = new System.Drawing.Size(37, 13);
            this.labelAscii.TabIndex = 0;
            this.labelAscii.Text = "ASCII:";
            // 
            // textBoxAscii
            // 
            this.textBoxAscii.Location = new System.Drawing.Point(12, 25);
            this.textBoxAscii.Name = "textBoxAscii";
            this.textBoxAscii.Size = new System.Drawing.Size(400, 20);
            this.textBoxAscii.TabIndex = 1;
            this.textBoxAscii.TextChanged += new System.EventHandler(this.textBoxAscii_TextChanged);
            // 
            // labelHex
            // 
            this.labelHex.AutoSize = true;
            this.labelHex.Location = new System.Drawing.Point(12, 54);
            this.labelHex.Name = "labelHex";
            this.labelHex.Size = new System.Drawing.Size(29, 13);
            this.labelHex.TabIndex = 2;
            this.labelHex.Text = "Hex:";
            // 
            // textBoxHex
            // 
            this.textBoxHex.Location = new System.Drawing.Point(12, 70);
            this.textBoxHex.Multiline = true;
            this.textBoxHex.Name = "textBoxHex";
            this.textBoxHex.ReadOnly = true;
            this.textBoxHex.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxHex.Size = new System.Drawing.Size(400, 60);
            this.textBoxHex.TabIndex = 3;
            // 
            // buttonCopy
            // 
            this.buttonCopy.Location = new System.Drawing.Point(226, 140);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(105, 23);
            this.buttonCopy.TabIndex = 4;
            this.buttonCopy.Text = "Copy for Paste";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(337, 140);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormAscToHexTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 175);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.textBoxHex);
            this.Controls.Add(this.labelHex);
            this.Controls.Add(this.textBoxAscii);
            this.Controls.Add(this.labelAscii);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormAscToHexTool";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ASCII to Hex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAscToHexTool_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelAscii;
        private System.Windows.Forms.TextBox textBoxAscii;
        private System.Windows.Forms.Label labelHex;
        private System.Windows.Forms.TextBox textBoxHex;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonClose;
    }
}
