/*
 * Drives a generic coefficient grid over a caller's flat float array. The grid is refilled from
 * Data right after Import runs. Apply parses the cells into Data before Export runs, so both
 * actions and the grid share that one array. The row count comes from Dev_Set_Info.Cali_Num at
 * each refill. Send packs Data into a frame written to MSerialPort1. INI opens the per-device file
 * in Notepad and refills the grid when Notepad exits. Open-state flags live outside and are
 * reached only through the supplied callbacks.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace FenraLio.DataLink
{
    /// <summary>
    /// One coefficient window in CaliGA's pattern (CaliRC, CaliTN, CaliSF, CaliCR, CaliTSF): one row
    /// per device, cell j+1 of row i is Data[i * ParNum + j]; Apply writes the file, Imp reads it, INI
    /// opens it in the editor, Send sends 0x55 Cmd 0x02, the two-byte big-endian length of the whole
    /// frame, four bytes per coefficient, then the byte sum of all bytes before it.
    /// </summary>
    public class CaliCoe : Form
    {
        private ELVALIO_MainForm ELVALIOForm;
        /// <summary>
        /// Held by reference, so parsed cells change the caller's array directly. It is indexed as
        /// device * ParNum + coefficient.
        /// </summary>
        private readonly float[] Data;
        private readonly ushort ParNum;
        /// <summary>
        /// Goes into byte 1 of every sent frame.
        /// </summary>
        private readonly byte Cmd;
        private readonly string ConName;
        private readonly Action Import, Export;
        /// <summary>
        /// The form flag is cleared on close. The INI flag stops a second editor from being opened
        /// while one runs.
        /// </summary>
        private readonly Action<bool> SetFormFlag, SetIniFlag;
        private readonly Func<bool> IniFlag;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView DataView;
        private System.Windows.Forms.Button ButtonApply;
        private System.Windows.Forms.Button SendData;
        private System.Windows.Forms.Button IniRead;
        private System.Windows.Forms.Button ImportButton;

        public CaliCoe(ELVALIO_MainForm ELVALIOForm, string title, string[] columns, float[] data, ushort parNum,
            byte cmd, string conName, Action import, Action export,
            Action<bool> setFormFlag, Func<bool> iniFlag, Action<bool> setIniFlag)
        {
            Data = data;
            ParNum = parNum;
            Cmd = cmd;
            ConName = conName;
            Import = import;
            Export = export;
            SetFormFlag = setFormFlag;
            IniFlag = iniFlag;
            SetIniFlag = setIniFlag;
            InitializeComponent(title, columns);
            this.ELVALIOForm = ELVALIOForm;
        }

        /// <summary>
        /// Runs on FormClosed, so the shared flag is cleared however the window closes.
        /// </summary>
        private void FormCancle(object sender, FormClosedEventArgs e)
        {
            SetFormFlag(false);
        }

        private void ButtonApply_Click(object sender, EventArgs e)
        {
            // Any unparsable or empty cell ends the loop at once. Cells parsed before it are
            // already written into Data.
            UInt16 Dev_Num = Dev_Set_Info.Cali_Num;
            try
            {
                for (UInt16 i = 0; i < Dev_Num; i++)
                    for (UInt16 j = 0; j < ParNum; j++)
                        Data[i * ParNum + j] = float.Parse(DataView.Rows[i].Cells[j + 1].Value.ToString());
            }
            catch
            {
                // Overwrites the partly updated Data with the file contents. The grid keeps
                // showing the user's entries.
                Import();
                MessageBox.Show("数据无效，请重新输入！");
                return;
            }
            // Reached only when every cell parsed, so the file never gets a half-edited set.
            Export();
        }

        private void CaliCoe_Load(object sender, EventArgs e)
        {
            foreach (DataGridViewColumn column in DataView.Columns)
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataView.Columns[0].ReadOnly = true;
            DataView.AllowUserToAddRows = false;
            // Fills the grid on opening, so Data is reread from file each time the window loads.
            ImportButton_Click(sender, e);
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            UInt16 Dev_Num = Dev_Set_Info.Cali_Num;
            Import();
            // Rows are rebuilt from scratch, so the row count follows the current Cali_Num.
            DataView.Rows.Clear();
            for (UInt16 i = 0; i < Dev_Num; i++)
            {
                DataView.Rows.Add();
                DataView.Rows[i].Cells[0].Value = Dev_Compenstation_Info.Dev_Name[i];
                for (UInt16 j = 0; j < ParNum; j++)
                    DataView.Rows[i].Cells[j + 1].Value = Data[i * ParNum + j];
            }
        }

        private void SendData_Click(object sender, EventArgs e)
        {
            LoadSysConToSerial();
            // Set after every Send click, even when the port was closed or the write failed.
            Define.CommandInfo.CommandWaitAnswer = true;
        }

        private void LoadSysConToSerial()
        {
            if (Define.SerialConnectFlag)
            {
                Byte[] tempByte = new Byte[1024];
                // Coefficients start at byte 5, after 0x55, Cmd, 0x02 and the two length bytes.
                UInt16 ByteQue = 5;
                Byte sumCheck = 0;

                UInt16 Dev_Num = Dev_Set_Info.Cali_Num;

                tempByte[0] = 0x55;
                tempByte[1] = Cmd;
                tempByte[2] = 0x02;
                for (UInt16 i = 0; i < (Dev_Num * ParNum); i++)
                {
                    // BitConverter writes each float in the machine's byte order, four bytes per
                    // value.
                    BitConverter.GetBytes(Data[i]).CopyTo(tempByte, ByteQue);
                    ByteQue += 4;
                }
                // The length counts the checksum byte too. For example, 3 devices with 6
                // coefficients give ByteQue 5 + 72 = 77, so the length 78 goes out as 0x00, 0x4E.
                tempByte[3] = Convert.ToByte((ByteQue + 1) >> 8);
                tempByte[4] = Convert.ToByte((ByteQue + 1) % 256);
                for (int i = 0; i < ByteQue; i++)
                {
                    // The sum wraps modulo 256 in the default unchecked context.
                    sumCheck += tempByte[i];
                }
                tempByte[ByteQue] = sumCheck;
                ByteQue += 1;

                try
                {
                    // SerialConnectFlag is checked first, then the port's own IsOpen, and each
                    // failure has its own message.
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
            if (IniFlag() == false)
            {
                // The path is built from FileDir, the file name given to the constructor, the
                // current DevPro.DevNum and FileStyle.
                string strFilePath = FileConfig.FileDir + ConName + DevPro.DevNum.ToString() +
                                     FileConfig.FileStyle;
                Process process1 = new Process();
                process1.StartInfo.UseShellExecute = false;
                process1.StartInfo.RedirectStandardOutput = true;
                process1.StartInfo.FileName = "notepad.exe";
                process1.StartInfo.CreateNoWindow = true;
                // Without this, Exited never fires, and the INI flag would never be cleared.
                process1.EnableRaisingEvents = true;
                process1.Exited += new EventHandler(Ini_proc_Exited);
                process1.StartInfo.Arguments = strFilePath;
                process1.Start();
                // Set only after Start returns; if Start throws, the flag stays false.
                SetIniFlag(true);
            }
            else
                MessageBox.Show("已打开该文件！");
        }

        /// <summary>
        /// Runs off the UI thread: the file is read again and the grid refilled on the UI thread, as
        /// Imp does; once the window is closed only the data is reloaded.
        /// </summary>
        void Ini_proc_Exited(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke throws InvalidOperationException when the form has no window handle,
                // which is the case caught here.
                BeginInvoke(new EventHandler(ImportButton_Click), sender, e);
            }
            catch (InvalidOperationException)
            {
                Import();
            }
            // Cleared on both paths, so INI can open the editor again.
            SetIniFlag(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid has a name column headed by the title's data name and one column per coefficient.
        /// </summary>
        private void InitializeComponent(string title, string[] columns)
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnStyle = new System.Windows.Forms.DataGridViewCellStyle();
            int width = Math.Max(217, 55 * columns.Length);
            int left = (width + 15 - 199) / 2;
            this.DataView = new System.Windows.Forms.DataGridView();
            this.ButtonApply = new System.Windows.Forms.Button();
            this.SendData = new System.Windows.Forms.Button();
            this.IniRead = new System.Windows.Forms.Button();
            this.ImportButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DataView)).BeginInit();
            this.SuspendLayout();
            // 
            // DataView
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
            this.DataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataView.ColumnHeadersDefaultCellStyle = headerStyle;
            this.DataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            columnStyle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            for (int i = 0; i < columns.Length; i++)
            {
                System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                column.DefaultCellStyle = columnStyle;
                column.HeaderText = columns[i];
                column.Name = "Column" + (i + 1);
                this.DataView.Columns.Add(column);
            }
            this.DataView.DefaultCellStyle = defaultStyle;
            this.DataView.Location = new System.Drawing.Point(7, 8);
            this.DataView.Name = "DataView";
            this.DataView.RowHeadersDefaultCellStyle = headerStyle;
            this.DataView.RowHeadersVisible = false;
            rowsStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataView.RowsDefaultCellStyle = rowsStyle;
            this.DataView.RowTemplate.Height = 23;
            this.DataView.Size = new System.Drawing.Size(width, 333);
            this.DataView.TabIndex = 0;
            // 
            // ButtonApply
            // 
            this.ButtonApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ButtonApply.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonApply.Location = new System.Drawing.Point(left + 91, 347);
            this.ButtonApply.Name = "ButtonApply";
            this.ButtonApply.Size = new System.Drawing.Size(50, 26);
            this.ButtonApply.TabIndex = 1;
            this.ButtonApply.Text = "Apply";
            this.ButtonApply.UseVisualStyleBackColor = true;
            this.ButtonApply.Click += new System.EventHandler(this.ButtonApply_Click);
            // 
            // SendData
            // 
            this.SendData.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.SendData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SendData.Location = new System.Drawing.Point(left + 149, 347);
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
            this.IniRead.Location = new System.Drawing.Point(left + 45, 347);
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
            this.ImportButton.Location = new System.Drawing.Point(left, 347);
            this.ImportButton.Name = "ImportButton";
            this.ImportButton.Size = new System.Drawing.Size(39, 26);
            this.ImportButton.TabIndex = 4;
            this.ImportButton.Text = "Imp";
            this.ImportButton.UseVisualStyleBackColor = true;
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // CaliCoe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(width + 15, 378);
            this.Controls.Add(this.ImportButton);
            this.Controls.Add(this.IniRead);
            this.Controls.Add(this.SendData);
            this.Controls.Add(this.ButtonApply);
            this.Controls.Add(this.DataView);
            this.Name = GetType().Name;
            this.Text = title;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCancle);
            this.Load += new System.EventHandler(this.CaliCoe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
