using System;
using System.Windows.Forms;

namespace Solecis_Novara.Forms
{
    partial class FormIrlTest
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
            this.btnIrl = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnIrl
            // 
            this.btnIrl.Location = new System.Drawing.Point(145, 112);
            this.btnIrl.Name = "btnIrl";
            this.btnIrl.Size = new System.Drawing.Size(239, 23);
            this.btnIrl.TabIndex = 0;
            this.btnIrl.Text = "Select an .IRL file";
            this.btnIrl.UseVisualStyleBackColor = true;
            this.btnIrl.Click += new System.EventHandler(this.btnIrl_Click);
            // 
            // FormIrlTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 266);
            this.Controls.Add(this.btnIrl);
            this.Name = "FormIrlTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormIrlTest";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnIrl;
    }
}
