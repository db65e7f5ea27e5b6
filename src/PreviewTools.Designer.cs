using System;
using Bentley.MstnPlatformNET;
using Bentley.DgnPlatformNET;

namespace csAddins
{
    partial class PreviewTools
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
            this.ShowCurrentModelBtn = new System.Windows.Forms.Button();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.SuspendLayout();
            //
            // ShowCurrentModelBtn
            //
            this.ShowCurrentModelBtn.Location = new System.Drawing.Point(12, 12);
            this.ShowCurrentModelBtn.Name = "ShowCurrentModelBtn";
            this.ShowCurrentModelBtn.Size = new System.Drawing.Size(246, 23);
            this.ShowCurrentModelBtn.TabIndex = 0;
            this.ShowCurrentModelBtn.Text = "显示当前默认Model";
            this.ShowCurrentModelBtn.UseVisualStyleBackColor = true;
            this.ShowCurrentModelBtn.Click += new System.EventHandler(this.ShowCurrentModelBtn_Click);
            //
            //指定位置
            this.elementHost1.Location = new System.Drawing.Point(12, 41);
            this.elementHost1.Name = "elementHost1";
 
            this.elementHost1.Size = new System.Drawing.Size(816, 388);
            this.elementHost1.TabIndex = 1;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = null;
            //
            // PreviewTools
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 450);
            this.Controls.Add(this.elementHost1);
            this.Controls.Add(this.ShowCurrentModelBtn);
            this.Name = "PreviewTools";
            this.Text = "PreviewTools";
            this.Load += new System.EventHandler(this.PreviewTools_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button ShowCurrentModelBtn;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
    }
}
