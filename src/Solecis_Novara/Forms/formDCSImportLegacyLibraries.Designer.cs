namespace Solecis_Novara.Forms
{
    partial class formDCSImportLegacyLibraries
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
            this.groupBoxNovara = new System.Windows.Forms.GroupBox();
            this.panelNovaraGrid = new System.Windows.Forms.Panel();
            this.labelNovaraCount = new System.Windows.Forms.Label();
            this.buttonNovaraBrowse = new System.Windows.Forms.Button();
            this.buttonNovaraCheckAll = new System.Windows.Forms.Button();
            this.buttonNovaraUncheckAll = new System.Windows.Forms.Button();
            this.groupBoxSolecis = new System.Windows.Forms.GroupBox();
            this.panelSolecisGrid = new System.Windows.Forms.Panel();
            this.labelSolecisCount = new System.Windows.Forms.Label();
            this.buttonSolecisBrowse = new System.Windows.Forms.Button();
            this.buttonSolecisCheckAll = new System.Windows.Forms.Button();
            this.buttonSolecisUncheckAll = new System.Windows.Forms.Button();
            this.labelHint = new System.Windows.Forms.Label();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxNovara.SuspendLayout();
            this.groupBoxSolecis.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxNovara
            // 
            this.groupBoxNovara.Controls.Add(this.panelNovaraGrid);
            this.groupBoxNovara.Controls.Add(this.labelNovaraCount);
            this.groupBoxNovara.Controls.Add(this.buttonNovaraBrowse);
            this.groupBoxNovara.Controls.Add(this.buttonNovaraCheckAll);
            this.groupBoxNovara.Controls.Add(this.buttonNovaraUncheckAll);
            this.groupBoxNovara.Location = new System.Drawing.Point(12, 12);
            this.groupBoxNovara.Name = "groupBoxNovara";
            this.groupBoxNovara.Size = new System.Drawing.Size(484, 440);
            this.groupBoxNovara.TabIndex = 0;
            this.groupBoxNovara.TabStop = false;
            this.groupBoxNovara.Text = "Novara Legacy Libraries";
            // 
            // panelNovaraGrid
            // 
            this.panelNovaraGrid.Location = new System.Drawing.Point(8, 20);
            this.panelNovaraGrid.Name = "panelNovaraGrid";
            this.panelNovaraGrid.Size = new System.Drawing.Size(468, 375);
            this.panelNovaraGrid.TabIndex = 0;
            // 
            // labelNovaraCount
            // 
            this.labelNovaraCount.Location = new System.Drawing.Point(8, 405);
            this.labelNovaraCount.Name = "labelNovaraCount";
            this.labelNovaraCount.Size = new System.Drawing.Size(150, 23);
            this.labelNovaraCount.TabIndex = 1;
            this.labelNovaraCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonNovaraBrowse
            // 
            this.buttonNovaraBrowse.Location = new System.Drawing.Point(215, 405);
            this.buttonNovaraBrowse.Name = "buttonNovaraBrowse";
            this.buttonNovaraBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonNovaraBrowse.TabIndex = 2;
            this.buttonNovaraBrowse.Text = "Browse...";
            this.buttonNovaraBrowse.UseVisualStyleBackColor = true;
            this.buttonNovaraBrowse.Click += new System.EventHandler(this.buttonNovaraBrowse_Click);
            // 
            // buttonNovaraCheckAll
            // 
            this.buttonNovaraCheckAll.Location = new System.Drawing.Point(296, 405);
            this.buttonNovaraCheckAll.Name = "buttonNovaraCheckAll";
            this.buttonNovaraCheckAll.Size = new System.Drawing.Size(85, 23);
            this.buttonNovaraCheckAll.TabIndex = 3;
            this.buttonNovaraCheckAll.Text = "Check All";
            this.buttonNovaraCheckAll.UseVisualStyleBackColor = true;
            this.buttonNovaraCheckAll.Click += new System.EventHandler(this.buttonNovaraCheckAll_Click);
            // 
            // buttonNovaraUncheckAll
            // 
            this.buttonNovaraUncheckAll.Location = new System.Drawing.Point(387, 405);
            this.buttonNovaraUncheckAll.Name = "buttonNovaraUncheckAll";
            this.buttonNovaraUncheckAll.Size = new System.Drawing.Size(85, 23);
            this.buttonNovaraUncheckAll.TabIndex = 4;
            this.buttonNovaraUncheckAll.Text = "Uncheck All";
            this.buttonNovaraUncheckAll.UseVisualStyleBackColor = true;
            this.buttonNovaraUncheckAll.Click += new System.EventHandler(this.buttonNovaraUncheckAll_Click);
            // 
            // groupBoxSolecis
            // 
            this.groupBoxSolecis.Controls.Add(this.panelSolecisGrid);
            this.groupBoxSolecis.Controls.Add(this.labelSolecisCount);
            this.groupBoxSolecis.Controls.Add(this.buttonSolecisBrowse);
            this.groupBoxSolecis.Controls.Add(this.buttonSolecisCheckAll);
            this.groupBoxSolecis.Controls.Add(this.buttonSolecisUncheckAll);
            this.groupBoxSolecis.Location = new System.Drawing.Point(504, 12);
            this.groupBoxSolecis.Name = "groupBoxSolecis";
            this.groupBoxSolecis.Size = new System.Drawing.Size(484, 440);
            this.groupBoxSolecis.TabIndex = 1;
            this.groupBoxSolecis.TabStop = false;
            this.groupBoxSolecis.Text = "Solecis Legacy Libraries";
            // 
            // panelSolecisGrid
            // 
            this.panelSolecisGrid.Location = new System.Drawing.Point(8, 20);
            this.panelSolecisGrid.Name = "panelSolecisGrid";
            this.panelSolecisGrid.Size = new System.Drawing.Size(468, 375);
            this.panelSolecisGrid.TabIndex = 0;
            // 
            // labelSolecisCount
            // 
            this.labelSolecisCount.Location = new System.Drawing.Point(8, 405);
            this.labelSolecisCount.Name = "labelSolecisCount";
            this.labelSolecisCount.Size = new System.Drawing.Size(150, 23);
            this.labelSolecisCount.TabIndex = 1;
            this.labelSolecisCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonSolecisBrowse
            // 
            this.buttonSolecisBrowse.Location = new System.Drawing.Point(215, 405);
            this.buttonSolecisBrowse.Name = "buttonSolecisBrowse";
            this.buttonSolecisBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonSolecisBrowse.TabIndex = 2;
            this.buttonSolecisBrowse.Text = "Browse...";
            this.buttonSolecisBrowse.UseVisualStyleBackColor = true;
            this.buttonSolecisBrowse.Click += new System.EventHandler(this.buttonSolecisBrowse_Click);
            // 
            // buttonSolecisCheckAll
            // 
            this.buttonSolecisCheckAll.Location = new System.Drawing.Point(296, 405);
            this.buttonSolecisCheckAll.Name = "buttonSolecisCheckAll";
            this.buttonSolecisCheckAll.Size = new System.Drawing.Size(85, 23);
            this.buttonSolecisCheckAll.TabIndex = 3;
            this.buttonSolecisCheckAll.Text = "Check All";
            this.buttonSolecisCheckAll.UseVisualStyleBackColor = true;
            this.buttonSolecisCheckAll.Click += new System.EventHandler(this.buttonSolecisCheckAll_Click);
            // 
            // buttonSolecisUncheckAll
            // 
            this.buttonSolecisUncheckAll.Location = new System.Drawing.Point(387, 405);
            this.buttonSolecisUncheckAll.Name = "buttonSolecisUncheckAll";
            this.buttonSolecisUncheckAll.Size = new System.Drawing.Size(85, 23);
            this.buttonSolecisUncheckAll.TabIndex = 4;
            this.buttonSolecisUncheckAll.Text = "Uncheck All";
            this.buttonSolecisUncheckAll.UseVisualStyleBackColor = true;
            this.buttonSolecisUncheckAll.Click += new System.EventHandler(this.buttonSolecisUncheckAll_Click);
            // 
            // labelHint
            // 
            this.labelHint.Location = new System.Drawing.Point(12, 462);
            this.labelHint.Name = "labelHint";
            this.labelHint.Size = new System.Drawing.Size(800, 23);
            this.labelHint.TabIndex = 2;
            this.labelHint.Text = "Check the devices to import. Right-click a device to rename it; devices with undefined names must be renamed first.";
            this.labelHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(832, 462);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(75, 23);
            this.buttonImport.TabIndex = 3;
            this.buttonImport.Text = "Import";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(913, 462);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // formDCSImportLegacyLibraries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(1000, 497);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.labelHint);
            this.Controls.Add(this.groupBoxSolecis);
            this.Controls.Add(this.groupBoxNovara);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formDCSImportLegacyLibraries";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Legacy Libraries";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formDCSImportLegacyLibraries_FormClosing);
            this.Load += new System.EventHandler(this.formDCSImportLegacyLibraries_Load);
            this.groupBoxNovara.ResumeLayout(false);
            this.groupBoxSolecis.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxNovara;
        private System.Windows.Forms.Panel panelNovaraGrid;
        private System.Windows.Forms.Label labelNovaraCount;
        private System.Windows.Forms.Button buttonNovaraBrowse;
        private System.Windows.Forms.Button buttonNovaraCheckAll;
        private System.Windows.Forms.Button buttonNovaraUncheckAll;
        private System.Windows.Forms.GroupBox groupBoxSolecis;
        private System.Windows.Forms.Panel panelSolecisGrid;
        private System.Windows.Forms.Label labelSolecisCount;
        private System.Windows.Forms.Button buttonSolecisBrowse;
        private System.Windows.Forms.Button buttonSolecisCheckAll;
        private System.Windows.Forms.Button buttonSolecisUncheckAll;
        private System.Windows.Forms.Label labelHint;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonClose;
    }
}
