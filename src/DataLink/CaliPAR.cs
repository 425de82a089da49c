/*
 * Shows the device's PAR compensation values in a grid of five values per row, and lets the user
 * edit, save, reload and send them. Values live in the shared
 * Dev_Compenstation_Info.Dev_Err_Info.PAR_Data array. InteractionFile moves them between that
 * array and the file, and the grid only mirrors them. Load and Imp fill the grid from the array,
 * and Apply parses the grid back into it by position and saves. Send builds a checksummed serial
 * frame from the array alone, so grid edits reach the device only after Apply. INI opens the file
 * in an external editor, and when the editor exits the grid is reloaded.
 */
namespace FenraLio.DataLink
{
    public class CaliPAR : System.Windows.Forms.Form
    {
        /// <summary>
        /// Main form whose MSerialPort1 carries the frame built by LoadSysConToSerial.
        /// </summary>
        private ELVALIO_MainForm ELVALIOForm;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView PARDataView;
        private System.Windows.Forms.Button ButtonPARApply;
        private System.Windows.Forms.Button SendData;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.Button IniRead;
        private System.Windows.Forms.Button Import;
        /// <summary>
        /// The grid stays empty until the Load event, which InitializeComponent wires to
        /// CaliPAR_Load.
        /// </summary>
        public CaliPAR(ELVALIO_MainForm ELVALIOForm)
        {
            this.InitializeComponent();
            this.ELVALIOForm = ELVALIOForm;
        }
        /// <summary>
        /// Sorting is disabled because Apply maps grid row r, column c to PAR_Data[r*5 + c-1] by
        /// position. A sorted grid would write values to the wrong indices. Blocking added rows
        /// keeps the grid at exactly ceil(PAR_NUM/5) rows.
        /// </summary>
        private void CaliPAR_Load(object sender, System.EventArgs e)
        {
            this.PARDataView.Columns[0].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PARDataView.Columns[1].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PARDataView.Columns[2].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PARDataView.Columns[3].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PARDataView.Columns[4].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PARDataView.Columns[5].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PARDataView.Columns[0].ReadOnly = true;//将编号设为只读
            this.PARDataView.AllowUserToAddRows = false;
            InteractionFile.ImportPARData();
            // Read after the import, so the grid is laid out from the values just loaded.
            ushort PAR_NUM = Dev_Compenstation_Info.Dev_Err_Info.PAR_NUM;
            ushort RowNum = 5;
            ushort i = 0;//当前有多少行数据了
            // Example: PAR_NUM = 12 gives full_row = 2, with rows labelled "0-4" and "5-9", plus
            // one partial row for indices 10 and 11.
            ushort full_row = (ushort)(PAR_NUM / RowNum);//多少行是数据是满的

            for (ushort row = 0; row < full_row; row++)//前full_row行全部都为5个数据
            {
                this.PARDataView.Rows.Add();
                i++;
                this.PARDataView.Rows[row].Cells[0].Value = ((row * RowNum).ToString() + "-" + ((row + 1) * RowNum - 1).ToString());
                this.PARDataView.Rows[row].Cells[1].Value = Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[row * RowNum];
                this.PARDataView.Rows[row].Cells[2].Value = Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[row * RowNum + 1];
                this.PARDataView.Rows[row].Cells[3].Value = Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[row * RowNum + 2];
                this.PARDataView.Rows[row].Cells[4].Value = Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[row * RowNum + 3];
                this.PARDataView.Rows[row].Cells[5].Value = Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[row * RowNum + 4];
            }
            // In this branch i - 1 equals full_row, the index of the partial row.
            if (PAR_NUM % RowNum != 0)
            {
                this.PARDataView.Rows.Add();
                i++;

                // A single leftover value gets a plain label. With PAR_NUM = 11 the label is "10",
                // and with PAR_NUM = 12 it is "10-11".
                if (PAR_NUM % RowNum == 1)
                    this.PARDataView.Rows[i - 1].Cells[0].Value = ((i - 1) * RowNum).ToString();
                else
                    this.PARDataView.Rows[i - 1].Cells[0].Value = (((i - 1) * RowNum).ToString() + "-" + ((i - 1) * RowNum + PAR_NUM % RowNum - 1).ToString());
                // Cells past the last value stay null, and Apply never reads them.
                for (ushort j = 0; j < PAR_NUM % RowNum; j++)
                    this.PARDataView.Rows[i - 1].Cells[1 + j].Value = Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[full_row * RowNum + j];
            }
        }
        /// <summary>
        /// Writes grid cells back into PAR_Data by position, full rows first, then the cells of the
        /// partial row, then saves to the file. An empty or non-numeric cell reads PAR_Data back
        /// from the file and saves nothing.
        /// </summary>
        private void ButtonPARApply_Click(object sender, System.EventArgs e)
        {
            ushort PAR_NUM = Dev_Compenstation_Info.Dev_Err_Info.PAR_NUM;
            ushort RowNum = 5;
            ushort full_row = (ushort)(PAR_NUM / RowNum);//多少行是数据是满的
            ushort lack_num = (ushort)(PAR_NUM % RowNum);//缺几个数据

            try
            {
                for (ushort row = 0; row < full_row; row++)//前full_row行全部都为5个数据
                {
                    // A null cell throws NullReferenceException, and both that and a parse failure
                    // land in the catch. float.Parse uses the current culture, so the decimal
                    // separator follows the system locale.
                    Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[row * RowNum + 0] = float.Parse(this.PARDataView.Rows[row].Cells[1].Value.ToString());
                    Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[row * RowNum + 1] = float.Parse(this.PARDataView.Rows[row].Cells[2].Value.ToString());
                    Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[row * RowNum + 2] = float.Parse(this.PARDataView.Rows[row].Cells[3].Value.ToString());
                    Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[row * RowNum + 3] = float.Parse(this.PARDataView.Rows[row].Cells[4].Value.ToString());
                    Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[row * RowNum + 4] = float.Parse(this.PARDataView.Rows[row].Cells[5].Value.ToString());
                }
                // Example: PAR_NUM = 12 gives lack_num = 2, which reads Rows[2].Cells[1] and
                // Cells[2] into PAR_Data[10] and PAR_Data[11].
                for (ushort lack_num_index = 0; lack_num_index < lack_num; lack_num_index++)//如果有缺行的话
                {
                    Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[full_row * RowNum + lack_num_index] = float.Parse(this.PARDataView.Rows[full_row].Cells[lack_num_index + 1].Value.ToString());
                }
            }
            catch
            {
                // Values parsed before the failing cell were already written into PAR_Data.
                // Reloading from the file discards that partial update.
                InteractionFile.ImportPARData();
                System.Windows.Forms.MessageBox.Show("数据无效，请重新输入！");
                return;
            }
            // Reached only when every cell parsed, so the file is never saved half-updated.
            InteractionFile.ExportPARData();
        }

        private void SendData_Click(object sender, System.EventArgs e)
        {
            // The frame is built from PAR_Data, not from the grid, so unapplied edits are not
            // sent. The wait flag is set after the call, whichever message path it took.
            LoadSysConToSerial();
            Define.CommandInfo.CommandWaitAnswer = true;
        }
        private void LoadSysConToSerial()
        {
            // There are two gates. SerialConnectFlag is checked first, then MSerialPort1.IsOpen
            // before writing.
            if (Define.SerialConnectFlag)
            {
                // The buffer holds 200 bytes and data_Send holds 100 values. A frame with n values
                // needs 5 + 4n + 1 bytes, so beyond 48 values the frame overflows before data_Send
                // does.
                byte[] frame = new byte[200];
                float[] data_Send = new float[100];
                ushort frame_index = 0;
                ushort num_index = 0;
                byte sum = 0;
                // Acts as a multiplier of 1, so the loop copies exactly PAR_NUM values.
                ushort Compenstation = 1;//因为Compenstation不是数组类型所以尽量不要动这个
                ushort PAR_NUM = Dev_Compenstation_Info.Dev_Err_Info.PAR_NUM;

                frame[0] = 0x55;
                frame_index++;
                frame[1] = 0x17;//命令编号
                frame_index++;
                frame[2] = 0x02;
                frame_index++;
                // Bytes 3 and 4 are placeholders at this point and are overwritten by the length
                // at 149–150.
                frame[frame_index] = System.Convert.ToByte(frame_index);
                frame_index++;
                frame[frame_index] = System.Convert.ToByte(frame_index);
                frame_index++;
                for (ushort i = 0; i < Compenstation * PAR_NUM; i++)
                {
                    data_Send[num_index] = Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[i];
                    num_index++;
                }
                byte[] bytes = new byte[4];
                for (ushort Index = 0; Index < num_index; Index++)
                {
                    // The float's IEEE 754 bit pattern is sent as is, not a converted number.
                    bytes = System.BitConverter.GetBytes(data_Send[Index]);
                    // Byte order follows BitConverter.IsLittleEndian on the host machine.
                    frame[frame_index] = bytes[0];
                    frame_index++;
                    frame[frame_index] = bytes[1];
                    frame_index++;
                    frame[frame_index] = bytes[2];
                    frame_index++;
                    frame[frame_index] = bytes[3];
                    frame_index++;
                }
                // The length counts the whole frame, checksum included. Example: PAR_NUM = 3
                // leaves frame_index at 5 + 12 = 17, so the length is 18, giving frame[3] = 0 and
                // frame[4] = 18.
                frame[3] = System.Convert.ToByte((frame_index + 1) >> 8);//数据区长度高
                frame[4] = System.Convert.ToByte((frame_index + 1) % 256);//数据区长度低
                // The length bytes are written before this loop, so they are included in the sum.
                // Byte addition wraps modulo 256.
                for (int i = 0; i < frame_index; i++)
                {
                    sum += frame[i];//求头尾+校验码
                }
                // The checksum is the final byte. In the example it sits at index 17, which brings
                // frame_index to 18.
                frame[frame_index] = sum;
                frame_index++;
                try
                {
                    if (this.ELVALIOForm.MSerialPort1.IsOpen)
                    {
                        // Only the frame_index bytes that were built are sent, not the whole
                        // 200-byte buffer.
                        this.ELVALIOForm.MSerialPort1.Write(frame, 0, frame_index);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("请打开串口1！");
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("发送失败，请重新发送！");
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("请打开串口2！");
            }
        }
        /// <summary>
        /// Runs on FormClosed and resets the panel flag.
        /// </summary>
        private void FormCancle(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            Panel_Status.CaliPARFormFlag = false;
        }

        private void IniRead_Click(object sender, System.EventArgs e)
        {
            // The flag stays true until the editor process exits. This stops a second editor from
            // opening on the same file.
            if (Panel_Status.CaliPARIniFlag == false)
            {
                // The path is built from the configured directory, the PAR file name, the device
                // number and the extension.
                string File1 = FileConfig.FileDir + FileConfig.DevPARConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
                System.Diagnostics.Process ProSt = new System.Diagnostics.Process();
                string processpath = "notepad.exe";
                ProSt.StartInfo.UseShellExecute = false;   //必需设置不使用操作系统外壳程序启动线程
                ProSt.StartInfo.RedirectStandardOutput = true;   //重定向输出
                ProSt.StartInfo.FileName = processpath;// 设置进程运行参数
                ProSt.StartInfo.CreateNoWindow = true;
                // Needed for the Exited event to be raised at all.
                ProSt.EnableRaisingEvents = true;
                ProSt.Exited += new System.EventHandler(Ini_proc_Exited);
                ProSt.StartInfo.Arguments = File1;
                ProSt.Start();
                // Set only after Start returns. If Start throws, the flag stays false and INI can
                // be tried again.
                Panel_Status.CaliPARIniFlag = true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("已打开该文件！");
            }
        }
        /// <summary>
        /// This is raised on a thread-pool thread, not the UI thread. The file is read again and the
        /// grid refilled on the UI thread, as Imp does, so that Apply writes what the editor saved;
        /// once the window is closed only the data is reloaded.
        /// </summary>
        private void Ini_proc_Exited(object sender, System.EventArgs e)
        {
            try
            {
                // Marshals the reload onto the UI thread. Import_Click ignores the process sender
                // and args it is passed.
                this.BeginInvoke(new System.EventHandler(Import_Click), sender, e);
            }
            catch (System.InvalidOperationException)
            {
                InteractionFile.ImportPARData();
            }
            // Cleared on both paths, so INI can open the file again.
            Panel_Status.CaliPARIniFlag = false;
        }

        /// <summary>
        /// Same layout steps as CaliPAR_Load. Sort mode, read-only state and the row setting were
        /// set once at load and persist.
        /// </summary>
        private void Import_Click(object sender, System.EventArgs e)
        {
            InteractionFile.ImportPARData();
            ushort PAR_NUM = Dev_Compenstation_Info.Dev_Err_Info.PAR_NUM;
            ushort RowNum = 5;
            ushort i = 0;//当前有多少行数据了
            ushort full_row = (ushort)(PAR_NUM / RowNum);//多少行是数据是满的
            // Without clearing, every reload would append a second copy of all rows.
            this.PARDataView.Rows.Clear();
            for (ushort row = 0; row < full_row; row++)//前full_row行全部都为5个数据
            {
                this.PARDataView.Rows.Add();
                i++;
                this.PARDataView.Rows[row].Cells[0].Value = ((row * RowNum).ToString() + "-" + ((row + 1) * RowNum - 1).ToString());
                this.PARDataView.Rows[row].Cells[1].Value = Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[row * RowNum];
                this.PARDataView.Rows[row].Cells[2].Value = Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[row * RowNum + 1];
                this.PARDataView.Rows[row].Cells[3].Value = Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[row * RowNum + 2];
                this.PARDataView.Rows[row].Cells[4].Value = Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[row * RowNum + 3];
                this.PARDataView.Rows[row].Cells[5].Value = Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[row * RowNum + 4];
            }
            if (PAR_NUM % RowNum != 0)
            {
                this.PARDataView.Rows.Add();
                i++;

                if (PAR_NUM % RowNum == 1)
                    this.PARDataView.Rows[i - 1].Cells[0].Value = ((i - 1) * RowNum).ToString();
                else
                    this.PARDataView.Rows[i - 1].Cells[0].Value = (((i - 1) * RowNum).ToString() + "-" + ((i - 1) * RowNum + PAR_NUM % RowNum - 1).ToString());
                for (ushort j = 0; j < PAR_NUM % RowNum; j++)
                    this.PARDataView.Rows[i - 1].Cells[1 + j].Value = Dev_Compenstation_Info.Dev_Err_Info.PAR_Data[full_row * RowNum + j];
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form disposes its controls.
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
        /// Column1 to Column6 are added in order, giving the cell indices 0 to 5 that the fill and
        /// Apply code use. The Load, FormClosed and button Click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PARDataView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ButtonPARApply = new System.Windows.Forms.Button();
            this.SendData = new System.Windows.Forms.Button();
            this.IniRead = new System.Windows.Forms.Button();
            this.Import = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PARDataView)).BeginInit();
            this.SuspendLayout();
            // 
            // PARDataView
            // 
            this.PARDataView.AlternatingRowsDefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PARDataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PARDataView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PARDataView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.PARDataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PARDataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PARDataView.DefaultCellStyle = dataGridViewCellStyle2;
            this.PARDataView.Location = new System.Drawing.Point(12, 12);
            this.PARDataView.Name = "PARDataView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PARDataView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.PARDataView.RowHeadersVisible = false;
            this.PARDataView.RowsDefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PARDataView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PARDataView.RowTemplate.Height = 23;
            this.PARDataView.Size = new System.Drawing.Size(258, 331);
            this.PARDataView.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "PAR";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "A";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "B";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "C";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "D";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "E";
            this.Column6.Name = "Column6";
            // 
            // ButtonPARApply
            // 
            this.ButtonPARApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ButtonPARApply.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonPARApply.Location = new System.Drawing.Point(115, 349);
            this.ButtonPARApply.Name = "ButtonPARApply";
            this.ButtonPARApply.Size = new System.Drawing.Size(50, 26);
            this.ButtonPARApply.TabIndex = 1;
            this.ButtonPARApply.Text = "Apply";
            this.ButtonPARApply.UseVisualStyleBackColor = true;
            this.ButtonPARApply.Click += new System.EventHandler(this.ButtonPARApply_Click);
            // 
            // SendData
            // 
            this.SendData.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.SendData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SendData.Location = new System.Drawing.Point(171, 349);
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
            this.IniRead.Location = new System.Drawing.Point(70, 349);
            this.IniRead.Name = "IniRead";
            this.IniRead.Size = new System.Drawing.Size(39, 26);
            this.IniRead.TabIndex = 3;
            this.IniRead.Text = "INI";
            this.IniRead.UseVisualStyleBackColor = true;
            this.IniRead.Click += new System.EventHandler(this.IniRead_Click);
            // 
            // Import
            // 
            this.Import.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Import.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Import.Location = new System.Drawing.Point(25, 349);
            this.Import.Name = "Import";
            this.Import.Size = new System.Drawing.Size(39, 26);
            this.Import.TabIndex = 4;
            this.Import.Text = "Imp";
            this.Import.UseVisualStyleBackColor = true;
            this.Import.Click += new System.EventHandler(this.Import_Click);
            // 
            // CaliPAR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 378);
            this.Controls.Add(this.Import);
            this.Controls.Add(this.IniRead);
            this.Controls.Add(this.SendData);
            this.Controls.Add(this.ButtonPARApply);
            this.Controls.Add(this.PARDataView);
            this.Name = "CaliPAR";
            this.Text = "集中参数";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCancle);
            this.Load += new System.EventHandler(this.CaliPAR_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PARDataView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
