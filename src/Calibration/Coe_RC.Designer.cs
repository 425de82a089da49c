namespace FenraLio.Calibration
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Coe_RC
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage Dev0;
        private System.Windows.Forms.TabPage Dev2;
        private System.Windows.Forms.TabPage Dev3;
        private System.Windows.Forms.TabPage Dev4;
        private System.Windows.Forms.TabPage Others;
        private System.Windows.Forms.DataGridView FinDevView;
        private System.Windows.Forms.Button FinDevQuit;
        private System.Windows.Forms.Button FinDevRCCancel;
        private System.Windows.Forms.Button FinDevRCOk;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.TabPage Dev1;

        private System.Windows.Forms.Button Dev1ViewQuit;
        private System.Windows.Forms.Button Dev1RCCancel;
        private System.Windows.Forms.Button Dev1RCOk;
        private System.Windows.Forms.DataGridView Dev1View;

        private System.Windows.Forms.Button Dev2ViewQuit;
        private System.Windows.Forms.Button Dev2ViewCancel;
        private System.Windows.Forms.Button Dev2RCOk;
        private System.Windows.Forms.DataGridView Dev2View;
        private System.Windows.Forms.DataGridView Dev3View;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.DataGridView Dev4View;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;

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
        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.Dev0 = new System.Windows.Forms.TabPage();
			this.FinDevQuit = new System.Windows.Forms.Button();
			this.FinDevRCCancel = new System.Windows.Forms.Button();
			this.FinDevRCOk = new System.Windows.Forms.Button();
			this.FinDevView = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Dev1 = new System.Windows.Forms.TabPage();
			this.Dev1ViewQuit = new System.Windows.Forms.Button();
			this.Dev1RCCancel = new System.Windows.Forms.Button();
			this.Dev1RCOk = new System.Windows.Forms.Button();
			this.Dev1View = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Dev2 = new System.Windows.Forms.TabPage();
			this.Dev2ViewQuit = new System.Windows.Forms.Button();
			this.Dev2ViewCancel = new System.Windows.Forms.Button();
			this.Dev2RCOk = new System.Windows.Forms.Button();
			this.Dev2View = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Dev3 = new System.Windows.Forms.TabPage();
			this.Dev3View = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button10 = new System.Windows.Forms.Button();
			this.button11 = new System.Windows.Forms.Button();
			this.button12 = new System.Windows.Forms.Button();
			this.Dev4 = new System.Windows.Forms.TabPage();
			this.button13 = new System.Windows.Forms.Button();
			this.button14 = new System.Windows.Forms.Button();
			this.button15 = new System.Windows.Forms.Button();
			this.Dev4View = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Others = new System.Windows.Forms.TabPage();
			this.button16 = new System.Windows.Forms.Button();
			this.button17 = new System.Windows.Forms.Button();
			this.button18 = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.Dev0.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FinDevView)).BeginInit();
			this.Dev1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Dev1View)).BeginInit();
			this.Dev2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Dev2View)).BeginInit();
			this.Dev3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Dev3View)).BeginInit();
			this.Dev4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Dev4View)).BeginInit();
			this.Others.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.Dev0);
			this.tabControl1.Controls.Add(this.Dev1);
			this.tabControl1.Controls.Add(this.Dev2);
			this.tabControl1.Controls.Add(this.Dev3);
			this.tabControl1.Controls.Add(this.Dev4);
			this.tabControl1.Controls.Add(this.Others);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(695, 359);
			this.tabControl1.TabIndex = 0;
			// 
			// Dev0
			// 
			this.Dev0.Controls.Add(this.FinDevQuit);
			this.Dev0.Controls.Add(this.FinDevRCCancel);
			this.Dev0.Controls.Add(this.FinDevRCOk);
			this.Dev0.Controls.Add(this.FinDevView);
			this.Dev0.Location = new System.Drawing.Point(4, 35);
			this.Dev0.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.Dev0.Name = "Dev0";
			this.Dev0.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.Dev0.Size = new System.Drawing.Size(687, 320);
			this.Dev0.TabIndex = 0;
			this.Dev0.Text = "组合后器件";
			this.Dev0.UseVisualStyleBackColor = true;
			// 
			// FinDevQuit
			// 
			this.FinDevQuit.Location = new System.Drawing.Point(583, 276);
			this.FinDevQuit.Name = "FinDevQuit";
			this.FinDevQuit.Size = new System.Drawing.Size(97, 35);
			this.FinDevQuit.TabIndex = 3;
			this.FinDevQuit.Text = "退出";
			this.FinDevQuit.UseVisualStyleBackColor = true;
			this.FinDevQuit.Click += new System.EventHandler(this.FinDevQuit_Click);
			// 
			// FinDevRCCancel
			// 
			this.FinDevRCCancel.Location = new System.Drawing.Point(480, 276);
			this.FinDevRCCancel.Name = "FinDevRCCancel";
			this.FinDevRCCancel.Size = new System.Drawing.Size(97, 35);
			this.FinDevRCCancel.TabIndex = 2;
			this.FinDevRCCancel.Text = "取消";
			this.FinDevRCCancel.UseVisualStyleBackColor = true;
			this.FinDevRCCancel.Click += new System.EventHandler(this.FinDevRCCancel_Click);
			// 
			// FinDevRCOk
			// 
			this.FinDevRCOk.Location = new System.Drawing.Point(377, 276);
			this.FinDevRCOk.Name = "FinDevRCOk";
			this.FinDevRCOk.Size = new System.Drawing.Size(97, 35);
			this.FinDevRCOk.TabIndex = 1;
			this.FinDevRCOk.Text = "应用";
			this.FinDevRCOk.UseVisualStyleBackColor = true;
			this.FinDevRCOk.Click += new System.EventHandler(this.FinDevRCOk_Click);
			// 
			// FinDevView
			// 
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FinDevView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.FinDevView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.FinDevView.BackgroundColor = System.Drawing.Color.White;
			this.FinDevView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.FinDevView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
			this.FinDevView.Dock = System.Windows.Forms.DockStyle.Top;
			this.FinDevView.Location = new System.Drawing.Point(7, 6);
			this.FinDevView.Name = "FinDevView";
			this.FinDevView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FinDevView.RowTemplate.Height = 23;
			this.FinDevView.Size = new System.Drawing.Size(673, 256);
			this.FinDevView.TabIndex = 0;
			// 
			// Column1
			// 
			dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
			this.Column1.HeaderText = "器件名称";
			this.Column1.Name = "Column1";
			// 
			// Column2
			// 
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
			this.Column2.HeaderText = "零位";
			this.Column2.Name = "Column2";
			// 
			// Column3
			// 
			dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Column3.DefaultCellStyle = dataGridViewCellStyle6;
			this.Column3.HeaderText = "比例系数";
			this.Column3.Name = "Column3";
			// 
			// Dev1
			// 
			this.Dev1.Controls.Add(this.Dev1ViewQuit);
			this.Dev1.Controls.Add(this.Dev1RCCancel);
			this.Dev1.Controls.Add(this.Dev1RCOk);
			this.Dev1.Controls.Add(this.Dev1View);
			this.Dev1.Location = new System.Drawing.Point(4, 35);
			this.Dev1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.Dev1.Name = "Dev1";
			this.Dev1.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.Dev1.Size = new System.Drawing.Size(687, 320);
			this.Dev1.TabIndex = 1;
			this.Dev1.Text = "第一路器件";
			this.Dev1.UseVisualStyleBackColor = true;
			// 
			// Dev1ViewQuit
			// 
			this.Dev1ViewQuit.Location = new System.Drawing.Point(583, 276);
			this.Dev1ViewQuit.Name = "Dev1ViewQuit";
			this.Dev1ViewQuit.Size = new System.Drawing.Size(97, 35);
			this.Dev1ViewQuit.TabIndex = 6;
			this.Dev1ViewQuit.Text = "退出";
			this.Dev1ViewQuit.UseVisualStyleBackColor = true;
			this.Dev1ViewQuit.Click += new System.EventHandler(this.Dev1ViewQuit_Click);
			// 
			// Dev1RCCancel
			// 
			this.Dev1RCCancel.Location = new System.Drawing.Point(480, 276);
			this.Dev1RCCancel.Name = "Dev1RCCancel";
			this.Dev1RCCancel.Size = new System.Drawing.Size(97, 35);
			this.Dev1RCCancel.TabIndex = 5;
			this.Dev1RCCancel.Text = "取消";
			this.Dev1RCCancel.UseVisualStyleBackColor = true;
			this.Dev1RCCancel.Click += new System.EventHandler(this.Dev1RCCancel_Click);
			// 
			// Dev1RCOk
			// 
			this.Dev1RCOk.Location = new System.Drawing.Point(377, 276);
			this.Dev1RCOk.Name = "Dev1RCOk";
			this.Dev1RCOk.Size = new System.Drawing.Size(97, 35);
			this.Dev1RCOk.TabIndex = 4;
			this.Dev1RCOk.Text = "应用";
			this.Dev1RCOk.UseVisualStyleBackColor = true;
			this.Dev1RCOk.Click += new System.EventHandler(this.Dev1RCOk_Click);
			// 
			// Dev1View
			// 
			dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Dev1View.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
			this.Dev1View.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.Dev1View.BackgroundColor = System.Drawing.Color.White;
			this.Dev1View.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Dev1View.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
			this.Dev1View.Dock = System.Windows.Forms.DockStyle.Top;
			this.Dev1View.Location = new System.Drawing.Point(7, 6);
			this.Dev1View.Name = "Dev1View";
			this.Dev1View.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Dev1View.RowTemplate.Height = 23;
			this.Dev1View.Size = new System.Drawing.Size(673, 256);
			this.Dev1View.TabIndex = 1;
			// 
			// dataGridViewTextBoxColumn1
			// 
			dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
			this.dataGridViewTextBoxColumn1.HeaderText = "器件名称";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			// 
			// dataGridViewTextBoxColumn2
			// 
			dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle9;
			this.dataGridViewTextBoxColumn2.HeaderText = "零位";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			// 
			// dataGridViewTextBoxColumn3
			// 
			dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle10;
			this.dataGridViewTextBoxColumn3.HeaderText = "比例系数";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			// 
			// Dev2
			// 
			this.Dev2.Controls.Add(this.Dev2ViewQuit);
			this.Dev2.Controls.Add(this.Dev2ViewCancel);
			this.Dev2.Controls.Add(this.Dev2RCOk);
			this.Dev2.Controls.Add(this.Dev2View);
			this.Dev2.Location = new System.Drawing.Point(4, 35);
			this.Dev2.Name = "Dev2";
			this.Dev2.Padding = new System.Windows.Forms.Padding(3);
			this.Dev2.Size = new System.Drawing.Size(687, 320);
			this.Dev2.TabIndex = 2;
			this.Dev2.Text = "第二路器件";
			this.Dev2.UseVisualStyleBackColor = true;
			// 
			// Dev2ViewQuit
			// 
			this.Dev2ViewQuit.Location = new System.Drawing.Point(583, 276);
			this.Dev2ViewQuit.Name = "Dev2ViewQuit";
			this.Dev2ViewQuit.Size = new System.Drawing.Size(97, 35);
			this.Dev2ViewQuit.TabIndex = 6;
			this.Dev2ViewQuit.Text = "退出";
			this.Dev2ViewQuit.UseVisualStyleBackColor = true;
			this.Dev2ViewQuit.Click += new System.EventHandler(this.Dev2ViewQuit_Click);
			// 
			// Dev2ViewCancel
			// 
			this.Dev2ViewCancel.Location = new System.Drawing.Point(480, 276);
			this.Dev2ViewCancel.Name = "Dev2ViewCancel";
			this.Dev2ViewCancel.Size = new System.Drawing.Size(97, 35);
			this.Dev2ViewCancel.TabIndex = 5;
			this.Dev2ViewCancel.Text = "取消";
			this.Dev2ViewCancel.UseVisualStyleBackColor = true;
			this.Dev2ViewCancel.Click += new System.EventHandler(this.Dev2ViewCancel_Click);
			// 
			// Dev2RCOk
			// 
			this.Dev2RCOk.Location = new System.Drawing.Point(377, 276);
			this.Dev2RCOk.Name = "Dev2RCOk";
			this.Dev2RCOk.Size = new System.Drawing.Size(97, 35);
			this.Dev2RCOk.TabIndex = 4;
			this.Dev2RCOk.Text = "应用";
			this.Dev2RCOk.UseVisualStyleBackColor = true;
			this.Dev2RCOk.Click += new System.EventHandler(this.Dev2RCOk_Click);
			// 
			// Dev2View
			// 
			dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Dev2View.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
			this.Dev2View.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.Dev2View.BackgroundColor = System.Drawing.Color.White;
			this.Dev2View.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Dev2View.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
			this.Dev2View.Location = new System.Drawing.Point(7, 6);
			this.Dev2View.Name = "Dev2View";
			this.Dev2View.RowTemplate.Height = 23;
			this.Dev2View.Size = new System.Drawing.Size(673, 256);
			this.Dev2View.TabIndex = 1;
			// 
			// dataGridViewTextBoxColumn4
			// 
			dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle12;
			this.dataGridViewTextBoxColumn4.HeaderText = "器件名称";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			// 
			// dataGridViewTextBoxColumn5
			// 
			dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle13;
			this.dataGridViewTextBoxColumn5.HeaderText = "零位";
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			// 
			// dataGridViewTextBoxColumn6
			// 
			dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle14;
			this.dataGridViewTextBoxColumn6.HeaderText = "比例系数";
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			// 
			// Dev3
			// 
			this.Dev3.Controls.Add(this.Dev3View);
			this.Dev3.Controls.Add(this.button10);
			this.Dev3.Controls.Add(this.button11);
			this.Dev3.Controls.Add(this.button12);
			this.Dev3.Location = new System.Drawing.Point(4, 35);
			this.Dev3.Name = "Dev3";
			this.Dev3.Size = new System.Drawing.Size(687, 320);
			this.Dev3.TabIndex = 3;
			this.Dev3.Text = "第三路器件";
			this.Dev3.UseVisualStyleBackColor = true;
			// 
			// Dev3View
			// 
			dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Dev3View.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
			this.Dev3View.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.Dev3View.BackgroundColor = System.Drawing.Color.White;
			this.Dev3View.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Dev3View.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9});
			this.Dev3View.Location = new System.Drawing.Point(7, 6);
			this.Dev3View.Name = "Dev3View";
			this.Dev3View.RowTemplate.Height = 23;
			this.Dev3View.Size = new System.Drawing.Size(673, 256);
			this.Dev3View.TabIndex = 12;
			// 
			// dataGridViewTextBoxColumn7
			// 
			dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle16;
			this.dataGridViewTextBoxColumn7.HeaderText = "器件名称";
			this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			// 
			// dataGridViewTextBoxColumn8
			// 
			dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle17;
			this.dataGridViewTextBoxColumn8.HeaderText = "零位";
			this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			// 
			// dataGridViewTextBoxColumn9
			// 
			dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle18;
			this.dataGridViewTextBoxColumn9.HeaderText = "比例系数";
			this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
			// 
			// button10
			// 
			this.button10.Location = new System.Drawing.Point(583, 276);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(97, 35);
			this.button10.TabIndex = 11;
			this.button10.Text = "退出";
			this.button10.UseVisualStyleBackColor = true;
			// 
			// button11
			// 
			this.button11.Location = new System.Drawing.Point(480, 276);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(97, 35);
			this.button11.TabIndex = 10;
			this.button11.Text = "取消";
			this.button11.UseVisualStyleBackColor = true;
			// 
			// button12
			// 
			this.button12.Location = new System.Drawing.Point(377, 276);
			this.button12.Name = "button12";
			this.button12.Size = new System.Drawing.Size(97, 35);
			this.button12.TabIndex = 9;
			this.button12.Text = "应用";
			this.button12.UseVisualStyleBackColor = true;
			// 
			// Dev4
			// 
			this.Dev4.Controls.Add(this.button13);
			this.Dev4.Controls.Add(this.button14);
			this.Dev4.Controls.Add(this.button15);
			this.Dev4.Controls.Add(this.Dev4View);
			this.Dev4.Location = new System.Drawing.Point(4, 35);
			this.Dev4.Name = "Dev4";
			this.Dev4.Size = new System.Drawing.Size(687, 320);
			this.Dev4.TabIndex = 4;
			this.Dev4.Text = "第四路器件";
			this.Dev4.UseVisualStyleBackColor = true;
			// 
			// button13
			// 
			this.button13.Location = new System.Drawing.Point(587, 276);
			this.button13.Name = "button13";
			this.button13.Size = new System.Drawing.Size(97, 35);
			this.button13.TabIndex = 11;
			this.button13.Text = "退出";
			this.button13.UseVisualStyleBackColor = true;
			// 
			// button14
			// 
			this.button14.Location = new System.Drawing.Point(480, 276);
			this.button14.Name = "button14";
			this.button14.Size = new System.Drawing.Size(97, 35);
			this.button14.TabIndex = 10;
			this.button14.Text = "取消";
			this.button14.UseVisualStyleBackColor = true;
			// 
			// button15
			// 
			this.button15.Location = new System.Drawing.Point(377, 276);
			this.button15.Name = "button15";
			this.button15.Size = new System.Drawing.Size(97, 35);
			this.button15.TabIndex = 9;
			this.button15.Text = "应用";
			this.button15.UseVisualStyleBackColor = true;
			// 
			// Dev4View
			// 
			this.Dev4View.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.Dev4View.BackgroundColor = System.Drawing.Color.White;
			this.Dev4View.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Dev4View.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12});
			this.Dev4View.Location = new System.Drawing.Point(7, 6);
			this.Dev4View.Name = "Dev4View";
			this.Dev4View.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Dev4View.RowTemplate.Height = 23;
			this.Dev4View.Size = new System.Drawing.Size(673, 256);
			this.Dev4View.TabIndex = 8;
			// 
			// dataGridViewTextBoxColumn10
			// 
			dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle19;
			this.dataGridViewTextBoxColumn10.HeaderText = "器件名称";
			this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
			// 
			// dataGridViewTextBoxColumn11
			// 
			dataGridViewCellStyle20.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle20;
			this.dataGridViewTextBoxColumn11.HeaderText = "零位";
			this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
			// 
			// dataGridViewTextBoxColumn12
			// 
			dataGridViewCellStyle21.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle21;
			this.dataGridViewTextBoxColumn12.HeaderText = "比例系数";
			this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
			// 
			// Others
			// 
			this.Others.Controls.Add(this.button16);
			this.Others.Controls.Add(this.button17);
			this.Others.Controls.Add(this.button18);
			this.Others.Location = new System.Drawing.Point(4, 35);
			this.Others.Name = "Others";
			this.Others.Size = new System.Drawing.Size(687, 320);
			this.Others.TabIndex = 5;
			this.Others.Text = "其他";
			this.Others.UseVisualStyleBackColor = true;
			// 
			// button16
			// 
			this.button16.Location = new System.Drawing.Point(583, 276);
			this.button16.Name = "button16";
			this.button16.Size = new System.Drawing.Size(97, 35);
			this.button16.TabIndex = 6;
			this.button16.Text = "退出";
			this.button16.UseVisualStyleBackColor = true;
			// 
			// button17
			// 
			this.button17.Location = new System.Drawing.Point(480, 276);
			this.button17.Name = "button17";
			this.button17.Size = new System.Drawing.Size(97, 35);
			this.button17.TabIndex = 5;
			this.button17.Text = "取消";
			this.button17.UseVisualStyleBackColor = true;
			// 
			// button18
			// 
			this.button18.Location = new System.Drawing.Point(377, 276);
			this.button18.Name = "button18";
			this.button18.Size = new System.Drawing.Size(97, 35);
			this.button18.TabIndex = 4;
			this.button18.Text = "应用";
			this.button18.UseVisualStyleBackColor = true;
			// 
			// Coe_RC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 26F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(695, 359);
			this.Controls.Add(this.tabControl1);
			this.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Coe_RC";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "粗标定数据";
			this.Load += new System.EventHandler(this.Coe_RC_Load);
			this.tabControl1.ResumeLayout(false);
			this.Dev0.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.FinDevView)).EndInit();
			this.Dev1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Dev1View)).EndInit();
			this.Dev2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Dev2View)).EndInit();
			this.Dev3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Dev3View)).EndInit();
			this.Dev4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Dev4View)).EndInit();
			this.Others.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion
    }
}
