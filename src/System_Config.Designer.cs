namespace FenraLio
{
    partial class System_Config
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
            this.label1 = new System.Windows.Forms.Label();
            this.PicGrid = new System.Windows.Forms.DataGridView();
            this.PicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PicMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PicXL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PicYL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PicChNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PicChName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BSysOk = new System.Windows.Forms.Button();
            this.BSysCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PicGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(401, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "输出曲线设置（每行一个曲线图，通道号、通道名称用逗号分隔）：";
            // 
            // PicGrid
            // 
            this.PicGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PicGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PicName,
            this.PicMode,
            this.PicXL,
            this.PicYL,
            this.PicChNum,
            this.PicChName});
            this.PicGrid.Location = new System.Drawing.Point(12, 32);
            this.PicGrid.Name = "PicGrid";
            this.PicGrid.RowTemplate.Height = 23;
            this.PicGrid.Size = new System.Drawing.Size(760, 260);
            this.PicGrid.TabIndex = 1;
            // 
            // PicName
            // 
            this.PicName.HeaderText = "名称";
            this.PicName.Name = "PicName";
            this.PicName.Width = 120;
            // 
            // PicMode
            // 
            this.PicMode.HeaderText = "显示方式";
            this.PicMode.Items.AddRange(new object[] {
            "容器",
            "窗体"});
            this.PicMode.Name = "PicMode";
            this.PicMode.Width = 80;
            // 
            // PicXL
            // 
            this.PicXL.HeaderText = "X轴名称";
            this.PicXL.Name = "PicXL";
            this.PicXL.Width = 80;
            // 
            // PicYL
            // 
            this.PicYL.HeaderText = "Y轴名称";
            this.PicYL.Name = "PicYL";
            this.PicYL.Width = 80;
            // 
            // PicChNum
            // 
            this.PicChNum.HeaderText = "通道号";
            this.PicChNum.Name = "PicChNum";
            this.PicChNum.Width = 120;
            // 
            // PicChName
            // 
            this.PicChName.HeaderText = "通道名称";
            this.PicChName.Name = "PicChName";
            this.PicChName.Width = 200;
            // 
            // BSysOk
            // 
            this.BSysOk.Location = new System.Drawing.Point(560, 304);
            this.BSysOk.Name = "BSysOk";
            this.BSysOk.Size = new System.Drawing.Size(90, 30);
            this.BSysOk.TabIndex = 2;
            this.BSysOk.Text = "确定";
            this.BSysOk.UseVisualStyleBackColor = true;
            this.BSysOk.Click += new System.EventHandler(this.BSysOk_Click);
            // 
            // BSysCancel
            // 
            this.BSysCancel.Location = new System.Drawing.Point(682, 304);
            this.BSysCancel.Name = "BSysCancel";
            this.BSysCancel.Size = new System.Drawing.Size(90, 30);
            this.BSysCancel.TabIndex = 3;
            this.BSysCancel.Text = "取消";
            this.BSysCancel.UseVisualStyleBackColor = true;
            this.BSysCancel.Click += new System.EventHandler(this.BSysCancel_Click);
            // 
            // System_Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 346);
            this.Controls.Add(this.BSysCancel);
            this.Controls.Add(this.BSysOk);
            this.Controls.Add(this.PicGrid);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "System_Config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件设置";
            this.Load += new System.EventHandler(this.System_Config_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PicGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView PicGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn PicName;
        private System.Windows.Forms.DataGridViewComboBoxColumn PicMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PicXL;
        private System.Windows.Forms.DataGridViewTextBoxColumn PicYL;
        private System.Windows.Forms.DataGridViewTextBoxColumn PicChNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn PicChName;
        private System.Windows.Forms.Button BSysOk;
        private System.Windows.Forms.Button BSysCancel;
    }
}
