/*
 * Shows FIR filter settings one channel at a time, reading the order and coefficients from
 * Dev_Filter_Info.Fir_Filter_Info. Changing the spin box or loading a file both end in
 * ShowChannel, which redraws from memory. The order box and grid are read-only, so values change
 * only through a loaded file. Closing clears Panel_Status.CaliFIRFormFlag.
 */
using System;
using System.Windows.Forms;

namespace FenraLio.DataLink
{
    public class CaliFIR : Form
    {
        private ELVALIO_MainForm ELVALIOForm;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label ChannelLabel;
        private System.Windows.Forms.NumericUpDown ChannelBox;
        private System.Windows.Forms.Label OrderLabel;
        private System.Windows.Forms.TextBox OrderBox;
        private System.Windows.Forms.Button SelectFile;
        private System.Windows.Forms.TextBox FilePath;
        private System.Windows.Forms.DataGridView FIRDataView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.OpenFileDialog OpenFile;

        public CaliFIR(ELVALIO_MainForm ELVALIOForm)
        {
            InitializeComponent();
            this.ELVALIOForm = ELVALIOForm;
        }

        private void FormCancle(object sender, FormClosedEventArgs e)
        {
            // Clears the shared open flag on any close.
            Panel_Status.CaliFIRFormFlag = false;
        }

        private void CaliFIR_Load(object sender, EventArgs e)
        {
            FIRDataView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            FIRDataView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            FIRDataView.AllowUserToAddRows = false;
            // Starts on the spin box's initial value, channel 1.
            ShowChannel();
        }

        /// <summary>
        /// Shows the order and the coefficients held for the chosen channel (1 to 15).
        /// </summary>
        private void ShowChannel()
        {
            // The spin box is 1-based and the arrays 0-based, so channel 1 reads index 0.
            ushort ch = (ushort)(ChannelBox.Value - 1);
            ushort order = Dev_Filter_Info.Fir_Filter_Info.Order[ch];
            OrderBox.Text = order.ToString();
            FIRDataView.Rows.Clear();
            // One row per order, numbered from 0; an order of 0 leaves the grid empty.
            for (int i = 0; i < order; i++)
                FIRDataView.Rows.Add(i.ToString(), Dev_Filter_Info.Fir_Filter_Info.Coe[ch, i].ToString());
        }

        private void ChannelBox_ValueChanged(object sender, EventArgs e)
        {
            // Each channel change redraws from memory; nothing is read from file.
            ShowChannel();
        }

        /// <summary>
        /// Reads a filter coefficient file (the "% Filter Length" header and the "Numerator:"
        /// lines) into the chosen channel.
        /// </summary>
        private void SelectFile_Click(object sender, EventArgs e)
        {
            OpenFile.Filter = "滤波系数文件|*.fcf;*.txt|所有文件|*.*";
            OpenFile.RestoreDirectory = true;
            OpenFile.FilterIndex = 1;
            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                FilePath.Text = OpenFile.FileName;
                // The 1-based channel number is passed here, unlike ShowChannel's 0-based index.
                InteractionFile.ImportFIRData(FilePath.Text, (ushort)ChannelBox.Value);
                // Redraws so the imported order and coefficients for this channel appear.
                ShowChannel();
            }
            else
                MessageBox.Show("未选择打开文件！");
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
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.ChannelLabel = new System.Windows.Forms.Label();
            this.ChannelBox = new System.Windows.Forms.NumericUpDown();
            this.OrderLabel = new System.Windows.Forms.Label();
            this.OrderBox = new System.Windows.Forms.TextBox();
            this.SelectFile = new System.Windows.Forms.Button();
            this.FilePath = new System.Windows.Forms.TextBox();
            this.FIRDataView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpenFile = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FIRDataView)).BeginInit();
            this.SuspendLayout();
            // 
            // ChannelLabel
            // 
            this.ChannelLabel.AutoSize = true;
            this.ChannelLabel.Location = new System.Drawing.Point(7, 13);
            this.ChannelLabel.Name = "ChannelLabel";
            this.ChannelLabel.Size = new System.Drawing.Size(29, 12);
            this.ChannelLabel.Text = "通道";
            // 
            // ChannelBox
            // 
            this.ChannelBox.Location = new System.Drawing.Point(42, 9);
            this.ChannelBox.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.ChannelBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.ChannelBox.Name = "ChannelBox";
            this.ChannelBox.Size = new System.Drawing.Size(45, 21);
            this.ChannelBox.TabIndex = 0;
            this.ChannelBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.ChannelBox.ValueChanged += new System.EventHandler(this.ChannelBox_ValueChanged);
            // 
            // OrderLabel
            // 
            this.OrderLabel.AutoSize = true;
            this.OrderLabel.Location = new System.Drawing.Point(97, 13);
            this.OrderLabel.Name = "OrderLabel";
            this.OrderLabel.Size = new System.Drawing.Size(29, 12);
            this.OrderLabel.Text = "阶数";
            // 
            // OrderBox
            // 
            this.OrderBox.Location = new System.Drawing.Point(132, 9);
            this.OrderBox.Name = "OrderBox";
            this.OrderBox.ReadOnly = true;
            this.OrderBox.Size = new System.Drawing.Size(45, 21);
            this.OrderBox.TabIndex = 1;
            // 
            // SelectFile
            // 
            this.SelectFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectFile.Location = new System.Drawing.Point(273, 7);
            this.SelectFile.Name = "SelectFile";
            this.SelectFile.Size = new System.Drawing.Size(80, 25);
            this.SelectFile.TabIndex = 2;
            this.SelectFile.Text = "选择文件";
            this.SelectFile.UseVisualStyleBackColor = true;
            this.SelectFile.Click += new System.EventHandler(this.SelectFile_Click);
            // 
            // FilePath
            // 
            this.FilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FilePath.Location = new System.Drawing.Point(7, 38);
            this.FilePath.Name = "FilePath";
            this.FilePath.ReadOnly = true;
            this.FilePath.Size = new System.Drawing.Size(346, 21);
            this.FilePath.TabIndex = 3;
            // 
            // FIRDataView
            // 
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FIRDataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FIRDataView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FIRDataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FIRDataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.FIRDataView.DefaultCellStyle = defaultStyle;
            this.FIRDataView.Location = new System.Drawing.Point(7, 65);
            this.FIRDataView.Name = "FIRDataView";
            this.FIRDataView.ReadOnly = true;
            this.FIRDataView.RowHeadersVisible = false;
            this.FIRDataView.RowTemplate.Height = 23;
            this.FIRDataView.Size = new System.Drawing.Size(346, 218);
            this.FIRDataView.TabIndex = 4;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 30F;
            this.Column1.HeaderText = "N";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Coe";
            this.Column2.Name = "Column2";
            // 
            // CaliFIR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 290);
            this.Controls.Add(this.FIRDataView);
            this.Controls.Add(this.FilePath);
            this.Controls.Add(this.SelectFile);
            this.Controls.Add(this.OrderBox);
            this.Controls.Add(this.OrderLabel);
            this.Controls.Add(this.ChannelBox);
            this.Controls.Add(this.ChannelLabel);
            this.Name = "CaliFIR";
            this.Text = "FIR滤波参数设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCancle);
            this.Load += new System.EventHandler(this.CaliFIR_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ChannelBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FIRDataView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
