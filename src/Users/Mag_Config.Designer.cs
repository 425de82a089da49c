namespace FenraLio.Users
{
    partial class Mag_Config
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mag_Config));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.MagFileExport = new System.Windows.Forms.Button();
            this.SendMagCon = new System.Windows.Forms.Button();
            this.MagConCancel = new System.Windows.Forms.Button();
            this.MagConOk = new System.Windows.Forms.Button();
            this.MagCalDataView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ResetButton = new System.Windows.Forms.Button();
            this.MagResetCon = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Pulse_Num = new System.Windows.Forms.TextBox();
            this.Reset_Time = new System.Windows.Forms.TextBox();
            this.Set_Time = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.FirConfig = new System.Windows.Forms.Button();
            this.PowerOpen = new System.Windows.Forms.Button();
            this.PowerClose = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.MyInputSf = new System.Windows.Forms.TextBox();
            this.MyInputBias = new System.Windows.Forms.TextBox();
            this.MxInputBias = new System.Windows.Forms.TextBox();
            this.ManualCal = new System.Windows.Forms.Button();
            this.OpenMagAuto = new System.Windows.Forms.Button();
            this.OpenAutoCal = new System.Windows.Forms.Button();
            this.CloseAutoCal = new System.Windows.Forms.Button();
            this.MagDeviceCon = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.MzInputBias = new System.Windows.Forms.TextBox();
            this.MzInputSf = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MagCalDataView)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(552, 400);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage1.Controls.Add(this.MagFileExport);
            this.tabPage1.Controls.Add(this.SendMagCon);
            this.tabPage1.Controls.Add(this.MagConCancel);
            this.tabPage1.Controls.Add(this.MagConOk);
            this.tabPage1.Controls.Add(this.MagCalDataView);
            this.tabPage1.Location = new System.Drawing.Point(4, 31);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(544, 365);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "标定信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // MagFileExport
            // 
            this.MagFileExport.Location = new System.Drawing.Point(405, 276);
            this.MagFileExport.Name = "MagFileExport";
            this.MagFileExport.Size = new System.Drawing.Size(113, 35);
            this.MagFileExport.TabIndex = 4;
            this.MagFileExport.Text = "导出参数";
            this.MagFileExport.UseVisualStyleBackColor = true;
            this.MagFileExport.Click += new System.EventHandler(this.MagFileExport_Click);
            // 
            // SendMagCon
            // 
            this.SendMagCon.Location = new System.Drawing.Point(405, 227);
            this.SendMagCon.Name = "SendMagCon";
            this.SendMagCon.Size = new System.Drawing.Size(113, 35);
            this.SendMagCon.TabIndex = 3;
            this.SendMagCon.Text = "发送参数";
            this.SendMagCon.UseVisualStyleBackColor = true;
            this.SendMagCon.Click += new System.EventHandler(this.SendMagCon_Click);
            // 
            // MagConCancel
            // 
            this.MagConCancel.Location = new System.Drawing.Point(405, 322);
            this.MagConCancel.Name = "MagConCancel";
            this.MagConCancel.Size = new System.Drawing.Size(113, 35);
            this.MagConCancel.TabIndex = 2;
            this.MagConCancel.Text = "退出";
            this.MagConCancel.UseVisualStyleBackColor = true;
            this.MagConCancel.Click += new System.EventHandler(this.MagConCancel_Click);
            // 
            // MagConOk
            // 
            this.MagConOk.Location = new System.Drawing.Point(405, 177);
            this.MagConOk.Name = "MagConOk";
            this.MagConOk.Size = new System.Drawing.Size(113, 35);
            this.MagConOk.TabIndex = 1;
            this.MagConOk.Text = "应用";
            this.MagConOk.UseVisualStyleBackColor = true;
            this.MagConOk.Click += new System.EventHandler(this.MagConOk_Click);
            // 
            // MagCalDataView
            // 
            this.MagCalDataView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MagCalDataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MagCalDataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.MagCalDataView.Dock = System.Windows.Forms.DockStyle.Left;
            this.MagCalDataView.Location = new System.Drawing.Point(3, 3);
            this.MagCalDataView.Name = "MagCalDataView";
            this.MagCalDataView.RowTemplate.Height = 23;
            this.MagCalDataView.Size = new System.Drawing.Size(375, 359);
            this.MagCalDataView.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "参数名称";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "参数值";
            this.Column2.Name = "Column2";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.ResetButton);
            this.tabPage2.Controls.Add(this.MagResetCon);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.Pulse_Num);
            this.tabPage2.Controls.Add(this.Reset_Time);
            this.tabPage2.Controls.Add(this.Set_Time);
            this.tabPage2.Controls.Add(this.pictureBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 31);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(544, 365);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "复位测试";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(32, 324);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(324, 24);
            this.label6.TabIndex = 11;
            this.label6.Text = "*时间精度：1ms;此页参数不烧写进Flash中";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(232, 274);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 22);
            this.label5.TabIndex = 10;
            this.label5.Text = "ms";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(198, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 22);
            this.label4.TabIndex = 9;
            this.label4.Text = "ms";
            // 
            // ResetButton
            // 
            this.ResetButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.ResetButton.Location = new System.Drawing.Point(411, 304);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(100, 42);
            this.ResetButton.TabIndex = 8;
            this.ResetButton.Text = "复位触发";
            this.ResetButton.UseVisualStyleBackColor = false;
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // MagResetCon
            // 
            this.MagResetCon.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.MagResetCon.Location = new System.Drawing.Point(411, 247);
            this.MagResetCon.Name = "MagResetCon";
            this.MagResetCon.Size = new System.Drawing.Size(100, 42);
            this.MagResetCon.TabIndex = 7;
            this.MagResetCon.Text = "装订参数";
            this.MagResetCon.UseVisualStyleBackColor = false;
            this.MagResetCon.Click += new System.EventHandler(this.MagResetCon_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(341, 139);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 22);
            this.label3.TabIndex = 6;
            this.label3.Text = "脉冲个数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 274);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 22);
            this.label2.TabIndex = 5;
            this.label2.Text = "低电平时间";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 22);
            this.label1.TabIndex = 4;
            this.label1.Text = "高电平时间";
            // 
            // Pulse_Num
            // 
            this.Pulse_Num.Location = new System.Drawing.Point(421, 136);
            this.Pulse_Num.Name = "Pulse_Num";
            this.Pulse_Num.Size = new System.Drawing.Size(77, 29);
            this.Pulse_Num.TabIndex = 3;
            this.Pulse_Num.Text = "2";
            // 
            // Reset_Time
            // 
            this.Reset_Time.Location = new System.Drawing.Point(140, 271);
            this.Reset_Time.Name = "Reset_Time";
            this.Reset_Time.Size = new System.Drawing.Size(86, 29);
            this.Reset_Time.TabIndex = 2;
            this.Reset_Time.Text = "2";
            // 
            // Set_Time
            // 
            this.Set_Time.Location = new System.Drawing.Point(116, 36);
            this.Set_Time.Name = "Set_Time";
            this.Set_Time.Size = new System.Drawing.Size(76, 29);
            this.Set_Time.TabIndex = 1;
            this.Set_Time.Text = "2";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(51, 71);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(287, 194);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.MzInputSf);
            this.tabPage3.Controls.Add(this.MzInputBias);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.FirConfig);
            this.tabPage3.Controls.Add(this.PowerOpen);
            this.tabPage3.Controls.Add(this.PowerClose);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.MyInputSf);
            this.tabPage3.Controls.Add(this.MyInputBias);
            this.tabPage3.Controls.Add(this.MxInputBias);
            this.tabPage3.Controls.Add(this.ManualCal);
            this.tabPage3.Controls.Add(this.OpenMagAuto);
            this.tabPage3.Controls.Add(this.OpenAutoCal);
            this.tabPage3.Controls.Add(this.CloseAutoCal);
            this.tabPage3.Controls.Add(this.MagDeviceCon);
            this.tabPage3.Location = new System.Drawing.Point(4, 31);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(544, 365);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "功能设定";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // FirConfig
            // 
            this.FirConfig.Location = new System.Drawing.Point(138, 51);
            this.FirConfig.Name = "FirConfig";
            this.FirConfig.Size = new System.Drawing.Size(127, 53);
            this.FirConfig.TabIndex = 13;
            this.FirConfig.Text = "FIR滤波设置";
            this.FirConfig.UseVisualStyleBackColor = true;
            this.FirConfig.Click += new System.EventHandler(this.FirConfig_Click);
            // 
            // PowerOpen
            // 
            this.PowerOpen.Location = new System.Drawing.Point(451, 50);
            this.PowerOpen.Name = "PowerOpen";
            this.PowerOpen.Size = new System.Drawing.Size(85, 54);
            this.PowerOpen.TabIndex = 12;
            this.PowerOpen.Text = "打开电源";
            this.PowerOpen.UseVisualStyleBackColor = true;
            this.PowerOpen.Click += new System.EventHandler(this.PowerOpen_Click);
            // 
            // PowerClose
            // 
            this.PowerClose.Location = new System.Drawing.Point(451, 124);
            this.PowerClose.Name = "PowerClose";
            this.PowerClose.Size = new System.Drawing.Size(85, 54);
            this.PowerClose.TabIndex = 11;
            this.PowerClose.Text = "关闭电源";
            this.PowerClose.UseVisualStyleBackColor = true;
            this.PowerClose.Click += new System.EventHandler(this.PowerClose_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 231);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 22);
            this.label9.TabIndex = 10;
            this.label9.Text = "y轴比例系数";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 169);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 22);
            this.label8.TabIndex = 9;
            this.label8.Text = "y轴零位";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 22);
            this.label7.TabIndex = 8;
            this.label7.Text = "x轴零位";
            // 
            // MyInputSf
            // 
            this.MyInputSf.Location = new System.Drawing.Point(119, 220);
            this.MyInputSf.Name = "MyInputSf";
            this.MyInputSf.Size = new System.Drawing.Size(100, 29);
            this.MyInputSf.TabIndex = 7;
            this.MyInputSf.Text = "1";
            this.MyInputSf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MyInputBias
            // 
            this.MyInputBias.Location = new System.Drawing.Point(119, 169);
            this.MyInputBias.Name = "MyInputBias";
            this.MyInputBias.Size = new System.Drawing.Size(100, 29);
            this.MyInputBias.TabIndex = 6;
            this.MyInputBias.Text = "0";
            this.MyInputBias.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MxInputBias
            // 
            this.MxInputBias.Location = new System.Drawing.Point(119, 121);
            this.MxInputBias.Name = "MxInputBias";
            this.MxInputBias.Size = new System.Drawing.Size(100, 29);
            this.MxInputBias.TabIndex = 5;
            this.MxInputBias.Text = "0";
            this.MxInputBias.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ManualCal
            // 
            this.ManualCal.Location = new System.Drawing.Point(370, 191);
            this.ManualCal.Name = "ManualCal";
            this.ManualCal.Size = new System.Drawing.Size(166, 58);
            this.ManualCal.TabIndex = 4;
            this.ManualCal.Text = "手动消除零位";
            this.ManualCal.UseVisualStyleBackColor = true;
            this.ManualCal.Click += new System.EventHandler(this.ManualCal_Click);
            // 
            // OpenMagAuto
            // 
            this.OpenMagAuto.Location = new System.Drawing.Point(370, 269);
            this.OpenMagAuto.Name = "OpenMagAuto";
            this.OpenMagAuto.Size = new System.Drawing.Size(166, 57);
            this.OpenMagAuto.TabIndex = 3;
            this.OpenMagAuto.Text = "地磁复位自动标定";
            this.OpenMagAuto.UseVisualStyleBackColor = true;
            this.OpenMagAuto.Click += new System.EventHandler(this.OpenMagAuto_Click);
            // 
            // OpenAutoCal
            // 
            this.OpenAutoCal.Location = new System.Drawing.Point(271, 51);
            this.OpenAutoCal.Name = "OpenAutoCal";
            this.OpenAutoCal.Size = new System.Drawing.Size(166, 54);
            this.OpenAutoCal.TabIndex = 2;
            this.OpenAutoCal.Text = "打开自动标定";
            this.OpenAutoCal.UseVisualStyleBackColor = true;
            this.OpenAutoCal.Click += new System.EventHandler(this.OpenAutoCal_Click);
            // 
            // CloseAutoCal
            // 
            this.CloseAutoCal.Location = new System.Drawing.Point(271, 124);
            this.CloseAutoCal.Name = "CloseAutoCal";
            this.CloseAutoCal.Size = new System.Drawing.Size(166, 56);
            this.CloseAutoCal.TabIndex = 1;
            this.CloseAutoCal.Text = "关闭自动标定";
            this.CloseAutoCal.UseVisualStyleBackColor = true;
            this.CloseAutoCal.Click += new System.EventHandler(this.CloseAutoCal_Click);
            // 
            // MagDeviceCon
            // 
            this.MagDeviceCon.Location = new System.Drawing.Point(8, 49);
            this.MagDeviceCon.Name = "MagDeviceCon";
            this.MagDeviceCon.Size = new System.Drawing.Size(124, 56);
            this.MagDeviceCon.TabIndex = 0;
            this.MagDeviceCon.Text = "打开功能设置";
            this.MagDeviceCon.UseVisualStyleBackColor = true;
            this.MagDeviceCon.Click += new System.EventHandler(this.MagDeviceCon_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 279);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 22);
            this.label10.TabIndex = 14;
            this.label10.Text = "z轴零位";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 326);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 22);
            this.label11.TabIndex = 15;
            this.label11.Text = "z轴比例系数";
            // 
            // MzInputBias
            // 
            this.MzInputBias.Location = new System.Drawing.Point(119, 279);
            this.MzInputBias.Name = "MzInputBias";
            this.MzInputBias.Size = new System.Drawing.Size(100, 29);
            this.MzInputBias.TabIndex = 16;
            this.MzInputBias.Text = "0";
            this.MzInputBias.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MzInputSf
            // 
            this.MzInputSf.Location = new System.Drawing.Point(119, 326);
            this.MzInputSf.Name = "MzInputSf";
            this.MzInputSf.Size = new System.Drawing.Size(100, 29);
            this.MzInputSf.TabIndex = 17;
            this.MzInputSf.Text = "1";
            this.MzInputSf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Mag_Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(552, 400);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mag_Config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "弹道测量相关参数装订";
            this.Load += new System.EventHandler(this.Mag_Config_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MagCalDataView)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView MagCalDataView;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Button MagFileExport;
        private System.Windows.Forms.Button SendMagCon;
        private System.Windows.Forms.Button MagConCancel;
        private System.Windows.Forms.Button MagConOk;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button ResetButton;
        private System.Windows.Forms.Button MagResetCon;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Pulse_Num;
        private System.Windows.Forms.TextBox Reset_Time;
        private System.Windows.Forms.TextBox Set_Time;
        private System.Windows.Forms.Button MagDeviceCon;
        private System.Windows.Forms.Button CloseAutoCal;
        private System.Windows.Forms.Button OpenAutoCal;
        private System.Windows.Forms.Button OpenMagAuto;
        private System.Windows.Forms.Button ManualCal;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox MyInputSf;
        private System.Windows.Forms.TextBox MyInputBias;
        private System.Windows.Forms.TextBox MxInputBias;
        private System.Windows.Forms.Button PowerClose;
        private System.Windows.Forms.Button PowerOpen;
        private System.Windows.Forms.Button FirConfig;
        private System.Windows.Forms.TextBox MzInputSf;
        private System.Windows.Forms.TextBox MzInputBias;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
    }
}
