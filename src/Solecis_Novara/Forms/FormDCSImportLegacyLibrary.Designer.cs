namespace Solecis_Novara.Forms
{
    partial class FormDCSImportLegacyLibrary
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
            this.labelLibraryFile = new System.Windows.Forms.Label();
            this.labelHint = new System.Windows.Forms.Label();
            this.panelLibraryGrid = new System.Windows.Forms.Panel();
            this.buttonCheckAll = new System.Windows.Forms.Button();
            this.buttonUncheckAll = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelLibraryFile
            // 
            this.labelLibraryFile.Location = new System.Drawing.Point(12, 9);
            this.labelLibraryFile.Name = "labelLibraryFile";
            this.labelLibraryFile.Size = new System.Drawing.Size(660, 18);
            this.labelLibraryFile.TabIndex = 0;
            // 
            // labelHint
            // 
            this.labelHint.Location = new System.Drawing.Point(12, 27);
            this.labelHint.Name = "labelHint";
            this.labelHint.Size = new System.Drawing.Size(660, 18);
            this.labelHint.TabIndex = 1;
            this.labelHint.Text = "Check the devices to import. Right-click a device to rename it.";
            // 
            // panelLibraryGrid
            // 
            this.panelLibraryGrid.Location = new System.Drawing.Point(12, 48);
            this.panelLibraryGrid.Name = "panelLibraryGrid";
            this.panelLibraryGrid.Size = new System.Drawing.Size(660, 300);
            this.panelLibraryGrid.TabIndex = 2;
            // 
            // buttonCheckAll
            // 
            this.buttonCheckAll.Location = new System.Drawing.Point(12, 358);
            this.buttonCheckAll.Name = "buttonCheckAll";
            this.buttonCheckAll.Size = new System.Drawing.Size(85, 23);
            this.buttonCheckAll.TabIndex = 3;
            this.buttonCheckAll.Text = "Check All";
            this.buttonCheckAll.UseVisualStyleBackColor = true;
            this.buttonCheckAll.Click += new System.EventHandler(this.buttonCheckAll_Click);
            // 
            // buttonUncheckAll
            // 
            this.buttonUncheckAll.Location = new System.Drawing.Point(103, 358);
            this.buttonUncheckAll.Name = "buttonUncheckAll";
            this.buttonUncheckAll.Size = new System.Drawing.Size(85, 23);
            this.buttonUncheckAll.TabIndex = 4;
            this.buttonUncheckAll.Text = "Uncheck All";
            this.buttonUncheckAll.UseVisualStyleBackColor = true;
            this.buttonUncheckAll.Click += new System.EventHandler(this.buttonUncheckAll_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(516, 358);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(75, 23);
            this.buttonImport.TabIndex = 5;
            this.buttonImport.Text = "Import";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(597, 358);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormDCSImportLegacyLibrary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(684, 393);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.buttonUncheckAll);
            this.Controls.Add(this.buttonCheckAll);
            this.Controls.Add(this.panelLibraryGrid);
            this.Controls.Add(this.labelHint);
            this.Controls.Add(this.labelLibraryFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDCSImportLegacyLibrary";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Legacy Library";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDCSImportLegacyLibrary_FormClosing);
            this.Load += new System.EventHandler(this.FormDCSImportLegacyLibrary_Load);
            this.Shown += new System.EventHandler(this.FormDCSImportLegacyLibrary_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelLibraryFile;
        private System.Windows.Forms.Label labelHint;
        private System.Windows.Forms.Panel panelLibraryGrid;
        private System.Windows.Forms.Button buttonCheckAll;
        private System.Windows.Forms.Button buttonUncheckAll;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonCancel;
    }
}
