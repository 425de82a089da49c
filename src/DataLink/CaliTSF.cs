using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace FenraLio.DataLink
{
    /// <summary>
    /// TSF coefficients, CaliGA's pattern with one row per device: cell j+1 of row i is
    /// TSF_Data[i * TSF_PAR_NUM + j].
    /// </summary>
    public class CaliTSF : Form
    {
        private ELVALIO_MainForm ELVALIOForm;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView TSFDataView;
        private System.Windows.Forms.Button ButtonTSFApply;
        private System.Windows.Forms.Button SendData;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Button IniRead;
        private System.Windows.Forms.Button ImportButton;

        /// <summary>
        /// The main form is kept so the send can use its serial port.
        /// </summary>
        public CaliTSF(ELVALIO_MainForm ELVALIOForm)
        {
            InitializeComponent();
            this.ELVALIOForm = ELVALIOForm;
        }

        private void FormCancle(object sender, FormClosedEventArgs e)
        {
            Panel_Status.CaliTSFFormFlag = false;
        }

        private void ButtonTSFApply_Click(object sender, EventArgs e)
        {
            UInt16 Dev_Num = Dev_Set_Info.Cali_Num;
            UInt16 Axle_Num = Dev_Compenstation_Info.Dev_Err_Info.TSF_PAR_NUM;
            for (UInt16 i = 0; i < Dev_Num; i++)
                for (UInt16 j = 0; j < Axle_Num; j++)
                    Dev_Compenstation_Info.Dev_Err_Info.TSF_Data[i * Axle_Num + j] =
                        float.Parse(TSFDataView.Rows[i].Cells[j + 1].Value.ToString());
            InteractionFile.ExportTSFData();
        }

        private void CaliTSF_Load(object sender, EventArgs e)
        {
            foreach (DataGridViewColumn column in TSFDataView.Columns)
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            TSFDataView.Columns[0].ReadOnly = true;
            TSFDataView.AllowUserToAddRows = false;
            ImportButton_Click(sender, e);
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            UInt16 Dev_Num = Dev_Set_Info.Cali_Num;
            InteractionFile.ImportTSFData();
            UInt16 Axle_Num = Dev_Compenstation_Info.Dev_Err_Info.TSF_PAR_NUM;
            TSFDataView.Rows.Clear();
            for (UInt16 i = 0; i < Dev_Num; i++)
            {
                TSFDataView.Rows.Add();
                TSFDataView.Rows[i].Cells[0].Value = Dev_Compenstation_Info.Dev_Name[i];
                for (UInt16 j = 0; j < Axle_Num; j++)
                    TSFDataView.Rows[i].Cells[j + 1].Value = Dev_Compenstation_Info.Dev_Err_Info.TSF_Data[i * Axle_Num + j];
            }
        }

        private void SendData_Click(object sender, EventArgs e)
        {
            LoadSysConToSerial();
            Define.CommandInfo.CommandWaitAnswer = true;
        }

        /// <summary>
        /// As CaliGA: 0x55 0x15 0x02, the two-byte big-endian length of the whole frame, four
        /// bytes per coefficient in TSF_Data order, then the byte sum of all bytes before it.
        /// </summary>
        private void LoadSysConToSerial()
        {
            if (Define.SerialConnectFlag)
            {
                Byte[] tempByte = new Byte[1024];
                UInt16 ByteQue = 5;
                Byte sumCheck = 0;

                UInt16 Dev_Num = Dev_Set_Info.Cali_Num;
                UInt16 Axle_Num = Dev_Compenstation_Info.Dev_Err_Info.TSF_PAR_NUM;

                tempByte[0] = 0x55;
                tempByte[1] = 0x15;
                tempByte[2] = 0x02;
                for (UInt16 i = 0; i < (Dev_Num * Axle_Num); i++)
                {
                    BitConverter.GetBytes(Dev_Compenstation_Info.Dev_Err_Info.TSF_Data[i]).CopyTo(tempByte, ByteQue);
                    ByteQue += 4;
                }
                tempByte[3] = Convert.ToByte((ByteQue + 1) >> 8);
                tempByte[4] = Convert.ToByte((ByteQue + 1) % 256);
                for (int i = 0; i < ByteQue; i++)
                {
                    sumCheck += tempByte[i];
                }
                tempByte[ByteQue] = sumCheck;
                ByteQue += 1;

                try
                {
                    if (ELVALIOForm.MSerialPort1.IsOpen)
                        ELVALIOForm.MSerialPort1.Write(tempByte, 0, ByteQue);
                    else
                        MessageBox.Show("请打开串口1！");
                }
                catch
                {
                    MessageBox.Show("发送失败，请重新发送！");
                }
            }
            else
                MessageBox.Show("请打开串口2！");
        }

        private void IniRead_Click(object sender, EventArgs e)
        {
            if (Panel_Status.CaliTSFIniFlag == false)
            {
                string strFilePath = FileConfig.FileDir + FileConfig.DevTSConName + DevPro.DevNum.ToString() +
                                     FileConfig.FileStyle;
                Process process1 = new Process();
                process1.StartInfo.UseShellExecute = false;
                process1.StartInfo.RedirectStandardOutput = true;
                process1.StartInfo.FileName = "notepad.exe";
                process1.StartInfo.CreateNoWindow = true;
                process1.EnableRaisingEvents = true;
                process1.Exited += new EventHandler(Ini_proc_Exited);
                process1.StartInfo.Arguments = strFilePath;
                process1.Start();
                Panel_Status.CaliTSFIniFlag = true;
            }
            else
                MessageBox.Show("已打开该文件！");
        }

        void Ini_proc_Exited(object sender, EventArgs e)
        {
            InteractionFile.ImportTSFData();
            Panel_Status.CaliTSFIniFlag = false;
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.TSFDataView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ButtonTSFApply = new System.Windows.Forms.Button();
            this.SendData = new System.Windows.Forms.Button();
            this.IniRead = new System.Windows.Forms.Button();
            this.ImportButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.TSFDataView)).BeginInit();
            this.SuspendLayout();
            // 
            // TSFDataView
            // 
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TSFDataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TSFDataView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.TSFDataView.ColumnHeadersDefaultCellStyle = headerStyle;
            this.TSFDataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TSFDataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.TSFDataView.DefaultCellStyle = defaultStyle;
            this.TSFDataView.Location = new System.Drawing.Point(7, 8);
            this.TSFDataView.Name = "TSFDataView";
            this.TSFDataView.RowHeadersDefaultCellStyle = headerStyle;
            this.TSFDataView.RowHeadersVisible = false;
            rowsStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TSFDataView.RowsDefaultCellStyle = rowsStyle;
            this.TSFDataView.RowTemplate.Height = 23;
            this.TSFDataView.Size = new System.Drawing.Size(217, 333);
            this.TSFDataView.TabIndex = 0;
            columnStyle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // Column1
            // 
            this.Column1.DefaultCellStyle = columnStyle;
            this.Column1.HeaderText = "TSF";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.DefaultCellStyle = columnStyle;
            this.Column2.HeaderText = "2td";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.DefaultCellStyle = columnStyle;
            this.Column3.HeaderText = "1st";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.DefaultCellStyle = columnStyle;
            this.Column4.HeaderText = "con";
            this.Column4.Name = "Column4";
            // 
            // ButtonTSFApply
            // 
            this.ButtonTSFApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ButtonTSFApply.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonTSFApply.Location = new System.Drawing.Point(111, 347);
            this.ButtonTSFApply.Name = "ButtonTSFApply";
            this.ButtonTSFApply.Size = new System.Drawing.Size(50, 26);
            this.ButtonTSFApply.TabIndex = 1;
            this.ButtonTSFApply.Text = "Apply";
            this.ButtonTSFApply.UseVisualStyleBackColor = true;
            this.ButtonTSFApply.Click += new System.EventHandler(this.ButtonTSFApply_Click);
            // 
            // SendData
            // 
            this.SendData.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.SendData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SendData.Location = new System.Drawing.Point(169, 347);
            this.SendData.Name = "SendData";
            this.SendData.Size = new System.Drawing.Size(50, 26);
            this.SendData.TabIndex = 2;
            this.SendData.Text = "Send";
            this.SendData.UseVisualStyleBackColor = true;
            this.SendData.Click += new System.EventHandler(this.SendData_Click);
            // 
            // IniRead
            // 
            this.IniRead.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.IniRead.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IniRead.Location = new System.Drawing.Point(65, 347);
            this.IniRead.Name = "IniRead";
            this.IniRead.Size = new System.Drawing.Size(39, 26);
            this.IniRead.TabIndex = 3;
            this.IniRead.Text = "INI";
            this.IniRead.UseVisualStyleBackColor = true;
            this.IniRead.Click += new System.EventHandler(this.IniRead_Click);
            // 
            // ImportButton
            // 
            this.ImportButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ImportButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImportButton.Location = new System.Drawing.Point(20, 347);
            this.ImportButton.Name = "ImportButton";
            this.ImportButton.Size = new System.Drawing.Size(39, 26);
            this.ImportButton.TabIndex = 4;
            this.ImportButton.Text = "Imp";
            this.ImportButton.UseVisualStyleBackColor = true;
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // CaliTSF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, 378);
            this.Controls.Add(this.ImportButton);
            this.Controls.Add(this.IniRead);
            this.Controls.Add(this.SendData);
            this.Controls.Add(this.ButtonTSFApply);
            this.Controls.Add(this.TSFDataView);
            this.Name = "CaliTSF";
            this.Text = "温度比例系数";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCancle);
            this.Load += new System.EventHandler(this.CaliTSF_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TSFDataView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
