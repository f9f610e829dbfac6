namespace Solecis_Novara.Forms
{
    partial class FormPromptOverrideCp3KDeviceList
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
            this.labelSenders = new System.Windows.Forms.Label();
            this.numericUpDownSenders = new System.Windows.Forms.NumericUpDown();
            this.labelReceivers = new System.Windows.Forms.Label();
            this.numericUpDownReceivers = new System.Windows.Forms.NumericUpDown();
            this.checkBoxUseLocalIP = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReceivers)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(12, 9);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(280, 30);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "The virtual senders replace the list of devices tagged for programming. Receivers listen on port 815 and up.";
            // 
            // labelSenders
            // 
            this.labelSenders.AutoSize = true;
            this.labelSenders.Location = new System.Drawing.Point(12, 50);
            this.labelSenders.Name = "labelSenders";
            this.labelSenders.Size = new System.Drawing.Size(148, 13);
            this.labelSenders.TabIndex = 1;
            this.labelSenders.Text = "Number of device senders:";
            // 
            // numericUpDownSenders
            // 
            this.numericUpDownSenders.Location = new System.Drawing.Point(212, 48);
            this.numericUpDownSenders.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownSenders.Name = "numericUpDownSenders";
            this.numericUpDownSenders.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownSenders.TabIndex = 2;
            this.numericUpDownSenders.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelReceivers
            // 
            this.labelReceivers.AutoSize = true;
            this.labelReceivers.Location = new System.Drawing.Point(12, 78);
            this.labelReceivers.Name = "labelReceivers";
            this.labelReceivers.Size = new System.Drawing.Size(155, 13);
            this.labelReceivers.TabIndex = 3;
            this.labelReceivers.Text = "Number of device receivers:";
            // 
            // numericUpDownReceivers
            // 
            this.numericUpDownReceivers.Location = new System.Drawing.Point(212, 76);
            this.numericUpDownReceivers.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownReceivers.Name = "numericUpDownReceivers";
            this.numericUpDownReceivers.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownReceivers.TabIndex = 4;
            this.numericUpDownReceivers.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxUseLocalIP
            // 
            this.checkBoxUseLocalIP.AutoSize = true;
            this.checkBoxUseLocalIP.Checked = true;
            this.checkBoxUseLocalIP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUseLocalIP.Location = new System.Drawing.Point(15, 106);
            this.checkBoxUseLocalIP.Name = "checkBoxUseLocalIP";
            this.checkBoxUseLocalIP.Size = new System.Drawing.Size(127, 17);
            this.checkBoxUseLocalIP.TabIndex = 5;
            this.checkBoxUseLocalIP.Text = "Use local IP address";
            this.checkBoxUseLocalIP.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(136, 134);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(217, 134);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormPromptOverrideCp3KDeviceList
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(304, 169);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelSenders);
            this.Controls.Add(this.numericUpDownSenders);
            this.Controls.Add(this.labelReceivers);
            this.Controls.Add(this.numericUpDownReceivers);
            this.Controls.Add(this.checkBoxUseLocalIP);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPromptOverrideCp3KDeviceList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Virtual Senders / Receivers";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSenders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReceivers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Label labelSenders;
        private System.Windows.Forms.NumericUpDown numericUpDownSenders;
        private System.Windows.Forms.Label labelReceivers;
        private System.Windows.Forms.NumericUpDown numericUpDownReceivers;
        private System.Windows.Forms.CheckBox checkBoxUseLocalIP;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
