namespace FenraLio
{
    partial class TimeAxis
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.FPSNum = new System.Windows.Forms.Label();
            this.TAxisTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "FPS：";
            // 
            // FPSNum
            // 
            this.FPSNum.AutoSize = true;
            this.FPSNum.Location = new System.Drawing.Point(59, 9);
            this.FPSNum.Name = "FPSNum";
            this.FPSNum.Size = new System.Drawing.Size(11, 12);
            this.FPSNum.TabIndex = 1;
            this.FPSNum.Text = "0";
            // 
            // TAxisTimer
            // 
            this.TAxisTimer.Interval = 500;
            this.TAxisTimer.Tick += new System.EventHandler(this.TAxisTimer_Tick);
            // 
            // TimeAxis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 30);
            this.Controls.Add(this.FPSNum);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TimeAxis";
            this.Text = "状态";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label FPSNum;
        public System.Windows.Forms.Timer TAxisTimer;
    }
}
