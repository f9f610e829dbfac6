namespace Solecis_Novara.Forms
{
    partial class UserControlLegacyLibraryGrid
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlLegacyLibraryGrid));
            this.imageListLibrary = new System.Windows.Forms.ImageList(this.components);
            this.dataGridViewLibrary = new System.Windows.Forms.DataGridView();
            this.contextMenuStripForDataGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.progressBarImport = new System.Windows.Forms.ProgressBar();
            this.columnLibraryChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnLibraryImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnLibraryManufacturer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLibraryType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLibraryModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLibraryCommunication = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLibraryFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.renameDevicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLibrary)).BeginInit();
            this.contextMenuStripForDataGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListLibrary
            // 
            this.imageListLibrary.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLibrary.ImageStream")));
            this.imageListLibrary.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListLibrary.Images.SetKeyName(0, "DeviceModelSelectable.png");
            this.imageListLibrary.Images.SetKeyName(1, "DeviceModelInvalid.png");
            this.imageListLibrary.Images.SetKeyName(2, "DeviceModelPresent.png");
            this.imageListLibrary.Images.SetKeyName(3, "DeviceModelsSelectable.png");
            this.imageListLibrary.Images.SetKeyName(4, "DeviceModelsPresent.png");
            // 
            // dataGridViewLibrary
            // 
            this.dataGridViewLibrary.AllowUserToAddRows = false;
            this.dataGridViewLibrary.AllowUserToDeleteRows = false;
            this.dataGridViewLibrary.AllowUserToResizeRows = false;
            this.dataGridViewLibrary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewLibrary.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewLibrary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewLibrary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnLibraryChecked,
            this.columnLibraryImage,
            this.ColumnLibraryManufacturer,
            this.ColumnLibraryType,
            this.ColumnLibraryModel,
            this.ColumnLibraryCommunication,
            this.ColumnLibraryFile});
            this.dataGridViewLibrary.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewLibrary.MultiSelect = false;
            this.dataGridViewLibrary.Name = "dataGridViewLibrary";
            this.dataGridViewLibrary.RowHeadersVisible = false;
            this.dataGridViewLibrary.RowHeadersWidth = 21;
            this.dataGridViewLibrary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLibrary.ShowEditingIcon = false;
            this.dataGridViewLibrary.Size = new System.Drawing.Size(464, 375);
            this.dataGridViewLibrary.TabIndex = 5;
            this.dataGridViewLibrary.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewLibrary_CellMouseUp);
            this.dataGridViewLibrary.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewLibrary_MouseDown);
            // 
            // contextMenuStripForDataGrid
            // 
            this.contextMenuStripForDataGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.renameDevicesToolStripMenuItem});
            this.contextMenuStripForDataGrid.Name = "contextMenuStripForDataGrid";
            this.contextMenuStripForDataGrid.Size = new System.Drawing.Size(174, 26);
            // 
            // progressBarImport
            // 
            this.progressBarImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarImport.Location = new System.Drawing.Point(0, 376);
            this.progressBarImport.Name = "progressBarImport";
            this.progressBarImport.Size = new System.Drawing.Size(464, 10);
            this.progressBarImport.Step = 1;
            this.progressBarImport.TabIndex = 6;
            this.progressBarImport.Visible = false;
            // 
            // columnLibraryChecked
            // 
            this.columnLibraryChecked.HeaderText = "";
            this.columnLibraryChecked.IndeterminateValue = "false";
            this.columnLibraryChecked.Name = "columnLibraryChecked";
            this.columnLibraryChecked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnLibraryChecked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.columnLibraryChecked.ToolTipText = "Import Selection";
            this.columnLibraryChecked.Width = 20;
            // 
            // columnLibraryImage
            // 
            this.columnLibraryImage.HeaderText = "";
            this.columnLibraryImage.Name = "columnLibraryImage";
            this.columnLibraryImage.ReadOnly = true;
            this.columnLibraryImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnLibraryImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.columnLibraryImage.ToolTipText = "Device Llibrary Information";
            this.columnLibraryImage.Width = 28;
            // 
            // ColumnLibraryManufacturer
            // 
            this.ColumnLibraryManufacturer.HeaderText = "Manufactuer";
            this.ColumnLibraryManufacturer.MinimumWidth = 20;
            this.ColumnLibraryManufacturer.Name = "ColumnLibraryManufacturer";
            this.ColumnLibraryManufacturer.ReadOnly = true;
            this.ColumnLibraryManufacturer.ToolTipText = "Manufacturer Name";
            this.ColumnLibraryManufacturer.Width = 110;
            // 
            // ColumnLibraryType
            // 
            this.ColumnLibraryType.HeaderText = "Type";
            this.ColumnLibraryType.MinimumWidth = 10;
            this.ColumnLibraryType.Name = "ColumnLibraryType";
            this.ColumnLibraryType.ReadOnly = true;
            this.ColumnLibraryType.ToolTipText = "Device Type Name";
            this.ColumnLibraryType.Width = 110;
            // 
            // ColumnLibraryModel
            // 
            this.ColumnLibraryModel.HeaderText = "Model";
            this.ColumnLibraryModel.MinimumWidth = 10;
            this.ColumnLibraryModel.Name = "ColumnLibraryModel";
            this.ColumnLibraryModel.ReadOnly = true;
            this.ColumnLibraryModel.ToolTipText = "Device Model Name";
            this.ColumnLibraryModel.Width = 110;
            // 
            // ColumnLibraryCommunication
            // 
            this.ColumnLibraryCommunication.HeaderText = "Communciation";
            this.ColumnLibraryCommunication.MinimumWidth = 10;
            this.ColumnLibraryCommunication.Name = "ColumnLibraryCommunication";
            this.ColumnLibraryCommunication.ReadOnly = true;
            this.ColumnLibraryCommunication.ToolTipText = "Communication Type(s) Defined";
            this.ColumnLibraryCommunication.Width = 104;
            // 
            // ColumnLibraryFile
            // 
            this.ColumnLibraryFile.HeaderText = "Library File";
            this.ColumnLibraryFile.MinimumWidth = 10;
            this.ColumnLibraryFile.Name = "ColumnLibraryFile";
            this.ColumnLibraryFile.ReadOnly = true;
            this.ColumnLibraryFile.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnLibraryFile.ToolTipText = "Library File Location";
            this.ColumnLibraryFile.Width = 500;
            // 
            // renameDevicesToolStripMenuItem
            // 
            this.renameDevicesToolStripMenuItem.Image = global::Solecis_Novara.Properties.Resources.RenameFolderHS;
            this.renameDevicesToolStripMenuItem.Name = "renameDevicesToolStripMenuItem";
            this.renameDevicesToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.renameDevicesToolStripMenuItem.Text = "Rename Device(s)...";
            this.renameDevicesToolStripMenuItem.Click += new System.EventHandler(this.renameDevicesToolStripMenuItem_Click);
            // 
            // UserControlLegacyLibraryGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.progressBarImport);
            this.Controls.Add(this.dataGridViewLibrary);
            this.DoubleBuffered = true;
            this.Name = "UserControlLegacyLibraryGrid";
            this.Size = new System.Drawing.Size(464, 387);
            this.Load += new System.EventHandler(this.UserControlLegacyLibraryGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLibrary)).EndInit();
            this.contextMenuStripForDataGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageListLibrary;
        private System.Windows.Forms.DataGridView dataGridViewLibrary;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripForDataGrid;
        private System.Windows.Forms.ToolStripMenuItem renameDevicesToolStripMenuItem;
        private System.Windows.Forms.ProgressBar progressBarImport;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnLibraryChecked;
        private System.Windows.Forms.DataGridViewImageColumn columnLibraryImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLibraryManufacturer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLibraryType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLibraryModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLibraryCommunication;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLibraryFile;
    }
}
