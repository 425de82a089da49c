/*
 * Edits a named coefficient table kept in the static MagCalCoe arrays and sends it, plus fixed
 * device commands, as framed packets through the main form's serial port. Load imports the
 * coefficient file into MagCalCoe, shows one grid row per coefficient and writes the file back.
 * Apply copies grid cells into MagCalCoe.MagCoe and writes the file, while SendMagCon reads MagCoe
 * rather than the grid, so an edit reaches the device only after Apply. Each send handler builds
 * the same frame: the byte 0x55, an ID byte, a frame type, a two-byte length, four bytes per float
 * and a one-byte additive checksum. Export copies the saved file into a per-device folder.
 */
using FenraLio.DataLink;
using FenraLio.logGenerate;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FenraLio.Users
{
    public partial class Mag_Config : Form
    {
        /// <summary>
        /// Owner of the serial port MSerialPort1 that every send handler writes to; it is also
        /// passed on to the child windows.
        /// </summary>
        ELVALIO_MainForm ELVALIOForm;
        /// <summary>
        /// Cached child windows: each is built on first use and rebuilt only after being closed,
        /// since a closed form is disposed and cannot be shown again.
        /// </summary>
        WorkSetting MagDevConForm;
        CaliFIR FirConForm;
        /// <summary>
        /// The main form is required: the send handlers and the child windows dereference it, and
        /// nothing here checks for null.
        /// </summary>
        public Mag_Config(ELVALIO_MainForm ELVALIOForm)
        {
            InitializeComponent();
            this.ELVALIOForm = ELVALIOForm;
        }

        /// <summary>
        /// Import must run before the grid is filled, because the rows are read from MagCalCoe,
        /// which the import loads.
        /// </summary>
        private void Mag_Config_Load(object sender, EventArgs e)
        {
            //导入磁强计配置参数
            Mag_File.ImportMagFile();

            // Rows are added in coefficient order, so row i always stands for MagCoeStr[i] and
            // MagCoe[i]; MagConOk depends on this pairing.
            for (ushort i = 0; i < MagCalCoe.MagCoeStr.Length; i++)
            {
                MagCalDataView.Rows.Add();
                MagCalDataView.Rows[i].Cells[0].Value = MagCalCoe.MagCoeStr[i];
                // ToString and the later float.Parse in MagConOk both use the current culture, so
                // a shown value reads back the same way.
                MagCalDataView.Rows[i].Cells[1].Value = MagCalCoe.MagCoe[i].ToString();
            }

            //停止排序
            MagCalDataView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Both columns are made unsortable so a header click cannot reorder rows and break the
            // row-to-coefficient index pairing.
            MagCalDataView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            //不可编辑名称
            MagCalDataView.Columns[0].ReadOnly = true;      
            //不可添加行
            MagCalDataView.AllowUserToAddRows = false;

            //导出磁强计配置参数
            Mag_File.ExportMagFile();
            LogGenFile.WriteLogFile("Mag_Config_Load");
        }

        //应用设置
        private void MagConOk_Click(object sender, EventArgs e)
        {
            // Each coefficient is overwritten from its grid row; nothing is shown to the user, and
            // the file is rewritten afterwards.
            for (ushort i = 0; i < MagCalCoe.MagCoeStr.Length; i++)
            {
                // Storing happens only while the grid holds more than one row; once Load has
                // turned off the new-row line, RowCount equals the number of coefficients.
                if (MagCalDataView.RowCount > 1)
                {
                    // A cell the user has cleared may hold null, so it is turned into a string
                    // only when present.
                    object CellObj = MagCalDataView.Rows[i].Cells[1].Value;
                    string CellValue = CellObj == null ? null : CellObj.ToString();
                    // An empty, null or non-numeric cell is stored as 1, as the import reads a
                    // missing or bad key.
                    if (string.IsNullOrEmpty(CellValue) || !float.TryParse(CellValue, out _)){
                        CellValue = "1";
                    }
                    //存入磁强计配置参数
                    MagCalCoe.MagCoe[i] = float.Parse(CellValue);
                }
            }

            //导出磁强计配置参数
            Mag_File.ExportMagFile();
            LogGenFile.WriteLogFile("Mag_Data_Export");
        }

        /// <summary>
        /// Copies the coefficient file already on disk; it does not apply grid edits first, so
        /// unapplied changes are not in the copy.
        /// </summary>
        private void MagFileExport_Click(object sender, EventArgs e)
        {
            //选择Mag相关配置文件保存的默认文件夹,新建窗口用于选择文件保存路径

            FolderBrowserDialog FileDirDialog = new FolderBrowserDialog();
            FileDirDialog.Description = "请选择文件路径";
            if (FileDirDialog.ShowDialog() == DialogResult.OK)
            {
                // The folder gets a per-device subfolder; with DevNum 3 and D:\out chosen,
                // ExportFileDir becomes D:\out\Mag3\. The value stays in FileConfig after this
                // form closes.
                FileConfig.ExportFileDir = FileDirDialog.SelectedPath + "\\Mag" + DevPro.DevNum.ToString() + "\\";
                MessageBox.Show("已选择文件夹" + FileConfig.ExportFileDir, "选择文件夹提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // On cancel the path is relative, so it resolves against the process's current
                // working directory, not the executable's folder.
                FileConfig.ExportFileDir = ".\\Mag" + DevPro.DevNum.ToString() + "\\";
                MessageBox.Show("选择默认文件夹", "选择文件夹提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            //如果文件夹不存在
            if (!Directory.Exists(FileConfig.ExportFileDir))
            {
                // CreateDirectory also builds any missing parent folders of the path.
                Directory.CreateDirectory(FileConfig.ExportFileDir);
            }

            //保存指定的的Mag相关配置文件
            string MagFileName = Mag_File.MagConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            // Source and target share one file name and differ only in folder: FileConfig.FileDir
            // versus the chosen ExportFileDir.
            string exportFileName = FileConfig.ExportFileDir + MagFileName;
            string fileName = FileConfig.FileDir + MagFileName;
            try
            {
                // An existing target is overwritten; any failure, such as a missing source file or
                // a denied folder, ends in the same message.
                File.Copy(fileName, exportFileName, true);
            }
            catch
            {
                MessageBox.Show("保存" + MagFileName + "出错！");
            }
        }

        /// <summary>
        /// Sends every stored coefficient in one frame with ID byte '0' (0x30) and frame type 0x00.
        /// When Define.SerialConnectFlag is false it does nothing and shows nothing.
        /// </summary>
        private void SendMagCon_Click(object sender, EventArgs e)
        {
            if (Define.SerialConnectFlag)
            {
                //准备发送数据
                byte[] sendBuffer = new byte[500];	//设置深度
                ushort i = 0;	//已经发送的字节数
                ushort j = 0;	//Data段的字节数
                byte CheckSum = 0;//CheckSum的值
                float[] SendData = new float[1024];     //设置深度

                //设置标志位
                sendBuffer[0] = 0x55;
                i++;

                //ID
                sendBuffer[i] = Convert.ToByte('0');
                i++;

                //判定帧
                sendBuffer[i] = 0x00;
                i++;

                //数据长度
                sendBuffer[i] = Convert.ToByte(i);
                // These two writes only reserve slots 3 and 4 (they hold 3 and 4 for now); the
                // length step below overwrites them.
                i++;
                sendBuffer[i] = Convert.ToByte(i);
                i++;

                //从DataView中获取计算参数
                for (ushort indexSend = 0; indexSend < MagCalCoe.MagCoeStr.Length; indexSend++)
                {
                    // Values come from MagCalCoe.MagCoe, not from the grid, so MagConOk must run
                    // first for grid edits to be sent.
                    SendData[j] = MagCalCoe.MagCoe[indexSend];
                    j++;
                }

                // The 500-byte buffer holds 5 header bytes, 4 per float and the checksum, so at
                // most 123 coefficients fit; a larger table would run past the buffer.
                byte[] StructNum = new byte[4];
                for (int indexSend = 0; indexSend < j; indexSend++)
                {
                    // Each float goes out as its four raw IEEE-754 bytes in BitConverter's host
                    // order, lowest byte first on a little-endian PC.
                    StructNum = BitConverter.GetBytes(SendData[indexSend]);
                    sendBuffer[i] = StructNum[0];
                    i++;
                    sendBuffer[i] = StructNum[1];
                    i++;
                    sendBuffer[i] = StructNum[2];
                    i++;
                    sendBuffer[i] = StructNum[3];
                    i++;
                }

                //计算长度（包含到和校验）
                sendBuffer[3] = Convert.ToByte((i + 1) >> 8);
                // Length counts the whole frame including the checksum, high byte first; with 10
                // coefficients i is 45, so the bytes are 0x00 and 0x2E (46).
                sendBuffer[4] = Convert.ToByte((i + 1) % 256);

                //计算和校验
                for (int indexSend = 0; indexSend < i; indexSend++)
                {
                    // The sum covers bytes 0 to i-1, including the length bytes, so the length
                    // must be written before this loop. Because it is a byte sum, the float byte
                    // order does not change it.
                    CheckSum = Convert.ToByte((CheckSum + sendBuffer[indexSend]) % 256);
                }

                sendBuffer[i] = CheckSum;
                i++;


                //10、发送数据
                try
                {
                    // Only the first i bytes go out, which is exactly the frame; the rest of the
                    // 500-byte buffer is left unused.
                    ELVALIOForm.MSerialPort1.Write(sendBuffer, 0, i);
                }
                catch
                {
                    MessageBox.Show("发送地磁校准数据失败，请重新发送！");
                }
            }
        }

        //退出配置
        private void MagConCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult lets a ShowDialog caller read Cancel, and Close also shuts the
            // form when it was opened with Show.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Frame type 0x04 with three floats: high time, low time and pulse count, in that order.
        /// The count is sent as a float too.
        /// </summary>
        private void ResetButton_Click(object sender, EventArgs e)
        {
            if (Define.SerialConnectFlag)
            {
                //准备发送数据
                byte[] sendBuffer = new byte[500];	//设置深度
                ushort i = 0;	//已经发送的字节数
                ushort j = 0;	//Data段的字节数
                byte CheckSum = 0;//CheckSum的值
                float[] SendData = new float[1024];     //设置深度

                //设置标志位
                sendBuffer[0] = 0x55;
                i++;

                //ID
                sendBuffer[i] = Convert.ToByte('1');
                i++;

                //判定帧
                sendBuffer[i] = 0x04;
                i++;

                //数据长度
                sendBuffer[i] = Convert.ToByte(i);
                i++;
                sendBuffer[i] = Convert.ToByte(i);
                i++;

                // float.Parse uses the current culture and throws on empty or non-numeric text, so
                // a bad entry stops the send with the failure message before anything is written
                // to the port.
                try
                {
                    // The order of these three parses fixes the field order on the wire, and the
                    // buffer index j counts only successful parses.
                    SendData[j] = float.Parse(Set_Time.Text);
                    j++;
                    SendData[j] = float.Parse(Reset_Time.Text);
                    j++;
                    SendData[j] = float.Parse(Pulse_Num.Text);
                    j++;
                }
                catch
                {
                    MessageBox.Show("发送地磁复位信号失败，请重新发送！");
                    return;
                }

                byte[] StructNum = new byte[4];
                for (int indexSend = 0; indexSend < j; indexSend++)
                {
                    StructNum = BitConverter.GetBytes(SendData[indexSend]);
                    sendBuffer[i] = StructNum[0];
                    i++;
                    sendBuffer[i] = StructNum[1];
                    i++;
                    sendBuffer[i] = StructNum[2];
                    i++;
                    sendBuffer[i] = StructNum[3];
                    i++;
                }

                //计算长度（包含到和校验）
                sendBuffer[3] = Convert.ToByte((i + 1) >> 8);
                // Three floats give i = 17, so the length bytes are 0x00 and 0x12 (18) and the
                // frame sent is 18 bytes long.
                sendBuffer[4] = Convert.ToByte((i + 1) % 256);

                //计算和校验
                for (int indexSend = 0; indexSend < i; indexSend++)
                {
                    CheckSum = Convert.ToByte((CheckSum + sendBuffer[indexSend]) % 256);
                }

                sendBuffer[i] = CheckSum;
                i++;


                //10、发送数据
                try
                {
                    ELVALIOForm.MSerialPort1.Write(sendBuffer, 0, i);
                }
                catch
                {
                    MessageBox.Show("发送地磁复位信号失败，请重新发送！");
                }
            }
            
        }

        private void MagResetCon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the device work-setting window without blocking; a second click while it is open
        /// shows the same instance again.
        /// </summary>
        private void MagDeviceCon_Click(object sender, EventArgs e)
        {
            if (MagDevConForm == null || MagDevConForm.IsDisposed)
            {
                MagDevConForm = new WorkSetting(ELVALIOForm);
            }
            MagDevConForm.Show();
        }

        /// <summary>
        /// Frame type 0x01 whose first float selects the mode: 0 here, 1 in OpenAutoCal and 2 in
        /// OpenMagAuto; the other two floats are always 0.
        /// </summary>
        private void CloseAutoCal_Click(object sender, EventArgs e)
        {
            if (Define.SerialConnectFlag)
            {
                //准备发送数据
                byte[] sendBuffer = new byte[500];	//设置深度
                ushort i = 0;	//已经发送的字节数
                ushort j = 0;	//Data段的字节数
                byte CheckSum = 0;//CheckSum的值
                float[] SendData = new float[1024];     //设置深度

                //设置标志位
                sendBuffer[0] = 0x55;
                i++;

                //ID
                sendBuffer[i] = Convert.ToByte('1');
                i++;

                //判定帧
                sendBuffer[i] = 0x01;
                i++;

                //数据长度
                sendBuffer[i] = Convert.ToByte(i);
                i++;
                sendBuffer[i] = Convert.ToByte(i);
                i++;

                //标定指令
                SendData[j] = 0f;
                j++;
                SendData[j] = 0f;
                j++;
                SendData[j] = 0f;
                j++;

                // All three values are 0f, whose four bytes are all 0x00, so the whole payload is
                // twelve zero bytes.
                byte[] StructNum = new byte[4];
                for (int indexSend = 0; indexSend < j; indexSend++)
                {
                    StructNum = BitConverter.GetBytes(SendData[indexSend]);
                    sendBuffer[i] = StructNum[0];
                    i++;
                    sendBuffer[i] = StructNum[1];
                    i++;
                    sendBuffer[i] = StructNum[2];
                    i++;
                    sendBuffer[i] = StructNum[3];
                    i++;
                }

                //计算长度（包含到和校验）
                sendBuffer[3] = Convert.ToByte((i + 1) >> 8);
                sendBuffer[4] = Convert.ToByte((i + 1) % 256);

                //计算和校验
                for (int indexSend = 0; indexSend < i; indexSend++)
                {
                    // Worked checksum: 0x55+0x31+0x01+0x00+0x12 = 153 and the zero payload adds
                    // nothing, so the checksum byte is 0x99.
                    CheckSum = Convert.ToByte((CheckSum + sendBuffer[indexSend]) % 256);
                }

                sendBuffer[i] = CheckSum;
                i++;


                //10、发送数据
                try
                {
                    ELVALIOForm.MSerialPort1.Write(sendBuffer, 0, i);
                }
                catch
                {
                    MessageBox.Show("发送地磁复位信号失败，请重新发送！");
                }
            }
        }

        /// <summary>
        /// Same frame as CloseAutoCal with first float 1f; only that float and the checksum differ.
        /// </summary>
        private void OpenAutoCal_Click(object sender, EventArgs e)
        {
            if (Define.SerialConnectFlag)
            {
                //准备发送数据
                byte[] sendBuffer = new byte[500];	//设置深度
                ushort i = 0;	//已经发送的字节数
                ushort j = 0;	//Data段的字节数
                byte CheckSum = 0;//CheckSum的值
                float[] SendData = new float[1024];     //设置深度

                //设置标志位
                sendBuffer[0] = 0x55;
                i++;

                //ID
                sendBuffer[i] = Convert.ToByte('1');
                i++;

                //判定帧
                sendBuffer[i] = 0x01;
                i++;

                //数据长度
                sendBuffer[i] = Convert.ToByte(i);
                i++;
                sendBuffer[i] = Convert.ToByte(i);
                i++;

                //标定指令
                SendData[j] = 1f;
                j++;
                SendData[j] = 0f;
                j++;
                SendData[j] = 0f;
                j++;

                byte[] StructNum = new byte[4];
                for (int indexSend = 0; indexSend < j; indexSend++)
                {
                    StructNum = BitConverter.GetBytes(SendData[indexSend]);
                    sendBuffer[i] = StructNum[0];
                    i++;
                    sendBuffer[i] = StructNum[1];
                    i++;
                    sendBuffer[i] = StructNum[2];
                    i++;
                    sendBuffer[i] = StructNum[3];
                    i++;
                }

                //计算长度（包含到和校验）
                sendBuffer[3] = Convert.ToByte((i + 1) >> 8);
                sendBuffer[4] = Convert.ToByte((i + 1) % 256);

                //计算和校验
                for (int indexSend = 0; indexSend < i; indexSend++)
                {
                    // 1f is 0x3F800000, so its bytes add 0x80+0x3F = 191; 153+191 = 344, and 344
                    // mod 256 gives the checksum 0x58.
                    CheckSum = Convert.ToByte((CheckSum + sendBuffer[indexSend]) % 256);
                }

                sendBuffer[i] = CheckSum;
                i++;

                //10、发送数据
                try
                {
                    ELVALIOForm.MSerialPort1.Write(sendBuffer, 0, i);
                }
                catch
                {
                    MessageBox.Show("发送地磁复位信号失败，请重新发送！");
                }
            }
        }

        /// <summary>
        /// Same 0x01 frame with first float 2f (0x40000000, byte sum 64), so the checksum becomes
        /// 153+64 = 217, or 0xD9.
        /// </summary>
        private void OpenMagAuto_Click(object sender, EventArgs e)
        {
            if (Define.SerialConnectFlag)
            {
                //准备发送数据
                byte[] sendBuffer = new byte[500];	//设置深度
                ushort i = 0;	//已经发送的字节数
                ushort j = 0;	//Data段的字节数
                byte CheckSum = 0;//CheckSum的值
                float[] SendData = new float[1024];     //设置深度

                //设置标志位
                sendBuffer[0] = 0x55;
                i++;

                //ID
                sendBuffer[i] = Convert.ToByte('1');
                i++;

                //判定帧
                sendBuffer[i] = 0x01;
                i++;

                //数据长度
                sendBuffer[i] = Convert.ToByte(i);
                i++;
                sendBuffer[i] = Convert.ToByte(i);
                i++;

                //标定指令
                SendData[j] = 2f;
                j++;
                SendData[j] = 0f;
                j++;
                SendData[j] = 0f;
                j++;

                byte[] StructNum = new byte[4];
                for (int indexSend = 0; indexSend < j; indexSend++)
                {
                    StructNum = BitConverter.GetBytes(SendData[indexSend]);
                    sendBuffer[i] = StructNum[0];
                    i++;
                    sendBuffer[i] = StructNum[1];
                    i++;
                    sendBuffer[i] = StructNum[2];
                    i++;
                    sendBuffer[i] = StructNum[3];
                    i++;
                }

                //计算长度（包含到和校验）
                sendBuffer[3] = Convert.ToByte((i + 1) >> 8);
                sendBuffer[4] = Convert.ToByte((i + 1) % 256);

                //计算和校验
                for (int indexSend = 0; indexSend < i; indexSend++)
                {
                    CheckSum = Convert.ToByte((CheckSum + sendBuffer[indexSend]) % 256);
                }

                sendBuffer[i] = CheckSum;
                i++;


                //10、发送数据
                try
                {
                    ELVALIOForm.MSerialPort1.Write(sendBuffer, 0, i);
                }
                catch
                {
                    MessageBox.Show("发送地磁复位信号失败，请重新发送！");
                }
            }
        }

        /// <summary>
        /// Frame type 0x02 carrying five floats parsed from the text boxes; like ResetButton, any
        /// parse failure shows the message and sends nothing.
        /// </summary>
        private void ManualCal_Click(object sender, EventArgs e)
        {
            if (Define.SerialConnectFlag)
            {
                //准备发送数据
                byte[] sendBuffer = new byte[500];	//设置深度
                ushort i = 0;	//已经发送的字节数
                ushort j = 0;	//Data段的字节数
                byte CheckSum = 0;//CheckSum的值
                float[] SendData = new float[1024];     //设置深度

                //设置标志位
                sendBuffer[0] = 0x55;
                i++;

                //ID
                sendBuffer[i] = Convert.ToByte('1');
                i++;

                //判定帧
                sendBuffer[i] = 0x02;
                i++;

                //数据长度
                sendBuffer[i] = Convert.ToByte(i);
                i++;
                sendBuffer[i] = Convert.ToByte(i);
                i++;

                //标定指令
                try
                {
                    // Wire order is x bias, y bias, y scale, z bias, z scale; this form has no
                    // x-scale box, so none is sent.
                    SendData[j] = float.Parse(MxInputBias.Text);
                    j++;
                    SendData[j] = float.Parse(MyInputBias.Text);
                    j++;
                    SendData[j] = float.Parse(MyInputSf.Text);
                    j++;
                    SendData[j] = float.Parse(MzInputBias.Text);
                    j++;
                    SendData[j] = float.Parse(MzInputSf.Text);
                    j++;
                }
                catch
                {
                    MessageBox.Show("发送地磁复位信号失败，请重新发送！");
                    return;
                }

                byte[] StructNum = new byte[4];
                for (int indexSend = 0; indexSend < j; indexSend++)
                {
                    StructNum = BitConverter.GetBytes(SendData[indexSend]);
                    sendBuffer[i] = StructNum[0];
                    i++;
                    sendBuffer[i] = StructNum[1];
                    i++;
                    sendBuffer[i] = StructNum[2];
                    i++;
                    sendBuffer[i] = StructNum[3];
                    i++;
                }

                //计算长度（包含到和校验）
                sendBuffer[3] = Convert.ToByte((i + 1) >> 8);
                // Five floats give i = 25, so the length bytes are 0x00 and 0x1A (26) and 26 bytes
                // are written.
                sendBuffer[4] = Convert.ToByte((i + 1) % 256);

                //计算和校验
                for (int indexSend = 0; indexSend < i; indexSend++)
                {
                    CheckSum = Convert.ToByte((CheckSum + sendBuffer[indexSend]) % 256);
                }

                sendBuffer[i] = CheckSum;
                i++;


                //10、发送数据
                try
                {
                    ELVALIOForm.MSerialPort1.Write(sendBuffer, 0, i);
                }
                catch
                {
                    MessageBox.Show("发送地磁复位信号失败，请重新发送！");
                }
            }
        }

        /// <summary>
        /// Frame type 0x03 whose first float is 1 here and 0 in PowerClose; the other two floats
        /// are always 0.
        /// </summary>
        private void PowerOpen_Click(object sender, EventArgs e)
        {
            if (Define.SerialConnectFlag)
            {
                //准备发送数据
                byte[] sendBuffer = new byte[500];	//设置深度
                ushort i = 0;	//已经发送的字节数
                ushort j = 0;	//Data段的字节数
                byte CheckSum = 0;//CheckSum的值
                float[] SendData = new float[1024];     //设置深度

                //设置标志位
                sendBuffer[0] = 0x55;
                i++;

                //ID
                sendBuffer[i] = Convert.ToByte('1');
                i++;

                //判定帧
                sendBuffer[i] = 0x03;
                i++;

                //数据长度
                sendBuffer[i] = Convert.ToByte(i);
                i++;
                sendBuffer[i] = Convert.ToByte(i);
                i++;

                // With frame type 0x03 the header sums to 155; adding the 191 from 1f gives 346,
                // so the checksum is 0x5A.
                SendData[j] = 1f;
                j++;
                SendData[j] = 0f;
                j++;
                SendData[j] = 0f;
                j++;

                byte[] StructNum = new byte[4];
                for (int indexSend = 0; indexSend < j; indexSend++)
                {
                    StructNum = BitConverter.GetBytes(SendData[indexSend]);
                    sendBuffer[i] = StructNum[0];
                    i++;
                    sendBuffer[i] = StructNum[1];
                    i++;
                    sendBuffer[i] = StructNum[2];
                    i++;
                    sendBuffer[i] = StructNum[3];
                    i++;
                }

                //计算长度（包含到和校验）
                sendBuffer[3] = Convert.ToByte((i + 1) >> 8);
                sendBuffer[4] = Convert.ToByte((i + 1) % 256);

                //计算和校验
                for (int indexSend = 0; indexSend < i; indexSend++)
                {
                    CheckSum = Convert.ToByte((CheckSum + sendBuffer[indexSend]) % 256);
                }

                sendBuffer[i] = CheckSum;
                i++;


                //10、发送数据
                try
                {
                    ELVALIOForm.MSerialPort1.Write(sendBuffer, 0, i);
                }
                catch
                {
                    MessageBox.Show("发送地磁复位信号失败，请重新发送！");
                }
            }

        }

        /// <summary>
        /// Same 0x03 frame with all floats 0f, so the checksum is the header sum alone: 155, or
        /// 0x9B.
        /// </summary>
        private void PowerClose_Click(object sender, EventArgs e)
        {
            if (Define.SerialConnectFlag)
            {
                //准备发送数据
                byte[] sendBuffer = new byte[500];	//设置深度
                ushort i = 0;	//已经发送的字节数
                ushort j = 0;	//Data段的字节数
                byte CheckSum = 0;//CheckSum的值
                float[] SendData = new float[1024];     //设置深度

                //设置标志位
                sendBuffer[0] = 0x55;
                i++;

                //ID
                sendBuffer[i] = Convert.ToByte('1');
                i++;

                //判定帧
                sendBuffer[i] = 0x03;
                i++;

                //数据长度
                sendBuffer[i] = Convert.ToByte(i);
                i++;
                sendBuffer[i] = Convert.ToByte(i);
                i++;

                SendData[j] = 0f;
                j++;
                SendData[j] = 0f;
                j++;
                SendData[j] = 0f;
                j++;

                byte[] StructNum = new byte[4];
                for (int indexSend = 0; indexSend < j; indexSend++)
                {
                    StructNum = BitConverter.GetBytes(SendData[indexSend]);
                    sendBuffer[i] = StructNum[0];
                    i++;
                    sendBuffer[i] = StructNum[1];
                    i++;
                    sendBuffer[i] = StructNum[2];
                    i++;
                    sendBuffer[i] = StructNum[3];
                    i++;
                }

                //计算长度（包含到和校验）
                sendBuffer[3] = Convert.ToByte((i + 1) >> 8);
                sendBuffer[4] = Convert.ToByte((i + 1) % 256);

                //计算和校验
                for (int indexSend = 0; indexSend < i; indexSend++)
                {
                    CheckSum = Convert.ToByte((CheckSum + sendBuffer[indexSend]) % 256);
                }

                sendBuffer[i] = CheckSum;
                i++;


                //10、发送数据
                try
                {
                    ELVALIOForm.MSerialPort1.Write(sendBuffer, 0, i);
                }
                catch
                {
                    MessageBox.Show("发送地磁复位信号失败，请重新发送！");
                }
            }
        }

        /// <summary>
        /// Reuses a cached CaliFIR window in the same way as MagDeviceCon, built with the main form
        /// so it can use the same serial port.
        /// </summary>
        private void FirConfig_Click(object sender, EventArgs e)
        {
            if (FirConForm == null || FirConForm.IsDisposed)
            {
                FirConForm = new CaliFIR(ELVALIOForm);
            }
            // The border style is set again on each click, so a reused window also gets
            // FixedDialog before it is shown.
            FirConForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            FirConForm.Show();

        }
    }
}
