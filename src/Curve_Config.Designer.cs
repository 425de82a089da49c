namespace FenraLio
{
    partial class Curve_Config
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
            this.BCurveConfigOk = new System.Windows.Forms.Button();
            this.BCurveConfigCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.CurveTypeBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // BCurveConfigOk
            // 
            this.BCurveConfigOk.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BCurveConfigOk.ForeColor = System.Drawing.Color.Black;
            this.BCurveConfigOk.Location = new System.Drawing.Point(130, 204);
            this.BCurveConfigOk.Name = "BCurveConfigOk";
            this.BCurveConfigOk.Size = new System.Drawing.Size(75, 45);
            this.BCurveConfigOk.TabIndex = 0;
            this.BCurveConfigOk.Text = "确定";
            this.BCurveConfigOk.UseVisualStyleBackColor = true;
            this.BCurveConfigOk.Click += new System.EventHandler(this.BCurveConfigOk_Click);
            // 
            // BCurveConfigCancel
            // 
            this.BCurveConfigCancel.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BCurveConfigCancel.ForeColor = System.Drawing.Color.Black;
            this.BCurveConfigCancel.Location = new System.Drawing.Point(300, 204);
            this.BCurveConfigCancel.Name = "BCurveConfigCancel";
            this.BCurveConfigCancel.Size = new System.Drawing.Size(75, 45);
            this.BCurveConfigCancel.TabIndex = 1;
            this.BCurveConfigCancel.Text = "取消";
            this.BCurveConfigCancel.UseVisualStyleBackColor = true;
            this.BCurveConfigCancel.Click += new System.EventHandler(this.BCurveConfigCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 14.5F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "请选择输出曲线类别：";
            // 
            // CurveTypeBox
            // 
            this.CurveTypeBox.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CurveTypeBox.ForeColor = System.Drawing.Color.Black;
            this.CurveTypeBox.FormattingEnabled = true;
            this.CurveTypeBox.Location = new System.Drawing.Point(241, 44);
            this.CurveTypeBox.Name = "CurveTypeBox";
            this.CurveTypeBox.Size = new System.Drawing.Size(199, 27);
            this.CurveTypeBox.TabIndex = 3;
            // 
            // Curve_Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 273);
            this.Controls.Add(this.CurveTypeBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BCurveConfigCancel);
            this.Controls.Add(this.BCurveConfigOk);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Curve_Config";
            this.Text = "输出曲线设置";
            this.Load += new System.EventHandler(this.Curve_Config_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button BCurveConfigOk;
        private System.Windows.Forms.Button BCurveConfigCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CurveTypeBox;
    }
}
