namespace Solecis_Novara.Forms
{
    partial class formSolecisLibraryAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSolecisLibraryAdd));
            this.buttonCreate = new System.Windows.Forms.Button();
            this.comboBoxManufacture = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.comboBoxDeviceType = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonIR = new System.Windows.Forms.RadioButton();
            this.radioButtonRS232 = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCreate
            // 
            this.buttonCreate.Location = new System.Drawing.Point(138, 267);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new System.Drawing.Size(75, 23);
            this.buttonCreate.TabIndex = 13;
            this.buttonCreate.Text = "Create";
            this.buttonCreate.UseVisualStyleBackColor = true;
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // comboBoxManufacture
            // 
            this.comboBoxManufacture.FormattingEnabled = true;
            this.comboBoxManufacture.Location = new System.Drawing.Point(15, 128);
            this.comboBoxManufacture.Name = "comboBoxManufacture";
            this.comboBoxManufacture.Size = new System.Drawing.Size(172, 21);
            this.comboBoxManufacture.TabIndex = 10;
            this.comboBoxManufacture.TextChanged += new System.EventHandler(this.comboBoxManufacture_TextChanged);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(12, 174);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(152, 13);
            this.Label2.TabIndex = 11;
            this.Label2.Text = "Select device type or type it in.";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(12, 106);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(94, 13);
            this.Label3.TabIndex = 9;
            this.Label3.Text = "the list or type it in.";
            // 
            // comboBoxDeviceType
            // 
            this.comboBoxDeviceType.FormattingEnabled = true;
            this.comboBoxDeviceType.Location = new System.Drawing.Point(15, 190);
            this.comboBoxDeviceType.Name = "comboBoxDeviceType";
            this.comboBoxDeviceType.Size = new System.Drawing.Size(172, 21);
            this.comboBoxDeviceType.TabIndex = 12;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(12, 93);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(146, 13);
            this.Label1.TabIndex = 8;
            this.Label1.Text = "Select the manufacturer from ";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.GroupBox1);
            this.panel1.Controls.Add(this.Label1);
            this.panel1.Controls.Add(this.comboBoxDeviceType);
            this.panel1.Controls.Add(this.Label3);
            this.panel1.Controls.Add(this.Label2);
            this.panel1.Controls.Add(this.comboBoxManufacture);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(201, 239);
            this.panel1.TabIndex = 14;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.radioButtonIR);
            this.GroupBox1.Controls.Add(this.radioButtonRS232);
            this.GroupBox1.Location = new System.Drawing.Point(15, 12);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(172, 50);
            this.GroupBox1.TabIndex = 13;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Type";
            // 
            // radioButtonIR
            // 
            this.radioButtonIR.AutoSize = true;
            this.radioButtonIR.Location = new System.Drawing.Point(106, 19);
            this.radioButtonIR.Name = "radioButtonIR";
            this.radioButtonIR.Size = new System.Drawing.Size(36, 17);
            this.radioButtonIR.TabIndex = 1;
            this.radioButtonIR.Text = "IR";
            this.radioButtonIR.UseVisualStyleBackColor = true;
            // 
            // radioButtonRS232
            // 
            this.radioButtonRS232.AutoSize = true;
            this.radioButtonRS232.Checked = true;
            this.radioButtonRS232.Location = new System.Drawing.Point(28, 19);
            this.radioButtonRS232.Name = "radioButtonRS232";
            this.radioButtonRS232.Size = new System.Drawing.Size(58, 17);
            this.radioButtonRS232.TabIndex = 0;
            this.radioButtonRS232.TabStop = true;
            this.radioButtonRS232.Text = "RS232";
            this.radioButtonRS232.UseVisualStyleBackColor = true;
            this.radioButtonRS232.CheckedChanged += new System.EventHandler(this.radioButtonRS232_CheckedChanged);
            // 
            // formSolecisLibraryAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(226, 306);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonCreate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSolecisLibraryAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add New Device";
            this.Load += new System.EventHandler(this.formSolecisLibraryAdd_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Button buttonCreate;
        internal System.Windows.Forms.ComboBox comboBoxManufacture;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox comboBoxDeviceType;
        internal System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.RadioButton radioButtonIR;
        internal System.Windows.Forms.RadioButton radioButtonRS232;
    }
}
