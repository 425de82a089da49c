/*
 * Shows the GA values of each calibrated device in an editable grid, writes grid edits back to the
 * shared GA_Data array and its file, and sends that array over the main form's serial port. Each
 * device i owns two grid rows and the six entries starting at GA_Data[i * GA_PAR_NUM]: three in
 * row 2i and three in row 2i+1, with the device name only in the first row. Load and Imp read the
 * file into GA_Data and rebuild the grid. Apply parses the grid into GA_Data and exports it. Send
 * frames GA_Data as it currently stands, so grid edits that were not applied are not sent. INI
 * opens a configuration file in Notepad and reloads the grid when Notepad exits.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace FenraLio.DataLink
{
    public class CaliGA : Form
    {
        /// <summary>
        /// Owning main window; only its MSerialPort1 is used here, as the port the frame is written
        /// to.
        /// </summary>
        private ELVALIO_MainForm ELVALIOForm;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView GADataView;
        private System.Windows.Forms.Button ButtonGAApply;
        private System.Windows.Forms.Button SendData;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Button IniRead;
        private System.Windows.Forms.Button ImportButton;

        public CaliGA(ELVALIO_MainForm ELVALIOForm)
        {
            InitializeComponent();
            this.ELVALIOForm = ELVALIOForm;
        }

        /// <summary>
        /// Clears the shared flag for this window when it closes.
        /// </summary>
        private void FormCancle(object sender, FormClosedEventArgs e)
        {
            Panel_Status.CaliGAFormFlag = false;
        }

        /// <summary>
        /// Example with GA_PAR_NUM 6 and device 1: row 2 fills GA_Data[6..8] and row 3 fills
        /// GA_Data[9..11], both from columns 1 to 3. Only the first six entries of each device are
        /// read, so with a larger GA_PAR_NUM the remaining entries keep their values. The export
        /// runs only after every cell has parsed.
        /// </summary>
        private void ButtonGAApply_Click(object sender, EventArgs e)
        {
            UInt16 Dev_Num = Dev_Set_Info.Cali_Num;
            UInt16 Par_Num = Dev_Compenstation_Info.Dev_Err_Info.GA_PAR_NUM;
            try
            {
                for (UInt16 i = 0; i < Dev_Num; i++)
                {
                    Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num] =
                        float.Parse(GADataView.Rows[i * 2].Cells[1].Value.ToString());
                    Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 1] =
                        float.Parse(GADataView.Rows[i * 2].Cells[2].Value.ToString());
                    Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 2] =
                        float.Parse(GADataView.Rows[i * 2].Cells[3].Value.ToString());
                    Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 3] =
                        float.Parse(GADataView.Rows[i * 2 + 1].Cells[1].Value.ToString());
                    Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 4] =
                        float.Parse(GADataView.Rows[i * 2 + 1].Cells[2].Value.ToString());
                    Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 5] =
                        float.Parse(GADataView.Rows[i * 2 + 1].Cells[3].Value.ToString());
                }
            }
            catch
            {
                // An empty or non-numeric cell: GA_Data goes back to what the file holds and
                // nothing is saved.
                InteractionFile.ImportGAData();
                MessageBox.Show("数据无效，请重新输入！");
                return;
            }
            InteractionFile.ExportGAData();
        }

        /// <summary>
        /// Sorting is turned off and the user cannot add rows, so rows 2i and 2i+1 stay tied to
        /// device i, and Apply reads exactly the rows built here. The name column is read-only.
        /// </summary>
        private void CaliGA_Load(object sender, EventArgs e)
        {   
            GADataView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            GADataView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            GADataView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            GADataView.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
            GADataView.Columns[0].ReadOnly = true;
            GADataView.AllowUserToAddRows = false;

            UInt16 Dev_Num = Dev_Set_Info.Cali_Num;

            // GA_Data must be filled from the file before the grid copies values out of it.
            InteractionFile.ImportGAData();

            UInt16 Par_Num = Dev_Compenstation_Info.Dev_Err_Info.GA_PAR_NUM;

            for (UInt16 i = 0; i < Dev_Num; i++)
            {
                GADataView.Rows.Add();
                GADataView.Rows[i * 2].Cells[0].Value = Dev_Compenstation_Info.Dev_Name[i];
                GADataView.Rows[i * 2].Cells[1].Value = Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num];
                GADataView.Rows[i * 2].Cells[2].Value = Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 1];
                GADataView.Rows[i * 2].Cells[3].Value = Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 2];
                GADataView.Rows.Add();
                GADataView.Rows[i * 2 + 1].Cells[1].Value = Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 3];
                GADataView.Rows[i * 2 + 1].Cells[2].Value = Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 4];
                GADataView.Rows[i * 2 + 1].Cells[3].Value = Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 5];
            }
        }

        /// <summary>
        /// The frame is built from GA_Data, not from the grid.
        /// </summary>
        private void SendData_Click(object sender, EventArgs e)
        {
            LoadSysConToSerial();

            // This flag is set after the send attempt returns, whether or not the frame was
            // written.
            Define.CommandInfo.CommandWaitAnswer = true;
        }

        /// <summary>
        /// Frame layout: the bytes 0x55 0x16 0x02, a two-byte big-endian total length, then Dev_Num
        /// * GA_PAR_NUM floats of four bytes each in BitConverter's machine byte order, then one
        /// checksum byte. Nothing is sent unless SerialConnectFlag is set and port 1 is open.
        /// </summary>
        private void LoadSysConToSerial()
        {
            if (Define.SerialConnectFlag)
            {
                // The 1024-byte buffer holds the 5 header bytes, the floats and the checksum, so
                // at most 254 floats fit.
                Byte[] frame = new Byte[1024];
                float[] values = new float[1024];
                UInt16 ByteQue = 0;
                UInt16 ValueNum = 0;
                Byte sumCheck = 0;

                UInt16 Dev_Num = Dev_Set_Info.Cali_Num;
                UInt16 Par_Num = Dev_Compenstation_Info.Dev_Err_Info.GA_PAR_NUM;

                frame[0] = 0x55;
                ByteQue += 1;
                frame[1] = 0x16;
                ByteQue += 1;
                frame[2] = 0x02;
                ByteQue += 1;
                // Bytes 3 and 4 get placeholder values until the payload size is known; they are
                // overwritten after the floats.
                frame[ByteQue] = Convert.ToByte(ByteQue);
                ByteQue += 1;
                frame[ByteQue] = Convert.ToByte(ByteQue);
                ByteQue += 1;

                for (UInt16 i = 0; i < (Dev_Num * Par_Num); i++)
                {
                    values[ValueNum] = Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i];
                    ValueNum += 1;
                }

                Byte[] bytes = new Byte[4];
                for (UInt16 i = 0; i < ValueNum; i++)
                {
                    bytes = BitConverter.GetBytes(values[i]);
                    frame[ByteQue] = bytes[0];
                    ByteQue += 1;
                    frame[ByteQue] = bytes[1];
                    ByteQue += 1;
                    frame[ByteQue] = bytes[2];
                    ByteQue += 1;
                    frame[ByteQue] = bytes[3];
                    ByteQue += 1;
                }

                // The length counts the checksum byte as well. Example: 2 devices × 6 params gives
                // 12 floats, or 48 bytes. ByteQue is then 5 + 48 = 53, so the length is 54, with
                // frame[3] = 0 and frame[4] = 54.
                frame[3] = Convert.ToByte((ByteQue + 1) >> 8);
                frame[4] = Convert.ToByte((ByteQue + 1) % 256);

                // The checksum is the sum of every earlier byte, the length included, wrapping
                // modulo 256 in the Byte. In the example it lands at frame[53], and 54 bytes are
                // written.
                for (int i = 0; i < ByteQue; i++)
                {
                    sumCheck += frame[i];
                }
                frame[ByteQue] = sumCheck;
                ByteQue += 1;

                try
                {
                    if (ELVALIOForm.MSerialPort1.IsOpen)
                        ELVALIOForm.MSerialPort1.Write(frame, 0, ByteQue);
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

        /// <summary>
        /// The flag allows one editor at a time and is cleared only in Ini_proc_Exited. The file
        /// path is built from the FileConfig parts and DevPro.DevNum.
        /// </summary>
        private void IniRead_Click(object sender, EventArgs e)
        {
            if (Panel_Status.CaliGAIniFlag == false)
            {
                string strFilePath = FileConfig.FileDir + FileConfig.DevASConName + DevPro.DevNum.ToString() +
                                     FileConfig.FileStyle;
                Process process1 = new Process();

                string strExeName = "notepad.exe";
                process1.StartInfo.UseShellExecute = false;
                process1.StartInfo.RedirectStandardOutput = true;

                process1.StartInfo.FileName = strExeName;//设置可执行文件   

                process1.StartInfo.CreateNoWindow = true;

                // Without EnableRaisingEvents the Exited handler would never run, and the flag
                // would stay set.
                process1.EnableRaisingEvents = true;
                process1.Exited += new EventHandler(Ini_proc_Exited);

                process1.StartInfo.Arguments = strFilePath;//设置命令参数 

                process1.Start();

                Panel_Status.CaliGAIniFlag = true;
            }
            else
                MessageBox.Show("已打开该文件！");
        }

        /// <summary>
        /// No SynchronizingObject is set on the process, so this handler may run on a non-UI
        /// thread. The file is read again and the grid refilled on the UI thread, as Imp does;
        /// once the window is closed only the shared data is reloaded.
        /// </summary>
        void Ini_proc_Exited(object sender, EventArgs e)
        {
            try
            {
                BeginInvoke(new EventHandler(ImportButton_Click), sender, e);
            }
            catch (InvalidOperationException)
            {
                InteractionFile.ImportGAData();
            }
            // The flag is cleared on both paths, so INI can start the editor again.
            Panel_Status.CaliGAIniFlag = false;
        }
        /// <summary>
        /// Rows.Clear runs first because the rows built by CaliGA_Load already exist. The grid is
        /// then rebuilt in the same two-rows-per-device layout, and any grid edits that were not
        /// applied are lost.
        /// </summary>
        private void ImportButton_Click(object sender, EventArgs e)
        {
            UInt16 Dev_Num = Dev_Set_Info.Cali_Num;

            InteractionFile.ImportGAData();

            UInt16 Par_Num = Dev_Compenstation_Info.Dev_Err_Info.GA_PAR_NUM;
            GADataView.Rows.Clear();
            for (UInt16 i = 0; i < Dev_Num; i++)
            {
                GADataView.Rows.Add();
                GADataView.Rows[i * 2].Cells[0].Value = Dev_Compenstation_Info.Dev_Name[i];
                GADataView.Rows[i * 2].Cells[1].Value = Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num];
                GADataView.Rows[i * 2].Cells[2].Value = Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 1];
                GADataView.Rows[i * 2].Cells[3].Value = Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 2];
                GADataView.Rows.Add();
                GADataView.Rows[i * 2 + 1].Cells[1].Value = Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 3];
                GADataView.Rows[i * 2 + 1].Cells[2].Value = Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 4];
                GADataView.Rows[i * 2 + 1].Cells[3].Value = Dev_Compenstation_Info.Dev_Err_Info.GA_Data[i * Par_Num + 5];
            }
        }

        /// <summary>
        /// Releases the designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with a name column and three value columns, and wires the four buttons
        /// and the Load and FormClosed events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle column1Style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle column2Style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle column3Style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle column4Style = new System.Windows.Forms.DataGridViewCellStyle();
            this.GADataView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ButtonGAApply = new System.Windows.Forms.Button();
            this.SendData = new System.Windows.Forms.Button();
            this.IniRead = new System.Windows.Forms.Button();
            this.ImportButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GADataView)).BeginInit();
            this.SuspendLayout();
            // 
            // GADataView
            // 
            alternatingStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GADataView.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.GADataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GADataView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GADataView.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.GADataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GADataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GADataView.DefaultCellStyle = defaultStyle;
            this.GADataView.Location = new System.Drawing.Point(7, 8);
            this.GADataView.Name = "GADataView";
            this.GADataView.RightToLeft = System.Windows.Forms.RightToLeft.No;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GADataView.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.GADataView.RowHeadersVisible = false;
            rowsStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GADataView.RowsDefaultCellStyle = rowsStyle;
            this.GADataView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GADataView.RowTemplate.Height = 23;
            this.GADataView.Size = new System.Drawing.Size(217, 333);
            this.GADataView.TabIndex = 0;
            // 
            // Column1
            // 
            column1Style.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column1.DefaultCellStyle = column1Style;
            this.Column1.HeaderText = "GA";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            column2Style.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column2.DefaultCellStyle = column2Style;
            this.Column2.HeaderText = "2td";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            column3Style.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column3.DefaultCellStyle = column3Style;
            this.Column3.HeaderText = "1st";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            column4Style.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column4.DefaultCellStyle = column4Style;
            this.Column4.HeaderText = "con";
            this.Column4.Name = "Column4";
            // 
            // ButtonGAApply
            // 
            this.ButtonGAApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ButtonGAApply.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonGAApply.Location = new System.Drawing.Point(111, 347);
            this.ButtonGAApply.Name = "ButtonGAApply";
            this.ButtonGAApply.Size = new System.Drawing.Size(50, 26);
            this.ButtonGAApply.TabIndex = 1;
            this.ButtonGAApply.Text = "Apply";
            this.ButtonGAApply.UseVisualStyleBackColor = true;
            this.ButtonGAApply.Click += new System.EventHandler(this.ButtonGAApply_Click);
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
            // CaliGA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, 378);
            this.Controls.Add(this.ImportButton);
            this.Controls.Add(this.IniRead);
            this.Controls.Add(this.SendData);
            this.Controls.Add(this.ButtonGAApply);
            this.Controls.Add(this.GADataView);
            this.Name = "CaliGA";
            this.Text = "加速度计效应";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCancle);
            this.Load += new System.EventHandler(this.CaliGA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GADataView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
