namespace FenraLio
{
    partial class MP_Dev_List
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
            this.MPDevList = new System.Windows.Forms.ListBox();
            this.mBDev_Fresh = new System.Windows.Forms.Button();
            this.DevListSerialPort = new System.IO.Ports.SerialPort(this.components);
            this.SuspendLayout();
            // 
            // MPDevList
            // 
            this.MPDevList.BackColor = System.Drawing.SystemColors.Window;
            this.MPDevList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MPDevList.Dock = System.Windows.Forms.DockStyle.Top;
            this.MPDevList.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MPDevList.FormattingEnabled = true;
            this.MPDevList.HorizontalScrollbar = true;
            this.MPDevList.ItemHeight = 12;
            this.MPDevList.Location = new System.Drawing.Point(0, 0);
            this.MPDevList.MultiColumn = true;
            this.MPDevList.Name = "MPDevList";
            this.MPDevList.Size = new System.Drawing.Size(181, 206);
            this.MPDevList.TabIndex = 0;
            this.MPDevList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MPDevList_MouseDoubleClick);
            // 
            // mBDev_Fresh
            // 
            this.mBDev_Fresh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mBDev_Fresh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mBDev_Fresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.mBDev_Fresh.Location = new System.Drawing.Point(0, 218);
            this.mBDev_Fresh.Margin = new System.Windows.Forms.Padding(2);
            this.mBDev_Fresh.Name = "mBDev_Fresh";
            this.mBDev_Fresh.Size = new System.Drawing.Size(181, 20);
            this.mBDev_Fresh.TabIndex = 1;
            this.mBDev_Fresh.Text = "刷新";
            this.mBDev_Fresh.UseVisualStyleBackColor = true;
            this.mBDev_Fresh.Click += new System.EventHandler(this.mBDev_Fresh_Click);
            // 
            // MP_Dev_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(181, 238);
            this.Controls.Add(this.mBDev_Fresh);
            this.Controls.Add(this.MPDevList);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HideOnClose = true;
            this.Name = "MP_Dev_List";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "设备列表";
            this.Load += new System.EventHandler(this.MP_Dev_List_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox MPDevList;
        private System.Windows.Forms.Button mBDev_Fresh;
        private System.IO.Ports.SerialPort DevListSerialPort;
    }
}
