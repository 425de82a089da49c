namespace FenraLio.Calibration
{
    partial class DevChConfig
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.DevChCancel = new System.Windows.Forms.Button();
            this.DevChOk = new System.Windows.Forms.Button();
            this.DevChApp = new System.Windows.Forms.Button();
            this.DevChDataView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DevChDataView)).BeginInit();
            this.SuspendLayout();
            // 
            // DevChCancel
            // 
            this.DevChCancel.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DevChCancel.Location = new System.Drawing.Point(110, 304);
            this.DevChCancel.Name = "DevChCancel";
            this.DevChCancel.Size = new System.Drawing.Size(75, 32);
            this.DevChCancel.TabIndex = 1;
            this.DevChCancel.Text = "取消";
            this.DevChCancel.UseVisualStyleBackColor = true;
            this.DevChCancel.Click += new System.EventHandler(this.DevChCancel_Click);
            // 
            // DevChOk
            // 
            this.DevChOk.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DevChOk.Location = new System.Drawing.Point(213, 304);
            this.DevChOk.Name = "DevChOk";
            this.DevChOk.Size = new System.Drawing.Size(75, 32);
            this.DevChOk.TabIndex = 2;
            this.DevChOk.Text = "确定";
            this.DevChOk.UseVisualStyleBackColor = true;
            this.DevChOk.Click += new System.EventHandler(this.DevChOk_Click);
            // 
            // DevChApp
            // 
            this.DevChApp.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DevChApp.Location = new System.Drawing.Point(6, 304);
            this.DevChApp.Name = "DevChApp";
            this.DevChApp.Size = new System.Drawing.Size(75, 33);
            this.DevChApp.TabIndex = 3;
            this.DevChApp.Text = "应用";
            this.DevChApp.UseVisualStyleBackColor = true;
            this.DevChApp.Click += new System.EventHandler(this.DevChApp_Click);
            // 
            // DevChDataView
            // 
            this.DevChDataView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DevChDataView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DevChDataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DevChDataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.DevChDataView.Location = new System.Drawing.Point(1, 1);
            this.DevChDataView.Name = "DevChDataView";
            this.DevChDataView.RowTemplate.Height = 23;
            this.DevChDataView.Size = new System.Drawing.Size(291, 293);
            this.DevChDataView.TabIndex = 4;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            // 
            // DevChConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(293, 343);
            this.Controls.Add(this.DevChDataView);
            this.Controls.Add(this.DevChApp);
            this.Controls.Add(this.DevChOk);
            this.Controls.Add(this.DevChCancel);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DevChConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "通道设置";
            this.Load += new System.EventHandler(this.DevChConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DevChDataView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button DevChCancel;
        private System.Windows.Forms.Button DevChOk;
        private System.Windows.Forms.Button DevChApp;
        private System.Windows.Forms.DataGridView DevChDataView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}
