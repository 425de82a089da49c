namespace FenraLio
{
    partial class Serial_Config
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
            this.PortName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BaudBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DataBitsBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.StopBitsBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ParityBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.MessageTypeBox = new System.Windows.Forms.ComboBox();
            this.BSerialOk = new System.Windows.Forms.Button();
            this.BSerialCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "串口号：";
            // 
            // PortName
            // 
            this.PortName.AutoSize = true;
            this.PortName.Location = new System.Drawing.Point(110, 24);
            this.PortName.Name = "PortName";
            this.PortName.Size = new System.Drawing.Size(0, 12);
            this.PortName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "波特率：";
            // 
            // BaudBox
            // 
            this.BaudBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BaudBox.FormattingEnabled = true;
            this.BaudBox.Location = new System.Drawing.Point(110, 55);
            this.BaudBox.Name = "BaudBox";
            this.BaudBox.Size = new System.Drawing.Size(150, 20);
            this.BaudBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "数据位：";
            // 
            // DataBitsBox
            // 
            this.DataBitsBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DataBitsBox.FormattingEnabled = true;
            this.DataBitsBox.Items.AddRange(new object[] {
            "8",
            "7",
            "6",
            "5"});
            this.DataBitsBox.Location = new System.Drawing.Point(110, 90);
            this.DataBitsBox.Name = "DataBitsBox";
            this.DataBitsBox.Size = new System.Drawing.Size(150, 20);
            this.DataBitsBox.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "停止位：";
            // 
            // StopBitsBox
            // 
            this.StopBitsBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StopBitsBox.FormattingEnabled = true;
            this.StopBitsBox.Items.AddRange(new object[] {
            "1",
            "2",
            "1.5"});
            this.StopBitsBox.Location = new System.Drawing.Point(110, 125);
            this.StopBitsBox.Name = "StopBitsBox";
            this.StopBitsBox.Size = new System.Drawing.Size(150, 20);
            this.StopBitsBox.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "校验位：";
            // 
            // ParityBox
            // 
            this.ParityBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ParityBox.FormattingEnabled = true;
            this.ParityBox.Items.AddRange(new object[] {
            "无",
            "奇校验",
            "偶校验",
            "标记",
            "空格"});
            this.ParityBox.Location = new System.Drawing.Point(110, 160);
            this.ParityBox.Name = "ParityBox";
            this.ParityBox.Size = new System.Drawing.Size(150, 20);
            this.ParityBox.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 199);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "报文类型：";
            // 
            // MessageTypeBox
            // 
            this.MessageTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MessageTypeBox.FormattingEnabled = true;
            this.MessageTypeBox.Items.AddRange(new object[] {
            "IEEE 754",
            "IRDL",
            "HACCU",
            "HEX输出",
            "BMD",
            "BMD2",
            "BMD3",
            "二进制补码",
            "TK1706"});
            this.MessageTypeBox.Location = new System.Drawing.Point(110, 195);
            this.MessageTypeBox.Name = "MessageTypeBox";
            this.MessageTypeBox.Size = new System.Drawing.Size(150, 20);
            this.MessageTypeBox.TabIndex = 11;
            // 
            // BSerialOk
            // 
            this.BSerialOk.Location = new System.Drawing.Point(50, 235);
            this.BSerialOk.Name = "BSerialOk";
            this.BSerialOk.Size = new System.Drawing.Size(75, 28);
            this.BSerialOk.TabIndex = 12;
            this.BSerialOk.Text = "确定";
            this.BSerialOk.UseVisualStyleBackColor = true;
            this.BSerialOk.Click += new System.EventHandler(this.BSerialOk_Click);
            // 
            // BSerialCancel
            // 
            this.BSerialCancel.Location = new System.Drawing.Point(170, 235);
            this.BSerialCancel.Name = "BSerialCancel";
            this.BSerialCancel.Size = new System.Drawing.Size(75, 28);
            this.BSerialCancel.TabIndex = 13;
            this.BSerialCancel.Text = "取消";
            this.BSerialCancel.UseVisualStyleBackColor = true;
            this.BSerialCancel.Click += new System.EventHandler(this.BSerialCancel_Click);
            // 
            // Serial_Config
            // 
            this.AcceptButton = this.BSerialOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BSerialCancel;
            this.ClientSize = new System.Drawing.Size(294, 281);
            this.Controls.Add(this.BSerialCancel);
            this.Controls.Add(this.BSerialOk);
            this.Controls.Add(this.MessageTypeBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ParityBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.StopBitsBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DataBitsBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BaudBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PortName);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Serial_Config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "串口设置";
            this.Load += new System.EventHandler(this.Serial_Config_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label PortName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox BaudBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox DataBitsBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox StopBitsBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox ParityBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox MessageTypeBox;
        private System.Windows.Forms.Button BSerialOk;
        private System.Windows.Forms.Button BSerialCancel;
    }
}
