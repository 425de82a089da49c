namespace FenraLio
{
    partial class Plane_Dis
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
            this.AttitudePanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.RollValue = new System.Windows.Forms.Label();
            this.PitchValue = new System.Windows.Forms.Label();
            this.YawValue = new System.Windows.Forms.Label();
            this.PDTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // AttitudePanel
            // 
            this.AttitudePanel.Location = new System.Drawing.Point(12, 12);
            this.AttitudePanel.Name = "AttitudePanel";
            this.AttitudePanel.Size = new System.Drawing.Size(300, 300);
            this.AttitudePanel.TabIndex = 0;
            this.AttitudePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.AttitudePanel_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(330, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "横滚角：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "俯仰角：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(330, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "航向角：";
            // 
            // RollValue
            // 
            this.RollValue.AutoSize = true;
            this.RollValue.Location = new System.Drawing.Point(390, 40);
            this.RollValue.Name = "RollValue";
            this.RollValue.Size = new System.Drawing.Size(29, 12);
            this.RollValue.TabIndex = 4;
            this.RollValue.Text = "0.00";
            // 
            // PitchValue
            // 
            this.PitchValue.AutoSize = true;
            this.PitchValue.Location = new System.Drawing.Point(390, 80);
            this.PitchValue.Name = "PitchValue";
            this.PitchValue.Size = new System.Drawing.Size(29, 12);
            this.PitchValue.TabIndex = 5;
            this.PitchValue.Text = "0.00";
            // 
            // YawValue
            // 
            this.YawValue.AutoSize = true;
            this.YawValue.Location = new System.Drawing.Point(390, 120);
            this.YawValue.Name = "YawValue";
            this.YawValue.Size = new System.Drawing.Size(29, 12);
            this.YawValue.TabIndex = 6;
            this.YawValue.Text = "0.00";
            // 
            // PDTimer
            // 
            this.PDTimer.Interval = 50;
            this.PDTimer.Tick += new System.EventHandler(this.PDTimer_Tick);
            // 
            // Plane_Dis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 324);
            this.Controls.Add(this.YawValue);
            this.Controls.Add(this.PitchValue);
            this.Controls.Add(this.RollValue);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.AttitudePanel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Plane_Dis";
            this.Text = "飞行状态显示";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Close);
            this.Load += new System.EventHandler(this.Plane_Dis_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel AttitudePanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label RollValue;
        private System.Windows.Forms.Label PitchValue;
        private System.Windows.Forms.Label YawValue;
        public System.Windows.Forms.Timer PDTimer;
    }
}
