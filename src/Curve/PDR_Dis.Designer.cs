namespace FenraLio.Curve
{
    partial class PDR_Dis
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDR_Dis));
            this.Import_Map = new System.Windows.Forms.Button();
            this.StartNav = new System.Windows.Forms.Button();
            this.OpenMap = new System.Windows.Forms.OpenFileDialog();
            this.MapPicture = new System.Windows.Forms.PictureBox();
            this.PDRTimer = new System.Windows.Forms.Timer(this.components);
            this.Select_Color = new System.Windows.Forms.Button();
            this.Xscale = new System.Windows.Forms.TextBox();
            this.Yscale = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.XChannel = new System.Windows.Forms.TextBox();
            this.YChannel = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.MapPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // Import_Map
            // 
            this.Import_Map.Location = new System.Drawing.Point(428, 429);
            this.Import_Map.Name = "Import_Map";
            this.Import_Map.Size = new System.Drawing.Size(75, 23);
            this.Import_Map.TabIndex = 1;
            this.Import_Map.Text = "导入地图";
            this.Import_Map.UseVisualStyleBackColor = true;
            this.Import_Map.Click += new System.EventHandler(this.Import_Map_Click);
            // 
            // StartNav
            // 
            this.StartNav.Location = new System.Drawing.Point(522, 429);
            this.StartNav.Name = "StartNav";
            this.StartNav.Size = new System.Drawing.Size(75, 23);
            this.StartNav.TabIndex = 2;
            this.StartNav.Text = "开始导航";
            this.StartNav.UseVisualStyleBackColor = true;
            this.StartNav.Click += new System.EventHandler(this.StartNav_Click);
            // 
            // OpenMap
            // 
            this.OpenMap.FileName = "openFileDialog1";
            // 
            // MapPicture
            // 
            this.MapPicture.Image = ((System.Drawing.Image)(resources.GetObject("MapPicture.Image")));
            this.MapPicture.Location = new System.Drawing.Point(12, 12);
            this.MapPicture.Name = "MapPicture";
            this.MapPicture.Size = new System.Drawing.Size(700, 400);
            this.MapPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.MapPicture.TabIndex = 0;
            this.MapPicture.TabStop = false;
            this.MapPicture.Paint += new System.Windows.Forms.PaintEventHandler(this.PDR_Paint);
            this.MapPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MapPicture_MouseDown);
            // 
            // PDRTimer
            // 
            this.PDRTimer.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // Select_Color
            // 
            this.Select_Color.Location = new System.Drawing.Point(615, 429);
            this.Select_Color.Name = "Select_Color";
            this.Select_Color.Size = new System.Drawing.Size(75, 23);
            this.Select_Color.TabIndex = 4;
            this.Select_Color.Text = "选择颜色";
            this.Select_Color.UseVisualStyleBackColor = true;
            this.Select_Color.Click += new System.EventHandler(this.Select_Color_Click);
            // 
            // Xscale
            // 
            this.Xscale.Location = new System.Drawing.Point(241, 431);
            this.Xscale.Name = "Xscale";
            this.Xscale.Size = new System.Drawing.Size(39, 21);
            this.Xscale.TabIndex = 5;
            this.Xscale.Text = "1";
            this.Xscale.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Xscale.EnabledChanged += new System.EventHandler(this.Scale_Change);
            // 
            // Yscale
            // 
            this.Yscale.Location = new System.Drawing.Point(349, 431);
            this.Yscale.Name = "Yscale";
            this.Yscale.Size = new System.Drawing.Size(39, 21);
            this.Yscale.TabIndex = 6;
            this.Yscale.Text = "1";
            this.Yscale.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(186, 435);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "X轴比例";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(296, 436);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "Y轴比例";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 436);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "X轴";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(104, 435);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "Y轴";
            // 
            // XChannel
            // 
            this.XChannel.Location = new System.Drawing.Point(58, 431);
            this.XChannel.Name = "XChannel";
            this.XChannel.Size = new System.Drawing.Size(39, 21);
            this.XChannel.TabIndex = 11;
            this.XChannel.Text = "12";
            // 
            // YChannel
            // 
            this.YChannel.Location = new System.Drawing.Point(132, 431);
            this.YChannel.Name = "YChannel";
            this.YChannel.Size = new System.Drawing.Size(39, 21);
            this.YChannel.TabIndex = 12;
            this.YChannel.Text = "13";
            // 
            // PDR_Dis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 464);
            this.Controls.Add(this.YChannel);
            this.Controls.Add(this.XChannel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Yscale);
            this.Controls.Add(this.Xscale);
            this.Controls.Add(this.Select_Color);
            this.Controls.Add(this.StartNav);
            this.Controls.Add(this.Import_Map);
            this.Controls.Add(this.MapPicture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PDR_Dis";
            this.Text = "PDR_Dis";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PDR_Close);
            this.Load += new System.EventHandler(this.PDR_Dis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MapPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Import_Map;
        private System.Windows.Forms.Button StartNav;
        private System.Windows.Forms.OpenFileDialog OpenMap;
        public System.Windows.Forms.PictureBox MapPicture;
        public System.Windows.Forms.Timer PDRTimer;
        private System.Windows.Forms.Button Select_Color;
        private System.Windows.Forms.TextBox Xscale;
        private System.Windows.Forms.TextBox Yscale;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox XChannel;
        private System.Windows.Forms.TextBox YChannel;

    }
}
