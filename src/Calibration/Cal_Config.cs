/*
 * Edits and transmits a device's system configuration and calibration coefficients from a two-tab
 * window. On the first tab, UpdataFormData copies the static DevPro fields into the combo boxes,
 * and ReadFormData and the TextUpdate handlers copy edits back; Cal_File saves these values to
 * disk or reloads them. On the second tab, LoadCalInfo fits coefficients from the DevError sample
 * arrays into DevInfo, ExportCalFile copies the stored files to a folder, and the coefficients are
 * streamed to the device through the main form's MSerialPort1. Every packet uses the same frame:
 * 0x55, a command byte, a strategy byte, a two-byte length (low byte first) that counts the whole
 * packet including the checksum, the payload, and a final byte holding the sum of all earlier
 * bytes within one byte. The system packet goes out at once on a click, while calibration packets
 * are paced by CalTimer at one per tick.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Data;

namespace FenraLio.Calibration
{
    /// <summary>
    /// One window of this type reads and writes static state in DevPro, DevInfo, DevError and
    /// Dev_Model_Mes, so every open instance sees the same values. Only the main-form reference and
    /// the controls belong to the instance.
    /// </summary>
    public class Cal_Config : Form
    {
        /// <summary>
        /// The owning main form, kept for its MSerialPort1. Every packet builder in this class
        /// writes through that port.
        /// </summary>
        private ELVALIO_MainForm ELVALIOForm;
        /// <summary>
        /// Owns CalTimer, so Dispose stops and releases the timer together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button SysConfigCancel;
        /// <summary>
        /// Stays disabled from construction until SendCalConFile_Click enables it. CalTimerTick
        /// then disables it again after two full passes.
        /// </summary>
        private System.Windows.Forms.Timer CalTimer;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ComboBox OutputModeBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button OpenSysConFile;
        private System.Windows.Forms.Button SendSysConFile;
        private System.Windows.Forms.ComboBox DevBaudBox;
        private System.Windows.Forms.ComboBox DevSpsBox;
        private System.Windows.Forms.ComboBox DevIntCBox;
        public System.Windows.Forms.ComboBox DevChNumBox;
        private System.Windows.Forms.ComboBox DevModeBox;
        private System.Windows.Forms.ComboBox RunModeBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button ChConfig;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button SysConFileOk;
        private System.Windows.Forms.Button SaveSysConFile;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabControl CalConTabControl;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button OpenCoeRC;
        private System.Windows.Forms.Button OpenCoeTempNull;
        private System.Windows.Forms.Button OpenCoeLinear;
        private System.Windows.Forms.Button LoadCalInfo;
        private System.Windows.Forms.Button SendCalConFile;
        private System.Windows.Forms.Button ExportCalFile;
        private System.Windows.Forms.Button LoadResInfo;
        /// <summary>
        /// Created together with the form, and replaced in ChConfig_Click only after the user has
        /// closed it, since a closed Form is disposed and cannot be shown again.
        /// </summary>
        private Calibration.DevChConfig DevChConForm = new Calibration.DevChConfig();

        public Cal_Config(ELVALIO_MainForm ELVALIOForm)
        {
            InitializeComponent();
            this.ELVALIOForm = ELVALIOForm;
            // This is set after InitializeComponent because the timer object is created there. At
            // 20 ms per tick, the two-pass calibration send lasts about 43 ticks.
            CalTimer.Interval = 20;

        }
        /// <summary>
        /// Appends every entry of the DevPro string tables to the matching combo box. Items.Add
        /// does not clear the list, so a second call would list every option twice. Cal_Config_Load
        /// calls it once, before any box text is set.
        /// </summary>
        public void Init_WindowForm()
        {
            for (short i = 0; i < DevPro.RunModeStr.Length; i++)
            {
                RunModeBox.Items.Add(DevPro.RunModeStr[i]);
            }
            for (short i = 0; i < DevPro.DevModeStr.Length; i++)
            {
                DevModeBox.Items.Add(DevPro.DevModeStr[i]);
            }
            for (short i = 0; i < DevPro.DevBaudStr.Length; i++)
            {
                DevBaudBox.Items.Add(DevPro.DevBaudStr[i]);
            }
            for (short i = 0; i < DevPro.OutputModeStr.Length; i++)
            {
                OutputModeBox.Items.Add(DevPro.OutputModeStr[i]);
            }
            for (short i = 0; i < DevPro.DevChNumStr.Length; i++)
            {
                DevChNumBox.Items.Add(DevPro.DevChNumStr[i]);
            }
            for (short i = 0; i < DevPro.DevSpsStr.Length; i++)
            {
                DevSpsBox.Items.Add(DevPro.DevSpsStr[i]);
            }
            for (short i = 0; i < DevPro.DevIntCStr.Length; i++)
            {
                DevIntCBox.Items.Add(DevPro.DevIntCStr[i]);
            }
        }

        private void OpenSysConFile_Click(object sender, EventArgs e)
        {
            // ReadFormData and then ExportSysData run first, so the file opened in the editor
            // shows what is on screen now rather than the last saved state.
            ReadFormData();
            Calibration.Cal_File.ExportSysData();
            // This path must match the file that ExportSysData writes, because notepad is opened
            // on exactly this name.
            string FileName = FileConfig.FileDir + FileConfig.DevSysConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            Process ini_proc = new Process();
            string AppName = "notepad.exe";
            // Redirecting output requires UseShellExecute to be false. Exited is raised only
            // because EnableRaisingEvents is set before Start.
            ini_proc.StartInfo.UseShellExecute = false;
            ini_proc.StartInfo.RedirectStandardOutput = true;
            ini_proc.StartInfo.FileName = AppName;
            ini_proc.StartInfo.CreateNoWindow = true;
            ini_proc.EnableRaisingEvents = true;
            // Setting SynchronizingObject makes Exited run on the UI thread, so the reload can
            // update the combo boxes directly.
            ini_proc.SynchronizingObject = this;
            ini_proc.Exited += new EventHandler(Ini_proc_Exited);
            ini_proc.StartInfo.Arguments = FileName;
            // Start returns right away and does not wait for the editor. The form stays usable
            // while notepad is open, and the reload happens later in Ini_proc_Exited.
            ini_proc.Start();
        }
        /// <summary>
        /// Once the editor closes, the file is read back into the form, so edits made in notepad
        /// take effect without another click.
        /// </summary>
        private void Ini_proc_Exited(object sender, EventArgs e)
        {

            // If the file was changed in the editor, ImportSysData loads those values into DevPro
            // before UpdataFormData shows them. If it was not changed, the form simply shows the
            // values that were exported before notepad opened.
            Calibration.Cal_File.ImportSysData();
            UpdataFormData();
            return;
        }

        /// <summary>
        /// Shows the DevPro values in the boxes. Every field except the channel count comes from
        /// DevPro. Setting Text from code does not raise TextUpdate, so this method does not write
        /// the values back through the handlers.
        /// </summary>
        public void UpdataFormData()
        {
            // RunMode and DevMode are stored 1-based, while OutputMode is stored 0-based. Any
            // value outside the string tables makes this throw IndexOutOfRangeException.
            RunModeBox.Text = DevPro.RunModeStr[DevPro.RunMode - 1];
            DevModeBox.Text = DevPro.DevModeStr[DevPro.DevMode - 1];
            // The channel count is read as text from the system file through DevSysRead, with "16"
            // as its second argument, and not from DevPro.DevChNum. This box can therefore differ
            // from DevPro.DevChNum until ReadFormData or DCTextCh copies it back.
            DevChNumBox.Text = Calibration.Cal_File.DevSysRead("UART1_Ch_Num", "16");
            DevBaudBox.Text = DevPro.DevBaud.ToString();
            OutputModeBox.Text = DevPro.OutputModeStr[DevPro.OutputMode];
            DevSpsBox.Text = DevPro.DataSPS.ToString();
            DevIntCBox.Text = DevPro.IntegralC.ToString();
        }
        /// <summary>
        /// Combo text is matched against the string tables. A mode whose text matches no entry
        /// keeps its previous value. Any parse failure stops the assignments that follow and only
        /// shows the message.
        /// </summary>
        public void ReadFormData()
        {
            try
            {
                // Every entry is compared and the loop does not stop at a match, so if a table
                // held the same text twice, the later index would win. For example, a box showing
                // the second entry of RunModeStr sets RunMode to 2.
                for (short i = 0; i < DevPro.RunModeStr.Length; i++)
                {
                    if (DevPro.RunModeStr[i] == RunModeBox.Text)
                    {
                        DevPro.RunMode = Convert.ToInt16(i + 1);
                    }
                }
                for (short i = 0; i < DevPro.DevModeStr.Length; i++)
                {
                    if (DevPro.DevModeStr[i] == DevModeBox.Text)
                    {
                        DevPro.DevMode = Convert.ToInt16(i + 1);
                    }
                }
                // The sample rate and integral coefficient must fit in Int16 and the baud rate in
                // Int32.
                DevPro.DataSPS = Int16.Parse(DevSpsBox.Text);
                DevPro.DevBaud = Int32.Parse(DevBaudBox.Text);
                for (short i = 0; i < DevPro.OutputModeStr.Length; i++)
                {
                    if (DevPro.OutputModeStr[i] == OutputModeBox.Text)
                    {
                        // The stored output mode is the table index itself, with no +1 offset,
                        // which matches the unshifted index UpdataFormData uses to read
                        // OutputModeStr.
                        DevPro.OutputMode = Convert.ToInt16(i);
                    }
                }
                DevPro.IntegralC = Int16.Parse(DevIntCBox.Text);
                // DevChNum also sets how many channel-name bytes LoadSysConToSerial adds to the
                // system packet.
                DevPro.DevChNum = Int16.Parse(DevChNumBox.Text);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("已恢复默认参数值！");
            }
            return;

        }


        private void ChConfig_Click(object sender, EventArgs e)
        {
            // ReadFormData runs first, so the channel window opens with DevChNum and the other
            // DevPro fields matching what is on screen.
            ReadFormData();
            // The channel form is recreated only when it has been closed, so repeated clicks reuse
            // one window.
            if (DevChConForm == null || DevChConForm.IsDisposed)
            {
                DevChConForm = new Calibration.DevChConfig();
            }
            DevChConForm.Show();
        }

        /// <summary>
        /// The option lists must be filled before UpdataFormData sets the box text from the string
        /// tables.
        /// </summary>
        private void Cal_Config_Load(object sender, EventArgs e)
        {
            // CalConfigFlag is set here and cleared in CalConfigClose, so it is true for as long
            // as this window is loaded.
            Init_WindowForm();
            Define.WindowStatus.CalConfigFlag = true;

            // ImportSysData runs before UpdataFormData so the boxes show the stored file rather
            // than whatever DevPro held before the window opened.
            Calibration.Cal_File.ImportSysData();
            UpdataFormData();
            return;
        }

        private void SaveSysConFile_Click(object sender, EventArgs e)
        {
            // ReadFormData and ExportSysData are the same two steps SysConFileOk_Click runs, so
            // both buttons write the file from the current screen values.
            ReadFormData();
            Calibration.Cal_File.ExportSysData();
        }

        /// <summary>
        /// This fires on typed edits only, through TextUpdate. Text that is not a number yet (an
        /// emptied box, a half-typed entry) keeps the previous value.
        /// </summary>
        private void DCTextCh(object sender, EventArgs e)
        {
            if (Int16.TryParse(DevChNumBox.Text, out short num)) DevPro.DevChNum = num;
        }

        private void RMTextCh(object sender, EventArgs e)
        {
            // The entries are mode names, as in ReadFormData: a typed name sets its mode, other
            // text keeps the previous one.
            int mode = Array.IndexOf(DevPro.RunModeStr, RunModeBox.Text);
            // The stored mode is 1-based, like RunModeStr in UpdataFormData, so table index 0
            // becomes mode 1.
            if (mode >= 0) DevPro.RunMode = (short)(mode + 1);
        }

        private void DMTextCh(object sender, EventArgs e)
        {
            int mode = Array.IndexOf(DevPro.DevModeStr, DevModeBox.Text);
            if (mode >= 0) DevPro.DevMode = (short)(mode + 1);
        }

        private void OMTextCh(object sender, EventArgs e)
        {
            int mode = Array.IndexOf(DevPro.OutputModeStr, OutputModeBox.Text);
            // Unlike the run and device modes, the output mode keeps the 0-based index.
            if (mode >= 0) DevPro.OutputMode = (short)mode;
        }

        private void DSTextCh(object sender, EventArgs e)
        {
            if (Int16.TryParse(DevSpsBox.Text, out short num)) DevPro.DataSPS = num;
        }

        private void DBTextCh(object sender, EventArgs e)
        {
            // The baud rate is parsed as Int32, as in ReadFormData, so a typed value such as
            // 115200 is accepted even though it exceeds Int16.
            if (Int32.TryParse(DevBaudBox.Text, out int num)) DevPro.DevBaud = num;
        }

        private void DITextCh(object sender, EventArgs e)
        {
            if (Int16.TryParse(DevIntCBox.Text, out short num)) DevPro.IntegralC = num;
        }

        /// <summary>
        /// Each click opens a new, separate window. Only the channel window is reused. The title
        /// text comes from ErrorNameStr indexed by the error-type constant.
        /// </summary>
        private void OpenCoeRC_Click(object sender, EventArgs e)
        {
            Calibration.Coe_RC CoeRCForm = new Calibration.Coe_RC();
            CoeRCForm.Text = DevError.ErrorNameStr[DevError.Rough];
            CoeRCForm.Show();
        }

        private void OpenCoeTempNull_Click(object sender, EventArgs e)
        {
            // The temperature-null and scale-factor buttons open the same Coe_Template window
            // type, and the two differ only in the title they are given here.
            Calibration.Coe_Template CoeTNForm = new Calibration.Coe_Template();
            CoeTNForm.Text = DevError.ErrorNameStr[DevError.Temp_Null];
            CoeTNForm.Show();
        }

        private void OpenCoeLinear_Click(object sender, EventArgs e)
        {
            Calibration.Coe_Template CoeLinearForm = new Calibration.Coe_Template();
            CoeLinearForm.Text = DevError.ErrorNameStr[DevError.Scale_Factor];
            CoeLinearForm.Show();
        }

        private void OpenCoeCross_Click(object sender, EventArgs e)
        {
        }

        private void ExportCalFile_Click(object sender, EventArgs e)
        {
            //加载并创建文件夹
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "请选择文件路径";
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                // The device number becomes a subfolder of the chosen path. For example, a chosen
                // folder X and a DevNum of 12 give X\12\.
                FileConfig.ExportFileDir = fbd.SelectedPath + "\\" + DevPro.DevNum.ToString() + "\\";
                MessageBox.Show("已选择文件夹" + FileConfig.ExportFileDir, "选择文件夹提示",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // When the folder dialog is cancelled, the export falls back to a relative folder
                // under the working directory.
                FileConfig.ExportFileDir = ".\\TempFolder\\" + DevPro.DevNum.ToString() + "\\";
                MessageBox.Show("选择默认文件夹", "选择文件夹提示",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // CreateDirectory also creates any missing parent folders, so the fallback TempFolder
            // path works on a first run.
            if (!Directory.Exists(FileConfig.ExportFileDir))
            {
                Directory.CreateDirectory(FileConfig.ExportFileDir);
            }
            // 保存主设备文件
            string ExportFile = FileConfig.DevSysConName + DevPro.DevNum.ToString() + FileConfig.FileStyle;
            string ExportName = FileConfig.ExportFileDir + ExportFile;
            string ImportName = FileConfig.FileDir + ExportFile;
            // Each copy overwrites the destination and reports its own failure, so one missing
            // file does not stop the others from being exported.
            try
            {
                File.Copy(ImportName, ExportName, true);
            }
            catch
            {
                MessageBox.Show("保存" + ExportFile + "出错！");
            }
            //保存标定文件
            ushort devnum = (ushort)DevPro.DevMode;
            if (DevPro.DevMode > 1)
            {
                devnum++;
            }
            // Each block copies six files, one per coefficient name prefix. A DevMode of 2 gives 3
            // blocks, so 18 calibration files are copied alongside the system file.
            for (ushort i = 0; i < devnum; i++)
            {
                //粗补偿数据
                ExportFile = FileConfig.DevRCConName + DevPro.DevNum.ToString() + "_" + i + FileConfig.FileStyle;
                ExportName = FileConfig.ExportFileDir + ExportFile;
                ImportName = FileConfig.FileDir + ExportFile;
                try
                {
                    File.Copy(ImportName, ExportName, true);
                }
                catch
                {
                    MessageBox.Show("保存" + ExportFile + "出错！");
                }
                //零位数据
                ExportFile = FileConfig.DevTNConName + DevPro.DevNum.ToString() + "_" + i + FileConfig.FileStyle;
                ExportName = FileConfig.ExportFileDir + ExportFile;
                ImportName = FileConfig.FileDir + ExportFile;
                try
                {
                    File.Copy(ImportName, ExportName, true);
                }
                catch
                {
                    MessageBox.Show("保存" + ExportFile + "出错！");
                }
                //比例因子数据
                ExportFile = FileConfig.DevSFConName + DevPro.DevNum.ToString() + "_" + i + FileConfig.FileStyle;
                ExportName = FileConfig.ExportFileDir + ExportFile;
                ImportName = FileConfig.FileDir + ExportFile;
                try
                {
                    File.Copy(ImportName, ExportName, true);
                }
                catch
                {
                    MessageBox.Show("保存" + ExportFile + "出错！");
                }
                //交叉耦合数据
                ExportFile = FileConfig.DevCRConName + DevPro.DevNum.ToString() + "_" + i + FileConfig.FileStyle;
                ExportName = FileConfig.ExportFileDir + ExportFile;
                ImportName = FileConfig.FileDir + ExportFile;
                try
                {
                    File.Copy(ImportName, ExportName, true);
                }
                catch
                {
                    MessageBox.Show("保存" + ExportFile + "出错！");
                }
                //温度系数数据
                ExportFile = FileConfig.DevTSConName + DevPro.DevNum.ToString() + "_" + i + FileConfig.FileStyle;
                ExportName = FileConfig.ExportFileDir + ExportFile;
                ImportName = FileConfig.FileDir + ExportFile;
                try
                {
                    File.Copy(ImportName, ExportName, true);
                }
                catch
                {
                    MessageBox.Show("保存" + ExportFile + "出错！");
                }
                //精度
                ExportFile = FileConfig.DevASConName + DevPro.DevNum.ToString() + "_" + i + FileConfig.FileStyle;
                ExportName = FileConfig.ExportFileDir + ExportFile;
                ImportName = FileConfig.FileDir + ExportFile;
                try
                {
                    File.Copy(ImportName, ExportName, true);
                }
                catch
                {
                    MessageBox.Show("保存" + ExportFile + "出错！");
                }

            }

            return;
        }

        /// <summary>
        /// Clears the open-window flag that was set on load, so other code can tell this window is
        /// closed.
        /// </summary>
        private void CalConfigClose(object sender, FormClosingEventArgs e)
        {
            Define.WindowStatus.CalConfigFlag = false;
            // The static FirstResTabPage is reset to true each time this window closes.
            FirstResTabPage = true;
            return;
        }

        private void SysConFileOk_Click(object sender, EventArgs e)
        {
            ReadFormData();
            Calibration.Cal_File.ExportSysData();
        }

        private void SysConfigCancel_Click(object sender, EventArgs e)
        {
            // Close is also called because setting DialogResult closes a form by itself only when
            // the form was shown with ShowDialog.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Fits the calibration curve for one entry Num of one error type. The x and y arrays are
        /// 100 elements long, so Sub_Num must not exceed 100. Results are read by the LMS_A, LMS_B
        /// and LMS_C indexes of the fit output.
        /// </summary>
        private void Caculate_CalData(ushort Error_Type, ushort Num)
        {
            // The x and y arrays are reused for each fit. Only the first Sub_Num elements are
            // refilled, and that same count is passed to Polifit_Data with them.
            float[] x = new float[100];
            float[] y = new float[100];
            float[] Result = new float[3];
            if (Error_Type == DevError.Cross_Couple)
            {
                // Cross coupling keeps two separate fits per entry, one for each of sub-series 0
                // and 1.
                for (ushort i = 0; i < 2; i++)
                {
                    // Sub_Num, x_Data and y_Data are indexed as [entry, error type, sub-series],
                    // plus a sample index for the data arrays. Cross coupling reads sub-series 0
                    // and 1, and every other type reads only sub-series 0.
                    for (ushort k = 0; k < DevError.Sub_Num[Num, Error_Type, i]; k++)
                    {
                        x[k] = DevError.x_Data[Num, Error_Type, i, k];
                        y[k] = DevError.y_Data[Num, Error_Type, i, k];
                    }
                    Result = Caculate.Matrix_Fun.Polifit_Data(x, y, DevError.Sub_Num[Num, Error_Type, i]);
                    // CR stores the coefficients as [entry, sub-series, coefficient]. Slots 0, 1
                    // and 2 take the LMS_A, LMS_B and LMS_C results, which is the order
                    // LoadCalToSerial reads them back in.
                    DevInfo.CR[Num, i, 0] = Result[DevInfo.DevValPro.LMS_A];
                    DevInfo.CR[Num, i, 1] = Result[DevInfo.DevValPro.LMS_B];
                    DevInfo.CR[Num, i, 2] = Result[DevInfo.DevValPro.LMS_C];
                }
            }
            else
            {
                if (Error_Type == DevError.Rough)
                {
                }
                else
                {
                    for (ushort k = 0; k < DevError.Sub_Num[Num, Error_Type, 0]; k++)
                    {
                        x[k] = DevError.x_Data[Num, Error_Type, 0, k];
                        y[k] = DevError.y_Data[Num, Error_Type, 0, k];
                    }
                    Result = Caculate.Matrix_Fun.Polifit_Data(x, y, DevError.Sub_Num[Num, Error_Type, 0]);
                    switch (Error_Type)
                    {
                        case DevError.Temp_Null:

                            // TN, SF and TSF share the layout [entry, coefficient].
                            // LoadCalToSerial later reads them with the LMS_A, LMS_B and LMS_C
                            // indexes.
                            DevInfo.TN[Num, 0] = Result[DevInfo.DevValPro.LMS_A];
                            DevInfo.TN[Num, 1] = Result[DevInfo.DevValPro.LMS_B];
                            DevInfo.TN[Num, 2] = Result[DevInfo.DevValPro.LMS_C];
                            break;
                        case DevError.Scale_Factor:
                            DevInfo.SF[Num, 0] = Result[DevInfo.DevValPro.LMS_A];
                            DevInfo.SF[Num, 1] = Result[DevInfo.DevValPro.LMS_B];
                            DevInfo.SF[Num, 2] = Result[DevInfo.DevValPro.LMS_C];
                            break;
                        case DevError.Temp_SF:
                            DevInfo.TSF[Num, 0] = Result[DevInfo.DevValPro.LMS_A];
                            DevInfo.TSF[Num, 1] = Result[DevInfo.DevValPro.LMS_B];
                            DevInfo.TSF[Num, 2] = Result[DevInfo.DevValPro.LMS_C];
                            break;
                        case DevError.Overall_Accuracy:
                            break;
                    }
                }
            }
            return;
        }
        private void LoadCalInfo_Click(object sender, EventArgs e)
        {
            // All five coefficient files are imported before the fitting loop starts.
            // Caculate_CalData then writes into the same DevInfo arrays.
            Calibration.Cal_File.ImportRCData();
            Calibration.Cal_File.ImportCRData();
            Calibration.Cal_File.ImportSFData();
            Calibration.Cal_File.ImportTNData();
            Calibration.Cal_File.ImportTSData();
            // The number of blocks to fit is DevMode, plus one extra when DevMode is greater than
            // 1. For example, DevMode 1 gives 1 block and DevMode 2 gives 3. Every block covers
            // SIGLE_DEVICE entries.
            for (ushort k = 0; k < DevError.ERROR_NUM; k++)
            {
                ushort devnum = (ushort)DevPro.DevMode;
                if (DevPro.DevMode > 1)
                {
                    devnum++;
                }
                for (ushort j = 0; j < devnum; j++)
                {
                    for (ushort i = 0; i < DevInfo.DevValPro.SIGLE_DEVICE; i++)
                    {
                        // Entries are numbered globally across blocks. With a SIGLE_DEVICE of 9,
                        // block j = 1 and entry i = 2 give Num 11.
                        Caculate_CalData(k, (ushort)(j * DevInfo.DevValPro.SIGLE_DEVICE + i));
                    }
                }
            }
            // The success message appears even when some blocks fitted nothing, because none of
            // the calls above report failure.
            MessageBox.Show("装载数据成功！");
        }
        /// <summary>
        /// Sends the system configuration from the current DevPro values. It does not call
        /// ReadFormData, so a typed box value reaches the packet only through its TextUpdate
        /// handler.
        /// </summary>
        private void LoadSysConToSerial()
        {
            // When the port is not connected, nothing is sent and no message is shown.
            if (Define.SerialConnectFlag == true)
            {
                // A 200-byte buffer holds the fixed fields plus one byte per channel, so DevChNum
                // has to stay well under about 170 for the packet to fit.
                byte[] Read_Buffer = new byte[200];
                float[] Buffer1 = new float[100];
                ushort Read_Num = 0;
                ushort Buffer_Num = 0;
                byte SUMCheck = 0;
                //配置包
                Read_Buffer[0] = 0X55;
                Read_Num++;
                Read_Buffer[1] = 0XAA;                    //命令
                Read_Num++;
                Read_Buffer[2] = 0X01;                    //策略号
                Read_Num++;
                // This byte and the next are placeholders that reserve room for the 16-bit length.
                // Their real values are written once the packet is complete.
                Read_Buffer[Read_Num] = Convert.ToByte(Read_Num);      //长度
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(Read_Num);      //长度
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(DevPro.RunMode);
                Read_Num++;
                //采样率等
                Buffer1[Buffer_Num] = DevPro.DataSPS;
                Buffer_Num++;
                Buffer1[Buffer_Num] = DevPro.DevBaud;
                Buffer_Num++;
                Buffer1[Buffer_Num] = DevPro.IntegralC;
                Buffer_Num++;
                byte[] buffer;
                buffer = new byte[4];       //重新分配内存，值清零
                for (ushort i = 0; i < Buffer_Num; i++)
                {
                    // Each float goes on the wire as its 4 raw IEEE-754 bytes in the order
                    // BitConverter produces them. On x86 that is little-endian, so 1.0f is sent as
                    // 00 00 80 3F.
                    buffer = BitConverter.GetBytes(Buffer1[i]);
                    Read_Buffer[Read_Num] = buffer[0];
                    Read_Num++;
                    Read_Buffer[Read_Num] = buffer[1];
                    Read_Num++;
                    Read_Buffer[Read_Num] = buffer[2];
                    Read_Num++;
                    Read_Buffer[Read_Num] = buffer[3];
                    Read_Num++;
                }
                //设备号及输出相关
                Read_Buffer[Read_Num] = Convert.ToByte(DevPro.DevMode);
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(DevPro.OutputMode);
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(DevPro.DevChNum);
                Read_Num++;
                // One byte is sent per channel name, so DevChNum entries of DevChName must exist
                // and each must fit in 0..255, or Convert.ToByte throws outside the try block
                // below.
                for (ushort i = 0; i < DevPro.DevChNum; i++)
                {
                    Read_Buffer[Read_Num] = Convert.ToByte(DevPro.DevChName[i]);
                    Read_Num++;
                }
                //时间
                DateTime dt = DateTime.Now;
                // The year is sent as an offset from 2000 in a single byte, for example 2024 is
                // sent as 24. Minute is the finest time field; no seconds are sent.
                Read_Buffer[Read_Num] = Convert.ToByte(dt.Year - 2000);
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(dt.Month);
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(dt.Date.Day);
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(dt.Hour);
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(dt.Minute);
                Read_Num++;
                //器件编号
                Read_Buffer[Read_Num] = Convert.ToByte(DevPro.DevNum % 256);
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(DevPro.DevNum / 256);
                Read_Num++;
                //写配置信息
                Read_Buffer[Read_Num] = 1;
                Read_Num++;
                //计算长度
                Read_Buffer[3] = Convert.ToByte((Read_Num + 1) % 256);      //长度
                Read_Buffer[4] = Convert.ToByte((Read_Num + 1) >> 8);      //长度
                //计算累加和
                for (int i = 0; i < Read_Num; i++)
                {
                    // Adding to a byte with += wraps silently modulo 256, so this gives the same
                    // result as the explicit % 256 used in the other packet builders.
                    SUMCheck += Read_Buffer[i];
                }


                // The checksum is placed right after the payload and counted in Read_Num, so the
                // packet's final size equals the length field.
                Read_Buffer[Read_Num] = SUMCheck;
                Read_Num++;

                try
                {
                    // Only the first Read_Num bytes of the buffer are written, not the whole
                    // array. A write failure shows a message and nothing is retried.
                    ELVALIOForm.MSerialPort1.Write(Read_Buffer, 0, Read_Num);     //发送策略数据
                }
                catch
                {
                    MessageBox.Show("发送失败，请重新发送！");
                }
            }
        }

        /// <summary>
        /// Builds and sends one calibration packet for one error type and one block Num, taking the
        /// coefficients of that block's SIGLE_DEVICE entries from DevInfo.
        /// </summary>
        private void LoadCalToSerial(ushort Error_Type, ushort Num)
        {
            if (Define.SerialConnectFlag == true)
            {
                byte[] Read_Buffer = new byte[1024];

                ushort Read_Num = 0;
                ushort Buffer_Num = 0;
                byte SUMCheck = 0;
                float[] Buffer1 = new float[1024];
                ushort Coe_Num = 0;
                //校准参数
                Read_Buffer[0] = 0X55;
                Read_Num++;
                // The command byte packs the error type into the high nibble and the block number
                // into the low nibble, both counted from 1. Error_Type 2 with Num 1 gives (3 << 4)
                // + 2 = 0x32. Convert.ToByte throws OverflowException once the sum passes 255, so
                // Error_Type must stay at 14 or below and Num at 15 or below.
                byte Operation = Convert.ToByte(((Error_Type + 1) << 4) + (Num + 1));
                Read_Buffer[Read_Num] = Operation;                    //命令
                Read_Num++;
                Read_Buffer[Read_Num] = 0X02;                    //策略号
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(Read_Num);      //长度
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(Read_Num);      //长度
                Read_Num++;
                //按3轴存储的临时缓存
                for (ushort i = 0; i < DevInfo.DevValPro.SIGLE_DEVICE; i++)
                {
                    switch (Error_Type)
                    {
                        case DevError.Rough:
                            // Coefficients are gathered per block: entry i of block Num comes from
                            // global index i + Num * SIGLE_DEVICE, laid out with 2, 3 or 6
                            // consecutive slots per entry.
                            Dev_Model_Mes.Buffer[Error_Type, Num, 2 * i] = DevInfo.RC_Null[i + Num * DevInfo.DevValPro.SIGLE_DEVICE];
                            Dev_Model_Mes.Buffer[Error_Type, Num, 2 * i + 1] = DevInfo.RC_SF[i + Num * DevInfo.DevValPro.SIGLE_DEVICE];
                            break;
                        case DevError.Temp_Null:
                            Dev_Model_Mes.Buffer[Error_Type, Num, 3 * i] = DevInfo.TN[i + Num * DevInfo.DevValPro.SIGLE_DEVICE, DevInfo.DevValPro.LMS_A];
                            Dev_Model_Mes.Buffer[Error_Type, Num, 3 * i + 1] = DevInfo.TN[i + Num * DevInfo.DevValPro.SIGLE_DEVICE, DevInfo.DevValPro.LMS_B];
                            Dev_Model_Mes.Buffer[Error_Type, Num, 3 * i + 2] = DevInfo.TN[i + Num * DevInfo.DevValPro.SIGLE_DEVICE, DevInfo.DevValPro.LMS_C];
                            break;
                        case DevError.Scale_Factor:
                            Dev_Model_Mes.Buffer[Error_Type, Num, 3 * i] = DevInfo.SF[i + Num * DevInfo.DevValPro.SIGLE_DEVICE, DevInfo.DevValPro.LMS_A];
                            Dev_Model_Mes.Buffer[Error_Type, Num, 3 * i + 1] = DevInfo.SF[i + Num * DevInfo.DevValPro.SIGLE_DEVICE, DevInfo.DevValPro.LMS_B];
                            Dev_Model_Mes.Buffer[Error_Type, Num, 3 * i + 2] = DevInfo.SF[i + Num * DevInfo.DevValPro.SIGLE_DEVICE, DevInfo.DevValPro.LMS_C];
                            break;
                        case DevError.Temp_SF:
                            Dev_Model_Mes.Buffer[Error_Type, Num, 3 * i] = DevInfo.TSF[i + Num * DevInfo.DevValPro.SIGLE_DEVICE, DevInfo.DevValPro.LMS_A];
                            Dev_Model_Mes.Buffer[Error_Type, Num, 3 * i + 1] = DevInfo.TSF[i + Num * DevInfo.DevValPro.SIGLE_DEVICE, DevInfo.DevValPro.LMS_B];
                            Dev_Model_Mes.Buffer[Error_Type, Num, 3 * i + 2] = DevInfo.TSF[i + Num * DevInfo.DevValPro.SIGLE_DEVICE, DevInfo.DevValPro.LMS_C];
                            break;
                        case DevError.Cross_Couple:
                            Dev_Model_Mes.Buffer[Error_Type, Num, 6 * i] = DevInfo.CR[i + Num * DevInfo.DevValPro.SIGLE_DEVICE, 0, DevInfo.DevValPro.LMS_A];
                            Dev_Model_Mes.Buffer[Error_Type, Num, 6 * i + 1] = DevInfo.CR[i + Num * DevInfo.DevValPro.SIGLE_DEVICE, 0, DevInfo.DevValPro.LMS_B];
                            Dev_Model_Mes.Buffer[Error_Type, Num, 6 * i + 2] = DevInfo.CR[i + Num * DevInfo.DevValPro.SIGLE_DEVICE, 0, DevInfo.DevValPro.LMS_C];
                            Dev_Model_Mes.Buffer[Error_Type, Num, 6 * i + 3] = DevInfo.CR[i + Num * DevInfo.DevValPro.SIGLE_DEVICE, 1, DevInfo.DevValPro.LMS_A];
                            Dev_Model_Mes.Buffer[Error_Type, Num, 6 * i + 4] = DevInfo.CR[i + Num * DevInfo.DevValPro.SIGLE_DEVICE, 1, DevInfo.DevValPro.LMS_B];
                            Dev_Model_Mes.Buffer[Error_Type, Num, 6 * i + 5] = DevInfo.CR[i + Num * DevInfo.DevValPro.SIGLE_DEVICE, 1, DevInfo.DevValPro.LMS_C];
                            break;
                    }
                }
                switch (Error_Type)
                {
                    case DevError.Rough:
                        // The float count per error type is SIGLE_DEVICE times the coefficients
                        // per axis: 2 for Rough, 3 for the fitted types and 6 for Cross_Couple.
                        // The values 18, 27 and 54 therefore match a SIGLE_DEVICE of 9. If
                        // SIGLE_DEVICE changes, these counts must change with it.
                        Coe_Num = 18;
                        break;
                    case DevError.Temp_Null:
                        Coe_Num = 27;
                        break;
                    case DevError.Scale_Factor:
                        Coe_Num = 27;
                        break;
                    case DevError.Temp_SF:
                        Coe_Num = 27;
                        break;
                    case DevError.Cross_Couple:
                        Coe_Num = 54;
                        break;
                }
                // If Error_Type matches none of the five cases, Coe_Num stays 0 and the packet
                // carries only the header and checksum.
                for (ushort i = 0; i < Coe_Num; i++)
                {
                    Buffer1[Buffer_Num] = Dev_Model_Mes.Buffer[Error_Type, Num, i];
                    Buffer_Num++;
                }
                byte[] buffer = new byte[4];
                for (int i = 0; i < Buffer_Num; i++)
                {
                    buffer = BitConverter.GetBytes(Buffer1[i]);
                    for (ushort k = 0; k < 4; k++)
                    {
                        // A byte can never exceed 255, so this branch never runs.
                        if (buffer[k] > 255)
                        {
                            buffer[k] = 0;
                        }
                    }
                    Read_Buffer[Read_Num] = buffer[0];
                    Read_Num++;
                    Read_Buffer[Read_Num] = buffer[1];
                    Read_Num++;
                    Read_Buffer[Read_Num] = buffer[2];
                    Read_Num++;
                    Read_Buffer[Read_Num] = buffer[3];
                    Read_Num++;
                }
                // For Cross_Couple, 54 floats give 5 + 216 = 221 bytes before the checksum, so the
                // length is 222, sent as 222 and then 0. For Rough it is 5 + 72 + 1 = 78.
                Read_Buffer[3] = Convert.ToByte((Read_Num + 1) % 256);      //长度
                Read_Buffer[4] = Convert.ToByte((Read_Num + 1) >> 8);      //长度
                for (int i = 0; i < Read_Num; i++)
                {
                    // The % 256 keeps the value inside a byte, so Convert.ToByte cannot overflow
                    // here.
                    SUMCheck = Convert.ToByte((SUMCheck + Read_Buffer[i]) % 256);
                }
                Read_Buffer[Read_Num] = SUMCheck;
                Read_Num++;
                try
                {
                    ELVALIOForm.MSerialPort1.Write(Read_Buffer, 0, Read_Num);     //发送策略数据
                }
                catch
                {
                    MessageBox.Show("发送标定数据失败，请重新发送！");
                }
            }
        }
        /// <summary>
        /// Sends a packet with command 0x71 that carries six floats. The frame is 5 header bytes,
        /// 24 payload bytes and the checksum, so the length field is 30.
        /// </summary>
        private void LoadInitAlignToSerial()
        {
            if (Define.SerialConnectFlag == true)
            {
                byte[] Read_Buffer = new byte[500];

                ushort Read_Num = 0;
                ushort Buffer_Num = 0;
                // A fresh SUMCheck starting at 0 in each builder means each packet's checksum
                // depends only on its own bytes.
                byte SUMCheck = 0;
                float[] Buffer1 = new float[1024];
                Read_Buffer[0] = 0X55;
                Read_Num++;
                Read_Buffer[Read_Num] = 0X71;                    //命令
                Read_Num++;
                Read_Buffer[Read_Num] = 0X01;                    //策略号
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(Read_Num);      //长度
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(Read_Num);      //长度
                Read_Num++;
                // The six float values 1.0 through 6.0 are fixed, so this packet always carries
                // the same payload.
                Buffer1[Buffer_Num] = 1.0f;
                Buffer_Num++;
                Buffer1[Buffer_Num] = 2.0f;
                Buffer_Num++;
                Buffer1[Buffer_Num] = 3.0f;
                Buffer_Num++;
                Buffer1[Buffer_Num] = 4.0f;
                Buffer_Num++;
                Buffer1[Buffer_Num] = 5.0f;
                Buffer_Num++;
                Buffer1[Buffer_Num] = 6.0f;
                Buffer_Num++;
                byte[] buffer;
                buffer = new byte[4];       //重新分配内存，值清零
                for (int i = 0; i < Buffer_Num; i++)
                {
                    buffer = BitConverter.GetBytes(Buffer1[i]);
                    Read_Buffer[Read_Num] = buffer[0];
                    Read_Num++;
                    Read_Buffer[Read_Num] = buffer[1];
                    Read_Num++;
                    Read_Buffer[Read_Num] = buffer[2];
                    Read_Num++;
                    Read_Buffer[Read_Num] = buffer[3];
                    Read_Num++;
                }
                Read_Buffer[3] = Convert.ToByte((Read_Num + 1) % 256);      //长度
                Read_Buffer[4] = Convert.ToByte((Read_Num + 1) >> 8);      //长度
                for (int i = 0; i < Read_Num; i++)
                {
                    SUMCheck = Convert.ToByte((SUMCheck + Read_Buffer[i]) % 256);
                }
                Read_Buffer[Read_Num] = SUMCheck;
                Read_Num++;
                try
                {
                    ELVALIOForm.MSerialPort1.Write(Read_Buffer, 0, Read_Num);     //发送策略数据
                }
                catch
                {
                    MessageBox.Show("发送初始对准数据失败，请重新发送！");
                }
            }
        }
        /// <summary>
        /// Sends a packet with command 0x61 whose payload is the two fixed bytes below. Buffer1 is
        /// allocated here but never filled.
        /// </summary>
        private void LoadFilterToSerial()
        {
            if (Define.SerialConnectFlag == true)
            {
                byte[] Read_Buffer = new byte[500];

                ushort Read_Num = 0;
                byte SUMCheck = 0;
                float[] Buffer1 = new float[1024];
                Read_Buffer[0] = 0X55;
                Read_Num++;
                Read_Buffer[Read_Num] = 0X61;                    //命令
                Read_Num++;
                Read_Buffer[Read_Num] = 0X01;                    //策略号
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(Read_Num);      //长度
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(Read_Num);      //长度
                Read_Num++;

                // The payload is two fixed ASCII bytes after the 5-byte header, giving a total
                // length of 8 with the checksum.
                Read_Buffer[Read_Num] = (byte)'C';                      //写滤波器
                Read_Num++;
                Read_Buffer[Read_Num] = (byte)'Z';                      //写滤波器类型
                Read_Num++;

                Read_Buffer[3] = Convert.ToByte((Read_Num + 1) % 256);      //长度
                Read_Buffer[4] = Convert.ToByte((Read_Num + 1) >> 8);      //长度
                for (int i = 0; i < Read_Num; i++)
                {
                    SUMCheck = Convert.ToByte((SUMCheck + Read_Buffer[i]) % 256);
                }
                Read_Buffer[Read_Num] = SUMCheck;
                Read_Num++;
                try
                {
                    ELVALIOForm.MSerialPort1.Write(Read_Buffer, 0, Read_Num);     //发送策略数据
                }
                catch
                {
                    MessageBox.Show("发送初始对准数据失败，请重新发送！");
                }
            }
        }
        /// <summary>
        /// Sends a packet with command 0x81 carrying a single payload byte of 1. The packet is 7
        /// bytes long including the checksum.
        /// </summary>
        private void LoadFlashOpToSerial()
        {
            if (Define.SerialConnectFlag == true)
            {
                byte[] Read_Buffer = new byte[500];

                ushort Read_Num = 0;
                byte SUMCheck = 0;
                float[] Buffer1 = new float[1024];
                Read_Buffer[0] = 0X55;
                Read_Num++;
                Read_Buffer[Read_Num] = 0X81;                    //命令
                Read_Num++;
                Read_Buffer[Read_Num] = 0X01;                    //策略号
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(Read_Num);      //长度
                Read_Num++;
                Read_Buffer[Read_Num] = Convert.ToByte(Read_Num);      //长度
                Read_Num++;

                Read_Buffer[Read_Num] = 1;                      //Flash操作
                Read_Num++;

                Read_Buffer[3] = Convert.ToByte((Read_Num + 1) % 256);      //长度
                Read_Buffer[4] = Convert.ToByte((Read_Num + 1) >> 8);      //长度
                // With the fixed bytes this builder writes, the running sum reaches 85 + 129 + 1 +
                // 7 + 0 + 1 = 223 before the checksum is stored.
                for (int i = 0; i < Read_Num; i++)
                {
                    // This converts the sum to a byte without % 256, so Convert.ToByte throws
                    // OverflowException once the sum exceeds 255. The exception happens outside
                    // the try block.
                    SUMCheck = Convert.ToByte((SUMCheck + Read_Buffer[i]));
                }
                Read_Buffer[Read_Num] = SUMCheck;
                Read_Num++;
                try
                {
                    ELVALIOForm.MSerialPort1.Write(Read_Buffer, 0, Read_Num);     //发送策略数据
                }
                catch
                {
                    MessageBox.Show("发送Flash操作数据失败，请重新发送！");
                }
            }
        }
        private void SendSysConFile_Click(object sender, EventArgs e)
        {
            // Unlike the calibration send, this sends one packet immediately without the timer,
            // and it does not show a message when the port is closed.
            LoadSysConToSerial();
        }

        /// <summary>
        /// Each tick sends exactly one packet, so that packets go out no closer together than the
        /// 20 ms timer interval. Steps 1 to 20 run through alignment, filter, the 15 calibration
        /// packets (error types 0 to 4, blocks 0 to 2) and three flash packets. The default case
        /// then restarts the sequence, so the whole sequence is sent twice before the timer stops
        /// itself.
        /// </summary>
        private void CalTimerTick(object sender, EventArgs e)
        {
            if (SendCount < 2)
            {
                // MesCount is incremented before the switch, so the first tick after a reset runs
                // step 1.
                MesCount++;
                switch (MesCount)
                {
                    case 1:
                        LoadInitAlignToSerial();
                        break;
                    case 2:
                        LoadFilterToSerial();
                        break;
                    case 3:
                        LoadCalToSerial(DevError.Rough, 0);
                        break;
                    case 4:
                        LoadCalToSerial(DevError.Rough, 1);
                        break;
                    case 5:
                        LoadCalToSerial(DevError.Rough, 2);
                        break;
                    case 6:
                        LoadCalToSerial(DevError.Temp_Null, 0);
                        break;
                    case 7:
                        LoadCalToSerial(DevError.Temp_Null, 1);
                        break;
                    case 8:
                        LoadCalToSerial(DevError.Temp_Null, 2);
                        break;
                    case 9:
                        LoadCalToSerial(DevError.Scale_Factor, 0);
                        break;
                    case 10:
                        LoadCalToSerial(DevError.Scale_Factor, 1);
                        break;
                    case 11:
                        LoadCalToSerial(DevError.Scale_Factor, 2);
                        break;
                    case 12:
                        LoadCalToSerial(DevError.Temp_SF, 0);
                        break;
                    case 13:
                        LoadCalToSerial(DevError.Temp_SF, 1);
                        break;
                    case 14:
                        LoadCalToSerial(DevError.Temp_SF, 2);
                        break;
                    case 15:
                        LoadCalToSerial(DevError.Cross_Couple, 0);
                        break;
                    case 16:
                        LoadCalToSerial(DevError.Cross_Couple, 1);
                        break;
                    case 17:
                        LoadCalToSerial(DevError.Cross_Couple, 2);
                        break;
                    case 18:
                        LoadFlashOpToSerial();
                        break;
                    case 19:
                        LoadFlashOpToSerial();
                        break;
                    case 20:
                        LoadFlashOpToSerial();
                        break;
                    // MesCount 21 sends nothing; that tick only ends a pass. From a reset, ticks 1
                    // to 20 send, tick 21 sets SendCount to 1, ticks 22 to 41 send again, tick 42
                    // sets SendCount to 2, and tick 43 stops the timer.
                    default:
                        {
                            MesCount = 0;
                            SendCount++;
                        }
                        break;
                }
            }
            else
            {
                // After the timer stops, MesCount stays at 0 and SendCount at 2 until the next
                // send click resets them.
                if (CalTimer.Enabled == true)
                {
                    CalTimer.Enabled = false;
                }
            }
        }
        /// <summary>
        /// These counters are static, so they are shared by every instance of this window.
        /// Restarting a send from any instance resets progress for all of them.
        /// </summary>
        public static ushort MesCount = 0;
        /// <summary>
        /// Counts completed passes of the 20-step sequence. CalTimerTick stops once this reaches 2.
        /// </summary>
        public static ushort SendCount = 0;

        private void SendCalConFile_Click(object sender, EventArgs e)
        {
            // The connection is checked only here, when the send starts. If the port closes
            // mid-sequence, each builder skips its packet while the counters keep advancing.
            if (Define.SerialConnectFlag == true)
            {


                // Both counters are reset on every click, so clicking again while a send is in
                // progress restarts the sequence from step 1.
                if (CalTimer.Enabled == false)
                {
                    CalTimer.Enabled = true;
                }
                MesCount = 0;
                SendCount = 0;
            }
            else
            {
                MessageBox.Show("请开启串口，再发送数据。");
            }
        }

        private void SendSysConFile2_Click(object sender, EventArgs e)
        {
            // Does the same as SendSysConFile_Click: it sends the system packet from the current
            // DevPro values.
            LoadSysConToSerial();
        }

        private void ImportSysCon_Click(object sender, EventArgs e)
        {
            // Only the stored values are reloaded. The combo boxes keep their old text until
            // UpdataFormData runs.
            Calibration.Cal_File.ImportSysData();
        }

        private void LoadResInfo_Click(object sender, EventArgs e)
        {
            // The import runs before the two exports, so both output files are generated from the
            // freshly imported data.
            Calibration.Cal_File.ImportResData();
            Calibration.Cal_File.ExportResData();
            Calibration.Cal_File.ExportCDefine();
        }
        /// <summary>
        /// Static and shared by every instance. This form sets it back to true when it closes.
        /// </summary>
        public static bool FirstResTabPage = true;

        private void SubCalFile_Click(object sender, EventArgs e)
        {

        }

        private void MergeCalFile_Click(object sender, EventArgs e)
        {

        }

        private void TabControl_IndexChange(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent did not run, so this check keeps
            // Dispose from failing in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, lays out the two tab pages and wires every event handler:
        /// TextUpdate on each combo box, Click on the buttons, Tick on CalTimer, and Load and
        /// FormClosing on the form. CalTimer is created inside components, so Dispose releases it.
        /// The constructor sets the timer's interval only after this method returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SysConfigCancel = new System.Windows.Forms.Button();
            this.CalTimer = new System.Windows.Forms.Timer(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SaveSysConFile = new System.Windows.Forms.Button();
            this.SysConFileOk = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.ChConfig = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.RunModeBox = new System.Windows.Forms.ComboBox();
            this.DevModeBox = new System.Windows.Forms.ComboBox();
            this.DevChNumBox = new System.Windows.Forms.ComboBox();
            this.DevIntCBox = new System.Windows.Forms.ComboBox();
            this.DevSpsBox = new System.Windows.Forms.ComboBox();
            this.DevBaudBox = new System.Windows.Forms.ComboBox();
            this.SendSysConFile = new System.Windows.Forms.Button();
            this.OpenSysConFile = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.OutputModeBox = new System.Windows.Forms.ComboBox();
            this.CalConTabControl = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.OpenCoeRC = new System.Windows.Forms.Button();
            this.OpenCoeTempNull = new System.Windows.Forms.Button();
            this.OpenCoeLinear = new System.Windows.Forms.Button();
            this.LoadCalInfo = new System.Windows.Forms.Button();
            this.SendCalConFile = new System.Windows.Forms.Button();
            this.ExportCalFile = new System.Windows.Forms.Button();
            this.LoadResInfo = new System.Windows.Forms.Button();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.CalConTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // SysConfigCancel
            // 
            this.SysConfigCancel.Location = new System.Drawing.Point(584, 169);
            this.SysConfigCancel.Name = "SysConfigCancel";
            this.SysConfigCancel.Size = new System.Drawing.Size(101, 47);
            this.SysConfigCancel.TabIndex = 9;
            this.SysConfigCancel.Text = "退出";
            this.SysConfigCancel.UseVisualStyleBackColor = true;
            this.SysConfigCancel.Click += new System.EventHandler(this.SysConfigCancel_Click);
            // 
            // CalTimer
            // 
            this.CalTimer.Tick += new System.EventHandler(this.CalTimerTick);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.SysConfigCancel);
            this.tabPage1.Controls.Add(this.OutputModeBox);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.OpenSysConFile);
            this.tabPage1.Controls.Add(this.SendSysConFile);
            this.tabPage1.Controls.Add(this.DevBaudBox);
            this.tabPage1.Controls.Add(this.DevSpsBox);
            this.tabPage1.Controls.Add(this.DevIntCBox);
            this.tabPage1.Controls.Add(this.DevChNumBox);
            this.tabPage1.Controls.Add(this.DevModeBox);
            this.tabPage1.Controls.Add(this.RunModeBox);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.ChConfig);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.SysConFileOk);
            this.tabPage1.Controls.Add(this.SaveSysConFile);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Location = new System.Drawing.Point(4, 35);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.tabPage1.Size = new System.Drawing.Size(778, 305);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "系统配置信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(409, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 26);
            this.label3.TabIndex = 2;
            this.label3.Text = "更 新 时 间";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(409, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 26);
            this.label1.TabIndex = 3;
            this.label1.Text = "波  特  率";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(71, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 26);
            this.label2.TabIndex = 4;
            this.label2.Text = "工 作 模 式";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(71, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 26);
            this.label4.TabIndex = 5;
            this.label4.Text = "器 件 模 式";
            // 
            // SaveSysConFile
            // 
            this.SaveSysConFile.Location = new System.Drawing.Point(330, 222);
            this.SaveSysConFile.Name = "SaveSysConFile";
            this.SaveSysConFile.Size = new System.Drawing.Size(101, 70);
            this.SaveSysConFile.TabIndex = 6;
            this.SaveSysConFile.Text = "保存配置信息";
            this.SaveSysConFile.UseVisualStyleBackColor = true;
            this.SaveSysConFile.Click += new System.EventHandler(this.SaveSysConFile_Click);
            // 
            // SysConFileOk
            // 
            this.SysConFileOk.Location = new System.Drawing.Point(584, 222);
            this.SysConFileOk.Name = "SysConFileOk";
            this.SysConFileOk.Size = new System.Drawing.Size(101, 70);
            this.SysConFileOk.TabIndex = 7;
            this.SysConFileOk.Text = "确定";
            this.SysConFileOk.UseVisualStyleBackColor = true;
            this.SysConFileOk.Click += new System.EventHandler(this.SysConFileOk_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(71, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 26);
            this.label5.TabIndex = 8;
            this.label5.Text = "通 道 数 量";
            // 
            // ChConfig
            // 
            this.ChConfig.Location = new System.Drawing.Point(76, 222);
            this.ChConfig.Name = "ChConfig";
            this.ChConfig.Size = new System.Drawing.Size(101, 70);
            this.ChConfig.TabIndex = 9;
            this.ChConfig.Text = "通道设置";
            this.ChConfig.UseVisualStyleBackColor = true;
            this.ChConfig.Click += new System.EventHandler(this.ChConfig_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(409, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 26);
            this.label6.TabIndex = 10;
            this.label6.Text = "积分修正系数";
            // 
            // RunModeBox
            // 
            this.RunModeBox.FormattingEnabled = true;
            this.RunModeBox.Location = new System.Drawing.Point(231, 15);
            this.RunModeBox.Name = "RunModeBox";
            this.RunModeBox.Size = new System.Drawing.Size(121, 34);
            this.RunModeBox.TabIndex = 11;
            this.RunModeBox.TextUpdate += new System.EventHandler(this.RMTextCh);
            // 
            // DevModeBox
            // 
            this.DevModeBox.FormattingEnabled = true;
            this.DevModeBox.Location = new System.Drawing.Point(231, 65);
            this.DevModeBox.Name = "DevModeBox";
            this.DevModeBox.Size = new System.Drawing.Size(121, 34);
            this.DevModeBox.TabIndex = 12;
            this.DevModeBox.TextUpdate += new System.EventHandler(this.DMTextCh);
            // 
            // DevChNumBox
            // 
            this.DevChNumBox.FormattingEnabled = true;
            this.DevChNumBox.Location = new System.Drawing.Point(231, 118);
            this.DevChNumBox.Name = "DevChNumBox";
            this.DevChNumBox.Size = new System.Drawing.Size(121, 34);
            this.DevChNumBox.TabIndex = 13;
            this.DevChNumBox.TextUpdate += new System.EventHandler(this.DCTextCh);
            // 
            // DevIntCBox
            // 
            this.DevIntCBox.FormattingEnabled = true;
            this.DevIntCBox.Location = new System.Drawing.Point(564, 118);
            this.DevIntCBox.Name = "DevIntCBox";
            this.DevIntCBox.Size = new System.Drawing.Size(121, 34);
            this.DevIntCBox.TabIndex = 14;
            this.DevIntCBox.TextUpdate += new System.EventHandler(this.DITextCh);
            // 
            // DevSpsBox
            // 
            this.DevSpsBox.FormattingEnabled = true;
            this.DevSpsBox.Location = new System.Drawing.Point(564, 15);
            this.DevSpsBox.Name = "DevSpsBox";
            this.DevSpsBox.Size = new System.Drawing.Size(121, 34);
            this.DevSpsBox.TabIndex = 15;
            this.DevSpsBox.TextUpdate += new System.EventHandler(this.DSTextCh);
            // 
            // DevBaudBox
            // 
            this.DevBaudBox.FormattingEnabled = true;
            this.DevBaudBox.Location = new System.Drawing.Point(564, 65);
            this.DevBaudBox.Name = "DevBaudBox";
            this.DevBaudBox.Size = new System.Drawing.Size(121, 34);
            this.DevBaudBox.TabIndex = 16;
            this.DevBaudBox.TextUpdate += new System.EventHandler(this.DBTextCh);
            // 
            // SendSysConFile
            // 
            this.SendSysConFile.Location = new System.Drawing.Point(457, 222);
            this.SendSysConFile.Name = "SendSysConFile";
            this.SendSysConFile.Size = new System.Drawing.Size(101, 70);
            this.SendSysConFile.TabIndex = 17;
            this.SendSysConFile.Text = "发送配置信息";
            this.SendSysConFile.UseVisualStyleBackColor = true;
            this.SendSysConFile.Click += new System.EventHandler(this.SendSysConFile_Click);
            // 
            // OpenSysConFile
            // 
            this.OpenSysConFile.Location = new System.Drawing.Point(203, 222);
            this.OpenSysConFile.Name = "OpenSysConFile";
            this.OpenSysConFile.Size = new System.Drawing.Size(101, 70);
            this.OpenSysConFile.TabIndex = 18;
            this.OpenSysConFile.Text = "打开配置文件";
            this.OpenSysConFile.UseVisualStyleBackColor = true;
            this.OpenSysConFile.Click += new System.EventHandler(this.OpenSysConFile_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(71, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 26);
            this.label7.TabIndex = 19;
            this.label7.Text = "输 出 模 式";
            // 
            // OutputModeBox
            // 
            this.OutputModeBox.FormattingEnabled = true;
            this.OutputModeBox.Location = new System.Drawing.Point(231, 168);
            this.OutputModeBox.Name = "OutputModeBox";
            this.OutputModeBox.Size = new System.Drawing.Size(121, 34);
            this.OutputModeBox.TabIndex = 20;
            this.OutputModeBox.TextUpdate += new System.EventHandler(this.OMTextCh);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.OpenCoeRC);
            this.tabPage2.Controls.Add(this.OpenCoeTempNull);
            this.tabPage2.Controls.Add(this.OpenCoeLinear);
            this.tabPage2.Controls.Add(this.LoadCalInfo);
            this.tabPage2.Controls.Add(this.SendCalConFile);
            this.tabPage2.Controls.Add(this.ExportCalFile);
            this.tabPage2.Controls.Add(this.LoadResInfo);
            this.tabPage2.Location = new System.Drawing.Point(4, 35);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.tabPage2.Size = new System.Drawing.Size(778, 305);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "标定数据";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // OpenCoeRC
            // 
            this.OpenCoeRC.Location = new System.Drawing.Point(30, 30);
            this.OpenCoeRC.Name = "OpenCoeRC";
            this.OpenCoeRC.Size = new System.Drawing.Size(160, 70);
            this.OpenCoeRC.TabIndex = 0;
            this.OpenCoeRC.Text = "粗标定";
            this.OpenCoeRC.UseVisualStyleBackColor = true;
            this.OpenCoeRC.Click += new System.EventHandler(this.OpenCoeRC_Click);
            // 
            // OpenCoeTempNull
            // 
            this.OpenCoeTempNull.Location = new System.Drawing.Point(215, 30);
            this.OpenCoeTempNull.Name = "OpenCoeTempNull";
            this.OpenCoeTempNull.Size = new System.Drawing.Size(160, 70);
            this.OpenCoeTempNull.TabIndex = 1;
            this.OpenCoeTempNull.Text = "温度零位标定";
            this.OpenCoeTempNull.UseVisualStyleBackColor = true;
            this.OpenCoeTempNull.Click += new System.EventHandler(this.OpenCoeTempNull_Click);
            // 
            // OpenCoeLinear
            // 
            this.OpenCoeLinear.Location = new System.Drawing.Point(400, 30);
            this.OpenCoeLinear.Name = "OpenCoeLinear";
            this.OpenCoeLinear.Size = new System.Drawing.Size(160, 70);
            this.OpenCoeLinear.TabIndex = 2;
            this.OpenCoeLinear.Text = "线性度标定";
            this.OpenCoeLinear.UseVisualStyleBackColor = true;
            this.OpenCoeLinear.Click += new System.EventHandler(this.OpenCoeLinear_Click);
            // 
            // LoadCalInfo
            // 
            this.LoadCalInfo.Location = new System.Drawing.Point(30, 150);
            this.LoadCalInfo.Name = "LoadCalInfo";
            this.LoadCalInfo.Size = new System.Drawing.Size(160, 70);
            this.LoadCalInfo.TabIndex = 3;
            this.LoadCalInfo.Text = "装载标定数据";
            this.LoadCalInfo.UseVisualStyleBackColor = true;
            this.LoadCalInfo.Click += new System.EventHandler(this.LoadCalInfo_Click);
            // 
            // SendCalConFile
            // 
            this.SendCalConFile.Location = new System.Drawing.Point(215, 150);
            this.SendCalConFile.Name = "SendCalConFile";
            this.SendCalConFile.Size = new System.Drawing.Size(160, 70);
            this.SendCalConFile.TabIndex = 4;
            this.SendCalConFile.Text = "发送标定数据";
            this.SendCalConFile.UseVisualStyleBackColor = true;
            this.SendCalConFile.Click += new System.EventHandler(this.SendCalConFile_Click);
            // 
            // ExportCalFile
            // 
            this.ExportCalFile.Location = new System.Drawing.Point(400, 150);
            this.ExportCalFile.Name = "ExportCalFile";
            this.ExportCalFile.Size = new System.Drawing.Size(160, 70);
            this.ExportCalFile.TabIndex = 5;
            this.ExportCalFile.Text = "导出标定文件";
            this.ExportCalFile.UseVisualStyleBackColor = true;
            this.ExportCalFile.Click += new System.EventHandler(this.ExportCalFile_Click);
            // 
            // LoadResInfo
            // 
            this.LoadResInfo.Location = new System.Drawing.Point(585, 150);
            this.LoadResInfo.Name = "LoadResInfo";
            this.LoadResInfo.Size = new System.Drawing.Size(160, 70);
            this.LoadResInfo.TabIndex = 6;
            this.LoadResInfo.Text = "生成预留参数";
            this.LoadResInfo.UseVisualStyleBackColor = true;
            this.LoadResInfo.Click += new System.EventHandler(this.LoadResInfo_Click);
            // 
            // CalConTabControl
            // 
            this.CalConTabControl.Controls.Add(this.tabPage1);
            this.CalConTabControl.Controls.Add(this.tabPage2);
            this.CalConTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.CalConTabControl.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CalConTabControl.Location = new System.Drawing.Point(0, 0);
            this.CalConTabControl.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.CalConTabControl.Name = "CalConTabControl";
            this.CalConTabControl.SelectedIndex = 0;
            this.CalConTabControl.Size = new System.Drawing.Size(786, 344);
            this.CalConTabControl.TabIndex = 0;
            this.CalConTabControl.Tag = "";
            this.CalConTabControl.SelectedIndexChanged += new System.EventHandler(this.TabControl_IndexChange);
            // 
            // Cal_Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 26F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 346);
            this.Controls.Add(this.CalConTabControl);
            this.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.SteelBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Cal_Config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统标定配置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CalConfigClose);
            this.Load += new System.EventHandler(this.Cal_Config_Load);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.CalConTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
