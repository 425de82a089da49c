namespace FenraLio
{
    partial class Curve_Dis9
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
            this.zedCurveDis = new ZedGraph.ZedGraphControl();
            this.CDTimer9 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // zedCurveDis
            // 
            this.zedCurveDis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedCurveDis.Location = new System.Drawing.Point(0, 0);
            this.zedCurveDis.Name = "zedCurveDis";
            this.zedCurveDis.ScrollGrace = 0D;
            this.zedCurveDis.ScrollMaxX = 0D;
            this.zedCurveDis.ScrollMaxY = 0D;
            this.zedCurveDis.ScrollMaxY2 = 0D;
            this.zedCurveDis.ScrollMinX = 0D;
            this.zedCurveDis.ScrollMinY = 0D;
            this.zedCurveDis.ScrollMinY2 = 0D;
            this.zedCurveDis.Size = new System.Drawing.Size(586, 319);
            this.zedCurveDis.TabIndex = 0;
            // 
            // Curve_Dis9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(586, 319);
            this.Controls.Add(this.zedCurveDis);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Curve_Dis9";
            this.Text = "Curve_Dis";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Close);
            this.Load += new System.EventHandler(this.Curve_Dis_Load);
            this.ResumeLayout(false);
        }

        private ZedGraph.ZedGraphControl zedCurveDis;
        public System.Windows.Forms.Timer CDTimer9;
    }
}
