namespace Solecis_Novara.Forms
{
    partial class FormViewInterrogationData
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
            this.labelManufacturerValue = new System.Windows.Forms.Label();
            this.labelDeviceType = new System.Windows.Forms.Label();
            this.labelDeviceTypeValue = new System.Windows.Forms.Label();
            this.labelModel = new System.Windows.Forms.Label();
            this.labelModelValue = new System.Windows.Forms.Label();
            this.labelPort = new System.Windows.Forms.Label();
            this.labelPortValue = new System.Windows.Forms.Label();
            this.labelProtocol = new System.Windows.Forms.Label();
            this.labelProtocolValue = new System.Windows.Forms.Label();
            this.labelRequests = new System.Windows.Forms.Label();
            this.checkedListBoxRequests = new System.Windows.Forms.CheckedListBox();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.buttonClearAll = new System.Windows.Forms.Button();
            this.labelStatusNames = new System.Windows.Forms.Label();
            this.listBoxStatusNames = new System.Windows.Forms.ListBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxDebugData = new System.Windows.Forms.GroupBox();
            this.textBoxDebugData = new System.Windows.Forms.TextBox();
            this.groupBoxDebugData.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelManufacturer
            // 
            this.labelManufacturer.AutoSize = true;
            this.labelManufacturer.Location = new System.Drawing.Point(12, 12);
            this.labelManufacturer.Name = "labelManufacturer";
            this.labelManufacturer.Size = new System.Drawing.Size(70, 13);
            this.labelManufacturer.TabIndex = 0;
            this.labelManufacturer.Text = "Manufacturer:";
            // 
            // labelManufacturerValue
            // 
            this.labelManufacturerValue.AutoSize = true;
            this.labelManufacturerValue.Location = new System.Drawing.Point(100, 12);
            this.labelManufacturerValue.Name = "labelManufacturerValue";
            this.labelManufacturerValue.Size = new System.Drawing.Size(0, 13);
            this.labelManufacturerValue.TabIndex = 1;
            this.labelManufacturerValue.Text = "";
            // 
            // labelDeviceType
            // 
            this.labelDeviceType.AutoSize = true;
            this.labelDeviceType.Location = new System.Drawing.Point(12, 30);
            this.labelDeviceType.Name = "labelDeviceType";
            this.labelDeviceType.Size = new System.Drawing.Size(70, 13);
            this.labelDeviceType.TabIndex = 2;
            this.labelDeviceType.Text = "Device Type:";
            // 
            // labelDeviceTypeValue
            // 
            this.labelDeviceTypeValue.AutoSize = true;
            this.labelDeviceTypeValue.Location = new System.Drawing.Point(100, 30);
            this.labelDeviceTypeValue.Name = "labelDeviceTypeValue";
            this.labelDeviceTypeValue.Size = new System.Drawing.Size(0, 13);
            this.labelDeviceTypeValue.TabIndex = 3;
            this.labelDeviceTypeValue.Text = "";
            // 
            // labelModel
            // 
            this.labelModel.AutoSize = true;
            this.labelModel.Location = new System.Drawing.Point(12, 48);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new System.Drawing.Size(70, 13);
            this.labelModel.TabIndex = 4;
            this.labelModel.Text = "Model:";
            // 
            // labelModelValue
            // 
            this.labelModelValue.AutoSize = true;
            this.labelModelValue.Location = new System.Drawing.Point(100, 48);
            this.labelModelValue.Name = "labelModelValue";
            this.labelModelValue.Size = new System.Drawing.Size(0, 13);
            this.labelModelValue.TabIndex = 5;
            this.labelModelValue.Text = "";
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(12, 66);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(70, 13);
            this.labelPort.TabIndex = 6;
            this.labelPort.Text = "Port:";
            // 
            // labelPortValue
            // 
            this.labelPortValue.AutoSize = true;
            this.labelPortValue.Location = new System.Drawing.Point(100, 66);
            this.labelPortValue.Name = "labelPortValue";
            this.labelPortValue.Size = new System.Drawing.Size(0, 13);
            this.labelPortValue.TabIndex = 7;
            this.labelPortValue.Text = "";
            // 
            // labelProtocol
            // 
            this.labelProtocol.AutoSize = true;
            this.labelProtocol.Location = new System.Drawing.Point(12, 84);
            this.labelProtocol.Name = "labelProtocol";
            this.labelProtocol.Size = new System.Drawing.Size(70, 13);
            this.labelProtocol.TabIndex = 8;
            this.labelProtocol.Text = "Protocol:";
            // 
            // labelProtocolValue
            // 
            this.labelProtocolValue.AutoSize = true;
            this.labelProtocolValue.Location = new System.Drawing.Point(100, 84);
            this.labelProtocolValue.Name = "labelProtocolValue";
            this.labelProtocolValue.Size = new System.Drawing.Size(0, 13);
            this.labelProtocolValue.TabIndex = 9;
            this.labelProtocolValue.Text = "";
            // 
            // labelRequests
            // 
            this.labelRequests.AutoSize = true;
            this.labelRequests.Location = new System.Drawing.Point(12, 108);
            this.labelRequests.Name = "labelRequests";
            this.labelRequests.Size = new System.Drawing.Size(180, 13);
            this.labelRequests.TabIndex = 10;
            this.labelRequests.Text = "Requests to program (none = all):";
            // 
            // checkedListBoxRequests
            // 
            this.checkedListBoxRequests.CheckOnClick = true;
            this.checkedListBoxRequests.FormattingEnabled = true;
            this.checkedListBoxRequests.HorizontalScrollbar = true;
            this.checkedListBoxRequests.IntegralHeight = false;
            this.checkedListBoxRequests.Location = new System.Drawing.Point(15, 126);
            this.checkedListBoxRequests.Name = "checkedListBoxRequests";
            this.checkedListBoxRequests.Size = new System.Drawing.Size(240, 180);
            this.checkedListBoxRequests.TabIndex = 11;
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Location = new System.Drawing.Point(15, 312);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectAll.TabIndex = 12;
            this.buttonSelectAll.Text = "Select All";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // buttonClearAll
            // 
            this.buttonClearAll.Location = new System.Drawing.Point(96, 312);
            this.buttonClearAll.Name = "buttonClearAll";
            this.buttonClearAll.Size = new System.Drawing.Size(75, 23);
            this.buttonClearAll.TabIndex = 13;
            this.buttonClearAll.Text = "Clear All";
            this.buttonClearAll.UseVisualStyleBackColor = true;
            this.buttonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
            // 
            // labelStatusNames
            // 
            this.labelStatusNames.AutoSize = true;
            this.labelStatusNames.Location = new System.Drawing.Point(268, 108);
            this.labelStatusNames.Name = "labelStatusNames";
            this.labelStatusNames.Size = new System.Drawing.Size(76, 13);
            this.labelStatusNames.TabIndex = 14;
            this.labelStatusNames.Text = "Status names:";
            // 
            // listBoxStatusNames
            // 
            this.listBoxStatusNames.FormattingEnabled = true;
            this.listBoxStatusNames.HorizontalScrollbar = true;
            this.listBoxStatusNames.IntegralHeight = false;
            this.listBoxStatusNames.Location = new System.Drawing.Point(271, 126);
            this.listBoxStatusNames.Name = "listBoxStatusNames";
            this.listBoxStatusNames.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBoxStatusNames.Size = new System.Drawing.Size(240, 180);
            this.listBoxStatusNames.TabIndex = 15;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(355, 312);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 16;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(436, 312);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 17;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // groupBoxDebugData
            // 
            this.groupBoxDebugData.Controls.Add(this.textBoxDebugData);
            this.groupBoxDebugData.Location = new System.Drawing.Point(12, 347);
            this.groupBoxDebugData.Name = "groupBoxDebugData";
            this.groupBoxDebugData.Size = new System.Drawing.Size(499, 170);
            this.groupBoxDebugData.TabIndex = 18;
            this.groupBoxDebugData.TabStop = false;
            this.groupBoxDebugData.Text = "Command Data (debug)";
            this.groupBoxDebugData.Visible = false;
            // 
            // textBoxDebugData
            // 
            this.textBoxDebugData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDebugData.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDebugData.Multiline = true;
            this.textBoxDebugData.Name = "textBoxDebugData";
            this.textBoxDebugData.ReadOnly = true;
            this.textBoxDebugData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDebugData.TabIndex = 0;
            this.textBoxDebugData.WordWrap = false;
            // 
            // FormViewInterrogationData
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(523, 347);
            this.Controls.Add(this.labelManufacturer);
            this.Controls.Add(this.labelManufacturerValue);
            this.Controls.Add(this.labelDeviceType);
            this.Controls.Add(this.labelDeviceTypeValue);
            this.Controls.Add(this.labelModel);
            this.Controls.Add(this.labelModelValue);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.labelPortValue);
            this.Controls.Add(this.labelProtocol);
            this.Controls.Add(this.labelProtocolValue);
            this.Controls.Add(this.labelRequests);
            this.Controls.Add(this.checkedListBoxRequests);
            this.Controls.Add(this.buttonSelectAll);
            this.Controls.Add(this.buttonClearAll);
            this.Controls.Add(this.labelStatusNames);
            this.Controls.Add(this.listBoxStatusNames);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBoxDebugData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormViewInterrogationData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Interrogation Data";
            this.groupBoxDebugData.ResumeLayout(false);
            this.groupBoxDebugData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelManufacturer;
        private System.Windows.Forms.Label labelManufacturerValue;
        private System.Windows.Forms.Label labelDeviceType;
        private System.Windows.Forms.Label labelDeviceTypeValue;
        private System.Windows.Forms.Label labelModel;
        private System.Windows.Forms.Label labelModelValue;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.Label labelPortValue;
        private System.Windows.Forms.Label labelProtocol;
        private System.Windows.Forms.Label labelProtocolValue;
        private System.Windows.Forms.Label labelRequests;
        private System.Windows.Forms.CheckedListBox checkedListBoxRequests;
        private System.Windows.Forms.Button buttonSelectAll;
        private System.Windows.Forms.Button buttonClearAll;
        private System.Windows.Forms.Label labelStatusNames;
        private System.Windows.Forms.ListBox listBoxStatusNames;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBoxDebugData;
        private System.Windows.Forms.TextBox textBoxDebugData;
    }
}
