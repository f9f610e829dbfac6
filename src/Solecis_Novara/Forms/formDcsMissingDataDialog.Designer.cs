namespace Solecis_Novara.Forms
{
    partial class formDcsMissingDataDialog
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
            this.labelMessage = new System.Windows.Forms.Label();
            this.listBoxMissingData = new System.Windows.Forms.ListBox();
            this.labelQuestion = new System.Windows.Forms.Label();
            this.buttonContinue = new System.Windows.Forms.Button();
            this.buttonOpenLibrary = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(12, 9);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(440, 20);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "The device library data of the selected display is incomplete:";
            // 
            // listBoxMissingData
            // 
            this.listBoxMissingData.ColumnWidth = 215;
            this.listBoxMissingData.FormattingEnabled = true;
            this.listBoxMissingData.Location = new System.Drawing.Point(12, 32);
            this.listBoxMissingData.Name = "listBoxMissingData";
            this.listBoxMissingData.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBoxMissingData.Size = new System.Drawing.Size(440, 134);
            this.listBoxMissingData.TabIndex = 1;
            // 
            // labelQuestion
            // 
            this.labelQuestion.Location = new System.Drawing.Point(12, 172);
            this.labelQuestion.Name = "labelQuestion";
            this.labelQuestion.Size = new System.Drawing.Size(440, 32);
            this.labelQuestion.TabIndex = 2;
            this.labelQuestion.Text = "Continue without the missing data, or open the Device Library Manager to complete the device?";
            // 
            // buttonContinue
            // 
            this.buttonContinue.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonContinue.Location = new System.Drawing.Point(126, 212);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 3;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.UseVisualStyleBackColor = true;
            // 
            // buttonOpenLibrary
            // 
            this.buttonOpenLibrary.Location = new System.Drawing.Point(207, 212);
            this.buttonOpenLibrary.Name = "buttonOpenLibrary";
            this.buttonOpenLibrary.Size = new System.Drawing.Size(164, 23);
            this.buttonOpenLibrary.TabIndex = 4;
            this.buttonOpenLibrary.Text = "Open Device Library Manager";
            this.buttonOpenLibrary.UseVisualStyleBackColor = true;
            this.buttonOpenLibrary.Click += new System.EventHandler(this.buttonOpenLibrary_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(377, 212);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // formDcsMissingDataDialog
            // 
            this.AcceptButton = this.buttonContinue;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(464, 247);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOpenLibrary);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.labelQuestion);
            this.Controls.Add(this.listBoxMissingData);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formDcsMissingDataDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Missing Device Library Data";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.ListBox listBoxMissingData;
        private System.Windows.Forms.Label labelQuestion;
        private System.Windows.Forms.Button buttonContinue;
        private System.Windows.Forms.Button buttonOpenLibrary;
        private System.Windows.Forms.Button buttonCancel;
    }
}
