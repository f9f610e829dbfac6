namespace Solecis_Novara.Forms
{
    partial class FormTestConvertInterrogFormula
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
            this.labelFormula = new System.Windows.Forms.Label();
            this.textBoxFormula = new System.Windows.Forms.TextBox();
            this.buttonConvert = new System.Windows.Forms.Button();
            this.labelCompiled = new System.Windows.Forms.Label();
            this.textBoxCompiled = new System.Windows.Forms.TextBox();
            this.labelResult = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelFormula
            // 
            this.labelFormula.AutoSize = true;
            this.labelFormula.Location = new System.Drawing.Point(12, 12);
            this.labelFormula.Name = "labelFormula";
            this.labelFormula.Size = new System.Drawing.Size(195, 13);
            this.labelFormula.TabIndex = 0;
            this.labelFormula.Text = "Formula (e.g. <1>&&<2>*'10'+'256'):";
            // 
            // textBoxFormula
            // 
            this.textBoxFormula.Location = new System.Drawing.Point(15, 30);
            this.textBoxFormula.Name = "textBoxFormula";
            this.textBoxFormula.Size = new System.Drawing.Size(310, 20);
            this.textBoxFormula.TabIndex = 1;
            // 
            // buttonConvert
            // 
            this.buttonConvert.Location = new System.Drawing.Point(331, 28);
            this.buttonConvert.Name = "buttonConvert";
            this.buttonConvert.Size = new System.Drawing.Size(75, 23);
            this.buttonConvert.TabIndex = 2;
            this.buttonConvert.Text = "Convert";
            this.buttonConvert.UseVisualStyleBackColor = true;
            this.buttonConvert.Click += new System.EventHandler(this.buttonConvert_Click);
            // 
            // labelCompiled
            // 
            this.labelCompiled.AutoSize = true;
            this.labelCompiled.Location = new System.Drawing.Point(12, 60);
            this.labelCompiled.Name = "labelCompiled";
            this.labelCompiled.Size = new System.Drawing.Size(285, 13);
            this.labelCompiled.TabIndex = 3;
            this.labelCompiled.Text = "Compiled bytes (function, data value, high byte, 2nd byte):";
            // 
            // textBoxCompiled
            // 
            this.textBoxCompiled.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCompiled.Location = new System.Drawing.Point(15, 78);
            this.textBoxCompiled.Multiline = true;
            this.textBoxCompiled.Name = "textBoxCompiled";
            this.textBoxCompiled.ReadOnly = true;
            this.textBoxCompiled.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxCompiled.Size = new System.Drawing.Size(391, 130);
            this.textBoxCompiled.TabIndex = 4;
            // 
            // labelResult
            // 
            this.labelResult.Location = new System.Drawing.Point(12, 216);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(313, 30);
            this.labelResult.TabIndex = 5;
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(331, 218);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // FormTestConvertInterrogFormula
            // 
            this.AcceptButton = this.buttonConvert;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(418, 253);
            this.Controls.Add(this.labelFormula);
            this.Controls.Add(this.textBoxFormula);
            this.Controls.Add(this.buttonConvert);
            this.Controls.Add(this.labelCompiled);
            this.Controls.Add(this.textBoxCompiled);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTestConvertInterrogFormula";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test / Convert Interrogation Formula";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFormula;
        private System.Windows.Forms.TextBox textBoxFormula;
        private System.Windows.Forms.Button buttonConvert;
        private System.Windows.Forms.Label labelCompiled;
        private System.Windows.Forms.TextBox textBoxCompiled;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.Button buttonClose;
    }
}
