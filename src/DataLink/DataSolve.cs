/*
 * An empty settings window titled 解算设置 with no controls or handlers; it only keeps the main-form
 * reference passed to it.
 */
using System.Windows.Forms;

namespace FenraLio.DataLink
{
    public class DataSolve : Form
    {
        private ELVALIO_MainForm ELVALIOForm;
        private System.ComponentModel.IContainer components = null;

        public DataSolve(ELVALIO_MainForm ELVALIOForm)
        {
            InitializeComponent();
            this.ELVALIOForm = ELVALIOForm;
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
            // DataSolve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "DataSolve";
            this.Text = "解算设置";
            this.ResumeLayout(false);
        }
    }
}
