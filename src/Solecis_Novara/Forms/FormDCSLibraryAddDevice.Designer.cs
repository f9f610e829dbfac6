namespace Solecis_Novara.Forms
{
    partial class FormDCSLibraryAddDevice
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
            this.labelManufacturer = new System.Windows.Forms.Label();
            this.comboBoxManufacturer = new System.Windows.Forms.ComboBox();
            this.labelDeviceType = new System.Windows.Forms.Label();
            this.comboBoxDeviceType = new System.Windows.Forms.ComboBox();
            this.labelDeviceModel = new System.Windows.Forms.Label();
            this.textBoxDeviceModel = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelManufacturer
            // 
            this.labelManufacturer.AutoSize = true;
            this.labelManufacturer.Location = new System.Drawing.Point(12, 18);
            this.labelManufacturer.Name = "labelManufacturer";
            this.labelManufacturer.Size = new System.Drawing.Size(73, 13);
            this.labelManufacturer.TabIndex = 0;
            this.labelManufacturer.Text = "Manufacturer:";
            // 
            // comboBoxManufacturer
            // 
            this.comboBoxManufacturer.FormattingEnabled = true;
            this.comboBoxManufacturer.Location = new System.Drawing.Point(100, 15);
            this.comboBoxManufacturer.MaxLength = 20;
            this.comboBoxManufacturer.Name = "comboBoxManufacturer";
            this.comboBoxManufacturer.Size = new System.Drawing.Size(240, 21);
            this.comboBoxManufacturer.Sorted = true;
            this.comboBoxManufacturer.TabIndex = 1;
            this.comboBoxManufacturer.TextChanged += new System.EventHandler(this.Names_TextChanged);
            // 
            // labelDeviceType
            // 
            this.labelDeviceType.AutoSize = true;
            this.labelDeviceType.Location = new System.Drawing.Point(12, 48);
            this.labelDeviceType.Name = "labelDeviceType";
            this.labelDeviceType.Size = new System.Drawing.Size(71, 13);
            this.labelDeviceType.TabIndex = 2;
            this.labelDeviceType.Text = "Device Type:";
            // 
            // comboBoxDeviceType
            // 
            this.comboBoxDeviceType.FormattingEnabled = true;
            this.comboBoxDeviceType.Location = new System.Drawing.Point(100, 45);
            this.comboBoxDeviceType.MaxLength = 40;
            this.comboBoxDeviceType.Name = "comboBoxDeviceType";
            this.comboBoxDeviceType.Size = new System.Drawing.Size(240, 21);
            this.comboBoxDeviceType.Sorted = true;
            this.comboBoxDeviceType.TabIndex = 3;
            this.comboBoxDeviceType.TextChanged += new System.EventHandler(this.Names_TextChanged);
            // 
            // labelDeviceModel
            // 
            this.labelDeviceModel.AutoSize = true;
            this.labelDeviceModel.Location = new System.Drawing.Point(12, 78);
            this.labelDeviceModel.Name = "labelDeviceModel";
            this.labelDeviceModel.Size = new System.Drawing.Size(76, 13);
            this.labelDeviceModel.TabIndex = 4;
            this.labelDeviceModel.Text = "Device Model:";
            // 
            // textBoxDeviceModel
            // 
            this.textBoxDeviceModel.Location = new System.Drawing.Point(100, 75);
            this.textBoxDeviceModel.MaxLength = 20;
            this.textBoxDeviceModel.Name = "textBoxDeviceModel";
            this.textBoxDeviceModel.Size = new System.Drawing.Size(240, 20);
            this.textBoxDeviceModel.TabIndex = 5;
            this.textBoxDeviceModel.TextChanged += new System.EventHandler(this.Names_TextChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(184, 110);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(265, 110);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormDCSLibraryAddDevice
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(352, 145);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxDeviceModel);
            this.Controls.Add(this.labelDeviceModel);
            this.Controls.Add(this.comboBoxDeviceType);
            this.Controls.Add(this.labelDeviceType);
            this.Controls.Add(this.comboBoxManufacturer);
            this.Controls.Add(this.labelManufacturer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDCSLibraryAddDevice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Device";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelManufacturer;
        internal System.Windows.Forms.ComboBox comboBoxManufacturer;
        private System.Windows.Forms.Label labelDeviceType;
        internal System.Windows.Forms.ComboBox comboBoxDeviceType;
        private System.Windows.Forms.Label labelDeviceModel;
        internal System.Windows.Forms.TextBox textBoxDeviceModel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
