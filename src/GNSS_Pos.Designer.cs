namespace FenraLio
{
    partial class GNSS_Pos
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
            this.zedGPSCurve = new ZedGraph.ZedGraphControl();
            this.GNSSTimer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // zedGPSCurve
            // 
            this.zedGPSCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGPSCurve.IsEnableSelection = true;
            this.zedGPSCurve.Location = new System.Drawing.Point(0, 0);
            this.zedGPSCurve.Name = "zedGPSCurve";
            this.zedGPSCurve.ScrollGrace = 0D;
            this.zedGPSCurve.ScrollMaxX = 0D;
            this.zedGPSCurve.ScrollMaxY = 0D;
            this.zedGPSCurve.ScrollMaxY2 = 0D;
            this.zedGPSCurve.ScrollMinX = 0D;
            this.zedGPSCurve.ScrollMinY = 0D;
            this.zedGPSCurve.ScrollMinY2 = 0D;
            this.zedGPSCurve.Size = new System.Drawing.Size(324, 273);
            this.zedGPSCurve.TabIndex = 0;
            // 
            // GNSSTimer1
            // 
            this.GNSSTimer1.Tick += new System.EventHandler(this.GNSSTimer1_Tick);
            // 
            // GNSS_Pos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(324, 273);
            this.Controls.Add(this.zedGPSCurve);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MinimizeBox = false;
            this.Name = "GNSS_Pos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GNSS经纬度显示";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Close);
            this.Load += new System.EventHandler(this.GNSS_Pos_Load);
            this.ResumeLayout(false);
        }

        private ZedGraph.ZedGraphControl zedGPSCurve;
        private System.Windows.Forms.Timer GNSSTimer1;
    }
}
