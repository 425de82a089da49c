using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace FenraLio.DataLink
{
    /// <summary>
    /// TN coefficients, CaliGA's pattern with one row per device: cell j+1 of row i is
    /// TN_Data[i * TN_PAR_NUM + j].
    /// </summary>
    public class CaliTN : Form
    {
        private ELVALIO_MainForm ELVALIOForm;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView TNDataView;
        private System.Windows.Forms.Button ButtonTNApply;
        private System.Windows.Forms.Button SendData;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.Button IniRead;
        private System.Windows.Forms.Button ImportButton;

        /// <summary>
        /// The main form is kept so the send can use its serial port.
        /// </summary>
        public CaliTN(ELVALIO_MainForm ELVALIOForm)
        {
            InitializeComponent();
            this.ELVALIOForm = ELVALIOForm;
        }

        private void FormCancle(object sender, FormClosedEventArgs e)
        {
            Panel_Status.CaliTNFormFlag = false;
        }

        private void ButtonTNApply_Click(object sender, EventArgs e)
        {
            UInt16 Dev_Num = Dev_Set_Info.Cali_Num;
            UInt16 Axle_Num = Dev_Compenstation_Info.Dev_Err_Info.TN_PAR_NUM;
            for (UInt16 i = 0; i < Dev_Num; i++)
                for (UInt16 j = 0; j < Axle_Num; j++)
                    Dev_Compenstation_Info.Dev_Err_Info.TN_Data[i * Axle_Num + j] =
                        float.Parse(TNDataView.Rows[i].Cells[j + 1].Value.ToString());
            InteractionFile.ExportTNData();
        }

        private void CaliTN_Load(object sender, EventArgs e)
        {
            foreach (DataGridViewColumn column in TNDataView.Columns)
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            TNDataView.Columns[0].ReadOnly = true;
            TNDataView.AllowUserToAddRows = false;
            ImportButton_Click(sender, e);
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            UInt16 Dev_Num = Dev_Set_Info.Cali_Num;
            InteractionFile.ImportTNData();
            UInt16 Axle_Num = Dev_Compenstation_Info.Dev_Err_Info.TN_PAR_NUM;
            TNDataView.Rows.Clear();
            for (UInt16 i = 0; i < Dev_Num; i++)
            {
                TNDataView.Rows.Add();
                TNDataView.Rows[i].Cells[0].Value = Dev_Compenstation_Info.Dev_Name[i];
                for (UInt16 j = 0; j < Axle_Num; j++)
                    TNDataView.Rows[i].Cells[j + 1].Value = Dev_Compenstation_Info.Dev_Err_Info.TN_Data[i * Axle_Num + j];
            }
        }

        private void SendData_Click(object sender, EventArgs e)
        {
            LoadSysConToSerial();
            Define.CommandInfo.CommandWaitAnswer = true;
        }

        /// <summary>
        /// As CaliGA: 0x55 0x12 0x02, the two-byte big-endian length of the whole frame, four
        /// bytes per coefficient in TN_Data order, then the byte sum of all bytes before it.
        /// </summary>
        private void LoadSysConToSerial()
        {
            if (Define.SerialConnectFlag)
            {
                Byte[] tempByte = new Byte[1024];
                UInt16 ByteQue = 5;
                Byte sumCheck = 0;

                UInt16 Dev_Num = Dev_Set_Info.Cali_Num;
                UInt16 Axle_Num = Dev_Compenstation_Info.Dev_Err_Info.TN_PAR_NUM;

                tempByte[0] = 0x55;
                tempByte[1] = 0x12;
                tempByte[2] = 0x02;
                for (UInt16 i = 0; i < (Dev_Num * Axle_Num); i++)
                {
                    BitConverter.GetBytes(Dev_Compenstation_Info.Dev_Err_Info.TN_Data[i]).CopyTo(tempByte, ByteQue);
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
            if (Panel_Status.CaliTNIniFlag == false)
            {
                string strFilePath = FileConfig.FileDir + FileConfig.DevTNConName + DevPro.DevNum.ToString() +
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
                Panel_Status.CaliTNIniFlag = true;
            }
            else
                MessageBox.Show("已打开该文件！");
        }

        void Ini_proc_Exited(object sender, EventArgs e)
        {
            InteractionFile.ImportTNData();
            Panel_Status.CaliTNIniFlag = false;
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
            this.TNDataView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ButtonTNApply = new System.Windows.Forms.Button();
            this.SendData = new System.Windows.Forms.Button();
            this.IniRead = new System.Windows.Forms.Button();
            this.ImportButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.TNDataView)).BeginInit();
            this.SuspendLayout();
            // 
            // TNDataView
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
            this.TNDataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TNDataView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.TNDataView.ColumnHeadersDefaultCellStyle = headerStyle;
            this.TNDataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TNDataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.TNDataView.DefaultCellStyle = defaultStyle;
            this.TNDataView.Location = new System.Drawing.Point(7, 8);
            this.TNDataView.Name = "TNDataView";
            this.TNDataView.RowHeadersDefaultCellStyle = headerStyle;
            this.TNDataView.RowHeadersVisible = false;
            rowsStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TNDataView.RowsDefaultCellStyle = rowsStyle;
            this.TNDataView.RowTemplate.Height = 23;
            this.TNDataView.Size = new System.Drawing.Size(275, 333);
            this.TNDataView.TabIndex = 0;
            columnStyle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // Column1
            // 
            this.Column1.DefaultCellStyle = columnStyle;
            this.Column1.HeaderText = "TN";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.DefaultCellStyle = columnStyle;
            this.Column2.HeaderText = "3rd";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.DefaultCellStyle = columnStyle;
            this.Column3.HeaderText = "2td";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.DefaultCellStyle = columnStyle;
            this.Column4.HeaderText = "1st";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.DefaultCellStyle = columnStyle;
            this.Column5.HeaderText = "con";
            this.Column5.Name = "Column5";
            // 
            // ButtonTNApply
            // 
            this.ButtonTNApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ButtonTNApply.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonTNApply.Location = new System.Drawing.Point(140, 347);
            this.ButtonTNApply.Name = "ButtonTNApply";
            this.ButtonTNApply.Size = new System.Drawing.Size(50, 26);
            this.ButtonTNApply.TabIndex = 1;
            this.ButtonTNApply.Text = "Apply";
            this.ButtonTNApply.UseVisualStyleBackColor = true;
            this.ButtonTNApply.Click += new System.EventHandler(this.ButtonTNApply_Click);
            // 
            // SendData
            // 
            this.SendData.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.SendData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SendData.Location = new System.Drawing.Point(198, 347);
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
            this.IniRead.Location = new System.Drawing.Point(94, 347);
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
            this.ImportButton.Location = new System.Drawing.Point(49, 347);
            this.ImportButton.Name = "ImportButton";
            this.ImportButton.Size = new System.Drawing.Size(39, 26);
            this.ImportButton.TabIndex = 4;
            this.ImportButton.Text = "Imp";
            this.ImportButton.UseVisualStyleBackColor = true;
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // CaliTN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 378);
            this.Controls.Add(this.ImportButton);
            this.Controls.Add(this.IniRead);
            this.Controls.Add(this.SendData);
            this.Controls.Add(this.ButtonTNApply);
            this.Controls.Add(this.TNDataView);
            this.Name = "CaliTN";
            this.Text = "温度补偿";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCancle);
            this.Load += new System.EventHandler(this.CaliTN_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TNDataView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
