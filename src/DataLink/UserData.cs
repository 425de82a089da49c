/*
 * Shows the device's user parameters in a six-column grid as name/value pairs, three parameters
 * per row, and lets the user edit values, save them, reload them, open the parameter file in
 * Notepad, or send them over the serial port. Load and the Imp button both import the file and
 * fill the grid from Dev_Con_Info.Dev_Par's CoeStr and Coe; Apply parses the value cells back into
 * Coe and exports. Send packs Coe into a frame with function 0x31 and writes it on the main form's
 * MSerialPort1. Panel_Status.UserDataIniFlag is set while the Notepad process runs and cleared
 * when it exits, which triggers a reload.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;


namespace FenraLio.DataLink
{
    public partial class UserData : Form
    {
        /// <summary>
        /// Main form from the constructor; only its MSerialPort1 is used, by LoadSysConToSerial.
        /// </summary>
        private ELVALIO_MainForm ELVALIOForm;


        public UserData(ELVALIO_MainForm ELVALIOForm)
        {
            InitializeComponent();
            this.ELVALIOForm = ELVALIOForm;
        }

        private void UserData_Load(object sender, EventArgs e)
        {
            //禁止列排序
            UserDataView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            UserDataView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            UserDataView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            UserDataView.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
            UserDataView.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
            UserDataView.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;

            //用户数据编号列和名称列为只读
            UserDataView.Columns[0].ReadOnly = true;
            // That leaves columns 1, 3 and 5 editable, the only ones ButtonApply_Click reads.
            UserDataView.Columns[2].ReadOnly = true;
            UserDataView.Columns[4].ReadOnly = true;

            //禁止行增加
            UserDataView.AllowUserToAddRows = false;

            // Import runs before PAR_NUM is read, so the row count and cell values below come from
            // the file.
            InteractionFile.ImportUserData();

            ushort Num = Dev_Con_Info.Dev_Par.PAR_NUM;
            ushort TableColumns = 3; //表格列数
            ushort cnt = 0; //实际读参指针
            // Example: PAR_NUM 7 gives FullRows 2 and RemColumn 1, so three rows, the last holding
            // only cells 0 and 1; cells 2 to 5 of it stay empty.
            ushort FullRows = (ushort)(Num / TableColumns);//所需行数
            ushort RemColumn = (ushort)(Num % TableColumns);//最后一行参数个数
            
            for (ushort i = 0; i < FullRows; i++)
            {
                UserDataView.Rows.Add();
                // Parameter k lands in row k / 3, its name in cell 2 * (k % 3) and its value in
                // the cell after it; k = 4 goes to row 1, cells 2 and 3.
                UserDataView.Rows[cnt].Cells[0].Value = Dev_Con_Info.Dev_Par.CoeStr[i * TableColumns];
                UserDataView.Rows[cnt].Cells[1].Value = Dev_Con_Info.Dev_Par.Coe[i * TableColumns];
                UserDataView.Rows[cnt].Cells[2].Value = Dev_Con_Info.Dev_Par.CoeStr[i * TableColumns + 1];
                UserDataView.Rows[cnt].Cells[3].Value = Dev_Con_Info.Dev_Par.Coe[i * TableColumns + 1];
                UserDataView.Rows[cnt].Cells[4].Value = Dev_Con_Info.Dev_Par.CoeStr[i * TableColumns + 2];
                UserDataView.Rows[cnt].Cells[5].Value = Dev_Con_Info.Dev_Par.Coe[i * TableColumns + 2];
                cnt++;
            }
            if (RemColumn != 0)
            {
                UserDataView.Rows.Add();
                for (ushort j = 0; j < RemColumn; j++)
                {
                    // The partial row continues at index FullRows * 3, the first parameter no full
                    // row took.
                    UserDataView.Rows[cnt].Cells[j * 2].Value = Dev_Con_Info.Dev_Par.CoeStr[FullRows * TableColumns + j];
                    UserDataView.Rows[cnt].Cells[j * 2 + 1].Value = Dev_Con_Info.Dev_Par.Coe[FullRows * TableColumns + j];
                }
            }
        }

        private void ButtonApply_Click(object sender, EventArgs e)
        {
            // Uses the same layout as the fill code, so PAR_NUM must match the value used when the
            // grid was filled for rows and Coe indices to line up.
            ushort Num = Dev_Con_Info.Dev_Par.PAR_NUM;
            ushort TableColumns = 3; //表格列数
            ushort FullRows = (ushort)(Num / TableColumns);//所需行数
            ushort RemColumn = (ushort)(Num % TableColumns);//最后一行参数个数

            try
            {
                for (ushort i = 0; i < FullRows; i++)
                {
                    // float.Parse uses the current culture. An empty cell (null Value) or non-numeric
                    // text throws here; the catch reads Coe back from the file and exports nothing.
                    Dev_Con_Info.Dev_Par.Coe[i * TableColumns] = float.Parse(UserDataView.Rows[i].Cells[1].Value.ToString());
                    Dev_Con_Info.Dev_Par.Coe[i * TableColumns + 1] = float.Parse(UserDataView.Rows[i].Cells[3].Value.ToString());
                    Dev_Con_Info.Dev_Par.Coe[i * TableColumns + 2] = float.Parse(UserDataView.Rows[i].Cells[5].Value.ToString());
                }

                for (ushort i = 0; i < RemColumn; i++)
                {
                    // Only the RemColumn value cells of the last row are parsed, so its empty
                    // cells never reach float.Parse.
                    Dev_Con_Info.Dev_Par.Coe[FullRows * TableColumns + i] = 
                        float.Parse(UserDataView.Rows[FullRows].Cells[i * 2 + 1].Value.ToString());
                }
            }
            catch
            {
                // No export on failure; Coe entries already parsed in the loop are overwritten by
                // the re-import.
                InteractionFile.ImportUserData();
                MessageBox.Show("数据无效，请重新输入！");
                return;
            }
            // Reached only when every value cell parsed.
            InteractionFile.ExportUserData();
        }

        private void IniRead_Click(object sender, EventArgs e)
        {
            // The flag keeps a second Notepad from being started on the same file while one is
            // open.
            if (Panel_Status.UserDataIniFlag == false)
            {
                // File name is directory + base name + device number + extension, so each DevNum
                // has its own parameter file.
                string path = FileConfig.FileDir + FileConfig.UserDataConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
                Process proc = new Process();
                string exeName = "notepad.exe";
                // Shell execution must be off for standard output to be redirected.
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.FileName = exeName;
                proc.StartInfo.CreateNoWindow = true;
                // Without EnableRaisingEvents the Exited handler never fires and the flag stays
                // set.
                proc.EnableRaisingEvents = true;
                proc.Exited += new EventHandler(Ini_proc_Exited);
                // Quotes keep a path with spaces as one argument.
                proc.StartInfo.Arguments = "\"" + path + "\"";//this is argument
                proc.Start();
                Panel_Status.UserDataIniFlag = true;
            }
            else MessageBox.Show("已打开该文件！");
        }

        /// <summary>
        /// The file is re-imported after Notepad closes so that edits made there reach Coe. Without
        /// a SynchronizingObject, this handler runs on a thread-pool thread, so the import and the
        /// grid's refill run on the UI thread, as Imp does; once the window is closed only Coe
        /// is reloaded.
        /// </summary>
        private void Ini_proc_Exited(object sender, EventArgs e)
        {
            try
            {
                BeginInvoke(new EventHandler(RefreshButton_Click), sender, e);
            }
            catch (InvalidOperationException)
            {
                InteractionFile.ImportUserData();
            }
            // Cleared after exit, so the INI button can open the file again.
            Panel_Status.UserDataIniFlag = false;
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Importing here picks up changes made to the file outside the grid and drops unsaved
            // edits in the grid.
            InteractionFile.ImportUserData();

            ushort Num = Dev_Con_Info.Dev_Par.PAR_NUM;
            ushort TableColumns = 3; //表格列数
            ushort cnt = 0; //实际读参指针
            ushort FullRows = (ushort)(Num / TableColumns);//所需行数
            ushort RemColumn = (ushort)(Num % TableColumns);//最后一行参数个数
            // Rows are cleared first because this can run many times; Load fills an empty grid and
            // has no such step.
            UserDataView.Rows.Clear();
            for (ushort i = 0; i < FullRows; i++)
            {
                UserDataView.Rows.Add();
                UserDataView.Rows[cnt].Cells[0].Value = Dev_Con_Info.Dev_Par.CoeStr[i * TableColumns ];
                UserDataView.Rows[cnt].Cells[1].Value = Dev_Con_Info.Dev_Par.Coe[i * TableColumns ];
                UserDataView.Rows[cnt].Cells[2].Value = Dev_Con_Info.Dev_Par.CoeStr[i * TableColumns  + 1];
                UserDataView.Rows[cnt].Cells[3].Value = Dev_Con_Info.Dev_Par.Coe[i * TableColumns  + 1];
                UserDataView.Rows[cnt].Cells[4].Value = Dev_Con_Info.Dev_Par.CoeStr[i * TableColumns  + 2];
                UserDataView.Rows[cnt].Cells[5].Value = Dev_Con_Info.Dev_Par.Coe[i * TableColumns + 2];
                cnt++;
            }
            if (RemColumn != 0)
            {
                UserDataView.Rows.Add();
                for (ushort j = 0; j < RemColumn; j++)
                {
                    UserDataView.Rows[cnt].Cells[j * 2 ].Value = Dev_Con_Info.Dev_Par.CoeStr[FullRows * TableColumns + j];
                    UserDataView.Rows[cnt].Cells[j * 2 + 1].Value = Dev_Con_Info.Dev_Par.Coe[FullRows * TableColumns + j];
                }
            }
        }

        private void SendData_Click(object sender, EventArgs e)
        {
            LoadSysConToSerial();
            // Set after each send attempt, whether or not the frame was written.
            Define.CommandInfo.CommandWaitAnswer = true;

        }

        private void LoadSysConToSerial()
        {
            if (Define.SerialConnectFlag)
            {
                byte[] buffer = new byte[200];    //定义发送帧
                float[] FloatPar = new float[100];

                ushort i = 0, j = 0;
                byte checksum = 0;
                // With Num 1 the frame carries Coe[0] to Coe[PAR_NUM - 1], one float each.
                ushort Num = 1;
                ushort ParNum = Dev_Con_Info.Dev_Par.PAR_NUM;
                buffer[0] = 0x55;//帧头
                i++;
                buffer[1] = 0x31;//帧信息FUNCODE
                i++;
                buffer[2] = 1;//通道号
                i++;
                // Placeholder length bytes, overwritten below once the payload size is known.
                buffer[i] = Convert.ToByte(i);//帧长度，取实时值
                i++;
                buffer[i] = Convert.ToByte(i);
                i++;

                byte[] buff;
                for (int m = 0; m < Num * ParNum; m++)
                {
                    FloatPar[j] = Dev_Con_Info.Dev_Par.Coe[m];
                    j++;
                }
                //j为发送浮点数的个数
                buff = new byte[4];
                for (int cnt = 0; cnt < j; cnt++)
                {
                    buff = BitConverter.GetBytes(FloatPar[cnt]);//单精度浮点型转成4个字节
                    buffer[i] = buff[0];
                    i++;
                    buffer[i] = buff[1];
                    i++;
                    buffer[i] = buff[2];
                    i++;
                    buffer[i] = buff[3];
                    i++;
                }

                // Length includes the checksum: PAR_NUM 7 gives i = 5 + 28 = 33, so byte 4 is 34
                // and 34 bytes are written.
                buffer[3] = Convert.ToByte((i + 1) >> 8);//帧长度为高字节现在肯定是00
                buffer[4] = Convert.ToByte((i + 1) % 256);//帧长度为低字节
                // Sum of every preceding byte, length included, kept modulo 256 by the byte type.
                for (int m = 0; m < i; m++)
                    checksum += buffer[m];
                buffer[i] = (checksum);
                i++;

                try
                {
                    // A closed port shows one message, an exception during Write another;
                    // SerialConnectFlag false shows a third.
                    if (ELVALIOForm.MSerialPort1.IsOpen)
                    {
                        ELVALIOForm.MSerialPort1.Write(buffer, 0, i);
                    }
                    else { MessageBox.Show("请打开串口1！"); }
                }
                catch { MessageBox.Show("发送失败，请重新发送！"); }
            }
            else { MessageBox.Show("请打开串口2！"); }
        }
    }
}
