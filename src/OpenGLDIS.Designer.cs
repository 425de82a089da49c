namespace FenraLio
{
    partial class OpenGLDIS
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
            this.openGLCtrl1 = new SharpGL.OpenGLCtrl();
            this.OpenGLTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // openGLCtrl1
            // 
            this.openGLCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.openGLCtrl1.DrawRenderTime = false;
            this.openGLCtrl1.FrameRate = 10F;
            this.openGLCtrl1.GDIEnabled = false;
            this.openGLCtrl1.Location = new System.Drawing.Point(0, 0);
            this.openGLCtrl1.Name = "openGLCtrl1";
            this.openGLCtrl1.Size = new System.Drawing.Size(458, 373);
            this.openGLCtrl1.TabIndex = 0;
            this.openGLCtrl1.OpenGLDraw += new System.Windows.Forms.PaintEventHandler(this.openGLCtrl1_OpenGLDraw);
            // 
            // OpenGLTimer
            // 
            this.OpenGLTimer.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // OpenGLDIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 373);
            this.Controls.Add(this.openGLCtrl1);
            this.Name = "OpenGLDIS";
            this.Text = "3维状态显示";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Close);
            this.Load += new System.EventHandler(this.OpenGLDIS_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private SharpGL.OpenGLCtrl openGLCtrl1;
        public System.Windows.Forms.Timer OpenGLTimer;
    }
}
