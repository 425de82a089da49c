namespace FenraLio.Calibration
{
    public partial class Coe_Template
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl CoeTabControl;
        private System.Windows.Forms.Button CoeOk;
        private System.Windows.Forms.Button CoeCancel;
        private System.Windows.Forms.Button CoeQuit;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.CoeTabControl = new System.Windows.Forms.TabControl();
            this.CoeOk = new System.Windows.Forms.Button();
            this.CoeCancel = new System.Windows.Forms.Button();
            this.CoeQuit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CoeTabControl
            // 
            this.CoeTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.CoeTabControl.Location = new System.Drawing.Point(0, 0);
            this.CoeTabControl.Name = "CoeTabControl";
            this.CoeTabControl.SelectedIndex = 0;
            this.CoeTabControl.Size = new System.Drawing.Size(695, 310);
            this.CoeTabControl.TabIndex = 0;
            // 
            // CoeOk
            // 
            this.CoeOk.Location = new System.Drawing.Point(377, 316);
            this.CoeOk.Name = "CoeOk";
            this.CoeOk.Size = new System.Drawing.Size(97, 35);
            this.CoeOk.TabIndex = 1;
            this.CoeOk.Text = "应用";
            this.CoeOk.UseVisualStyleBackColor = true;
            this.CoeOk.Click += new System.EventHandler(this.CoeOk_Click);
            // 
            // CoeCancel
            // 
            this.CoeCancel.Location = new System.Drawing.Point(480, 316);
            this.CoeCancel.Name = "CoeCancel";
            this.CoeCancel.Size = new System.Drawing.Size(97, 35);
            this.CoeCancel.TabIndex = 2;
            this.CoeCancel.Text = "取消";
            this.CoeCancel.UseVisualStyleBackColor = true;
            this.CoeCancel.Click += new System.EventHandler(this.CoeCancel_Click);
            // 
            // CoeQuit
            // 
            this.CoeQuit.Location = new System.Drawing.Point(583, 316);
            this.CoeQuit.Name = "CoeQuit";
            this.CoeQuit.Size = new System.Drawing.Size(97, 35);
            this.CoeQuit.TabIndex = 3;
            this.CoeQuit.Text = "退出";
            this.CoeQuit.UseVisualStyleBackColor = true;
            this.CoeQuit.Click += new System.EventHandler(this.CoeQuit_Click);
            // 
            // Coe_Template
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 26F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 359);
            this.Controls.Add(this.CoeQuit);
            this.Controls.Add(this.CoeCancel);
            this.Controls.Add(this.CoeOk);
            this.Controls.Add(this.CoeTabControl);
            this.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Coe_Template";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "温度零位标定";
            this.Load += new System.EventHandler(this.Coe_Template_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
