namespace Solecis_Novara.Forms
    {
    partial class formGalridexSelectDevice
        {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonReturnLibrarySelection;
        private System.Windows.Forms.Button buttonCancel;
        internal System.Windows.Forms.GroupBox groupBoxDeviceSelection;
        internal System.Windows.Forms.ComboBox ComboBoxType;
        internal System.Windows.Forms.ComboBox ComboBoxMake;
        internal System.Windows.Forms.Label label92;
        internal System.Windows.Forms.Label label93;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        private void InitializeComponent()
            {
            this.buttonReturnLibrarySelection = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxDeviceSelection = new System.Windows.Forms.GroupBox();
            this.ComboBoxType = new System.Windows.Forms.ComboBox();
            this.ComboBoxMake = new System.Windows.Forms.ComboBox();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.groupBoxDeviceSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonReturnLibrarySelection
            // 
            this.buttonReturnLibrarySelection.Location = new System.Drawing.Point(33, 149);
            this.buttonReturnLibrarySelection.Name = "buttonReturnLibrarySelection";
            this.buttonReturnLibrarySelection.Size = new System.Drawing.Size(82, 23);
            this.buttonReturnLibrarySelection.TabIndex = 2;
            this.buttonReturnLibrarySelection.Text = "Load Device";
            this.buttonReturnLibrarySelection.UseVisualStyleBackColor = true;
            this.buttonReturnLibrarySelection.Click += new System.EventHandler(this.ReturnLibraryFileToLoad);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(121, 149);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(82, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBoxDeviceSelection
            // 
            this.groupBoxDeviceSelection.Controls.Add(this.ComboBoxType);
            this.groupBoxDeviceSelection.Controls.Add(this.ComboBoxMake);
            this.groupBoxDeviceSelection.Controls.Add(this.label92);
            this.groupBoxDeviceSelection.Controls.Add(this.label93);
            this.groupBoxDeviceSelection.Location = new System.Drawing.Point(12, 17);
            this.groupBoxDeviceSelection.Name = "groupBoxDeviceSelection";
            this.groupBoxDeviceSelection.Size = new System.Drawing.Size(191, 120);
            this.groupBoxDeviceSelection.TabIndex = 13;
            this.groupBoxDeviceSelection.TabStop = false;
            this.groupBoxDeviceSelection.Text = "Device Selection";
            // 
            // ComboBoxType
            // 
            this.ComboBoxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboBoxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboBoxType.FormattingEnabled = true;
            this.ComboBoxType.Location = new System.Drawing.Point(9, 77);
            this.ComboBoxType.Name = "ComboBoxType";
            this.ComboBoxType.Size = new System.Drawing.Size(171, 21);
            this.ComboBoxType.TabIndex = 1;
            this.ComboBoxType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxType_SelectedIndexChanged);
            // 
            // ComboBoxMake
            // 
            this.ComboBoxMake.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboBoxMake.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboBoxMake.FormattingEnabled = true;
            this.ComboBoxMake.Location = new System.Drawing.Point(9, 34);
            this.ComboBoxMake.Name = "ComboBoxMake";
            this.ComboBoxMake.Size = new System.Drawing.Size(171, 21);
            this.ComboBoxMake.Sorted = true;
            this.ComboBoxMake.TabIndex = 0;
            this.ComboBoxMake.Text = "Select...";
            this.ComboBoxMake.SelectedIndexChanged += new System.EventHandler(this.ComboBoxMake_SelectedIndexChanged);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(6, 62);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(31, 13);
            this.label92.TabIndex = 16;
            this.label92.Text = "Type";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(6, 21);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(34, 13);
            this.label93.TabIndex = 15;
            this.label93.Text = "Make";
            // 
            // formGalridexSelectDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(217, 187);
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxDeviceSelection);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonReturnLibrarySelection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "formGalridexSelectDevice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DCS Device Library";
            this.Load += new System.EventHandler(this.formGalridexSelectLibrary_Load);
            this.groupBoxDeviceSelection.ResumeLayout(false);
            this.groupBoxDeviceSelection.PerformLayout();
            this.ResumeLayout(false);
            }
        }
    }
