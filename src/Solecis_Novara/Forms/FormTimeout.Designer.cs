namespace Solecis_Novara.Forms
{
    partial class FormTimeout
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTimeout));
            this.groupBoxTimeout = new System.Windows.Forms.GroupBox();
            this.labelSchedulingTimeSet = new System.Windows.Forms.Label();
            this.comboBoxMinutes = new System.Windows.Forms.ComboBox();
            this.labelHours = new System.Windows.Forms.Label();
            this.comboBoxHours = new System.Windows.Forms.ComboBox();
            this.labelMinutes = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBoxTimeout.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxTimeout
            // 
            this.groupBoxTimeout.Controls.Add(this.labelSchedulingTimeSet);
            this.groupBoxTimeout.Controls.Add(this.comboBoxMinutes);
            this.groupBoxTimeout.Controls.Add(this.labelHours);
            this.groupBoxTimeout.Controls.Add(this.comboBoxHours);
            this.groupBoxTimeout.Controls.Add(this.labelMinutes);
            this.groupBoxTimeout.Location = new System.Drawing.Point(12, 13);
            this.groupBoxTimeout.Name = "groupBoxTimeout";
            this.groupBoxTimeout.Size = new System.Drawing.Size(198, 127);
            this.groupBoxTimeout.TabIndex = 10;
            this.groupBoxTimeout.TabStop = false;
            this.groupBoxTimeout.Text = "Timeout 1";
            // 
            // labelSchedulingTimeSet
            // 
            this.labelSchedulingTimeSet.BackColor = System.Drawing.Color.LemonChiffon;
            this.labelSchedulingTimeSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSchedulingTimeSet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSchedulingTimeSet.Location = new System.Drawing.Point(55, 86);
            this.labelSchedulingTimeSet.Name = "labelSchedulingTimeSet";
            this.labelSchedulingTimeSet.Size = new System.Drawing.Size(93, 24);
            this.labelSchedulingTimeSet.TabIndex = 24;
            this.labelSchedulingTimeSet.Text = "00:00";
            this.labelSchedulingTimeSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxMinutes
            // 
            this.comboBoxMinutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMinutes.FormattingEnabled = true;
            this.comboBoxMinutes.Location = new System.Drawing.Point(96, 50);
            this.comboBoxMinutes.Name = "comboBoxMinutes";
            this.comboBoxMinutes.Size = new System.Drawing.Size(56, 21);
            this.comboBoxMinutes.TabIndex = 7;
            this.comboBoxMinutes.SelectedIndexChanged += new System.EventHandler(this.comboBoxMinutes_SelectedIndexChanged);
            // 
            // labelHours
            // 
            this.labelHours.AutoSize = true;
            this.labelHours.Location = new System.Drawing.Point(39, 25);
            this.labelHours.Name = "labelHours";
            this.labelHours.Size = new System.Drawing.Size(38, 13);
            this.labelHours.TabIndex = 3;
            this.labelHours.Text = "Hours:";
            // 
            // comboBoxHours
            // 
            this.comboBoxHours.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHours.FormattingEnabled = true;
            this.comboBoxHours.Location = new System.Drawing.Point(96, 18);
            this.comboBoxHours.Name = "comboBoxHours";
            this.comboBoxHours.Size = new System.Drawing.Size(56, 21);
            this.comboBoxHours.TabIndex = 4;
            this.comboBoxHours.SelectedIndexChanged += new System.EventHandler(this.comboBoxHours_SelectedIndexChanged);
            // 
            // labelMinutes
            // 
            this.labelMinutes.AutoSize = true;
            this.labelMinutes.Location = new System.Drawing.Point(39, 56);
            this.labelMinutes.Name = "labelMinutes";
            this.labelMinutes.Size = new System.Drawing.Size(47, 13);
            this.labelMinutes.TabIndex = 5;
            this.labelMinutes.Text = "Minutes:";
            // 
            // buttonCancel
            // 
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(37, 153);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(118, 153);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 8;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // FormTimeout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(223, 188);
            this.Controls.Add(this.groupBoxTimeout);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTimeout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Timeout Properties";
            this.groupBoxTimeout.ResumeLayout(false);
            this.groupBoxTimeout.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxTimeout;
        private System.Windows.Forms.Label labelSchedulingTimeSet;
        private System.Windows.Forms.ComboBox comboBoxMinutes;
        private System.Windows.Forms.Label labelHours;
        private System.Windows.Forms.ComboBox comboBoxHours;
        private System.Windows.Forms.Label labelMinutes;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
    }
}
