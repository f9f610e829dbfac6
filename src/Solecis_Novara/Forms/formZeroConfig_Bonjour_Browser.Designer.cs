namespace Solecis_Novara.Forms
{
    partial class formZeroConfig_Bonjour_Browser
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
            this.labelServiceType = new System.Windows.Forms.Label();
            this.textBoxServiceType = new System.Windows.Forms.TextBox();
            this.labelDomain = new System.Windows.Forms.Label();
            this.textBoxDomain = new System.Windows.Forms.TextBox();
            this.buttonStartStop = new System.Windows.Forms.Button();
            this.labelServices = new System.Windows.Forms.Label();
            this.listBoxServices = new System.Windows.Forms.ListBox();
            this.labelDetails = new System.Windows.Forms.Label();
            this.listViewDetails = new System.Windows.Forms.ListView();
            this.columnHeaderProperty = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelServiceType
            // 
            this.labelServiceType.AutoSize = true;
            this.labelServiceType.Location = new System.Drawing.Point(12, 15);
            this.labelServiceType.Size = new System.Drawing.Size(73, 13);
            this.labelServiceType.Text = "Service type:";
            this.labelServiceType.Name = "labelServiceType";
            this.labelServiceType.TabIndex = 0;
            // 
            // textBoxServiceType
            // 
            this.textBoxServiceType.Location = new System.Drawing.Point(91, 12);
            this.textBoxServiceType.Size = new System.Drawing.Size(120, 20);
            this.textBoxServiceType.Text = "_dcs._tcp";
            this.textBoxServiceType.Name = "textBoxServiceType";
            this.textBoxServiceType.TabIndex = 1;
            // 
            // labelDomain
            // 
            this.labelDomain.AutoSize = true;
            this.labelDomain.Location = new System.Drawing.Point(224, 15);
            this.labelDomain.Size = new System.Drawing.Size(46, 13);
            this.labelDomain.Text = "Domain:";
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.TabIndex = 2;
            // 
            // textBoxDomain
            // 
            this.textBoxDomain.Location = new System.Drawing.Point(276, 12);
            this.textBoxDomain.Size = new System.Drawing.Size(100, 20);
            this.textBoxDomain.Name = "textBoxDomain";
            this.textBoxDomain.TabIndex = 3;
            // 
            // buttonStartStop
            // 
            this.buttonStartStop.Location = new System.Drawing.Point(389, 10);
            this.buttonStartStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStartStop.Text = "Start";
            this.buttonStartStop.UseVisualStyleBackColor = true;
            this.buttonStartStop.Name = "buttonStartStop";
            this.buttonStartStop.TabIndex = 4;
            this.buttonStartStop.Click += new System.EventHandler(this.buttonStartStop_Click);
            // 
            // labelServices
            // 
            this.labelServices.AutoSize = true;
            this.labelServices.Location = new System.Drawing.Point(12, 44);
            this.labelServices.Size = new System.Drawing.Size(51, 13);
            this.labelServices.Text = "Services:";
            this.labelServices.Name = "labelServices";
            this.labelServices.TabIndex = 5;
            // 
            // listBoxServices
            // 
            this.listBoxServices.FormattingEnabled = true;
            this.listBoxServices.IntegralHeight = false;
            this.listBoxServices.Location = new System.Drawing.Point(15, 62);
            this.listBoxServices.Size = new System.Drawing.Size(180, 220);
            this.listBoxServices.Name = "listBoxServices";
            this.listBoxServices.TabIndex = 6;
            this.listBoxServices.SelectedIndexChanged += new System.EventHandler(this.listBoxServices_SelectedIndexChanged);
            // 
            // labelDetails
            // 
            this.labelDetails.AutoSize = true;
            this.labelDetails.Location = new System.Drawing.Point(206, 44);
            this.labelDetails.Size = new System.Drawing.Size(42, 13);
            this.labelDetails.Text = "Details:";
            this.labelDetails.Name = "labelDetails";
            this.labelDetails.TabIndex = 7;
            // 
            // listViewDetails
            // 
            this.listViewDetails.FullRowSelect = true;
            this.listViewDetails.GridLines = true;
            this.listViewDetails.HideSelection = false;
            this.listViewDetails.Location = new System.Drawing.Point(209, 62);
            this.listViewDetails.Size = new System.Drawing.Size(255, 220);
            this.listViewDetails.UseCompatibleStateImageBehavior = false;
            this.listViewDetails.View = System.Windows.Forms.View.Details;
            this.listViewDetails.Name = "listViewDetails";
            this.listViewDetails.TabIndex = 8;
            this.listViewDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderProperty,
            this.columnHeaderValue});
            // 
            // columnHeaderProperty
            // 
            this.columnHeaderProperty.Text = "Property";
            this.columnHeaderProperty.Width = 90;
            // 
            // columnHeaderValue
            // 
            this.columnHeaderValue.Text = "Value";
            this.columnHeaderValue.Width = 160;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoEllipsis = true;
            this.labelStatus.Location = new System.Drawing.Point(12, 292);
            this.labelStatus.Size = new System.Drawing.Size(370, 18);
            this.labelStatus.Text = "Stopped";
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.TabIndex = 11;
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(389, 290);
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.TabIndex = 12;
            // 
            // formZeroConfig_Bonjour_Browser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(476, 325);
            this.Controls.Add(this.labelServiceType);
            this.Controls.Add(this.textBoxServiceType);
            this.Controls.Add(this.labelDomain);
            this.Controls.Add(this.textBoxDomain);
            this.Controls.Add(this.buttonStartStop);
            this.Controls.Add(this.labelServices);
            this.Controls.Add(this.listBoxServices);
            this.Controls.Add(this.labelDetails);
            this.Controls.Add(this.listViewDetails);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formZeroConfig_Bonjour_Browser";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bonjour Service Browser";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formZeroConfig_Bonjour_Browser_FormClosing);
            this.Load += new System.EventHandler(this.formZeroConfig_Bonjour_Browser_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelServiceType;
        private System.Windows.Forms.TextBox textBoxServiceType;
        private System.Windows.Forms.Label labelDomain;
        private System.Windows.Forms.TextBox textBoxDomain;
        private System.Windows.Forms.Button buttonStartStop;
        private System.Windows.Forms.Label labelServices;
        private System.Windows.Forms.ListBox listBoxServices;
        private System.Windows.Forms.Label labelDetails;
        private System.Windows.Forms.ListView listViewDetails;
        private System.Windows.Forms.ColumnHeader columnHeaderProperty;
        private System.Windows.Forms.ColumnHeader columnHeaderValue;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button buttonClose;
    }
}
