namespace Solecis_Novara.Forms
{
    partial class FormAvxProgramOrFwUpgrade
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
            this.buttonProgramDevice = new System.Windows.Forms.Button();
            this.buttonFirmwareUpgrade = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.checkBoxDontAskAgain = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(12, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(380, 48);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "The firmware of the AVX-400-SP needs an upgrade. Program the device with the current firmware, or upgrade the firmware first?";
            // 
            // buttonProgramDevice
            // 
            this.buttonProgramDevice.Location = new System.Drawing.Point(12, 70);
            this.buttonProgramDevice.Name = "buttonProgramDevice";
            this.buttonProgramDevice.Size = new System.Drawing.Size(120, 23);
            this.buttonProgramDevice.TabIndex = 1;
            this.buttonProgramDevice.Text = "Program Device";
            this.buttonProgramDevice.UseVisualStyleBackColor = true;
            this.buttonProgramDevice.Click += new System.EventHandler(this.buttonProgramDevice_Click);
            // 
            // buttonFirmwareUpgrade
            // 
            this.buttonFirmwareUpgrade.Location = new System.Drawing.Point(142, 70);
            this.buttonFirmwareUpgrade.Name = "buttonFirmwareUpgrade";
            this.buttonFirmwareUpgrade.Size = new System.Drawing.Size(120, 23);
            this.buttonFirmwareUpgrade.TabIndex = 2;
            this.buttonFirmwareUpgrade.Text = "Upgrade Firmware";
            this.buttonFirmwareUpgrade.UseVisualStyleBackColor = true;
            this.buttonFirmwareUpgrade.Click += new System.EventHandler(this.buttonFirmwareUpgrade_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(317, 70);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // checkBoxDontAskAgain
            // 
            this.checkBoxDontAskAgain.AutoSize = true;
            this.checkBoxDontAskAgain.Location = new System.Drawing.Point(12, 105);
            this.checkBoxDontAskAgain.Name = "checkBoxDontAskAgain";
            this.checkBoxDontAskAgain.Size = new System.Drawing.Size(150, 17);
            this.checkBoxDontAskAgain.TabIndex = 4;
            this.checkBoxDontAskAgain.Text = "Do not ask me again";
            this.checkBoxDontAskAgain.UseVisualStyleBackColor = true;
            // 
            // FormAvxProgramOrFwUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(404, 134);
            this.Controls.Add(this.checkBoxDontAskAgain);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonFirmwareUpgrade);
            this.Controls.Add(this.buttonProgramDevice);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAvxProgramOrFwUpgrade";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Program Device or Upgrade Firmware";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Button buttonProgramDevice;
        private System.Windows.Forms.Button buttonFirmwareUpgrade;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.CheckBox checkBoxDontAskAgain;
    }
}
