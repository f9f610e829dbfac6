namespace Solecis_Novara.Forms
{
    partial class formDCSLegacyLibraryRename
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
            this.groupBoxNewNames = new System.Windows.Forms.GroupBox();
            this.labelManufacturer = new System.Windows.Forms.Label();
            this.textBoxManufacturer = new System.Windows.Forms.TextBox();
            this.labelDeviceType = new System.Windows.Forms.Label();
            this.textBoxDeviceType = new System.Windows.Forms.TextBox();
            this.labelDeviceModel = new System.Windows.Forms.Label();
            this.textBoxDeviceModel = new System.Windows.Forms.TextBox();
            this.groupBoxLegacyNames = new System.Windows.Forms.GroupBox();
            this.labelLegacyManufacturer = new System.Windows.Forms.Label();
            this.labelLegacyManufacturerValue = new System.Windows.Forms.Label();
            this.labelLegacyDeviceType = new System.Windows.Forms.Label();
            this.labelLegacyDeviceTypeValue = new System.Windows.Forms.Label();
            this.labelLegacyDeviceModel = new System.Windows.Forms.Label();
            this.labelLegacyDeviceModelValue = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonRenameGotoNext = new System.Windows.Forms.Button();
            this.buttonRenameGotoNextUndefined = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxNewNames.SuspendLayout();
            this.groupBoxLegacyNames.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxNewNames
            // 
            this.groupBoxNewNames.Controls.Add(this.labelManufacturer);
            this.groupBoxNewNames.Controls.Add(this.textBoxManufacturer);
            this.groupBoxNewNames.Controls.Add(this.labelDeviceType);
            this.groupBoxNewNames.Controls.Add(this.textBoxDeviceType);
            this.groupBoxNewNames.Controls.Add(this.labelDeviceModel);
            this.groupBoxNewNames.Controls.Add(this.textBoxDeviceModel);
            this.groupBoxNewNames.Location = new System.Drawing.Point(12, 12);
            this.groupBoxNewNames.Name = "groupBoxNewNames";
            this.groupBoxNewNames.Size = new System.Drawing.Size(340, 110);
            this.groupBoxNewNames.TabIndex = 0;
            this.groupBoxNewNames.TabStop = false;
            this.groupBoxNewNames.Text = "Device Library Names";
            // 
            // labelManufacturer
            // 
            this.labelManufacturer.AutoSize = true;
            this.labelManufacturer.Location = new System.Drawing.Point(10, 25);
            this.labelManufacturer.Name = "labelManufacturer";
            this.labelManufacturer.Size = new System.Drawing.Size(73, 13);
            this.labelManufacturer.TabIndex = 0;
            this.labelManufacturer.Text = "Manufacturer:";
            // 
            // textBoxManufacturer
            // 
            this.textBoxManufacturer.Location = new System.Drawing.Point(100, 22);
            this.textBoxManufacturer.Name = "textBoxManufacturer";
            this.textBoxManufacturer.Size = new System.Drawing.Size(228, 20);
            this.textBoxManufacturer.TabIndex = 1;
            // 
            // labelDeviceType
            // 
            this.labelDeviceType.AutoSize = true;
            this.labelDeviceType.Location = new System.Drawing.Point(10, 53);
            this.labelDeviceType.Name = "labelDeviceType";
            this.labelDeviceType.Size = new System.Drawing.Size(71, 13);
            this.labelDeviceType.TabIndex = 2;
            this.labelDeviceType.Text = "Device Type:";
            // 
            // textBoxDeviceType
            // 
            this.textBoxDeviceType.Location = new System.Drawing.Point(100, 50);
            this.textBoxDeviceType.Name = "textBoxDeviceType";
            this.textBoxDeviceType.Size = new System.Drawing.Size(228, 20);
            this.textBoxDeviceType.TabIndex = 3;
            // 
            // labelDeviceModel
            // 
            this.labelDeviceModel.AutoSize = true;
            this.labelDeviceModel.Location = new System.Drawing.Point(10, 81);
            this.labelDeviceModel.Name = "labelDeviceModel";
            this.labelDeviceModel.Size = new System.Drawing.Size(76, 13);
            this.labelDeviceModel.TabIndex = 4;
            this.labelDeviceModel.Text = "Device Model:";
            // 
            // textBoxDeviceModel
            // 
            this.textBoxDeviceModel.Location = new System.Drawing.Point(100, 78);
            this.textBoxDeviceModel.Name = "textBoxDeviceModel";
            this.textBoxDeviceModel.Size = new System.Drawing.Size(228, 20);
            this.textBoxDeviceModel.TabIndex = 5;
            // 
            // groupBoxLegacyNames
            // 
            this.groupBoxLegacyNames.Controls.Add(this.labelLegacyManufacturer);
            this.groupBoxLegacyNames.Controls.Add(this.labelLegacyManufacturerValue);
            this.groupBoxLegacyNames.Controls.Add(this.labelLegacyDeviceType);
            this.groupBoxLegacyNames.Controls.Add(this.labelLegacyDeviceTypeValue);
            this.groupBoxLegacyNames.Controls.Add(this.labelLegacyDeviceModel);
            this.groupBoxLegacyNames.Controls.Add(this.labelLegacyDeviceModelValue);
            this.groupBoxLegacyNames.Location = new System.Drawing.Point(12, 128);
            this.groupBoxLegacyNames.Name = "groupBoxLegacyNames";
            this.groupBoxLegacyNames.Size = new System.Drawing.Size(340, 92);
            this.groupBoxLegacyNames.TabIndex = 1;
            this.groupBoxLegacyNames.TabStop = false;
            this.groupBoxLegacyNames.Text = "Legacy Library Names";
            // 
            // labelLegacyManufacturer
            // 
            this.labelLegacyManufacturer.AutoSize = true;
            this.labelLegacyManufacturer.Location = new System.Drawing.Point(10, 22);
            this.labelLegacyManufacturer.Name = "labelLegacyManufacturer";
            this.labelLegacyManufacturer.Size = new System.Drawing.Size(73, 13);
            this.labelLegacyManufacturer.TabIndex = 0;
            this.labelLegacyManufacturer.Text = "Manufacturer:";
            // 
            // labelLegacyManufacturerValue
            // 
            this.labelLegacyManufacturerValue.Location = new System.Drawing.Point(100, 22);
            this.labelLegacyManufacturerValue.Name = "labelLegacyManufacturerValue";
            this.labelLegacyManufacturerValue.Size = new System.Drawing.Size(228, 16);
            this.labelLegacyManufacturerValue.TabIndex = 1;
            // 
            // labelLegacyDeviceType
            // 
            this.labelLegacyDeviceType.AutoSize = true;
            this.labelLegacyDeviceType.Location = new System.Drawing.Point(10, 44);
            this.labelLegacyDeviceType.Name = "labelLegacyDeviceType";
            this.labelLegacyDeviceType.Size = new System.Drawing.Size(71, 13);
            this.labelLegacyDeviceType.TabIndex = 2;
            this.labelLegacyDeviceType.Text = "Device Type:";
            // 
            // labelLegacyDeviceTypeValue
            // 
            this.labelLegacyDeviceTypeValue.Location = new System.Drawing.Point(100, 44);
            this.labelLegacyDeviceTypeValue.Name = "labelLegacyDeviceTypeValue";
            this.labelLegacyDeviceTypeValue.Size = new System.Drawing.Size(228, 16);
            this.labelLegacyDeviceTypeValue.TabIndex = 3;
            // 
            // labelLegacyDeviceModel
            // 
            this.labelLegacyDeviceModel.AutoSize = true;
            this.labelLegacyDeviceModel.Location = new System.Drawing.Point(10, 66);
            this.labelLegacyDeviceModel.Name = "labelLegacyDeviceModel";
            this.labelLegacyDeviceModel.Size = new System.Drawing.Size(76, 13);
            this.labelLegacyDeviceModel.TabIndex = 4;
            this.labelLegacyDeviceModel.Text = "Device Model:";
            // 
            // labelLegacyDeviceModelValue
            // 
            this.labelLegacyDeviceModelValue.Location = new System.Drawing.Point(100, 66);
            this.labelLegacyDeviceModelValue.Name = "labelLegacyDeviceModelValue";
            this.labelLegacyDeviceModelValue.Size = new System.Drawing.Size(228, 16);
            this.labelLegacyDeviceModelValue.TabIndex = 5;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(12, 230);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonRenameGotoNext
            // 
            this.buttonRenameGotoNext.Location = new System.Drawing.Point(93, 230);
            this.buttonRenameGotoNext.Name = "buttonRenameGotoNext";
            this.buttonRenameGotoNext.Size = new System.Drawing.Size(75, 23);
            this.buttonRenameGotoNext.TabIndex = 3;
            this.buttonRenameGotoNext.Text = "Next";
            this.buttonRenameGotoNext.UseVisualStyleBackColor = true;
            this.buttonRenameGotoNext.Click += new System.EventHandler(this.buttonRenameGotoNext_Click);
            // 
            // buttonRenameGotoNextUndefined
            // 
            this.buttonRenameGotoNextUndefined.Location = new System.Drawing.Point(174, 230);
            this.buttonRenameGotoNextUndefined.Name = "buttonRenameGotoNextUndefined";
            this.buttonRenameGotoNextUndefined.Size = new System.Drawing.Size(97, 23);
            this.buttonRenameGotoNextUndefined.TabIndex = 4;
            this.buttonRenameGotoNextUndefined.Text = "Next Undefined";
            this.buttonRenameGotoNextUndefined.UseVisualStyleBackColor = true;
            this.buttonRenameGotoNextUndefined.Click += new System.EventHandler(this.buttonRenameGotoNextUndefined_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(277, 230);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // formDCSLegacyLibraryRename
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(364, 265);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonRenameGotoNextUndefined);
            this.Controls.Add(this.buttonRenameGotoNext);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxLegacyNames);
            this.Controls.Add(this.groupBoxNewNames);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formDCSLegacyLibraryRename";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Rename Legacy Library Device";
            this.Shown += new System.EventHandler(this.formDCSLegacyLibraryRename_Shown);
            this.groupBoxNewNames.ResumeLayout(false);
            this.groupBoxNewNames.PerformLayout();
            this.groupBoxLegacyNames.ResumeLayout(false);
            this.groupBoxLegacyNames.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxNewNames;
        private System.Windows.Forms.Label labelManufacturer;
        private System.Windows.Forms.TextBox textBoxManufacturer;
        private System.Windows.Forms.Label labelDeviceType;
        private System.Windows.Forms.TextBox textBoxDeviceType;
        private System.Windows.Forms.Label labelDeviceModel;
        private System.Windows.Forms.TextBox textBoxDeviceModel;
        private System.Windows.Forms.GroupBox groupBoxLegacyNames;
        private System.Windows.Forms.Label labelLegacyManufacturer;
        private System.Windows.Forms.Label labelLegacyManufacturerValue;
        private System.Windows.Forms.Label labelLegacyDeviceType;
        private System.Windows.Forms.Label labelLegacyDeviceTypeValue;
        private System.Windows.Forms.Label labelLegacyDeviceModel;
        private System.Windows.Forms.Label labelLegacyDeviceModelValue;
        private System.Windows.Forms.Button buttonOK;
        internal System.Windows.Forms.Button buttonRenameGotoNext;
        internal System.Windows.Forms.Button buttonRenameGotoNextUndefined;
        private System.Windows.Forms.Button buttonCancel;
    }
}
