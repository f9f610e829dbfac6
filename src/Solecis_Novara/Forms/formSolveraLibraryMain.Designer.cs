#pragma warning disable
namespace Solecis_Novara.Forms
{
    partial class formSolveraLibraryMain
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
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.treeViewDevices = new System.Windows.Forms.TreeView();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.textboxAscii = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.buttonAsciiToHex = new System.Windows.Forms.Button();
            this.textboxHex = new System.Windows.Forms.TextBox();
            this.textbox1_LibraryFile = new System.Windows.Forms.TextBox();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonNewDevice = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.GroupBox2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.SuspendLayout();
            //
            //GroupBox2
            //
            this.GroupBox2.Controls.Add(this.treeViewDevices);
            this.GroupBox2.Location = new System.Drawing.Point(12, 12);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(227, 521);
            this.GroupBox2.TabIndex = 3;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Devices";
            //
            //treeViewDevices
            //
            this.treeViewDevices.HideSelection = false;
            this.treeViewDevices.Location = new System.Drawing.Point(6, 14);
            this.treeViewDevices.Name = "treeViewDevices";
            this.treeViewDevices.Size = new System.Drawing.Size(215, 496);
            this.treeViewDevices.TabIndex = 0;
            this.treeViewDevices.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDevices_AfterSelect);
            //
            //GroupBox3
            //
            this.GroupBox3.Controls.Add(this.textboxAscii);
            this.GroupBox3.Controls.Add(this.Label2);
            this.GroupBox3.Controls.Add(this.Label1);
            this.GroupBox3.Controls.Add(this.buttonAsciiToHex);
            this.GroupBox3.Controls.Add(this.textboxHex);
            this.GroupBox3.Controls.Add(this.textbox1_LibraryFile);
            this.GroupBox3.Location = new System.Drawing.Point(258, 12);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(337, 521);
            this.GroupBox3.TabIndex = 4;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Library File";
            //
            //textboxAscii
            //
            this.textboxAscii.Location = new System.Drawing.Point(41, 465);
            this.textboxAscii.Name = "textboxAscii";
            this.textboxAscii.Size = new System.Drawing.Size(197, 20);
            this.textboxAscii.TabIndex = 11;
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(6, 497);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(29, 13);
            this.Label2.TabIndex = 10;
            this.Label2.Text = "HEX";
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(6, 468);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(34, 13);
            this.Label1.TabIndex = 9;
            this.Label1.Text = "ASCII";
            //
            //buttonAsciiToHex
            //
            this.buttonAsciiToHex.Location = new System.Drawing.Point(244, 463);
            this.buttonAsciiToHex.Name = "buttonAsciiToHex";
            this.buttonAsciiToHex.Size = new System.Drawing.Size(87, 23);
            this.buttonAsciiToHex.TabIndex = 8;
            this.buttonAsciiToHex.Text = "ASCII to HEX";
            this.buttonAsciiToHex.UseVisualStyleBackColor = true;
            this.buttonAsciiToHex.Click += new System.EventHandler(this.buttonAsciiToHex_Click);
            //
            //textboxHex
            //
            this.textboxHex.Location = new System.Drawing.Point(41, 494);
            this.textboxHex.Name = "textboxHex";
            this.textboxHex.ReadOnly = true;
            this.textboxHex.Size = new System.Drawing.Size(290, 20);
            this.textboxHex.TabIndex = 6;
            //
            //textbox1_LibraryFile
            //
            this.textbox1_LibraryFile.Location = new System.Drawing.Point(6, 19);
            this.textbox1_LibraryFile.Multiline = true;
            this.textbox1_LibraryFile.Name = "textbox1_LibraryFile";
            this.textbox1_LibraryFile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textbox1_LibraryFile.Size = new System.Drawing.Size(325, 440);
            this.textbox1_LibraryFile.TabIndex = 0;
            this.textbox1_LibraryFile.TextChanged += new System.EventHandler(this.textbox1_LibraryFile_TextChanged);
            //
            //buttonHelp
            //
            this.buttonHelp.Location = new System.Drawing.Point(60, 552);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 8;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            //
            //buttonNewDevice
            //
            this.buttonNewDevice.Location = new System.Drawing.Point(141, 552);
            this.buttonNewDevice.Name = "buttonNewDevice";
            this.buttonNewDevice.Size = new System.Drawing.Size(98, 23);
            this.buttonNewDevice.TabIndex = 9;
            this.buttonNewDevice.Text = "New Device";
            this.buttonNewDevice.UseVisualStyleBackColor = true;
            this.buttonNewDevice.Click += new System.EventHandler(this.buttonNewDevice_Click);
            //
            //buttonSave
            //
            this.buttonSave.Location = new System.Drawing.Point(439, 552);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 10;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            //
            //buttonClose
            //
            this.buttonClose.Location = new System.Drawing.Point(520, 552);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 11;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            //
            //formSolveraLibraryMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 600);
            this.ControlBox = false;
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonNewDevice);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.GroupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "formSolveraLibraryMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Library";
            this.Load += new System.EventHandler(this.formSolveraLibraryMain_Load);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.GroupBox GroupBox2;
        internal System.Windows.Forms.TreeView treeViewDevices;
        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.TextBox textboxAscii;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button buttonAsciiToHex;
        internal System.Windows.Forms.TextBox textboxHex;
        internal System.Windows.Forms.TextBox textbox1_LibraryFile;
        internal System.Windows.Forms.Button buttonHelp;
        internal System.Windows.Forms.Button buttonNewDevice;
        internal System.Windows.Forms.Button buttonSave;
        internal System.Windows.Forms.Button buttonClose;
    }
}
