namespace FenraLio.DataLink
{
    partial class SoftUpdate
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
            this.SelectSoft = new System.Windows.Forms.Button();
            this.BIOSUp = new System.Windows.Forms.Button();
            this.InfoOut = new System.Windows.Forms.TextBox();
            this.FilePath = new System.Windows.Forms.TextBox();
            this.AppUp = new System.Windows.Forms.Button();
            this.OpenFile = new System.Windows.Forms.OpenFileDialog();
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // SelectSoft
            // 
            this.SelectSoft.Location = new System.Drawing.Point(12, 15);
            this.SelectSoft.Name = "SelectSoft";
            this.SelectSoft.Size = new System.Drawing.Size(89, 26);
            this.SelectSoft.TabIndex = 0;
            this.SelectSoft.Text = "选择程序";
            this.SelectSoft.UseVisualStyleBackColor = true;
            this.SelectSoft.Click += new System.EventHandler(this.SelectSoft_Click);
            // 
            // BIOSUp
            // 
            this.BIOSUp.Location = new System.Drawing.Point(12, 61);
            this.BIOSUp.Name = "BIOSUp";
            this.BIOSUp.Size = new System.Drawing.Size(116, 26);
            this.BIOSUp.TabIndex = 1;
            this.BIOSUp.Text = "更新BIOS";
            this.BIOSUp.UseVisualStyleBackColor = true;
            this.BIOSUp.Click += new System.EventHandler(this.BIOSUp_Click);
            // 
            // InfoOut
            // 
            this.InfoOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoOut.Location = new System.Drawing.Point(12, 106);
            this.InfoOut.Multiline = true;
            this.InfoOut.Name = "InfoOut";
            this.InfoOut.Size = new System.Drawing.Size(249, 155);
            this.InfoOut.TabIndex = 2;
            // 
            // FilePath
            // 
            this.FilePath.Location = new System.Drawing.Point(107, 19);
            this.FilePath.Name = "FilePath";
            this.FilePath.Size = new System.Drawing.Size(154, 21);
            this.FilePath.TabIndex = 3;
            // 
            // AppUp
            // 
            this.AppUp.Location = new System.Drawing.Point(144, 61);
            this.AppUp.Name = "AppUp";
            this.AppUp.Size = new System.Drawing.Size(116, 26);
            this.AppUp.TabIndex = 4;
            this.AppUp.Text = "更新应用程序";
            this.AppUp.UseVisualStyleBackColor = true;
            this.AppUp.Click += new System.EventHandler(this.AppUp_Click);
            // 
            // OpenFile
            // 
            this.OpenFile.FileName = "DownloadFile";
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Tick += new System.EventHandler(this.Time_Event);
            // 
            // SoftUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(273, 273);
            this.Controls.Add(this.AppUp);
            this.Controls.Add(this.FilePath);
            this.Controls.Add(this.InfoOut);
            this.Controls.Add(this.BIOSUp);
            this.Controls.Add(this.SelectSoft);
            this.Name = "SoftUpdate";
            this.Text = "程序更新";
            this.Load += new System.EventHandler(this.SoftUpdate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button SelectSoft;
        private System.Windows.Forms.Button BIOSUp;
        private System.Windows.Forms.TextBox InfoOut;
        private System.Windows.Forms.TextBox FilePath;
        private System.Windows.Forms.Button AppUp;
        private System.Windows.Forms.OpenFileDialog OpenFile;
        private System.Windows.Forms.Timer UpdateTimer;
    }
}
