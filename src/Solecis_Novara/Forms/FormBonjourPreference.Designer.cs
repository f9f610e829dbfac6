namespace Solecis_Novara.Forms
{
    partial class FormBonjourPreference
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
            this.groupBoxPreference = new System.Windows.Forms.GroupBox();
            this.radioButtonDontUseBonjour = new System.Windows.Forms.RadioButton();
            this.radioButtonUseBonjour = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxPreference.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(12, 9);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(316, 44);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "Bonjour discovers the CP3000 devices on the network. Without Bonjour, devices are added by IP address.";
            // 
            // groupBoxPreference
            // 
            this.groupBoxPreference.Controls.Add(this.radioButtonDontUseBonjour);
            this.groupBoxPreference.Controls.Add(this.radioButtonUseBonjour);
            this.groupBoxPreference.Location = new System.Drawing.Point(12, 56);
            this.groupBoxPreference.Name = "groupBoxPreference";
            this.groupBoxPreference.Size = new System.Drawing.Size(316, 72);
            this.groupBoxPreference.TabIndex = 1;
            this.groupBoxPreference.TabStop = false;
            this.groupBoxPreference.Text = "Bonjour Preference";
            // 
            // radioButtonDontUseBonjour
            // 
            this.radioButtonDontUseBonjour.AutoSize = true;
            this.radioButtonDontUseBonjour.Location = new System.Drawing.Point(15, 44);
            this.radioButtonDontUseBonjour.Name = "radioButtonDontUseBonjour";
            this.radioButtonDontUseBonjour.Size = new System.Drawing.Size(181, 17);
            this.radioButtonDontUseBonjour.TabIndex = 1;
            this.radioButtonDontUseBonjour.Text = "Do not use Bonjour";
            this.radioButtonDontUseBonjour.UseVisualStyleBackColor = true;
            // 
            // radioButtonUseBonjour
            // 
            this.radioButtonUseBonjour.AutoSize = true;
            this.radioButtonUseBonjour.Checked = true;
            this.radioButtonUseBonjour.Location = new System.Drawing.Point(15, 21);
            this.radioButtonUseBonjour.Name = "radioButtonUseBonjour";
            this.radioButtonUseBonjour.Size = new System.Drawing.Size(213, 17);
            this.radioButtonUseBonjour.TabIndex = 0;
            this.radioButtonUseBonjour.TabStop = true;
            this.radioButtonUseBonjour.Text = "Use Bonjour to discover devices";
            this.radioButtonUseBonjour.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(172, 138);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(253, 138);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormBonjourPreference
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(340, 173);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.groupBoxPreference);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBonjourPreference";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bonjour Preference";
            this.groupBoxPreference.ResumeLayout(false);
            this.groupBoxPreference.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.GroupBox groupBoxPreference;
        private System.Windows.Forms.RadioButton radioButtonDontUseBonjour;
        private System.Windows.Forms.RadioButton radioButtonUseBonjour;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
