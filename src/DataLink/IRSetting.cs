/*
 * An empty window titled IR参数配置 with no controls; its only behaviour is clearing
 * Panel_Status.IRSetFlag when it closes.
 */
using System.Windows.Forms;

namespace FenraLio.DataLink
{
    public class IRSetting : Form
    {
        private ELVALIO_MainForm ELVALIOForm;
        private System.ComponentModel.IContainer components = null;

        public IRSetting(ELVALIO_MainForm ELVALIOForm)
        {
            InitializeComponent();
            this.ELVALIOForm = ELVALIOForm;
        }

        private void FormCancle(object sender, FormClosedEventArgs e)
        {
            // Nothing in this class sets the flag to true; it is only cleared here on close.
            Panel_Status.IRSetFlag = false;
        }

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
            this.SuspendLayout();
            // 
            // IRSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "IRSetting";
            this.Text = "IR参数配置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCancle);
            this.ResumeLayout(false);
        }
    }
}
