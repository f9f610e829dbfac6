namespace Solecis_Novara.Forms
{
    using System;

    partial class FormSendDataThruCOMTest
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSendDataThruCOMTest));
            this.comboBoxCOMPort = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxDataIO = new System.Windows.Forms.GroupBox();
            this.labelFeedbackCOMPort = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonSendCommand = new System.Windows.Forms.Button();
            this.richTextBoxDataReceived = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.richTextBoxCommandData = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.timerWaitFeedback = new System.Windows.Forms.Timer(this.components);
            this.buttonShowAttachedDevices = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.groupBoxDataIO.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxCOMPort
            // 
            this.comboBoxCOMPort.FormattingEnabled = true;
            this.comboBoxCOMPort.Location = new System.Drawing.Point(21, 137);
            this.comboBoxCOMPort.Name = "comboBoxCOMPort";
            this.comboBoxCOMPort.Size = new System.Drawing.Size(115, 21);
            this.comboBoxCOMPort.TabIndex = 0;
            this.comboBoxCOMPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxCOMPort_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Available COM Port(s)";
            // 
            // groupBoxDataIO
            // 
            this.groupBoxDataIO.Controls.Add(this.labelFeedbackCOMPort);
            this.groupBoxDataIO.Controls.Add(this.labelStatus);
            this.groupBoxDataIO.Controls.Add(this.label4);
            this.groupBoxDataIO.Controls.Add(this.buttonSendCommand);
            this.groupBoxDataIO.Controls.Add(this.richTextBoxDataReceived);
            this.groupBoxDataIO.Controls.Add(this.label3);
            this.groupBoxDataIO.Controls.Add(this.richTextBoxCommandData);
            this.groupBoxDataIO.Controls.Add(this.label2);
            this.groupBoxDataIO.Location = new System.Drawing.Point(21, 186);
            this.groupBoxDataIO.Name = "groupBoxDataIO";
            this.groupBoxDataIO.Size = new System.Drawing.Size(596, 246);
            this.groupBoxDataIO.TabIndex = 2;
            this.groupBoxDataIO.TabStop = false;
            this.groupBoxDataIO.Text = "Data I/O";
            // 
            // labelFeedbackCOMPort
            // 
            this.labelFeedbackCOMPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFeedbackCOMPort.Location = new System.Drawing.Point(256, 175);
            this.labelFeedbackCOMPort.Name = "labelFeedbackCOMPort";
            this.labelFeedbackCOMPort.Size = new System.Drawing.Size(126, 13);
            this.labelFeedbackCOMPort.TabIndex = 4;
            this.labelFeedbackCOMPort.Text = "COM_X";
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.ForeColor = System.Drawing.Color.Blue;
            this.labelStatus.Location = new System.Drawing.Point(145, 92);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(431, 19);
            this.labelStatus.TabIndex = 5;
            this.labelStatus.Text = "Command ready for send...";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(94, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "Status:";
            // 
            // buttonSendCommand
            // 
            this.buttonSendCommand.Location = new System.Drawing.Point(18, 92);
            this.buttonSendCommand.Name = "buttonSendCommand";
            this.buttonSendCommand.Size = new System.Drawing.Size(67, 49);
            this.buttonSendCommand.TabIndex = 2;
            this.buttonSendCommand.Text = "Send Command Data";
            this.toolTip1.SetToolTip(this.buttonSendCommand, "Send selected command data thru selected COM\r\nport to view feedback from attached" +
                    " device.");
            this.buttonSendCommand.UseVisualStyleBackColor = true;
            this.buttonSendCommand.Click += new System.EventHandler(this.buttonSendCommand_Click);
            // 
            // richTextBoxDataReceived
            // 
            this.richTextBoxDataReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxDataReceived.ForeColor = System.Drawing.Color.Green;
            this.richTextBoxDataReceived.Location = new System.Drawing.Point(18, 190);
            this.richTextBoxDataReceived.Name = "richTextBoxDataReceived";
            this.richTextBoxDataReceived.ReadOnly = true;
            this.richTextBoxDataReceived.Size = new System.Drawing.Size(558, 36);
            this.richTextBoxDataReceived.TabIndex = 3;
            this.richTextBoxDataReceived.Text = "Feedback data here...";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 175);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(246, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Feedback - Data received from device attached to";
            // 
            // richTextBoxCommandData
            // 
            this.richTextBoxCommandData.Location = new System.Drawing.Point(18, 43);
            this.richTextBoxCommandData.Name = "richTextBoxCommandData";
            this.richTextBoxCommandData.ReadOnly = true;
            this.richTextBoxCommandData.Size = new System.Drawing.Size(558, 45);
            this.richTextBoxCommandData.TabIndex = 1;
            this.richTextBoxCommandData.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Command Data";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 467);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 47);
            this.panel1.TabIndex = 3;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(542, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // timerWaitFeedback
            // 
            this.timerWaitFeedback.Interval = 1000;
            this.timerWaitFeedback.Tick += new System.EventHandler(this.timerWaitFeedback_Tick);
            // 
            // buttonShowAttachedDevices
            // 
            this.buttonShowAttachedDevices.Location = new System.Drawing.Point(145, 121);
            this.buttonShowAttachedDevices.Name = "buttonShowAttachedDevices";
            this.buttonShowAttachedDevices.Size = new System.Drawing.Size(136, 38);
            this.buttonShowAttachedDevices.TabIndex = 1;
            this.buttonShowAttachedDevices.Text = "Show COM ports and \r\nConnected AMX Devices";
            this.toolTip1.SetToolTip(this.buttonShowAttachedDevices, "Display all COM ports and \r\nAMX devices connections.");
            this.buttonShowAttachedDevices.UseVisualStyleBackColor = true;
            this.buttonShowAttachedDevices.Click += new System.EventHandler(this.buttonShowAttachedDevices_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(18, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(599, 63);
            this.label5.TabIndex = 4;
            this.label5.Text = "To use this tool, the SERIAL port of the computer needs to be directly connected " +
                "to the device.";
            // 
            // FormSendDataThruCOMTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 514);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttonShowAttachedDevices);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBoxDataIO);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxCOMPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormSendDataThruCOMTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Send Command thru COM to Device";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSendDataThruCOMTest_FormClosing);
            this.Load += new System.EventHandler(this.FormSendDataThruCOMTest_Load);
            this.Shown += new System.EventHandler(this.FormSendDataThruCOMTest_Shown);
            this.groupBoxDataIO.ResumeLayout(false);
            this.groupBoxDataIO.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ComboBox comboBoxCOMPort;
        private System.Windows.Forms.GroupBox groupBoxDataIO;
        private System.Windows.Forms.RichTextBox richTextBoxDataReceived;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RichTextBox richTextBoxCommandData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonSendCommand;
        private System.Windows.Forms.Timer timerWaitFeedback;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelFeedbackCOMPort;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonShowAttachedDevices;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label5;
    }
}
