namespace Solecis_Novara.Forms
{
    partial class FormCustomNameAssign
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
            this.labelRequestNames = new System.Windows.Forms.Label();
            this.dataGridViewRequestNames = new System.Windows.Forms.DataGridView();
            this.dataGridViewRequestNamesOriginal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRequestNamesCustom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelStatusNames = new System.Windows.Forms.Label();
            this.dataGridViewStatusNames = new System.Windows.Forms.DataGridView();
            this.dataGridViewStatusNamesOriginal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewStatusNamesCustom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelTimeOut = new System.Windows.Forms.Label();
            this.numericUpDownTimeOut = new System.Windows.Forms.NumericUpDown();
            this.buttonClearCustomNames = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRequestNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStatusNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeOut)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRequestNames
            // 
            this.labelRequestNames.AutoSize = true;
            this.labelRequestNames.Location = new System.Drawing.Point(9, 9);
            this.labelRequestNames.Name = "labelRequestNames";
            this.labelRequestNames.Size = new System.Drawing.Size(84, 13);
            this.labelRequestNames.TabIndex = 0;
            this.labelRequestNames.Text = "Request Names:";
            // 
            // dataGridViewRequestNames
            // 
            this.dataGridViewRequestNames.AllowUserToAddRows = false;
            this.dataGridViewRequestNames.AllowUserToDeleteRows = false;
            this.dataGridViewRequestNames.AllowUserToResizeRows = false;
            this.dataGridViewRequestNames.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewRequestNames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRequestNames.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewRequestNamesOriginal,
            this.dataGridViewRequestNamesCustom});
            this.dataGridViewRequestNames.Location = new System.Drawing.Point(12, 27);
            this.dataGridViewRequestNames.MultiSelect = false;
            this.dataGridViewRequestNames.Name = "dataGridViewRequestNames";
            this.dataGridViewRequestNames.RowHeadersVisible = false;
            this.dataGridViewRequestNames.Size = new System.Drawing.Size(460, 140);
            this.dataGridViewRequestNames.TabIndex = 1;
            // 
            // dataGridViewRequestNamesOriginal
            // 
            this.dataGridViewRequestNamesOriginal.HeaderText = "Request Name";
            this.dataGridViewRequestNamesOriginal.Name = "dataGridViewRequestNamesOriginal";
            this.dataGridViewRequestNamesOriginal.ReadOnly = true;
            this.dataGridViewRequestNamesOriginal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewRequestNamesCustom
            // 
            this.dataGridViewRequestNamesCustom.HeaderText = "Custom Name";
            this.dataGridViewRequestNamesCustom.Name = "dataGridViewRequestNamesCustom";
            this.dataGridViewRequestNamesCustom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // labelStatusNames
            // 
            this.labelStatusNames.AutoSize = true;
            this.labelStatusNames.Location = new System.Drawing.Point(9, 176);
            this.labelStatusNames.Name = "labelStatusNames";
            this.labelStatusNames.Size = new System.Drawing.Size(76, 13);
            this.labelStatusNames.TabIndex = 2;
            this.labelStatusNames.Text = "Status Names:";
            // 
            // dataGridViewStatusNames
            // 
            this.dataGridViewStatusNames.AllowUserToAddRows = false;
            this.dataGridViewStatusNames.AllowUserToDeleteRows = false;
            this.dataGridViewStatusNames.AllowUserToResizeRows = false;
            this.dataGridViewStatusNames.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewStatusNames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewStatusNames.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewStatusNamesOriginal,
            this.dataGridViewStatusNamesCustom});
            this.dataGridViewStatusNames.Location = new System.Drawing.Point(12, 194);
            this.dataGridViewStatusNames.MultiSelect = false;
            this.dataGridViewStatusNames.Name = "dataGridViewStatusNames";
            this.dataGridViewStatusNames.RowHeadersVisible = false;
            this.dataGridViewStatusNames.Size = new System.Drawing.Size(460, 140);
            this.dataGridViewStatusNames.TabIndex = 3;
            // 
            // dataGridViewStatusNamesOriginal
            // 
            this.dataGridViewStatusNamesOriginal.HeaderText = "Status Name";
            this.dataGridViewStatusNamesOriginal.Name = "dataGridViewStatusNamesOriginal";
            this.dataGridViewStatusNamesOriginal.ReadOnly = true;
            this.dataGridViewStatusNamesOriginal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewStatusNamesCustom
            // 
            this.dataGridViewStatusNamesCustom.HeaderText = "Custom Name";
            this.dataGridViewStatusNamesCustom.Name = "dataGridViewStatusNamesCustom";
            this.dataGridViewStatusNamesCustom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // labelTimeOut
            // 
            this.labelTimeOut.AutoSize = true;
            this.labelTimeOut.Location = new System.Drawing.Point(9, 348);
            this.labelTimeOut.Name = "labelTimeOut";
            this.labelTimeOut.Size = new System.Drawing.Size(113, 13);
            this.labelTimeOut.TabIndex = 4;
            this.labelTimeOut.Text = "Response Time Out:";
            // 
            // numericUpDownTimeOut
            // 
            this.numericUpDownTimeOut.Location = new System.Drawing.Point(128, 346);
            this.numericUpDownTimeOut.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownTimeOut.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTimeOut.Name = "numericUpDownTimeOut";
            this.numericUpDownTimeOut.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownTimeOut.TabIndex = 5;
            this.numericUpDownTimeOut.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonClearCustomNames
            // 
            this.buttonClearCustomNames.Location = new System.Drawing.Point(12, 378);
            this.buttonClearCustomNames.Name = "buttonClearCustomNames";
            this.buttonClearCustomNames.Size = new System.Drawing.Size(130, 23);
            this.buttonClearCustomNames.TabIndex = 6;
            this.buttonClearCustomNames.Text = "Clear Custom Names";
            this.buttonClearCustomNames.UseVisualStyleBackColor = true;
            this.buttonClearCustomNames.Click += new System.EventHandler(this.buttonClearCustomNames_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(316, 378);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(397, 378);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormCustomNameAssign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(484, 413);
            this.Controls.Add(this.labelRequestNames);
            this.Controls.Add(this.dataGridViewRequestNames);
            this.Controls.Add(this.labelStatusNames);
            this.Controls.Add(this.dataGridViewStatusNames);
            this.Controls.Add(this.labelTimeOut);
            this.Controls.Add(this.numericUpDownTimeOut);
            this.Controls.Add(this.buttonClearCustomNames);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCustomNameAssign";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assign Custom Names";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRequestNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStatusNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeOut)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelRequestNames;
        private System.Windows.Forms.DataGridView dataGridViewRequestNames;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRequestNamesOriginal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRequestNamesCustom;
        private System.Windows.Forms.Label labelStatusNames;
        private System.Windows.Forms.DataGridView dataGridViewStatusNames;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewStatusNamesOriginal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewStatusNamesCustom;
        private System.Windows.Forms.Label labelTimeOut;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeOut;
        private System.Windows.Forms.Button buttonClearCustomNames;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
