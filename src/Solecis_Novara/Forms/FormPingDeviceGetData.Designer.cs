namespace Solecis_Novara.Forms
{
    partial class FormPingDeviceGetData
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPingDeviceGetData));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonRetrieveDataFromDevice = new System.Windows.Forms.Button();
            this.buttonSaveLayoutDevice = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxPingAllFieldsToConnect = new System.Windows.Forms.CheckBox();
            this.pictureBoxHelp = new System.Windows.Forms.PictureBox();
            this.buttonRetrieveScriptFileFromDevice = new System.Windows.Forms.Button();
            this.timerWaitForPingResult = new System.Windows.Forms.Timer(this.components);
            this.textBoxTreeNodeLayoutName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPingValue = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelGetDataStatus = new System.Windows.Forms.Label();
            this.richTextBoxReplyData = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelp)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(305, 14);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonRetrieveDataFromDevice
            // 
            this.buttonRetrieveDataFromDevice.Location = new System.Drawing.Point(334, 64);
            this.buttonRetrieveDataFromDevice.Name = "buttonRetrieveDataFromDevice";
            this.buttonRetrieveDataFromDevice.Size = new System.Drawing.Size(104, 35);
            this.buttonRetrieveDataFromDevice.TabIndex = 4;
            this.buttonRetrieveDataFromDevice.Text = "Retrieve Data\r\nFrom Device";
            this.toolTip1.SetToolTip(this.buttonRetrieveDataFromDevice, "Make connection with device using \r\nIP address or Hostname and retrieve\r\ndata for" +
                    " the device.");
            this.buttonRetrieveDataFromDevice.UseVisualStyleBackColor = true;
            this.buttonRetrieveDataFromDevice.Click += new System.EventHandler(this.buttonPingRetriveDataFromDevice_Click);
            // 
            // buttonSaveLayoutDevice
            // 
            this.buttonSaveLayoutDevice.Location = new System.Drawing.Point(386, 14);
            this.buttonSaveLayoutDevice.Name = "buttonSaveLayoutDevice";
            this.buttonSaveLayoutDevice.Size = new System.Drawing.Size(82, 23);
            this.buttonSaveLayoutDevice.TabIndex = 5;
            this.buttonSaveLayoutDevice.Text = "Add";
            this.toolTip1.SetToolTip(this.buttonSaveLayoutDevice, "Add/Save device and its retrieved\r\ndata to project configuration layout.");
            this.buttonSaveLayoutDevice.UseVisualStyleBackColor = true;
            this.buttonSaveLayoutDevice.Click += new System.EventHandler(this.buttonSaveLayoutDevice_Click);
            // 
            // checkBoxPingAllFieldsToConnect
            // 
            this.checkBoxPingAllFieldsToConnect.AutoSize = true;
            this.checkBoxPingAllFieldsToConnect.Checked = true;
            this.checkBoxPingAllFieldsToConnect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPingAllFieldsToConnect.Location = new System.Drawing.Point(15, 27);
            this.checkBoxPingAllFieldsToConnect.Name = "checkBoxPingAllFieldsToConnect";
            this.checkBoxPingAllFieldsToConnect.Size = new System.Drawing.Size(226, 17);
            this.checkBoxPingAllFieldsToConnect.TabIndex = 21;
            this.checkBoxPingAllFieldsToConnect.Text = "Use all available means to contact device.";
            this.toolTip1.SetToolTip(this.checkBoxPingAllFieldsToConnect, "On connection failure, use last known Hostname, IPAddress,\r\nor keypad name to re-e" +
                    "stablish communications and retrieve\r\ndata from device.");
            this.checkBoxPingAllFieldsToConnect.UseVisualStyleBackColor = true;
            this.checkBoxPingAllFieldsToConnect.CheckedChanged += new System.EventHandler(this.checkBoxPingAllFieldsToConnect_CheckedChanged);
            // 
            // pictureBoxHelp
            // 
            this.pictureBoxHelp.Image = global::Solecis_Novara.Properties.Resources.help;
            this.pictureBoxHelp.Location = new System.Drawing.Point(17, 32);
            this.pictureBoxHelp.Name = "pictureBoxHelp";
            this.pictureBoxHelp.Size = new System.Drawing.Size(20, 21);
            this.pictureBoxHelp.TabIndex = 19;
            this.pictureBoxHelp.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxHelp, "Sample device format: AMX-CP-30XX-TR-XXXXXXXXXXXXXXXX. \r\nOmit the TR - if using a" +
                    " CP-3006 or CP-3008 model device.");
            // 
            // buttonRetrieveScriptFileFromDevice
            // 
            this.buttonRetrieveScriptFileFromDevice.Location = new System.Drawing.Point(334, 103);
            this.buttonRetrieveScriptFileFromDevice.Name = "buttonRetrieveScriptFileFromDevice";
            this.buttonRetrieveScriptFileFromDevice.Size = new System.Drawing.Size(104, 35);
            this.buttonRetrieveScriptFileFromDevice.TabIndex = 22;
            this.buttonRetrieveScriptFileFromDevice.Text = "Retrieve Script File\r\nFrom Device";
            this.toolTip1.SetToolTip(this.buttonRetrieveScriptFileFromDevice, "Make connection with device using \r\nIP address or Hostname and retrieve\r\nscript fi" +
                    "le from device if it\'s available.");
            this.buttonRetrieveScriptFileFromDevice.UseVisualStyleBackColor = true;
            this.buttonRetrieveScriptFileFromDevice.Visible = false;
            this.buttonRetrieveScriptFileFromDevice.Click += new System.EventHandler(this.buttonRetrieveScriptFileFromDevice_Click);
            // 
            // timerWaitForPingResult
            // 
            this.timerWaitForPingResult.Tick += new System.EventHandler(this.timerWaitForPingResult_Tick);
            // 
            // textBoxTreeNodeLayoutName
            // 
            this.textBoxTreeNodeLayoutName.Location = new System.Drawing.Point(38, 31);
            this.textBoxTreeNodeLayoutName.MaxLength = 40;
            this.textBoxTreeNodeLayoutName.Name = "textBoxTreeNodeLayoutName";
            this.textBoxTreeNodeLayoutName.Size = new System.Drawing.Size(305, 20);
            this.textBoxTreeNodeLayoutName.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Layout Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Hostname/IP Address";
            // 
            // textBoxPingValue
            // 
            this.textBoxPingValue.Location = new System.Drawing.Point(15, 79);
            this.textBoxPingValue.MaxLength = 40;
            this.textBoxPingValue.Name = "textBoxPingValue";
            this.textBoxPingValue.Size = new System.Drawing.Size(306, 20);
            this.textBoxPingValue.TabIndex = 2;
            this.textBoxPingValue.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPingValue_Validating);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonRetrieveScriptFileFromDevice);
            this.groupBox3.Controls.Add(this.checkBoxPingAllFieldsToConnect);
            this.groupBox3.Controls.Add(this.labelGetDataStatus);
            this.groupBox3.Controls.Add(this.richTextBoxReplyData);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.buttonRetrieveDataFromDevice);
            this.groupBox3.Controls.Add(this.textBoxPingValue);
            this.groupBox3.Location = new System.Drawing.Point(16, 64);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(452, 477);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Retrieve Device Information";
            // 
            // labelGetDataStatus
            // 
            this.labelGetDataStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGetDataStatus.Location = new System.Drawing.Point(11, 151);
            this.labelGetDataStatus.Name = "labelGetDataStatus";
            this.labelGetDataStatus.Size = new System.Drawing.Size(408, 18);
            this.labelGetDataStatus.TabIndex = 20;
            this.labelGetDataStatus.Text = "Retrieval of data in progress...";
            this.labelGetDataStatus.Visible = false;
            // 
            // richTextBoxReplyData
            // 
            this.richTextBoxReplyData.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxReplyData.Location = new System.Drawing.Point(14, 171);
            this.richTextBoxReplyData.Name = "richTextBoxReplyData";
            this.richTextBoxReplyData.ReadOnly = true;
            this.richTextBoxReplyData.Size = new System.Drawing.Size(424, 279);
            this.richTextBoxReplyData.TabIndex = 19;
            this.richTextBoxReplyData.TabStop = false;
            this.richTextBoxReplyData.Text = "";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.buttonSaveLayoutDevice);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 569);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(486, 49);
            this.panel1.TabIndex = 90;
            // 
            // FormPingDeviceGetData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 618);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBoxHelp);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.textBoxTreeNodeLayoutName);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormPingDeviceGetData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup Layout Device Information";
            this.Activated += new System.EventHandler(this.FormPingDeviceGetData_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPingDeviceGetData_FormClosing);
            this.Load += new System.EventHandler(this.FormPingDeviceGetData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelp)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonRetrieveDataFromDevice;
        private System.Windows.Forms.Button buttonSaveLayoutDevice;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timerWaitForPingResult;
        private System.Windows.Forms.TextBox textBoxTreeNodeLayoutName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxPingValue;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelGetDataStatus;
        private System.Windows.Forms.RichTextBox richTextBoxReplyData;
        private System.Windows.Forms.CheckBox checkBoxPingAllFieldsToConnect;
        private System.Windows.Forms.PictureBox pictureBoxHelp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonRetrieveScriptFileFromDevice;

    }
}
