namespace FenraLio.DataLink
{
    partial class CalFocusForm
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
            this.RCPanel = new System.Windows.Forms.Panel();
            this.SFPanel = new System.Windows.Forms.Panel();
            this.DataListPanel = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.TNPanel = new System.Windows.Forms.Panel();
            this.CRPanel = new System.Windows.Forms.Panel();
            this.TSFPanel = new System.Windows.Forms.Panel();
            this.PARPanel = new System.Windows.Forms.Panel();
            this.GAPanel = new System.Windows.Forms.Panel();
            this.WSPanel = new System.Windows.Forms.Panel();
            this.TabControlSet = new System.Windows.Forms.TabControl();
            this.SysSet = new System.Windows.Forms.TabPage();
            this.FilSet = new System.Windows.Forms.TabPage();
            this.FIRPanel = new System.Windows.Forms.Panel();
            this.KalmanSet = new System.Windows.Forms.TabPage();
            this.KalPanel = new System.Windows.Forms.Panel();
            this.UserDataSet = new System.Windows.Forms.TabPage();
            this.UserDataPanel = new System.Windows.Forms.Panel();
            this.UserSet = new System.Windows.Forms.TabPage();
            this.ExtConPanel = new System.Windows.Forms.Panel();
            this.USERPanel = new System.Windows.Forms.Panel();
            this.HelpSet = new System.Windows.Forms.TabPage();
            this.HelpPanel = new System.Windows.Forms.Panel();
            this.DSPanel = new System.Windows.Forms.Panel();
            this.TabControlSet.SuspendLayout();
            this.SysSet.SuspendLayout();
            this.FilSet.SuspendLayout();
            this.KalmanSet.SuspendLayout();
            this.UserDataSet.SuspendLayout();
            this.UserSet.SuspendLayout();
            this.HelpSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // RCPanel
            // 
            this.RCPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RCPanel.Location = new System.Drawing.Point(393, 12);
            this.RCPanel.Name = "RCPanel";
            this.RCPanel.Size = new System.Drawing.Size(200, 320);
            this.RCPanel.TabIndex = 0;
            // 
            // SFPanel
            // 
            this.SFPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SFPanel.Location = new System.Drawing.Point(835, 12);
            this.SFPanel.Name = "SFPanel";
            this.SFPanel.Size = new System.Drawing.Size(230, 320);
            this.SFPanel.TabIndex = 1;
            // 
            // DataListPanel
            // 
            this.DataListPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataListPanel.AutoScroll = true;
            this.DataListPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DataListPanel.Location = new System.Drawing.Point(12, 518);
            this.DataListPanel.Name = "DataListPanel";
            this.DataListPanel.Size = new System.Drawing.Size(1289, 143);
            this.DataListPanel.TabIndex = 2;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 664);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1313, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // TNPanel
            // 
            this.TNPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TNPanel.Location = new System.Drawing.Point(599, 12);
            this.TNPanel.Name = "TNPanel";
            this.TNPanel.Size = new System.Drawing.Size(230, 320);
            this.TNPanel.TabIndex = 4;
            // 
            // CRPanel
            // 
            this.CRPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CRPanel.Location = new System.Drawing.Point(1071, 12);
            this.CRPanel.Name = "CRPanel";
            this.CRPanel.Size = new System.Drawing.Size(230, 320);
            this.CRPanel.TabIndex = 5;
            // 
            // TSFPanel
            // 
            this.TSFPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TSFPanel.Location = new System.Drawing.Point(386, 338);
            this.TSFPanel.Name = "TSFPanel";
            this.TSFPanel.Size = new System.Drawing.Size(280, 166);
            this.TSFPanel.TabIndex = 7;
            // 
            // PARPanel
            // 
            this.PARPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PARPanel.Location = new System.Drawing.Point(672, 338);
            this.PARPanel.Name = "PARPanel";
            this.PARPanel.Size = new System.Drawing.Size(282, 166);
            this.PARPanel.TabIndex = 9;
            // 
            // GAPanel
            // 
            this.GAPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GAPanel.Location = new System.Drawing.Point(12, 338);
            this.GAPanel.Name = "GAPanel";
            this.GAPanel.Size = new System.Drawing.Size(368, 166);
            this.GAPanel.TabIndex = 8;
            // 
            // WSPanel
            // 
            this.WSPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.WSPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WSPanel.Location = new System.Drawing.Point(3, 3);
            this.WSPanel.Name = "WSPanel";
            this.WSPanel.Size = new System.Drawing.Size(361, 288);
            this.WSPanel.TabIndex = 10;
            // 
            // TabControlSet
            // 
            this.TabControlSet.Controls.Add(this.SysSet);
            this.TabControlSet.Controls.Add(this.FilSet);
            this.TabControlSet.Controls.Add(this.KalmanSet);
            this.TabControlSet.Controls.Add(this.UserDataSet);
            this.TabControlSet.Controls.Add(this.UserSet);
            this.TabControlSet.Controls.Add(this.HelpSet);
            this.TabControlSet.Location = new System.Drawing.Point(12, 12);
            this.TabControlSet.Name = "TabControlSet";
            this.TabControlSet.SelectedIndex = 0;
            this.TabControlSet.Size = new System.Drawing.Size(375, 320);
            this.TabControlSet.TabIndex = 10;
            this.TabControlSet.SelectedIndexChanged += new System.EventHandler(this.TabChanged);
            // 
            // SysSet
            // 
            this.SysSet.Controls.Add(this.WSPanel);
            this.SysSet.Location = new System.Drawing.Point(4, 22);
            this.SysSet.Name = "SysSet";
            this.SysSet.Padding = new System.Windows.Forms.Padding(3);
            this.SysSet.Size = new System.Drawing.Size(367, 294);
            this.SysSet.TabIndex = 0;
            this.SysSet.Text = "系统设置";
            this.SysSet.UseVisualStyleBackColor = true;
            // 
            // FilSet
            // 
            this.FilSet.Controls.Add(this.FIRPanel);
            this.FilSet.Location = new System.Drawing.Point(4, 22);
            this.FilSet.Name = "FilSet";
            this.FilSet.Padding = new System.Windows.Forms.Padding(3);
            this.FilSet.Size = new System.Drawing.Size(367, 294);
            this.FilSet.TabIndex = 1;
            this.FilSet.Text = "FIR设置";
            this.FilSet.UseVisualStyleBackColor = true;
            // 
            // FIRPanel
            // 
            this.FIRPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FIRPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FIRPanel.Location = new System.Drawing.Point(3, 3);
            this.FIRPanel.Name = "FIRPanel";
            this.FIRPanel.Size = new System.Drawing.Size(361, 288);
            this.FIRPanel.TabIndex = 0;
            // 
            // KalmanSet
            // 
            this.KalmanSet.Controls.Add(this.KalPanel);
            this.KalmanSet.Location = new System.Drawing.Point(4, 22);
            this.KalmanSet.Name = "KalmanSet";
            this.KalmanSet.Size = new System.Drawing.Size(367, 294);
            this.KalmanSet.TabIndex = 3;
            this.KalmanSet.Text = "Kalman";
            this.KalmanSet.UseVisualStyleBackColor = true;
            // 
            // KalPanel
            // 
            this.KalPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.KalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KalPanel.Location = new System.Drawing.Point(0, 0);
            this.KalPanel.Name = "KalPanel";
            this.KalPanel.Size = new System.Drawing.Size(367, 294);
            this.KalPanel.TabIndex = 0;
            // 
            // UserDataSet
            // 
            this.UserDataSet.Controls.Add(this.UserDataPanel);
            this.UserDataSet.Location = new System.Drawing.Point(4, 22);
            this.UserDataSet.Name = "UserDataSet";
            this.UserDataSet.Padding = new System.Windows.Forms.Padding(3);
            this.UserDataSet.Size = new System.Drawing.Size(367, 294);
            this.UserDataSet.TabIndex = 5;
            this.UserDataSet.Text = "用户参数";
            this.UserDataSet.UseVisualStyleBackColor = true;
            // 
            // UserDataPanel
            // 
            this.UserDataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.UserDataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserDataPanel.Location = new System.Drawing.Point(3, 3);
            this.UserDataPanel.Name = "UserDataPanel";
            this.UserDataPanel.Size = new System.Drawing.Size(361, 288);
            this.UserDataPanel.TabIndex = 0;
            // 
            // UserSet
            // 
            this.UserSet.Controls.Add(this.ExtConPanel);
            this.UserSet.Controls.Add(this.USERPanel);
            this.UserSet.Location = new System.Drawing.Point(4, 22);
            this.UserSet.Name = "UserSet";
            this.UserSet.Padding = new System.Windows.Forms.Padding(3);
            this.UserSet.Size = new System.Drawing.Size(367, 294);
            this.UserSet.TabIndex = 2;
            this.UserSet.Text = "用户设置";
            this.UserSet.UseVisualStyleBackColor = true;
            // 
            // ExtConPanel
            // 
            this.ExtConPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExtConPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExtConPanel.Location = new System.Drawing.Point(179, 3);
            this.ExtConPanel.Name = "ExtConPanel";
            this.ExtConPanel.Size = new System.Drawing.Size(185, 288);
            this.ExtConPanel.TabIndex = 1;
            // 
            // USERPanel
            // 
            this.USERPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.USERPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.USERPanel.Location = new System.Drawing.Point(3, 3);
            this.USERPanel.Name = "USERPanel";
            this.USERPanel.Size = new System.Drawing.Size(167, 288);
            this.USERPanel.TabIndex = 0;
            // 
            // HelpSet
            // 
            this.HelpSet.Controls.Add(this.HelpPanel);
            this.HelpSet.Location = new System.Drawing.Point(4, 22);
            this.HelpSet.Name = "HelpSet";
            this.HelpSet.Size = new System.Drawing.Size(367, 294);
            this.HelpSet.TabIndex = 4;
            this.HelpSet.Text = "帮助";
            this.HelpSet.UseVisualStyleBackColor = true;
            // 
            // HelpPanel
            // 
            this.HelpPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HelpPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HelpPanel.Location = new System.Drawing.Point(0, 0);
            this.HelpPanel.Name = "HelpPanel";
            this.HelpPanel.Size = new System.Drawing.Size(367, 294);
            this.HelpPanel.TabIndex = 0;
            // 
            // DSPanel
            // 
            this.DSPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DSPanel.Location = new System.Drawing.Point(960, 338);
            this.DSPanel.Name = "DSPanel";
            this.DSPanel.Size = new System.Drawing.Size(341, 166);
            this.DSPanel.TabIndex = 11;
            // 
            // CalFocusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1313, 686);
            this.Controls.Add(this.DSPanel);
            this.Controls.Add(this.TabControlSet);
            this.Controls.Add(this.GAPanel);
            this.Controls.Add(this.PARPanel);
            this.Controls.Add(this.TSFPanel);
            this.Controls.Add(this.CRPanel);
            this.Controls.Add(this.TNPanel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.DataListPanel);
            this.Controls.Add(this.SFPanel);
            this.Controls.Add(this.RCPanel);
            this.Name = "CalFocusForm";
            this.Text = "CalFocusForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CalFocusForm_Load);
            this.TabControlSet.ResumeLayout(false);
            this.SysSet.ResumeLayout(false);
            this.FilSet.ResumeLayout(false);
            this.KalmanSet.ResumeLayout(false);
            this.UserDataSet.ResumeLayout(false);
            this.UserSet.ResumeLayout(false);
            this.HelpSet.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel RCPanel;
        private System.Windows.Forms.Panel SFPanel;
        private System.Windows.Forms.Panel DataListPanel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel TNPanel;
        private System.Windows.Forms.Panel CRPanel;
        private System.Windows.Forms.Panel TSFPanel;
        private System.Windows.Forms.Panel PARPanel;
        private System.Windows.Forms.Panel GAPanel;
        private System.Windows.Forms.Panel WSPanel;
        private System.Windows.Forms.TabControl TabControlSet;
        private System.Windows.Forms.TabPage SysSet;
        private System.Windows.Forms.TabPage FilSet;
        private System.Windows.Forms.TabPage KalmanSet;
        private System.Windows.Forms.Panel KalPanel;
        private System.Windows.Forms.TabPage UserSet;
        private System.Windows.Forms.Panel USERPanel;
        private System.Windows.Forms.TabPage HelpSet;
        private System.Windows.Forms.Panel HelpPanel;
        private System.Windows.Forms.Panel FIRPanel;
        private System.Windows.Forms.Panel DSPanel;
        private System.Windows.Forms.Panel ExtConPanel;
        private System.Windows.Forms.TabPage UserDataSet;
        private System.Windows.Forms.Panel UserDataPanel;
    }
}
