namespace Solecis_Novara.Forms
{
    partial class FormCp3000ButtonFeedbackGrouping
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCp3000ButtonFeedbackGrouping));
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxFeedbackButton = new System.Windows.Forms.ComboBox();
            this.groupBoxGroupings = new System.Windows.Forms.GroupBox();
            this.buttonCheckGroups5_8 = new System.Windows.Forms.Button();
            this.buttonCheckGroups1_4 = new System.Windows.Forms.Button();
            this.buttonCheckAllGrouping = new System.Windows.Forms.Button();
            this.buttonUncheckAllGrouping = new System.Windows.Forms.Button();
            this.checkBoxGroup8 = new System.Windows.Forms.CheckBox();
            this.checkBoxGroup7 = new System.Windows.Forms.CheckBox();
            this.checkBoxGroup6 = new System.Windows.Forms.CheckBox();
            this.checkBoxGroup5 = new System.Windows.Forms.CheckBox();
            this.checkBoxGroup4 = new System.Windows.Forms.CheckBox();
            this.checkBoxGroup3 = new System.Windows.Forms.CheckBox();
            this.checkBoxGroup2 = new System.Windows.Forms.CheckBox();
            this.checkBoxGroup1 = new System.Windows.Forms.CheckBox();
            this.buttonSaveAll = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridViewGroupingByGroup = new System.Windows.Forms.DataGridView();
            this.dgvColumnGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnButtonsGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxGroupings.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGroupingByGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(14, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Button # - Assigned name";
            // 
            // comboBoxFeedbackButton
            // 
            this.comboBoxFeedbackButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFeedbackButton.FormattingEnabled = true;
            this.comboBoxFeedbackButton.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboBoxFeedbackButton.Location = new System.Drawing.Point(17, 38);
            this.comboBoxFeedbackButton.Name = "comboBoxFeedbackButton";
            this.comboBoxFeedbackButton.Size = new System.Drawing.Size(178, 21);
            this.comboBoxFeedbackButton.TabIndex = 0;
            this.comboBoxFeedbackButton.SelectedIndexChanged += new System.EventHandler(this.comboBoxFeedbackButton_SelectedIndexChanged);
            // 
            // groupBoxGroupings
            // 
            this.groupBoxGroupings.Controls.Add(this.buttonCheckGroups5_8);
            this.groupBoxGroupings.Controls.Add(this.buttonCheckGroups1_4);
            this.groupBoxGroupings.Controls.Add(this.comboBoxFeedbackButton);
            this.groupBoxGroupings.Controls.Add(this.label4);
            this.groupBoxGroupings.Controls.Add(this.buttonCheckAllGrouping);
            this.groupBoxGroupings.Controls.Add(this.buttonUncheckAllGrouping);
            this.groupBoxGroupings.Controls.Add(this.checkBoxGroup8);
            this.groupBoxGroupings.Controls.Add(this.checkBoxGroup7);
            this.groupBoxGroupings.Controls.Add(this.checkBoxGroup6);
            this.groupBoxGroupings.Controls.Add(this.checkBoxGroup5);
            this.groupBoxGroupings.Controls.Add(this.checkBoxGroup4);
            this.groupBoxGroupings.Controls.Add(this.checkBoxGroup3);
            this.groupBoxGroupings.Controls.Add(this.checkBoxGroup2);
            this.groupBoxGroupings.Controls.Add(this.checkBoxGroup1);
            this.groupBoxGroupings.Location = new System.Drawing.Point(20, 23);
            this.groupBoxGroupings.Name = "groupBoxGroupings";
            this.groupBoxGroupings.Size = new System.Drawing.Size(213, 255);
            this.groupBoxGroupings.TabIndex = 20;
            this.groupBoxGroupings.TabStop = false;
            this.groupBoxGroupings.Text = "Assign Button(s) to Group(s)";
            // 
            // buttonCheckGroups5_8
            // 
            this.buttonCheckGroups5_8.Location = new System.Drawing.Point(118, 183);
            this.buttonCheckGroups5_8.Name = "buttonCheckGroups5_8";
            this.buttonCheckGroups5_8.Size = new System.Drawing.Size(77, 23);
            this.buttonCheckGroups5_8.TabIndex = 9;
            this.buttonCheckGroups5_8.Text = "Groups 5 - 8";
            this.toolTip1.SetToolTip(this.buttonCheckGroups5_8, "Check groups 5 - 8");
            this.buttonCheckGroups5_8.UseVisualStyleBackColor = true;
            this.buttonCheckGroups5_8.Click += new System.EventHandler(this.buttonCheckGroups5_8_Click);
            // 
            // buttonCheckGroups1_4
            // 
            this.buttonCheckGroups1_4.Location = new System.Drawing.Point(17, 183);
            this.buttonCheckGroups1_4.Name = "buttonCheckGroups1_4";
            this.buttonCheckGroups1_4.Size = new System.Drawing.Size(77, 23);
            this.buttonCheckGroups1_4.TabIndex = 8;
            this.buttonCheckGroups1_4.Text = "Groups 1 - 4";
            this.toolTip1.SetToolTip(this.buttonCheckGroups1_4, "Check groups 1 - 4");
            this.buttonCheckGroups1_4.UseVisualStyleBackColor = true;
            this.buttonCheckGroups1_4.Click += new System.EventHandler(this.buttonCheckGroups1_4_Click);
            // 
            // buttonCheckAllGrouping
            // 
            this.buttonCheckAllGrouping.Location = new System.Drawing.Point(17, 212);
            this.buttonCheckAllGrouping.Name = "buttonCheckAllGrouping";
            this.buttonCheckAllGrouping.Size = new System.Drawing.Size(77, 23);
            this.buttonCheckAllGrouping.TabIndex = 10;
            this.buttonCheckAllGrouping.Text = "Check All";
            this.toolTip1.SetToolTip(this.buttonCheckAllGrouping, "Check all groups");
            this.buttonCheckAllGrouping.UseVisualStyleBackColor = true;
            this.buttonCheckAllGrouping.Click += new System.EventHandler(this.buttonCheckAllGrouping_Click);
            // 
            // buttonUncheckAllGrouping
            // 
            this.buttonUncheckAllGrouping.Location = new System.Drawing.Point(118, 212);
            this.buttonUncheckAllGrouping.Name = "buttonUncheckAllGrouping";
            this.buttonUncheckAllGrouping.Size = new System.Drawing.Size(77, 23);
            this.buttonUncheckAllGrouping.TabIndex = 11;
            this.buttonUncheckAllGrouping.Text = "Un-Check All";
            this.toolTip1.SetToolTip(this.buttonUncheckAllGrouping, "Un-check all groups");
            this.buttonUncheckAllGrouping.UseVisualStyleBackColor = true;
            this.buttonUncheckAllGrouping.Click += new System.EventHandler(this.buttonUncheckAllGrouping_Click);
            // 
            // checkBoxGroup8
            // 
            this.checkBoxGroup8.AutoSize = true;
            this.checkBoxGroup8.Location = new System.Drawing.Point(118, 151);
            this.checkBoxGroup8.Name = "checkBoxGroup8";
            this.checkBoxGroup8.Size = new System.Drawing.Size(64, 17);
            this.checkBoxGroup8.TabIndex = 7;
            this.checkBoxGroup8.Text = "Group 8";
            this.checkBoxGroup8.UseVisualStyleBackColor = true;
            // 
            // checkBoxGroup7
            // 
            this.checkBoxGroup7.AutoSize = true;
            this.checkBoxGroup7.Location = new System.Drawing.Point(118, 128);
            this.checkBoxGroup7.Name = "checkBoxGroup7";
            this.checkBoxGroup7.Size = new System.Drawing.Size(64, 17);
            this.checkBoxGroup7.TabIndex = 6;
            this.checkBoxGroup7.Text = "Group 7";
            this.checkBoxGroup7.UseVisualStyleBackColor = true;
            // 
            // checkBoxGroup6
            // 
            this.checkBoxGroup6.AutoSize = true;
            this.checkBoxGroup6.Location = new System.Drawing.Point(118, 105);
            this.checkBoxGroup6.Name = "checkBoxGroup6";
            this.checkBoxGroup6.Size = new System.Drawing.Size(64, 17);
            this.checkBoxGroup6.TabIndex = 5;
            this.checkBoxGroup6.Text = "Group 6";
            this.checkBoxGroup6.UseVisualStyleBackColor = true;
            // 
            // checkBoxGroup5
            // 
            this.checkBoxGroup5.AutoSize = true;
            this.checkBoxGroup5.Location = new System.Drawing.Point(118, 82);
            this.checkBoxGroup5.Name = "checkBoxGroup5";
            this.checkBoxGroup5.Size = new System.Drawing.Size(64, 17);
            this.checkBoxGroup5.TabIndex = 4;
            this.checkBoxGroup5.Text = "Group 5";
            this.checkBoxGroup5.UseVisualStyleBackColor = true;
            // 
            // checkBoxGroup4
            // 
            this.checkBoxGroup4.AutoSize = true;
            this.checkBoxGroup4.Location = new System.Drawing.Point(17, 151);
            this.checkBoxGroup4.Name = "checkBoxGroup4";
            this.checkBoxGroup4.Size = new System.Drawing.Size(64, 17);
            this.checkBoxGroup4.TabIndex = 3;
            this.checkBoxGroup4.Text = "Group 4";
            this.checkBoxGroup4.UseVisualStyleBackColor = true;
            // 
            // checkBoxGroup3
            // 
            this.checkBoxGroup3.AutoSize = true;
            this.checkBoxGroup3.Location = new System.Drawing.Point(17, 128);
            this.checkBoxGroup3.Name = "checkBoxGroup3";
            this.checkBoxGroup3.Size = new System.Drawing.Size(64, 17);
            this.checkBoxGroup3.TabIndex = 2;
            this.checkBoxGroup3.Text = "Group 3";
            this.checkBoxGroup3.UseVisualStyleBackColor = true;
            // 
            // checkBoxGroup2
            // 
            this.checkBoxGroup2.AutoSize = true;
            this.checkBoxGroup2.Location = new System.Drawing.Point(17, 105);
            this.checkBoxGroup2.Name = "checkBoxGroup2";
            this.checkBoxGroup2.Size = new System.Drawing.Size(64, 17);
            this.checkBoxGroup2.TabIndex = 1;
            this.checkBoxGroup2.Text = "Group 2";
            this.checkBoxGroup2.UseVisualStyleBackColor = true;
            // 
            // checkBoxGroup1
            // 
            this.checkBoxGroup1.AutoSize = true;
            this.checkBoxGroup1.Location = new System.Drawing.Point(17, 82);
            this.checkBoxGroup1.Name = "checkBoxGroup1";
            this.checkBoxGroup1.Size = new System.Drawing.Size(64, 17);
            this.checkBoxGroup1.TabIndex = 0;
            this.checkBoxGroup1.Text = "Group 1";
            this.checkBoxGroup1.UseVisualStyleBackColor = true;
            // 
            // buttonSaveAll
            // 
            this.buttonSaveAll.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonSaveAll.Location = new System.Drawing.Point(766, 11);
            this.buttonSaveAll.Name = "buttonSaveAll";
            this.buttonSaveAll.Size = new System.Drawing.Size(78, 23);
            this.buttonSaveAll.TabIndex = 22;
            this.buttonSaveAll.Text = "Save";
            this.toolTip1.SetToolTip(this.buttonSaveAll, "Save all changes");
            this.buttonSaveAll.UseVisualStyleBackColor = true;
            this.buttonSaveAll.Click += new System.EventHandler(this.buttonSaveAll_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(682, 11);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(78, 23);
            this.buttonCancel.TabIndex = 23;
            this.buttonCancel.Text = "Cancel";
            this.toolTip1.SetToolTip(this.buttonCancel, "Do not save changes");
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Controls.Add(this.buttonSaveAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 304);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(867, 45);
            this.panel1.TabIndex = 26;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(257, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(587, 19);
            this.label2.TabIndex = 28;
            this.label2.Text = "Group Assignment Information";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dataGridViewGroupingByGroup
            // 
            this.dataGridViewGroupingByGroup.AllowUserToAddRows = false;
            this.dataGridViewGroupingByGroup.AllowUserToDeleteRows = false;
            this.dataGridViewGroupingByGroup.AllowUserToResizeColumns = false;
            this.dataGridViewGroupingByGroup.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewGroupingByGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewGroupingByGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewGroupingByGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvColumnGroup,
            this.dgvColumnGroupName,
            this.dgvColumnButtonsGroup});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewGroupingByGroup.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewGroupingByGroup.Location = new System.Drawing.Point(260, 75);
            this.dataGridViewGroupingByGroup.MultiSelect = false;
            this.dataGridViewGroupingByGroup.Name = "dataGridViewGroupingByGroup";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewGroupingByGroup.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewGroupingByGroup.RowHeadersVisible = false;
            this.dataGridViewGroupingByGroup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewGroupingByGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewGroupingByGroup.Size = new System.Drawing.Size(584, 201);
            this.dataGridViewGroupingByGroup.TabIndex = 27;
            // 
            // dgvColumnGroup
            // 
            this.dgvColumnGroup.HeaderText = "Group #";
            this.dgvColumnGroup.MaxInputLength = 4;
            this.dgvColumnGroup.MinimumWidth = 55;
            this.dgvColumnGroup.Name = "dgvColumnGroup";
            this.dgvColumnGroup.ReadOnly = true;
            this.dgvColumnGroup.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvColumnGroup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgvColumnGroup.Width = 55;
            // 
            // dgvColumnGroupName
            // 
            this.dgvColumnGroupName.HeaderText = "               Group Name";
            this.dgvColumnGroupName.MaxInputLength = 20;
            this.dgvColumnGroupName.Name = "dgvColumnGroupName";
            this.dgvColumnGroupName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgvColumnGroupName.ToolTipText = "Group Name is editable by double click";
            this.dgvColumnGroupName.Width = 160;
            // 
            // dgvColumnButtonsGroup
            // 
            this.dgvColumnButtonsGroup.HeaderText = "                                             Assigned Button(s)";
            this.dgvColumnButtonsGroup.MinimumWidth = 350;
            this.dgvColumnButtonsGroup.Name = "dgvColumnButtonsGroup";
            this.dgvColumnButtonsGroup.ReadOnly = true;
            this.dgvColumnButtonsGroup.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvColumnButtonsGroup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgvColumnButtonsGroup.Width = 365;
            // 
            // FormCp3000ButtonFeedbackGrouping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 349);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridViewGroupingByGroup);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBoxGroupings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormCp3000ButtonFeedbackGrouping";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Button Grouping";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCp3000ButtonFeedbackGrouping_FormClosing);
            this.Load += new System.EventHandler(this.FormCp3000ButtonFeedbackGrouping_Load);
            this.groupBoxGroupings.ResumeLayout(false);
            this.groupBoxGroupings.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGroupingByGroup)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxFeedbackButton;
        private System.Windows.Forms.GroupBox groupBoxGroupings;
        private System.Windows.Forms.Button buttonSaveAll;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.CheckBox checkBoxGroup8;
        private System.Windows.Forms.CheckBox checkBoxGroup7;
        private System.Windows.Forms.CheckBox checkBoxGroup6;
        private System.Windows.Forms.CheckBox checkBoxGroup5;
        private System.Windows.Forms.CheckBox checkBoxGroup4;
        private System.Windows.Forms.CheckBox checkBoxGroup3;
        private System.Windows.Forms.CheckBox checkBoxGroup2;
        private System.Windows.Forms.CheckBox checkBoxGroup1;
        private System.Windows.Forms.Button buttonUncheckAllGrouping;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonCheckAllGrouping;
        private System.Windows.Forms.Button buttonCheckGroups5_8;
        private System.Windows.Forms.Button buttonCheckGroups1_4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridViewGroupingByGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColumnGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColumnGroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColumnButtonsGroup;
    }
}
