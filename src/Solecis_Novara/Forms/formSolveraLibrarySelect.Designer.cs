#pragma warning disable
namespace Solecis_Novara.Forms
{
    partial class formSolveraLibrarySelect
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSolveraLibrarySelect));
            this.panel1 = new System.Windows.Forms.Panel();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.ComboBox3_Model = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.ComboBox2_DeviceType = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.ComboBox1_Manufacturer = new System.Windows.Forms.ComboBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonIR = new System.Windows.Forms.RadioButton();
            this.radioButtonRS232 = new System.Windows.Forms.RadioButton();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            //panel1
            //
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.GroupBox2);
            this.panel1.Controls.Add(this.GroupBox1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 239);
            this.panel1.TabIndex = 0;
            //
            //GroupBox2
            //
            this.GroupBox2.Controls.Add(this.ComboBox3_Model);
            this.GroupBox2.Controls.Add(this.Label3);
            this.GroupBox2.Controls.Add(this.ComboBox2_DeviceType);
            this.GroupBox2.Controls.Add(this.Label2);
            this.GroupBox2.Controls.Add(this.Label1);
            this.GroupBox2.Controls.Add(this.ComboBox1_Manufacturer);
            this.GroupBox2.Location = new System.Drawing.Point(13, 78);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(172, 144);
            this.GroupBox2.TabIndex = 2;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Device";
            //
            //ComboBox3_Model
            //
            this.ComboBox3_Model.FormattingEnabled = true;
            this.ComboBox3_Model.Location = new System.Drawing.Point(6, 114);
            this.ComboBox3_Model.Name = "ComboBox3_Model";
            this.ComboBox3_Model.Size = new System.Drawing.Size(160, 21);
            this.ComboBox3_Model.TabIndex = 5;
            this.ComboBox3_Model.SelectedIndexChanged += new System.EventHandler(this.ComboBox3_Model_SelectedIndexChanged);
            //
            //Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(6, 98);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(36, 13);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "Model";
            //
            //ComboBox2_DeviceType
            //
            this.ComboBox2_DeviceType.FormattingEnabled = true;
            this.ComboBox2_DeviceType.Location = new System.Drawing.Point(6, 72);
            this.ComboBox2_DeviceType.Name = "ComboBox2_DeviceType";
            this.ComboBox2_DeviceType.Size = new System.Drawing.Size(160, 21);
            this.ComboBox2_DeviceType.TabIndex = 3;
            this.ComboBox2_DeviceType.SelectedIndexChanged += new System.EventHandler(this.ComboBox2_DeviceType_SelectedIndexChanged);
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(6, 56);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(68, 13);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Device Type";
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(6, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(70, 13);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Manufacturer";
            //
            //ComboBox1_Manufacturer
            //
            this.ComboBox1_Manufacturer.FormattingEnabled = true;
            this.ComboBox1_Manufacturer.Location = new System.Drawing.Point(6, 32);
            this.ComboBox1_Manufacturer.Name = "ComboBox1_Manufacturer";
            this.ComboBox1_Manufacturer.Size = new System.Drawing.Size(160, 21);
            this.ComboBox1_Manufacturer.TabIndex = 0;
            //
            //GroupBox1
            //
            this.GroupBox1.Controls.Add(this.radioButtonIR);
            this.GroupBox1.Controls.Add(this.radioButtonRS232);
            this.GroupBox1.Location = new System.Drawing.Point(13, 13);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(172, 50);
            this.GroupBox1.TabIndex = 1;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Type";
            //
            //radioButtonIR
            //
            this.radioButtonIR.AutoSize = true;
            this.radioButtonIR.Location = new System.Drawing.Point(106, 19);
            this.radioButtonIR.Name = "radioButtonIR";
            this.radioButtonIR.Size = new System.Drawing.Size(36, 17);
            this.radioButtonIR.TabIndex = 1;
            this.radioButtonIR.Text = "IR";
            this.radioButtonIR.UseVisualStyleBackColor = true;
            //
            //radioButtonRS232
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
            //
            //Button1
            //
            this.Button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button1.Location = new System.Drawing.Point(72, 267);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(67, 23);
            this.Button1.TabIndex = 3;
            this.Button1.Text = "Select";
            this.Button1.UseVisualStyleBackColor = true;
            //
            //Button2
            //
            this.Button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button2.Location = new System.Drawing.Point(145, 267);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(67, 23);
            this.Button2.TabIndex = 4;
            this.Button2.Text = "Cancel";
            this.Button2.UseVisualStyleBackColor = true;
            //
            //formSolveraLibrarySelect
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(231, 308);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSolveraLibrarySelect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Device";
            this.Load += new System.EventHandler(this.formSolveraLibrarySelect_Load);
            this.panel1.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.GroupBox GroupBox2;
        internal System.Windows.Forms.ComboBox ComboBox3_Model;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox ComboBox2_DeviceType;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox ComboBox1_Manufacturer;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.RadioButton radioButtonIR;
        internal System.Windows.Forms.RadioButton radioButtonRS232;
        internal System.Windows.Forms.Button Button1;
        internal System.Windows.Forms.Button Button2;
    }
}
