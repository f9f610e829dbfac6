namespace Solecis_Novara.Forms
{
    partial class FormSchedule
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSchedule));
            this.groupBoxScheduleInfo = new System.Windows.Forms.GroupBox();
            this.comboBoxDay = new System.Windows.Forms.ComboBox();
            this.labelDay = new System.Windows.Forms.Label();
            this.groupBoxTime = new System.Windows.Forms.GroupBox();
            this.comboBoxMinutes = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.comboBoxHours = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.labelSchedulingTimeSet = new System.Windows.Forms.Label();
            this.radioButtonSchedulingTimerPM = new System.Windows.Forms.RadioButton();
            this.radioButtonSchedulingTimerAM = new System.Windows.Forms.RadioButton();
            this.label58 = new System.Windows.Forms.Label();
            this.labelMonth = new System.Windows.Forms.Label();
            this.groupBoxSchedulingSelectDays = new System.Windows.Forms.GroupBox();
            this.buttonSchedulingWeekends = new System.Windows.Forms.Button();
            this.buttonSchedulingMonThruFri = new System.Windows.Forms.Button();
            this.buttonSchedulingUncheckAllDays = new System.Windows.Forms.Button();
            this.buttonSchedulingCheckAllDays = new System.Windows.Forms.Button();
            this.checkedListBoxSchedulingDays = new System.Windows.Forms.CheckedListBox();
            this.labelDate = new System.Windows.Forms.Label();
            this.comboBoxMonths = new System.Windows.Forms.ComboBox();
            this.dateTimePickerScheduling = new System.Windows.Forms.DateTimePicker();
            this.label53 = new System.Windows.Forms.Label();
            this.radioButtonSchedulingRepeat = new System.Windows.Forms.RadioButton();
            this.textBoxSchedulingScheduleName = new System.Windows.Forms.TextBox();
            this.labelMode = new System.Windows.Forms.Label();
            this.radioButtonSchedulingOnce = new System.Windows.Forms.RadioButton();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxScheduleInfo.SuspendLayout();
            this.groupBoxTime.SuspendLayout();
            this.groupBoxSchedulingSelectDays.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxScheduleInfo
            // 
            this.groupBoxScheduleInfo.Controls.Add(this.comboBoxDay);
            this.groupBoxScheduleInfo.Controls.Add(this.labelDay);
            this.groupBoxScheduleInfo.Controls.Add(this.groupBoxTime);
            this.groupBoxScheduleInfo.Controls.Add(this.labelMonth);
            this.groupBoxScheduleInfo.Controls.Add(this.groupBoxSchedulingSelectDays);
            this.groupBoxScheduleInfo.Controls.Add(this.labelDate);
            this.groupBoxScheduleInfo.Controls.Add(this.comboBoxMonths);
            this.groupBoxScheduleInfo.Controls.Add(this.dateTimePickerScheduling);
            this.groupBoxScheduleInfo.Controls.Add(this.label53);
            this.groupBoxScheduleInfo.Controls.Add(this.radioButtonSchedulingRepeat);
            this.groupBoxScheduleInfo.Controls.Add(this.textBoxSchedulingScheduleName);
            this.groupBoxScheduleInfo.Controls.Add(this.labelMode);
            this.groupBoxScheduleInfo.Controls.Add(this.radioButtonSchedulingOnce);
            this.groupBoxScheduleInfo.Location = new System.Drawing.Point(23, 22);
            this.groupBoxScheduleInfo.Name = "groupBoxScheduleInfo";
            this.groupBoxScheduleInfo.Size = new System.Drawing.Size(481, 281);
            this.groupBoxScheduleInfo.TabIndex = 65;
            this.groupBoxScheduleInfo.TabStop = false;
            this.groupBoxScheduleInfo.Text = "Schedule Information";
            // 
            // comboBoxDay
            // 
            this.comboBoxDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDay.Enabled = false;
            this.comboBoxDay.FormattingEnabled = true;
            this.comboBoxDay.Location = new System.Drawing.Point(404, 90);
            this.comboBoxDay.Name = "comboBoxDay";
            this.comboBoxDay.Size = new System.Drawing.Size(55, 21);
            this.comboBoxDay.TabIndex = 63;
            this.comboBoxDay.SelectedIndexChanged += new System.EventHandler(this.comboBoxDay_SelectedIndexChanged);
            // 
            // labelDay
            // 
            this.labelDay.AutoSize = true;
            this.labelDay.Location = new System.Drawing.Point(369, 92);
            this.labelDay.Name = "labelDay";
            this.labelDay.Size = new System.Drawing.Size(29, 13);
            this.labelDay.TabIndex = 62;
            this.labelDay.Text = "Day:";
            // 
            // groupBoxTime
            // 
            this.groupBoxTime.Controls.Add(this.comboBoxMinutes);
            this.groupBoxTime.Controls.Add(this.label55);
            this.groupBoxTime.Controls.Add(this.comboBoxHours);
            this.groupBoxTime.Controls.Add(this.label54);
            this.groupBoxTime.Controls.Add(this.labelSchedulingTimeSet);
            this.groupBoxTime.Controls.Add(this.radioButtonSchedulingTimerPM);
            this.groupBoxTime.Controls.Add(this.radioButtonSchedulingTimerAM);
            this.groupBoxTime.Controls.Add(this.label58);
            this.groupBoxTime.Location = new System.Drawing.Point(27, 126);
            this.groupBoxTime.Name = "groupBoxTime";
            this.groupBoxTime.Size = new System.Drawing.Size(208, 98);
            this.groupBoxTime.TabIndex = 61;
            this.groupBoxTime.TabStop = false;
            this.groupBoxTime.Text = "Time";
            // 
            // comboBoxMinutes
            // 
            this.comboBoxMinutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMinutes.FormattingEnabled = true;
            this.comboBoxMinutes.Location = new System.Drawing.Point(92, 32);
            this.comboBoxMinutes.Name = "comboBoxMinutes";
            this.comboBoxMinutes.Size = new System.Drawing.Size(56, 21);
            this.comboBoxMinutes.TabIndex = 63;
            this.comboBoxMinutes.SelectedIndexChanged += new System.EventHandler(this.comboBoxMinutes_SelectedIndexChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label55.Location = new System.Drawing.Point(35, 16);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(30, 13);
            this.label55.TabIndex = 18;
            this.label55.Text = "Hour";
            // 
            // comboBoxHours
            // 
            this.comboBoxHours.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHours.FormattingEnabled = true;
            this.comboBoxHours.Location = new System.Drawing.Point(22, 32);
            this.comboBoxHours.Name = "comboBoxHours";
            this.comboBoxHours.Size = new System.Drawing.Size(56, 21);
            this.comboBoxHours.TabIndex = 62;
            this.comboBoxHours.SelectedIndexChanged += new System.EventHandler(this.comboBoxHours_SelectedIndexChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label54.Location = new System.Drawing.Point(89, 16);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(39, 13);
            this.label54.TabIndex = 21;
            this.label54.Text = "Minute";
            // 
            // labelSchedulingTimeSet
            // 
            this.labelSchedulingTimeSet.BackColor = System.Drawing.Color.LemonChiffon;
            this.labelSchedulingTimeSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSchedulingTimeSet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSchedulingTimeSet.Location = new System.Drawing.Point(38, 58);
            this.labelSchedulingTimeSet.Name = "labelSchedulingTimeSet";
            this.labelSchedulingTimeSet.Size = new System.Drawing.Size(93, 24);
            this.labelSchedulingTimeSet.TabIndex = 23;
            this.labelSchedulingTimeSet.Text = "12 : 00 AM";
            this.labelSchedulingTimeSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioButtonSchedulingTimerPM
            // 
            this.radioButtonSchedulingTimerPM.AutoSize = true;
            this.radioButtonSchedulingTimerPM.Location = new System.Drawing.Point(156, 48);
            this.radioButtonSchedulingTimerPM.Name = "radioButtonSchedulingTimerPM";
            this.radioButtonSchedulingTimerPM.Size = new System.Drawing.Size(41, 17);
            this.radioButtonSchedulingTimerPM.TabIndex = 27;
            this.radioButtonSchedulingTimerPM.Text = "PM";
            this.radioButtonSchedulingTimerPM.UseVisualStyleBackColor = true;
            // 
            // radioButtonSchedulingTimerAM
            // 
            this.radioButtonSchedulingTimerAM.AutoSize = true;
            this.radioButtonSchedulingTimerAM.Checked = true;
            this.radioButtonSchedulingTimerAM.Location = new System.Drawing.Point(156, 31);
            this.radioButtonSchedulingTimerAM.Name = "radioButtonSchedulingTimerAM";
            this.radioButtonSchedulingTimerAM.Size = new System.Drawing.Size(41, 17);
            this.radioButtonSchedulingTimerAM.TabIndex = 3;
            this.radioButtonSchedulingTimerAM.TabStop = true;
            this.radioButtonSchedulingTimerAM.Text = "AM";
            this.radioButtonSchedulingTimerAM.UseVisualStyleBackColor = true;
            this.radioButtonSchedulingTimerAM.CheckedChanged += new System.EventHandler(this.radioButtonSchedulingTimerAM_CheckedChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label58.Location = new System.Drawing.Point(79, 32);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(12, 16);
            this.label58.TabIndex = 26;
            this.label58.Text = ":";
            // 
            // labelMonth
            // 
            this.labelMonth.AutoSize = true;
            this.labelMonth.Location = new System.Drawing.Point(261, 92);
            this.labelMonth.Name = "labelMonth";
            this.labelMonth.Size = new System.Drawing.Size(40, 13);
            this.labelMonth.TabIndex = 58;
            this.labelMonth.Text = "Month:";
            // 
            // groupBoxSchedulingSelectDays
            // 
            this.groupBoxSchedulingSelectDays.Controls.Add(this.buttonSchedulingWeekends);
            this.groupBoxSchedulingSelectDays.Controls.Add(this.buttonSchedulingMonThruFri);
            this.groupBoxSchedulingSelectDays.Controls.Add(this.buttonSchedulingUncheckAllDays);
            this.groupBoxSchedulingSelectDays.Controls.Add(this.buttonSchedulingCheckAllDays);
            this.groupBoxSchedulingSelectDays.Controls.Add(this.checkedListBoxSchedulingDays);
            this.groupBoxSchedulingSelectDays.Enabled = false;
            this.groupBoxSchedulingSelectDays.Location = new System.Drawing.Point(282, 126);
            this.groupBoxSchedulingSelectDays.Name = "groupBoxSchedulingSelectDays";
            this.groupBoxSchedulingSelectDays.Size = new System.Drawing.Size(166, 131);
            this.groupBoxSchedulingSelectDays.TabIndex = 52;
            this.groupBoxSchedulingSelectDays.TabStop = false;
            this.groupBoxSchedulingSelectDays.Text = "Days of the Week";
            // 
            // buttonSchedulingWeekends
            // 
            this.buttonSchedulingWeekends.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSchedulingWeekends.Location = new System.Drawing.Point(91, 38);
            this.buttonSchedulingWeekends.Name = "buttonSchedulingWeekends";
            this.buttonSchedulingWeekends.Size = new System.Drawing.Size(68, 23);
            this.buttonSchedulingWeekends.TabIndex = 26;
            this.buttonSchedulingWeekends.Text = "Weekends";
            this.buttonSchedulingWeekends.UseVisualStyleBackColor = true;
            this.buttonSchedulingWeekends.Click += new System.EventHandler(this.buttonSchedulingWeekends_Click);
            // 
            // buttonSchedulingMonThruFri
            // 
            this.buttonSchedulingMonThruFri.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSchedulingMonThruFri.Location = new System.Drawing.Point(91, 12);
            this.buttonSchedulingMonThruFri.Name = "buttonSchedulingMonThruFri";
            this.buttonSchedulingMonThruFri.Size = new System.Drawing.Size(68, 23);
            this.buttonSchedulingMonThruFri.TabIndex = 25;
            this.buttonSchedulingMonThruFri.Text = "Mon-Fri";
            this.buttonSchedulingMonThruFri.UseVisualStyleBackColor = true;
            this.buttonSchedulingMonThruFri.Click += new System.EventHandler(this.buttonSchedulingMonThruFri_Click);
            // 
            // buttonSchedulingUncheckAllDays
            // 
            this.buttonSchedulingUncheckAllDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSchedulingUncheckAllDays.Location = new System.Drawing.Point(91, 103);
            this.buttonSchedulingUncheckAllDays.Name = "buttonSchedulingUncheckAllDays";
            this.buttonSchedulingUncheckAllDays.Size = new System.Drawing.Size(68, 23);
            this.buttonSchedulingUncheckAllDays.TabIndex = 24;
            this.buttonSchedulingUncheckAllDays.Text = "Un-Check All";
            this.buttonSchedulingUncheckAllDays.UseVisualStyleBackColor = true;
            this.buttonSchedulingUncheckAllDays.Click += new System.EventHandler(this.buttonSchedulingUncheckAllDays_Click);
            // 
            // buttonSchedulingCheckAllDays
            // 
            this.buttonSchedulingCheckAllDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSchedulingCheckAllDays.Location = new System.Drawing.Point(91, 64);
            this.buttonSchedulingCheckAllDays.Name = "buttonSchedulingCheckAllDays";
            this.buttonSchedulingCheckAllDays.Size = new System.Drawing.Size(68, 23);
            this.buttonSchedulingCheckAllDays.TabIndex = 6;
            this.buttonSchedulingCheckAllDays.Text = "Check All";
            this.buttonSchedulingCheckAllDays.UseVisualStyleBackColor = true;
            this.buttonSchedulingCheckAllDays.Click += new System.EventHandler(this.buttonSchedulingCheckAllDays_Click);
            // 
            // checkedListBoxSchedulingDays
            // 
            this.checkedListBoxSchedulingDays.BackColor = System.Drawing.SystemColors.Control;
            this.checkedListBoxSchedulingDays.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBoxSchedulingDays.CheckOnClick = true;
            this.checkedListBoxSchedulingDays.FormattingEnabled = true;
            this.checkedListBoxSchedulingDays.Items.AddRange(new object[] {
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday",
            "Sunday"});
            this.checkedListBoxSchedulingDays.Location = new System.Drawing.Point(5, 19);
            this.checkedListBoxSchedulingDays.Name = "checkedListBoxSchedulingDays";
            this.checkedListBoxSchedulingDays.Size = new System.Drawing.Size(79, 105);
            this.checkedListBoxSchedulingDays.TabIndex = 3;
            this.checkedListBoxSchedulingDays.Tag = "";
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(21, 92);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(33, 13);
            this.labelDate.TabIndex = 56;
            this.labelDate.Text = "Date:";
            // 
            // comboBoxMonths
            // 
            this.comboBoxMonths.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonths.Enabled = false;
            this.comboBoxMonths.FormattingEnabled = true;
            this.comboBoxMonths.Location = new System.Drawing.Point(307, 90);
            this.comboBoxMonths.Name = "comboBoxMonths";
            this.comboBoxMonths.Size = new System.Drawing.Size(55, 21);
            this.comboBoxMonths.TabIndex = 57;
            // 
            // dateTimePickerScheduling
            // 
            this.dateTimePickerScheduling.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerScheduling.Location = new System.Drawing.Point(67, 90);
            this.dateTimePickerScheduling.Name = "dateTimePickerScheduling";
            this.dateTimePickerScheduling.Size = new System.Drawing.Size(168, 18);
            this.dateTimePickerScheduling.TabIndex = 55;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(19, 30);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(38, 13);
            this.label53.TabIndex = 50;
            this.label53.Text = "Name:";
            // 
            // radioButtonSchedulingRepeat
            // 
            this.radioButtonSchedulingRepeat.AutoSize = true;
            this.radioButtonSchedulingRepeat.Location = new System.Drawing.Point(146, 58);
            this.radioButtonSchedulingRepeat.Name = "radioButtonSchedulingRepeat";
            this.radioButtonSchedulingRepeat.Size = new System.Drawing.Size(60, 17);
            this.radioButtonSchedulingRepeat.TabIndex = 1;
            this.radioButtonSchedulingRepeat.Text = "Repeat";
            this.radioButtonSchedulingRepeat.UseVisualStyleBackColor = true;
            this.radioButtonSchedulingRepeat.CheckedChanged += new System.EventHandler(this.radioButtonSchedulingRepeat_CheckedChanged);
            // 
            // textBoxSchedulingScheduleName
            // 
            this.textBoxSchedulingScheduleName.Location = new System.Drawing.Point(63, 23);
            this.textBoxSchedulingScheduleName.MaxLength = 32;
            this.textBoxSchedulingScheduleName.Name = "textBoxSchedulingScheduleName";
            this.textBoxSchedulingScheduleName.Size = new System.Drawing.Size(204, 20);
            this.textBoxSchedulingScheduleName.TabIndex = 51;
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.Location = new System.Drawing.Point(19, 60);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(37, 13);
            this.labelMode.TabIndex = 54;
            this.labelMode.Text = "Mode:";
            // 
            // radioButtonSchedulingOnce
            // 
            this.radioButtonSchedulingOnce.AutoSize = true;
            this.radioButtonSchedulingOnce.Checked = true;
            this.radioButtonSchedulingOnce.Location = new System.Drawing.Point(71, 58);
            this.radioButtonSchedulingOnce.Name = "radioButtonSchedulingOnce";
            this.radioButtonSchedulingOnce.Size = new System.Drawing.Size(51, 17);
            this.radioButtonSchedulingOnce.TabIndex = 0;
            this.radioButtonSchedulingOnce.TabStop = true;
            this.radioButtonSchedulingOnce.Text = "Once";
            this.radioButtonSchedulingOnce.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(349, 18);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(74, 23);
            this.buttonCancel.TabIndex = 64;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(430, 18);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(74, 23);
            this.buttonSave.TabIndex = 63;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.buttonSave);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 338);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(526, 56);
            this.panel1.TabIndex = 66;
            // 
            // FormSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 394);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBoxScheduleInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSchedule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Schedule Properties";
            this.groupBoxScheduleInfo.ResumeLayout(false);
            this.groupBoxScheduleInfo.PerformLayout();
            this.groupBoxTime.ResumeLayout(false);
            this.groupBoxTime.PerformLayout();
            this.groupBoxSchedulingSelectDays.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxScheduleInfo;
        private System.Windows.Forms.ComboBox comboBoxDay;
        private System.Windows.Forms.Label labelDay;
        private System.Windows.Forms.GroupBox groupBoxTime;
        private System.Windows.Forms.ComboBox comboBoxMinutes;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox comboBoxHours;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label labelSchedulingTimeSet;
        private System.Windows.Forms.RadioButton radioButtonSchedulingTimerPM;
        private System.Windows.Forms.RadioButton radioButtonSchedulingTimerAM;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label labelMonth;
        private System.Windows.Forms.GroupBox groupBoxSchedulingSelectDays;
        private System.Windows.Forms.Button buttonSchedulingWeekends;
        private System.Windows.Forms.Button buttonSchedulingMonThruFri;
        private System.Windows.Forms.Button buttonSchedulingUncheckAllDays;
        private System.Windows.Forms.Button buttonSchedulingCheckAllDays;
        private System.Windows.Forms.CheckedListBox checkedListBoxSchedulingDays;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.ComboBox comboBoxMonths;
        private System.Windows.Forms.DateTimePicker dateTimePickerScheduling;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.RadioButton radioButtonSchedulingRepeat;
        private System.Windows.Forms.TextBox textBoxSchedulingScheduleName;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.RadioButton radioButtonSchedulingOnce;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Panel panel1;
    }
}
