namespace FenraLio
{
    partial class MP_Dev_Pro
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
            this.DevProList = new System.Windows.Forms.ListView();
            this.DevIndexName = new System.Windows.Forms.ColumnHeader();
            this.DevIndexValue = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // DevProList
            // 
            this.DevProList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DevProList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DevIndexName,
            this.DevIndexValue});
            this.DevProList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DevProList.GridLines = true;
            this.DevProList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DevProList.LabelEdit = true;
            this.DevProList.Location = new System.Drawing.Point(0, 0);
            this.DevProList.Name = "DevProList";
            this.DevProList.Size = new System.Drawing.Size(292, 273);
            this.DevProList.TabIndex = 0;
            this.DevProList.UseCompatibleStateImageBehavior = false;
            this.DevProList.View = System.Windows.Forms.View.Details;
            // 
            // DevIndexName
            // 
            this.DevIndexName.Text = "名称";
            this.DevIndexName.Width = 65;
            // 
            // DevIndexValue
            // 
            this.DevIndexValue.Text = "状态";
            this.DevIndexValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DevIndexValue.Width = 89;
            // 
            // MP_Dev_Pro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.DevProList);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MP_Dev_Pro";
            this.Text = "设备状态";
            this.Load += new System.EventHandler(this.MP_Dev_Pro_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView DevProList;
        private System.Windows.Forms.ColumnHeader DevIndexName;
        private System.Windows.Forms.ColumnHeader DevIndexValue;
    }
}
