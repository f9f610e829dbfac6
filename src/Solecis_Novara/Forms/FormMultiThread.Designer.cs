using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    partial class FormMultiThread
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMultiThread));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelHeaderMsg = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.dataGridViewInfo = new System.Windows.Forms.DataGridView();
            this.btnReProgram = new System.Windows.Forms.Button();
            this.btnDisplayFailed = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonSaveList = new System.Windows.Forms.Button();
            this.panelFailed = new System.Windows.Forms.Panel();
            this.groupBoxProcessOverview = new System.Windows.Forms.GroupBox();
            this.labelFailedCtr = new System.Windows.Forms.Label();
            this.labelSuccessCtr = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panelNormalButtons = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnProgress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInfo)).BeginInit();
            this.panelFailed.SuspendLayout();
            this.groupBoxProcessOverview.SuspendLayout();
            this.panelNormalButtons.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelHeaderMsg
            // 
            resources.ApplyResources(this.labelHeaderMsg, "labelHeaderMsg");
            this.labelHeaderMsg.Name = "labelHeaderMsg";
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // dataGridViewInfo
            // 
            this.dataGridViewInfo.AllowUserToAddRows = false;
            this.dataGridViewInfo.AllowUserToDeleteRows = false;
            this.dataGridViewInfo.AllowUserToResizeColumns = false;
            this.dataGridViewInfo.AllowUserToResizeRows = false;
            this.dataGridViewInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnProgress,
            this.ColumnStatus});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewInfo.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dataGridViewInfo, "dataGridViewInfo");
            this.dataGridViewInfo.MultiSelect = false;
            this.dataGridViewInfo.Name = "dataGridViewInfo";
            this.dataGridViewInfo.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewInfo.RowHeadersVisible = false;
            // 
            // btnReProgram
            // 
            resources.ApplyResources(this.btnReProgram, "btnReProgram");
            this.btnReProgram.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnReProgram.Name = "btnReProgram";
            this.btnReProgram.Tag = "";
            this.toolTip.SetToolTip(this.btnReProgram, resources.GetString("btnReProgram.ToolTip"));
            this.btnReProgram.UseVisualStyleBackColor = false;
            this.btnReProgram.Click += new System.EventHandler(this.btnReProgram_Click);
            // 
            // btnDisplayFailed
            // 
            resources.ApplyResources(this.btnDisplayFailed, "btnDisplayFailed");
            this.btnDisplayFailed.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDisplayFailed.Name = "btnDisplayFailed";
            this.toolTip.SetToolTip(this.btnDisplayFailed, resources.GetString("btnDisplayFailed.ToolTip"));
            this.btnDisplayFailed.UseVisualStyleBackColor = false;
            this.btnDisplayFailed.Click += new System.EventHandler(this.btnDisplayFailed_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.buttonPrint, "buttonPrint");
            this.buttonPrint.Name = "buttonPrint";
            this.toolTip.SetToolTip(this.buttonPrint, resources.GetString("buttonPrint.ToolTip"));
            this.buttonPrint.UseVisualStyleBackColor = false;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonSaveList
            // 
            this.buttonSaveList.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.buttonSaveList, "buttonSaveList");
            this.buttonSaveList.Name = "buttonSaveList";
            this.toolTip.SetToolTip(this.buttonSaveList, resources.GetString("buttonSaveList.ToolTip"));
            this.buttonSaveList.UseVisualStyleBackColor = false;
            this.buttonSaveList.Click += new System.EventHandler(this.buttonSaveList_Click);
            // 
            // panelFailed
            // 
            this.panelFailed.Controls.Add(this.btnReProgram);
            this.panelFailed.Controls.Add(this.btnDisplayFailed);
            resources.ApplyResources(this.panelFailed, "panelFailed");
            this.panelFailed.Name = "panelFailed";
            // 
            // groupBoxProcessOverview
            // 
            resources.ApplyResources(this.groupBoxProcessOverview, "groupBoxProcessOverview");
            this.groupBoxProcessOverview.Controls.Add(this.labelFailedCtr);
            this.groupBoxProcessOverview.Controls.Add(this.labelSuccessCtr);
            this.groupBoxProcessOverview.Controls.Add(this.label2);
            this.groupBoxProcessOverview.Controls.Add(this.label1);
            this.groupBoxProcessOverview.Name = "groupBoxProcessOverview";
            this.groupBoxProcessOverview.TabStop = false;
            // 
            // labelFailedCtr
            // 
            resources.ApplyResources(this.labelFailedCtr, "labelFailedCtr");
            this.labelFailedCtr.ForeColor = System.Drawing.Color.Red;
            this.labelFailedCtr.Name = "labelFailedCtr";
            // 
            // labelSuccessCtr
            // 
            resources.ApplyResources(this.labelSuccessCtr, "labelSuccessCtr");
            this.labelSuccessCtr.Name = "labelSuccessCtr";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // panelNormalButtons
            // 
            this.panelNormalButtons.Controls.Add(this.buttonClose);
            this.panelNormalButtons.Controls.Add(this.buttonSaveList);
            this.panelNormalButtons.Controls.Add(this.buttonPrint);
            resources.ApplyResources(this.panelNormalButtons, "panelNormalButtons");
            this.panelNormalButtons.Name = "panelNormalButtons";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.Controls.Add(this.panelNormalButtons);
            this.panel2.Controls.Add(this.panelFailed);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // ColumnName
            // 
            resources.ApplyResources(this.ColumnName, "ColumnName");
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnProgress
            // 
            resources.ApplyResources(this.ColumnProgress, "ColumnProgress");
            this.ColumnProgress.Name = "ColumnProgress";
            this.ColumnProgress.ReadOnly = true;
            this.ColumnProgress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnStatus
            // 
            resources.ApplyResources(this.ColumnStatus, "ColumnStatus");
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.ReadOnly = true;
            this.ColumnStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FormMultiThread
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBoxProcessOverview);
            this.Controls.Add(this.dataGridViewInfo);
            this.Controls.Add(this.labelHeaderMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormMultiThread";
            this.Load += new System.EventHandler(this.FormMultiThread_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInfo)).EndInit();
            this.panelFailed.ResumeLayout(false);
            this.panelFailed.PerformLayout();
            this.groupBoxProcessOverview.ResumeLayout(false);
            this.groupBoxProcessOverview.PerformLayout();
            this.panelNormalButtons.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelHeaderMsg;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.DataGridView dataGridViewInfo;
        private Button btnReProgram;
        private Button btnDisplayFailed;
        private ToolTip toolTip;
        private Panel panelFailed;
        private GroupBox groupBoxProcessOverview;
        private Label label2;
        private Label label1;
        private Label labelFailedCtr;
        private Label labelSuccessCtr;
        private Button buttonPrint;
        private Button buttonSaveList;
        private PrintDialog printDialog1;
        private Panel panelNormalButtons;
        private Panel panel2;
        private DataGridViewTextBoxColumn ColumnName;
        private DataGridViewTextBoxColumn ColumnProgress;
        private DataGridViewTextBoxColumn ColumnStatus;
    }
}
