namespace Solecis_Novara.Forms
{
    partial class FormLaunchOrOpenCp3000Layout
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
            this.labelInfo = new System.Windows.Forms.Label();
            this.radioButtonOpenLayoutFile = new System.Windows.Forms.RadioButton();
            this.radioButtonLaunchLayout = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(12, 9);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(336, 32);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "No project device configuration layout is loaded. Devices to program are tagged in a layout.";
            // 
            // radioButtonOpenLayoutFile
            // 
            this.radioButtonOpenLayoutFile.AutoSize = true;
            this.radioButtonOpenLayoutFile.Checked = true;
            this.radioButtonOpenLayoutFile.Location = new System.Drawing.Point(24, 50);
            this.radioButtonOpenLayoutFile.Name = "radioButtonOpenLayoutFile";
            this.radioButtonOpenLayoutFile.Size = new System.Drawing.Size(232, 17);
            this.radioButtonOpenLayoutFile.TabIndex = 1;
            this.radioButtonOpenLayoutFile.TabStop = true;
            this.radioButtonOpenLayoutFile.Text = "Open a project device configuration file";
            this.radioButtonOpenLayoutFile.UseVisualStyleBackColor = true;
            // 
            // radioButtonLaunchLayout
            // 
            this.radioButtonLaunchLayout.AutoSize = true;
            this.radioButtonLaunchLayout.Location = new System.Drawing.Point(24, 74);
            this.radioButtonLaunchLayout.Name = "radioButtonLaunchLayout";
            this.radioButtonLaunchLayout.Size = new System.Drawing.Size(271, 17);
            this.radioButtonLaunchLayout.TabIndex = 2;
            this.radioButtonLaunchLayout.Text = "Launch the project device configuration to create one";
            this.radioButtonLaunchLayout.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(192, 104);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(273, 104);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormLaunchOrOpenCp3000Layout
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(360, 139);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.radioButtonOpenLayoutFile);
            this.Controls.Add(this.radioButtonLaunchLayout);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLaunchOrOpenCp3000Layout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Project Device Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.RadioButton radioButtonOpenLayoutFile;
        private System.Windows.Forms.RadioButton radioButtonLaunchLayout;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
