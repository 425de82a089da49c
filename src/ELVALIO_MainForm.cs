/*
 * Runs a serial telemetry window. It opens a serial port, cuts the incoming bytes into checksummed
 * frames, decodes each frame by the selected message type into the shared Define and GNSS values,
 * and opens the display, recording and setup windows. Mt_Dev_Connect_Click calls OpenComm, which
 * opens or closes MSerialPort1 and starts or stops the display timers. MSerialPort1_DataReceived
 * then collects bytes in buffer and passes each checked frame to Message_Solve_DevOutput. That
 * method fills DevOputData and a ring of DevBufferData rows, fires MyEvent when the ring wraps,
 * and writes a text line while recording. State moves through static Define fields, so connecting
 * needs serial settings marked valid first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO.Ports;

using FenraLio.Config;
using FenraLio.Users;
using FenraLio.Properties;
using FenraLio.DataLink;
using FenraLio.Calibration;
using FenraLio.Curve;

using FenraLio.logGenerate;

using WeifenLuo.WinFormsUI.Docking;


namespace FenraLio
{
    public partial class ELVALIO_MainForm : Form
    {
        #region 全局变量声明

        public delegate void MyDelegate();
        /// <summary>
        /// Raised by Message_Solve_DevOutput each time the DevBufferData ring wraps back to row 0,
        /// that is once every Define.BUFFERNUM decoded frames. It runs on whatever thread decoded
        /// the frame, which for live data is the serial port's event thread.
        /// </summary>
        public event MyDelegate MyEvent;

        private uint counter = 0;

        /// <summary>
        /// Carries bytes from one DataReceived call to the next, so a frame split across two reads
        /// stays here until the rest arrives. Only MSerialPort1_DataReceived adds to it, at the
        /// end, and removes from it, always at the front. The 4096 is an initial capacity, not a
        /// limit; the list grows as needed.
        /// </summary>
        private List<Byte> buffer = new List<Byte>(4096); // 默认分配1页内存

        //状态窗口
        TimeAxis StatusView = new TimeAxis();

        // 曲线图窗口
        Curve_Dis5 CDForm5 = new Curve_Dis5();
        /// <summary>
        /// The curve, 2D, 3D and PDR windows are created along with the main form, so OpenComm can
        /// read and set their timers before the user has opened any of them. OpenCurve and the
        /// click handlers replace an instance only after it has been disposed.
        /// </summary>
        Curve_Dis6 CDForm6 = new Curve_Dis6();
        Curve_Dis0 CDForm0 = new Curve_Dis0();
        Curve_Dis1 CDForm1 = new Curve_Dis1();
        Curve_Dis2 CDForm2 = new Curve_Dis2();
        Curve_Dis3 CDForm3 = new Curve_Dis3();
        Curve_Dis4 CDForm4 = new Curve_Dis4();
        Curve_Dis7 CDForm7 = new Curve_Dis7();
        Curve_Dis8 CDForm8 = new Curve_Dis8();
        Curve_Dis9 CDForm9 = new Curve_Dis9();

        // 2D窗口
        Plane_Dis PDForm = new Plane_Dis();

        // PDR
        FenraLio.Curve.PDR_Dis PDRForm = new FenraLio.Curve.PDR_Dis();

        // 3D窗口
        OpenGLDIS TDDis = new OpenGLDIS();

        // 系统标定窗口
        FenraLio.Calibration.Cal_User CalUserForm = new FenraLio.Calibration.Cal_User();

        // 数据显示窗口
        Data_List DataListForm = new Data_List();

        // 标定相关窗口
        private FenraLio.Calibration.Cal_Config CalConfigForm;
        /// <summary>
        /// These stay null until Calibration_Open first needs them. After that, each instance is
        /// reused for as long as it is not disposed.
        /// </summary>
        private FenraLio.Users.Mag_Config MagConForm;
        private FenraLio.DataLink.DataLinkMainForm DataLinkForm;
        private FenraLio.DataLink.CalFocusForm CaliFoForm;

        #endregion
        public ELVALIO_MainForm()
        {
            InitializeComponent();
            // This is a process-wide static switch. It stops WinForms from throwing when a control
            // is used from a thread other than the one that created it, such as the serial port's
            // DataReceived thread that drives decoding and MyEvent here.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        #region *****窗体创建*****
        /// <summary>
        /// Builds the docked layout and puts the toolbar in its offline state. The device list and
        /// the property panel dock on the left, and the time-axis view docks at the bottom.
        /// </summary>
        private void Main_Form_Load(object sender, System.EventArgs e)
        {
            // 初始化窗体松靠控件位置
            // 设备目录列表            
            MP_Dev_List DevDisForm = new MP_Dev_List();
            // Show(MdockPanel1) adds the content to the dock panel, and DockTo then moves it to
            // the left edge. That side is sized by the DockLeftPortion set in the designer.
            DevDisForm.Show(MdockPanel1);
            DevDisForm.DockTo(MdockPanel1, DockStyle.Left);
            // 设备响应属性显示            
            MP_Dev_Pro DvStaForm = new MP_Dev_Pro();
            DvStaForm.Show(MdockPanel1);
            DvStaForm.DockTo(MdockPanel1, DockStyle.Left);

            //状态窗口            
            StatusView.Show(MdockPanel1);
            StatusView.DockTo(MdockPanel1, DockStyle.Bottom);
            // With no close button, the time-axis view stays alive for the whole session. OpenComm
            // can therefore always reach StatusView.TAxisTimer and StatusView.FPSNum.
            StatusView.CloseButton = false;

            // Every item that needs live data or a finished recording starts disabled. OpenComm
            // enables the data items on connect, and Mt_Start_Record_Click enables the save items
            // once a recording stops.
            Mt_Dev_Status.Enabled = false;
            Mt_GPS_SigDis.Enabled = false;
            Mt_GPS_Status.Enabled = false;
            OpenGpsPosion.Enabled = false;
            Mt_Curve_Config.Enabled = false;
            Mt_3D_Dis.Enabled = false;
            Mt_Plane_Dis.Enabled = false;
            SaveDataFile.Enabled = false;
            Mt_File_Save.Enabled = false;
            Mt_File_Export.Enabled = false;
            DataLoggerConfig.Enabled = false;
            MT_DataLoggerConfig.Enabled = false;
            Mt_PDR_Dis.Enabled = false;
            CalibrationForm.Enabled = false;

            // Gives the shared Define.Setting values their starting numbers at load; they are used
            // as they stand.
            Define.Setting.DisPoint = 240;
            Define.Setting.ReceivePoint = 235;
            Define.Setting.RemovePointTre = 235;

            // PDR processing starts switched off; the flag is kept in the shared Define class.
            Define.PDR.StartPDRFlag = false;

            LogGenFile.WriteLogFile("Main_Form_Load");


        }
        #endregion

        #region *****主菜单*****
        #region 文件

        /// <summary>
        /// Shows the open dialog limited to .dat files. InitialDirectory is a relative path, so it
        /// resolves against the process's current directory. RestoreDirectory puts that directory
        /// back after the dialog, which matters because Mt_Start_Record_Click builds the recording
        /// path from Directory.GetCurrentDirectory().
        /// </summary>
        private void Mm_Open_Data_File(object sender, System.EventArgs e)
        {
            MOpenFile.InitialDirectory = "..//";
            MOpenFile.Filter = "数据文件|*.dat";
            MOpenFile.RestoreDirectory = true;
            MOpenFile.FilterIndex = 1;
            MOpenFile.ShowDialog();

            LogGenFile.WriteLogFile("Mm_Open_Data_File " + MOpenFile.Filter);

        }

        /// <summary>
        /// The toolbar button hands over to the menu handler, so both paths share one dialog setup.
        /// </summary>
        private void Mt_File_Open_Click(object sender, System.EventArgs e)
        {
            LogGenFile.WriteLogFile("Mt_File_Open_Click");
            Mm_Open_Data_File(sender, e);
        }


        /// <summary>
        /// Only after a recording has stopped (RecordFinishFlag) is there a closed temp file to
        /// copy. Before the first recording, or while one is running, the click does nothing but
        /// log.
        /// </summary>
        private void Mm_SaveDataFile_Click(object sender, System.EventArgs e)
        {
            if (Define.RecordFinishFlag == true)
            {// 有数据记录文件
                MSaveFile.InitialDirectory = "..//";
                // The suggested name is the current date and time to the minute, twelve digits in
                // all. The dialog adds the .dat extension taken from the filter.
                MSaveFile.FileName = DateTime.Now.ToString("yyyyMMddHHmm");
                MSaveFile.Filter = "数据文件|*.dat";
                MSaveFile.RestoreDirectory = true;
                MSaveFile.FilterIndex = 1;
                if (MSaveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The file is copied, not moved, so the temp file remains and the next
                    // recording overwrites it. The true flag lets the user replace a file picked
                    // in the dialog. The source path is built by plain concatenation, exactly as
                    // Mt_Start_Record_Click builds it, so the two must stay in step.
                    System.IO.File.Copy(Define.Tempfilepath + Define.Tempfilename, MSaveFile.FileName, true);
                }
            }

            LogGenFile.WriteLogFile("Mm_SaveDataFile_Click");
        }

        private void OpenGpsPosion_Click(object sender, System.EventArgs e)
        {
            // A new GPS_Pos is made on every click, so repeated clicks open more windows. It is
            // given this form.
            GPS_Pos DevDisForm = new GPS_Pos(this);
            DevDisForm.Show(MdockPanel1);
            DevDisForm.DockTo(MdockPanel1, DockStyle.None);

            LogGenFile.WriteLogFile("OpenGpsPosion_Click");

        }

        #endregion

        #region 视图
        /// <summary>
        /// Opens the curve window for one of ten slots, 0 to 9, each backed by its own CDForm
        /// field. A slot whose form has been disposed gets a fresh instance. A dat outside 0 to 9
        /// matches no case, so nothing opens, but the log line at the end still indexes
        /// PicSet.PicMode[dat].
        /// </summary>
        private void OpenCurve(ushort dat)
        {
            // 曲线设置有此通道设置，打开此通道曲线图
            switch (dat)
            {
                case 0:
                    {
                        // A disposed form can't be shown again, so the field is replaced. The new
                        // instance also gives OpenComm a live timer to switch on and off.
                        if (CDForm0 == null || CDForm0.IsDisposed)
                        {
                            CDForm0 = new Curve_Dis0();
                        }
                        // PicSet.PicMode[dat] picks the host. The container string shows the form
                        // inside MdockPanel1, the window string shows it as a separate top-level
                        // form, and any other value falls back to the container. Every case below
                        // repeats this; only the field and the class differ.
                        switch (PicSet.PicMode[dat])
                        {
                            case "容器":
                                CDForm0.Show(MdockPanel1);
                                CDForm0.DockTo(MdockPanel1, DockStyle.None);
                                break;
                            case "窗体":
                                CDForm0.Show();
                                break;
                            default:
                                CDForm0.Show(MdockPanel1);
                                CDForm0.DockTo(MdockPanel1, DockStyle.None);
                                break;
                        }

                        break;
                    }
                case 1:
                    {
                        if (CDForm1 == null || CDForm1.IsDisposed)
                        {
                            CDForm1 = new Curve_Dis1();
                        }
                        switch (PicSet.PicMode[dat])
                        {
                            case "容器":
                                CDForm1.Show(MdockPanel1);
                                CDForm1.DockTo(MdockPanel1, DockStyle.None);
                                break;
                            case "窗体":
                                CDForm1.Show();
                                break;
                            default:
                                CDForm1.Show(MdockPanel1);
                                CDForm1.DockTo(MdockPanel1, DockStyle.None);
                                break;
                        }
                        break;
                    }
                case 2:
                    {
                        if (CDForm2 == null || CDForm2.IsDisposed)
                        {
                            CDForm2 = new Curve_Dis2();
                        }
                        switch (PicSet.PicMode[dat])
                        {
                            case "容器":
                                CDForm2.Show(MdockPanel1);
                                CDForm2.DockTo(MdockPanel1, DockStyle.None);
                                break;
                            case "窗体":
                                CDForm2.Show();
                                break;
                            default:
                                CDForm2.Show(MdockPanel1);
                                CDForm2.DockTo(MdockPanel1, DockStyle.None);
                                break;
                        }
                        break;
                    }
                case 3:
                    {
                        if (CDForm3 == null || CDForm3.IsDisposed)
                        {
                            CDForm3 = new Curve_Dis3();
                        }
                        switch (PicSet.PicMode[dat])
                        {
                            case "容器":
                                CDForm3.Show(MdockPanel1);
                                CDForm3.DockTo(MdockPanel1, DockStyle.None);
                                break;
                            case "窗体":
                                CDForm3.Show();
                                break;
                            default:
                                CDForm3.Show(MdockPanel1);
                                CDForm3.DockTo(MdockPanel1, DockStyle.None);
                                break;
                        }
                        break;
                    }
                case 4:
                    {
                        if (CDForm4 == null || CDForm4.IsDisposed)
                        {
                            CDForm4 = new Curve_Dis4();
                        }
                        switch (PicSet.PicMode[dat])
                        {
                            case "容器":
                                CDForm4.Show(MdockPanel1);
                                CDForm4.DockTo(MdockPanel1, DockStyle.None);
                                break;
                            case "窗体":
                                CDForm4.Show();
                                break;
                            default:
                                CDForm4.Show(MdockPanel1);
                                CDForm4.DockTo(MdockPanel1, DockStyle.None);
                                break;
                        }
                        break;
                    }
                case 5:
                    {
                        if (CDForm5 == null || CDForm5.IsDisposed)
                        {
                            CDForm5 = new Curve_Dis5();
                        }
                        switch (PicSet.PicMode[dat])
                        {
                            case "容器":
                                CDForm5.Show(MdockPanel1);
                                CDForm5.DockTo(MdockPanel1, DockStyle.None);
                                break;
                            case "窗体":
                                CDForm5.Show();
                                break;
                            default:
                                CDForm5.Show(MdockPanel1);
                                CDForm5.DockTo(MdockPanel1, DockStyle.None);
                                break;
                        }
                        break;
                    }
                case 6:
                    {
                        if (CDForm6 == null || CDForm6.IsDisposed)
                        {
                            CDForm6 = new Curve_Dis6();
                        }
                        switch (PicSet.PicMode[dat])
                        {
                            case "容器":
                                CDForm6.Show(MdockPanel1);
                                CDForm6.DockTo(MdockPanel1, DockStyle.None);
                                break;
                            case "窗体":
                                CDForm6.Show();
                                break;
                            default:
                                CDForm6.Show(MdockPanel1);
                                CDForm6.DockTo(MdockPanel1, DockStyle.None);
                                break;
                        }
                        break;
                    }
                case 7:
                    {
                        if (CDForm7 == null || CDForm7.IsDisposed)
                        {
                            CDForm7 = new Curve_Dis7();
                        }
                        switch (PicSet.PicMode[dat])
                        {
                            case "容器":
                                CDForm7.Show(MdockPanel1);
                                CDForm7.DockTo(MdockPanel1, DockStyle.None);
                                break;
                            case "窗体":
                                CDForm7.Show();
                                break;
                            default:
                                CDForm7.Show(MdockPanel1);
                                CDForm7.DockTo(MdockPanel1, DockStyle.None);
                                break;
                        }
                        break;
                    }
                case 8:
                    {
                        if (CDForm8 == null || CDForm8.IsDisposed)
                        {
                            CDForm8 = new Curve_Dis8();
                        }
                        switch (PicSet.PicMode[dat])
                        {
                            case "容器":
                                CDForm8.Show(MdockPanel1);
                                CDForm8.DockTo(MdockPanel1, DockStyle.None);
                                break;
                            case "窗体":
                                CDForm8.Show();
                                break;
                            default:
                                CDForm8.Show(MdockPanel1);
                                CDForm8.DockTo(MdockPanel1, DockStyle.None);
                                break;
                        }
                        break;
                    }
                case 9:
                    {
                        if (CDForm9 == null || CDForm9.IsDisposed)
                        {
                            CDForm9 = new Curve_Dis9();
                        }
                        switch (PicSet.PicMode[dat])
                        {
                            case "容器":
                                CDForm9.Show(MdockPanel1);
                                CDForm9.DockTo(MdockPanel1, DockStyle.None);
                                break;
                            case "窗体":
                                CDForm9.Show();
                                break;
                            default:
                                CDForm9.Show(MdockPanel1);
                                CDForm9.DockTo(MdockPanel1, DockStyle.None);
                                break;
                        }
                        break;
                    }
            }
            // Logs the slot and the mode string that was used.
            LogGenFile.WriteLogFile("OpenCurve " + dat + " " + PicSet.PicMode[dat]);

        }

        /// <summary>
        /// Runs the curve setup as a modal dialog. On OK, PicSet.FindPic maps
        /// Define.Curve_Config_Type to a slot number, which is stored in
        /// Define.WindowStatus.CurveDisNum and then opened. Any other result changes nothing.
        /// </summary>
        private void Mt_Curve_Config_Click(object sender, System.EventArgs e)
        {
            Curve_Config OCurveConfigForm = new Curve_Config();

            OCurveConfigForm.ShowDialog();
            if (OCurveConfigForm.DialogResult == DialogResult.OK)
            {// 根据不同的曲线设置，打开不同的曲线图
                // The cast to ushort wraps negative numbers: -1 would become 65535, which matches
                // none of OpenCurve's cases.
                Define.WindowStatus.CurveDisNum = (ushort)PicSet.FindPic(Define.Curve_Config_Type);
                OpenCurve(Define.WindowStatus.CurveDisNum);
            }
            LogGenFile.WriteLogFile("Mt_Curve_Config_Click");

        }

        private void OpenAbout_Click(object sender, System.EventArgs e)
        {
            AboutHelp OpenAboutForm = new AboutHelp();
            this.Owner = OpenAboutForm.Owner;
            // ShowDialog blocks until the about box closes. The Cancel test below then re-enables
            // this form.
            OpenAboutForm.ShowDialog();
            if (OpenAboutForm.DialogResult == DialogResult.Cancel)
            {
                this.Enabled = true;
            }
            LogGenFile.WriteLogFile("OpenAbout_Click");
        }

        #endregion

        #endregion

        #region *****通讯设置*****

        /// <summary>
        /// Toggles the serial link according to two shared flags. Valid but not connected opens the
        /// port; valid and connected closes it; not valid asks the user to set up the port first.
        /// Mt_Dev_Connect_Click calls it, and it is public.
        /// </summary>
        public void OpenComm()
        {
            if (Define.SerialValidFlag == true && Define.SerialConnectFlag == false)
            {// 当串口有效并未连接时，打开串口  
                try
                {// 打开串口
                    // Settings are assigned while the port is closed, and SerialPort applies them
                    // when Open runs. A baud rate of zero or less is rejected by SerialPort with
                    // an exception, which lands in the catch below.
                    MSerialPort1.PortName = Define.SerialPortName;
                    MSerialPort1.BaudRate = Define.SerialPortBaud;
                    // StopBits.None is not accepted by SerialPort, so code 0 throws here and ends in
                    // the message box below. A code outside 0–3 keeps the previous setting.
                    switch (Define.SerialPortStopBits)
                    {
                        case 0:
                            MSerialPort1.StopBits = StopBits.None;
                            break;
                        case 1:
                            MSerialPort1.StopBits = StopBits.One;
                            break;
                        case 2:
                            MSerialPort1.StopBits = StopBits.Two;
                            break;
                        case 3:
                            MSerialPort1.StopBits = StopBits.OnePointFive;
                            break;
                    }
                    // SerialPort accepts only 5 to 8 data bits. Any other value throws, and the
                    // catch turns that into the message box.
                    MSerialPort1.DataBits = Define.SerialPortDataBits;
                    // A parity code outside 0 to 4 leaves the port's previous parity in place.
                    switch (Define.SerialPortParity)
                    {
                        case 0:
                            MSerialPort1.Parity = Parity.None;
                            break;
                        case 1:
                            MSerialPort1.Parity = Parity.Odd;
                            break;
                        case 2:
                            MSerialPort1.Parity = Parity.Even;
                            break;
                        case 3:
                            MSerialPort1.Parity = Parity.Mark;
                            break;
                        case 4:
                            MSerialPort1.Parity = Parity.Space;
                            break;
                    }

                    // Open throws if the port name is unknown or the port is already in use.
                    // Control then jumps to the catch, skipping every UI change after this point.
                    MSerialPort1.Open();

                    // The connect button becomes a disconnect button. The same handler, OpenComm,
                    // takes the close branch on the next click, because SerialConnectFlag is set
                    // just below.
                    Mt_Dev_Connect.DisplayStyle = ToolStripItemDisplayStyle.Image;
                    Mt_Dev_Connect.Image = global::FenraLio.Properties.Resources.disconnect_24;
                    Mt_Dev_Connect.ImageTransparentColor = System.Drawing.Color.Black;
                    Mt_Dev_Connect.Text = "断开";

                    CommStatus.Text = "打开" + Define.SerialPortName + "  报文类型：" + Define.MessageType;
                    Define.SerialConnectFlag = true;// 打开有效串口，连接标志为真
                    Mt_Dev_Status.Enabled = true;
                    // Port settings can't be opened while connected; the close branch enables this
                    // item again.
                    Mt_Dev_Config.Enabled = false;
                    Mt_GPS_SigDis.Enabled = true;
                    Mt_GPS_Status.Enabled = true;
                    OpenGpsPosion.Enabled = true;
                    Mt_Curve_Config.Enabled = true;
                    Mt_3D_Dis.Enabled = true;
                    Mt_Plane_Dis.Enabled = true;
                    DataLoggerConfig.Enabled = true;
                    MT_DataLoggerConfig.Enabled = true;
                    Mt_PDR_Dis.Enabled = true;
                    // A display window's timer is restarted only when its WindowStatus flag marks
                    // it as opened. The close branch stops every timer whatever the flags say, so
                    // these checks are what bring open windows back after a reconnect.
                    if (CDForm1.CDTimer1.Enabled == false && Define.WindowStatus.CDFlag1)
                    {// 已打开波形1窗口，但定时器关闭时
                        CDForm1.CDTimer1.Enabled = true;
                    }
                    if (CDForm0.CDTimer0.Enabled == false && Define.WindowStatus.CDFlag0)
                    {// 已打开波形0窗口，但定时器关闭时
                        CDForm0.CDTimer0.Enabled = true;
                    }
                    if (CDForm2.CDTimer2.Enabled == false && Define.WindowStatus.CDFlag2)
                    {// 已打开波形2窗口，但定时器关闭时
                        CDForm2.CDTimer2.Enabled = true;
                    }
                    if (CDForm3.CDTimer3.Enabled == false && Define.WindowStatus.CDFlag3)
                    {// 已打开波形3窗口，但定时器关闭时
                        CDForm3.CDTimer3.Enabled = true;
                    }
                    if (PDForm.PDTimer.Enabled == false && Define.WindowStatus.PlaneDisFlag)
                    {// 已打开2D窗口，但定时器关闭时
                        PDForm.PDTimer.Enabled = true;
                    }
                    if (TDDis.OpenGLTimer.Enabled == false && Define.WindowStatus.ThreeDisFlag)
                    {// 已打开3D窗口，但定时器关闭时
                        TDDis.OpenGLTimer.Enabled = true;
                    }
                    if (PDRForm.PDRTimer.Enabled == false && Define.WindowStatus.PDRDisFlag)
                    {// 已打开PDR窗口，但定时器关闭时
                        PDRForm.PDRTimer.Enabled = true;
                    }
                    if (CDForm4.CDTimer4.Enabled == false && Define.WindowStatus.CDFlag4)
                    {// 已打开波形4窗口，但定时器关闭时
                        CDForm4.CDTimer4.Enabled = true;
                    }
                    if (CDForm5.CDTimer5.Enabled == false && Define.WindowStatus.CDFlag5)
                    {// 已打开波形5窗口，但定时器关闭时
                        CDForm5.CDTimer5.Enabled = true;
                    }
                    if (CDForm6.CDTimer6.Enabled == false && Define.WindowStatus.CDFlag6)
                    {// 已打开波形6窗口，但定时器关闭时
                        CDForm6.CDTimer6.Enabled = true;
                    }
                    if (CDForm7.CDTimer7.Enabled == false && Define.WindowStatus.CDFlag7)
                    {// 已打开波形7窗口，但定时器关闭时
                        CDForm7.CDTimer7.Enabled = true;
                    }
                    if (CDForm8.CDTimer8.Enabled == false && Define.WindowStatus.CDFlag8)
                    {// 已打开波形8窗口，但定时器关闭时
                        CDForm8.CDTimer8.Enabled = true;
                    }
                    if (CDForm9.CDTimer9.Enabled == false && Define.WindowStatus.CDFlag9)
                    {// 已打开波形9窗口，但定时器关闭时
                        CDForm9.CDTimer9.Enabled = true;
                    }
                    // The time-axis timer always runs while connected. StatusView can't be closed,
                    // so this reference stays valid.
                    StatusView.TAxisTimer.Enabled = true;


                }
                catch
                {
                    // If Open succeeded and a later step threw, the port is closed again, so the
                    // next attempt starts from a closed port.
                    if (MSerialPort1.IsOpen)
                    {
                        MSerialPort1.Close();
                    }
                    MessageBox.Show("无法打开串口,请检测此串口是否有效或被其他占用！");
                    // Returning here skips the success log line below.
                    return;
                }

                LogGenFile.WriteLogFile("OpenComm打开串口 " + MSerialPort1.PortName + " " + MSerialPort1.BaudRate);

            }
            else if (Define.SerialValidFlag == true && Define.SerialConnectFlag == true)
            {// 当串口有效且被连接时，关闭串口
                try
                {
                    if (MSerialPort1.IsOpen)
                    {// 若串口打开状态，关闭串口
                        MSerialPort1.Close();
                    }
                    StatusView.TAxisTimer.Enabled = false;
                    CommStatus.Text = "断开串口";
                    // The frame and data counters restart at zero. The FPS label is set at once
                    // because its timer has just been stopped and would not refresh it.
                    Define.FPSCount = 0;
                    Define.DataCount = 0;
                    StatusView.FPSNum.Text = Define.FPSCount.ToString();
                    Mt_Dev_Connect.DisplayStyle = ToolStripItemDisplayStyle.Image;
                    Mt_Dev_Connect.Image = global::FenraLio.Properties.Resources.connect_24;
                    Mt_Dev_Connect.ImageTransparentColor = Color.Black;
                    Mt_Dev_Connect.Text = "连接";

                    // Clearing SerialValidFlag sends the next OpenComm call to the final else
                    // branch until the port is set up again. That is why Mt_Dev_Config is enabled
                    // just below.
                    Define.SerialValidFlag = false;// 串口设置无效标志
                    Define.SerialConnectFlag = false;
                    Mt_Dev_Status.Enabled = false;
                    Mt_Dev_Config.Enabled = true;
                    Mt_GPS_SigDis.Enabled = false;
                    Mt_GPS_Status.Enabled = false;
                    OpenGpsPosion.Enabled = false;
                    Mt_Curve_Config.Enabled = false;
                    Mt_3D_Dis.Enabled = false;
                    Mt_Plane_Dis.Enabled = false;
                    DataLoggerConfig.Enabled = false;
                    MT_DataLoggerConfig.Enabled = false;
                    MT_DataLoggerConfig.Enabled = false;
                    Mt_PDR_Dis.Enabled = false;

                    if (CDForm1.CDTimer1.Enabled == true)
                    {// 串口关闭波形窗口定时器无效
                        CDForm1.CDTimer1.Enabled = false;
                    }
                    if (CDForm0.CDTimer0.Enabled == true)
                    {// 串口关闭波形窗口定时器无效
                        CDForm0.CDTimer0.Enabled = false;
                    }
                    if (CDForm2.CDTimer2.Enabled == true)
                    {// 串口关闭波形窗口定时器无效
                        CDForm2.CDTimer2.Enabled = false;
                    }
                    if (CDForm3.CDTimer3.Enabled == true)
                    {// 串口关闭波形窗口定时器无效
                        CDForm3.CDTimer3.Enabled = false;
                    }
                    if (PDForm.PDTimer.Enabled == true)
                    {// 串口关闭2D窗口定时器无效
                        PDForm.PDTimer.Enabled = false;
                    }
                    if (TDDis.OpenGLTimer.Enabled == true)
                    {// 串口关闭3d窗口定时器无效
                        TDDis.OpenGLTimer.Enabled = false;
                    }
                    if (PDRForm.PDRTimer.Enabled == true)
                    {// 串口关闭PDR窗口定时器无效
                        PDRForm.PDRTimer.Enabled = false;
                    }
                    if (CDForm4.CDTimer4.Enabled == true)
                    {// 串口关闭波形窗口定时器无效
                        CDForm4.CDTimer4.Enabled = false;
                    }
                    if (CDForm5.CDTimer5.Enabled == true)
                    {// 串口关闭波形窗口定时器无效
                        CDForm5.CDTimer5.Enabled = false;
                    }
                    if (CDForm6.CDTimer6.Enabled == true)
                    {// 串口关闭波形窗口定时器无效
                        CDForm6.CDTimer6.Enabled = false;
                    }
                    if (CDForm7.CDTimer7.Enabled == true)
                    {// 串口关闭波形窗口定时器无效
                        CDForm7.CDTimer7.Enabled = false;
                    }
                    if (CDForm8.CDTimer8.Enabled == true)
                    {// 串口关闭波形窗口定时器无效
                        CDForm8.CDTimer8.Enabled = false;
                    }
                    if (CDForm9.CDTimer9.Enabled == true)
                    {// 串口关闭波形窗口定时器无效
                        CDForm9.CDTimer9.Enabled = false;
                    }
                    Define.SerialValidFlag = false;// 串口关闭无效标志
                    LogGenFile.WriteLogFile("OpenComm关闭串口 " + MSerialPort1.PortName + " " + MSerialPort1.BaudRate);

                }
                catch
                {
                }
            }
            else
            {
                // Reached while SerialValidFlag is false, either before any setup or after a
                // disconnect has cleared it.
                MessageBox.Show("请设置串口，点击“刷新”进行设置。");
                LogGenFile.WriteLogFile("OpenComm 未点击刷新");
            }
        }

        #endregion

        #region *****数据解析相关函数*****
        /// <summary>
        /// An additive checksum: the sum of the bytes modulo 256, kept in a byte so each addition
        /// wraps. Callers pass a frame copy whose last slot is still 0, so in effect it sums
        /// everything except the checksum byte. Example: 55 AA 06 01 02 runs 0x55+0xAA = 0xFF,
        /// +0x06 wraps to 0x05, then 0x06, then 0x08, so the sixth byte must be 0x08.
        /// </summary>
        private Byte Message_Check(byte[] dat)
        {//校验累加和
            Byte crctemp = 0;
            foreach (byte i in dat)
            {
                crctemp = (byte)(crctemp + i);
            }
            return crctemp;
        }
        /// <summary>
        /// Checksum for the fixed 46-byte frame. It sums only bytes 4 to 43, the 40 bytes after the
        /// four-byte header, and leaves out byte 44 and the checksum at byte 45. dat must hold at
        /// least 44 bytes or the copy throws.
        /// </summary>
        private Byte Message_Check_Data(byte[] dat)
        {//校验累加和
            Byte crctemp = 0;
            byte[] chdat = new byte[40];
            for (int i = 0; i < 40; i++)
            {
                chdat[i] = dat[i + 4];
            }
            foreach (byte i in chdat)
            {
                crctemp = (byte)(crctemp + i);
            }
            return crctemp;
        }
        /// <summary>
        /// Decodes one checked frame into Define.DevOputData, one float per channel, following
        /// Define.MessageType. The channel count is Define.DevOputChannel, which the caller sets
        /// just before the call. Each value is also stored in row Define.BufferCount of
        /// Define.DevBufferData and added to a space-separated text line. Most layouts also refresh
        /// the shared GNSS values.
        /// </summary>
        private void Message_Solve_DevOutput(byte[] dat)
        {//判断接收数据是否需要显示
            string StrTemp = "";
            string StrDigital;
            // j is the running byte offset into TempDev for the layouts whose fields have mixed
            // widths. Each case moves it on by the number of bytes it used.
            int j = 0;
            int i = dat.Length;
            float f;
            // TempDev holds the payload bytes widened to uint, so the shifts below build values of
            // several bytes without overflowing a byte.
            uint[] TempDev = new uint[i];
            switch (Define.MessageType)
            {//通道值显示
                case "IEEE 754":
                case "IRDL":
                    // Copies from byte 3, after 55 AA and the length byte. The i-4 bound stops
                    // before the checksum slot.
                    for (int n = 0; n < i - 4; n++)
                    {
                        TempDev[n] = dat[n + 3];
                    }
                    for (int n = 0; n < Define.DevOputChannel; n++)
                    {
                        // Each channel is four payload bytes, lowest address least significant.
                        // Example: 00 00 80 3F gives 0x3F800000. For a 44-byte frame the caller
                        // sets (44-4)/4 = 10 channels, which use all 40 payload bytes.
                        uint f1 = (TempDev[n * 4 + 3] << 24) | (TempDev[n * 4 + 2] << 16) | (TempDev[n * 4 + 1] << 8) | (TempDev[n * 4]);
                        // GetBytes followed by ToSingle keeps the bits of f1 unchanged, so the
                        // result is the IEEE 754 single whose bit pattern is f1; 0x3F800000 reads
                        // as 1.0.
                        Define.DevOputData[n] = BitConverter.ToSingle(BitConverter.GetBytes(f1), 0);
                        // The same value goes into the current ring row, building the block that
                        // is complete when MyEvent fires.
                        Define.DevBufferData[Define.BufferCount, n] = Define.DevOputData[n];
                        // f4 gives four decimals, so 1 becomes 1.0000. The current culture decides
                        // the decimal separator, which also ends up in the recording file.
                        StrDigital = String.Format("{0:f4}", Define.DevOputData[n]);
                        StrTemp = StrTemp + StrDigital + " ";
                    }
                    // Channels 8 and 9 are taken as latitude and longitude with no scaling. These
                    // indexes are read whatever the channel count.
                    GNSS.Latitude = Define.DevOputData[8];
                    GNSS.Longitude = Define.DevOputData[9];

                    break;
                case "HACCU":
                    uint temp = 0;
                    for (int n = 0; n < i - 4; n++)
                    {
                        TempDev[n] = dat[n + 3];
                    }
                    for (int n = 0; n < Define.DevOputChannel; n++)
                    {
                        // Channel 0 is four bytes, most significant first, read as an unsigned
                        // integer. Every later channel is two bytes, most significant first,
                        // starting at offset 4. With 37 channels that is 4 + 36 × 2 = 76 payload
                        // bytes. Example: 01 02 gives 0x0102 = 258.
                        if (n == 0)
                        {
                            uint f2 = (TempDev[0] << 24) | (TempDev[1] << 16) | (TempDev[2] << 8) | (TempDev[3]);
                            Define.DevOputData[n] = (float)f2;
                            temp = 4;
                        }
                        else
                        {
                            uint f2 = (TempDev[temp] << 8) | (TempDev[temp + 1]);
                            temp += 2;
                            Define.DevOputData[n] = (float)f2;
                        }

                        Define.DevBufferData[Define.BufferCount, n] = Define.DevOputData[n];
                        StrDigital = String.Format("{0:f4}", Define.DevOputData[n]);
                        StrTemp = StrTemp + StrDigital + " ";
                    }
                    break;
                case "BMD":
                    for (int n = 0; n < i - 4; n++)
                    {
                        TempDev[n] = dat[n + 3];
                    }
                    for (int n = 0; n < Define.DevOputChannel; n++)
                    {
                        // Fields have mixed widths, so j moves on by each field's width in channel
                        // order. There are seven 4-byte, six 3-byte, fourteen 2-byte and two
                        // 1-byte fields: 76 payload bytes for the 29 channels.
                        switch (n)
                        {
                            case 0://GPS周内秒 有符号4字节
                            case 12://俯仰角速度 有符号4字节
                            case 13://俯仰角度  有符号4字节
                            case 14://滚动角速度  有符号4字节
                            case 17://纬度  有符号4字节
                            case 18://经度  有符号4字节
                            case 23://偏航角 有符号4字节
                                // The 4-byte fields are least significant byte first and read as
                                // IEEE 754 singles, the same way as in the IEEE 754 layout.
                                uint f1 = (TempDev[j + 3] << 24) | (TempDev[j + 2] << 16) | (TempDev[j + 1] << 8) | (TempDev[j]);
                                Define.DevOputData[n] = BitConverter.ToSingle(BitConverter.GetBytes(f1), 0);
                                j = j + 4;
                                break;
                            case 1://加表X 3字节 整数补码
                            case 2://加表Y 3字节 整数补码
                            case 3://加表Z 3字节 整数补码
                            case 4://俯仰陀螺 3字节 整数补码
                            case 5://滚动陀螺 3字节 整数补码
                            case 6://偏航陀螺 3字节 整数补码
                                // The 3-byte fields are most significant byte first and carry an
                                // offset of 2^23 = 8388608. So 0x800000 decodes to 0, 0x800001 to
                                // 1, and 0x000000 to -8388608.
                                Define.DevOputData[n] = (float)((TempDev[j] << 16) | (TempDev[j + 1] << 8) | (TempDev[j + 2])) - 8388608.00f;
                                j = j + 3;
                                break;
                            case 7://俯仰加速度计
                            case 8://横滚加速度计
                            case 9://偏航加速度计
                            case 10://数据最新时间标签
                            case 11://海拔速度值
                            case 15://俯仰欧拉角
                            case 16://横滚欧拉角
                            case 19://海拔高度
                            case 20://北向速度
                            case 21://东向速度
                            case 22://天向速度
                            case 24://磁力计偏航角
                                // The 2-byte fields use an offset of 32768 in the same way: 0x8000
                                // gives 0 and 0x7FFF gives -1.
                                Define.DevOputData[n] = (float)((TempDev[j] << 8) | (TempDev[j + 1])) - 32768.00f;
                                j = j + 2;
                                break;
                            case 25://姿态测量偏航角
                            case 26://导航类型
                                // These two are read as unsigned 16-bit values with no offset.
                                Define.DevOputData[n] = (float)((TempDev[j] << 8) | (TempDev[j + 1]));
                                j = j + 2;
                                break;
                            case 27://卫星个数
                            case 28://PDOP
                                Define.DevOputData[n] = (float)(TempDev[j]);
                                j = j + 1;
                                break;
                        }
                        Define.DevBufferData[Define.BufferCount, n] = Define.DevOputData[n];
                        StrDigital = String.Format("{0:f4}", Define.DevOputData[n]);
                        StrTemp = StrTemp + StrDigital + " ";
                        // The GNSS values are set inside the channel loop, so they are rewritten
                        // on every pass. The indexes they read all hold this frame's values only
                        // after the last channel is done. Latitude and longitude are divided by
                        // 3600 and PDOP by 32; for example, a raw PDOP of 64 gives 2.
                        GNSS.Latitude = Define.DevOputData[17] / 3600.00f;
                        GNSS.Longitude = Define.DevOputData[18] / 3600.00f;
                        GNSS.Altitude = Define.DevOputData[19];
                        // Convert.ToInt16 and Convert.ToInt32 round the float to the nearest
                        // integer instead of cutting off the fraction.
                        GNSS.StaNum = Convert.ToInt16(Define.DevOputData[27]);
                        GNSS.PDop = Define.DevOputData[28] / 32;
                        GNSS.Vn = Define.DevOputData[20];
                        GNSS.Ve = Define.DevOputData[21];
                        GNSS.Vu = Define.DevOputData[22];
                        GNSS.NavType = Convert.ToInt32(Define.DevOputData[26]);
                        GNSS.DaySecond = Define.DevOputData[0];
                    }
                    break;
                case "BMD2":
                    for (int n = 0; n < i - 4; n++)
                    {
                        TempDev[n] = dat[n + 3];
                    }
                    // Uses the same field widths as BMD in a different order. There are four
                    // 4-byte, three 3-byte, eleven 2-byte and 29 one-byte fields for the 47
                    // channels, 76 payload bytes in all.
                    for (int n = 0; n < Define.DevOputChannel; n++)
                    {
                        switch (n)
                        {
                            case 0://GPS周内秒 有符号4字节
                            case 1://纬度  有符号4字节
                            case 2://经度  有符号4字节
                            case 3://海拔高 有符号4字节
                                uint f1 = (TempDev[j + 3] << 24) | (TempDev[j + 2] << 16) | (TempDev[j + 1] << 8) | (TempDev[j]);
                                Define.DevOputData[n] = BitConverter.ToSingle(BitConverter.GetBytes(f1), 0);
                                j = j + 4;
                                break;
                            case 4://加表X 3字节 整数补码
                            case 5://加表Y 3字节 整数补码
                            case 6://加表Z 3字节 整数补码
                                Define.DevOputData[n] = (float)((TempDev[j] << 16) | (TempDev[j + 1] << 8) | (TempDev[j + 2])) - 8388608.00f;
                                j = j + 3;
                                break;
                            case 7://俯仰加速度计
                            case 8://横滚加速度计
                            case 9://偏航加速度计
                            case 10://数据最新时间标签
                            case 12://北向速度
                            case 13://东向速度
                            case 14://天向速度
                            case 15://俯仰欧拉角
                            case 16://横滚欧拉角
                            case 17://偏航欧拉角
                                Define.DevOputData[n] = (float)((TempDev[j] << 8) | (TempDev[j + 1])) - 32768.00f;
                                j = j + 2;
                                break;
                            case 11://精码数据
                                Define.DevOputData[n] = (float)((TempDev[j] << 8) | (TempDev[j + 1])) - 32768.00f;
                                j = j + 2;
                                break;
                            // Every channel from 18 upward is a single unsigned byte.
                            default:
                                Define.DevOputData[n] = (float)(TempDev[j]);
                                j++;
                                break;
                        }
                        Define.DevBufferData[Define.BufferCount, n] = Define.DevOputData[n];
                        StrDigital = String.Format("{0:f4}", Define.DevOputData[n]);
                        StrTemp = StrTemp + StrDigital + " ";
                        // In this layout, latitude, longitude and altitude come from channels 1 to
                        // 3 and the velocities from 12 to 14. Satellite count, PDOP and navigation
                        // type are the single-byte channels 18, 19 and 22.
                        GNSS.Latitude = Define.DevOputData[1] / 3600.00f;
                        GNSS.Longitude = Define.DevOputData[2] / 3600.00f;
                        GNSS.Altitude = Define.DevOputData[3];
                        GNSS.StaNum = Convert.ToInt16(Define.DevOputData[18]);
                        GNSS.PDop = Define.DevOputData[19] / 32;
                        GNSS.Vn = Define.DevOputData[12];
                        GNSS.Ve = Define.DevOputData[13];
                        GNSS.Vu = Define.DevOputData[14];
                        GNSS.NavType = Convert.ToInt32(Define.DevOputData[22]);
                        GNSS.DaySecond = Define.DevOputData[0];
                    }
                    break;
                case "BMD3":
                    for (int n = 0; n < i - 4; n++)
                    {
                        TempDev[n] = dat[n + 3];
                    }
                    // 27 channels: one 5-byte field, eleven 3-byte, eight 2-byte, five 4-byte and
                    // two 1-byte fields, 76 payload bytes in all.
                    for (int n = 0; n < Define.DevOputChannel; n++)
                    {
                        switch (n)
                        {
                            // BMD3: the seconds field is 5 bytes wide, big-endian.
                            case 0:
                                //GPS周内秒 无符号5字节
                                ulong f1 = ((ulong)TempDev[j] << 32) | (TempDev[j + 1] << 24) | (TempDev[j + 2] << 16) | (TempDev[j + 3] << 8) | (TempDev[j + 4]);
                                // A float holds about 24 bits of precision, so a count above
                                // 16,777,216 can lose its lowest digits in this conversion.
                                Define.DevOputData[n] = (float)f1;
                                j = j + 5;
                                break;
                            case 1://加表X 3字节 有符号整数补码
                            case 2://加表Y 3字节 有符号整数补码
                            case 3://加表Z 3字节 有符号整数补码
                            case 4://俯仰陀螺 3字节 有符号整数补码
                            case 5://滚动陀螺 3字节 有符号整数补码
                            case 6://偏航陀螺 3字节 有符号整数补码
                            case 17://纬度 3字节 有符号整数补码
                            case 18://经度 3字节 有符号整数补码
                            case 19://海拔高度 3字节 有符号整数补码
                            case 20://东向速度 3字节 有符号整数补码
                            case 22://差分龄期 3字节 有符号整数补码
                                Define.DevOputData[n] = (float)((TempDev[j] << 16) | (TempDev[j + 1] << 8) | (TempDev[j + 2])) - 8388608.00f;
                                j = j + 3;
                                break;
                            case 7://俯仰加速度计 2字节 有符号整数补码
                            case 8://横滚加速度计 2字节 有符号整数补码
                            case 9://偏航加速度计 2字节 有符号整数补码
                            case 10://数据最新时间标签 2字节 有符号整数补码
                            case 14://磁力计偏航角 2字节 有符号整数补码
                            case 23://切换时间 2字节 有符号整数补码
                            case 24://天向速度 2字节 有符号整数补码
                                Define.DevOputData[n] = (float)((TempDev[j] << 8) | (TempDev[j + 1])) - 32768.00f;
                                j = j + 2;
                                break;
                            case 11://海拔速度 2字节
                                // Channel 11 is the only 2-byte field here read as unsigned, with
                                // no offset.
                                Define.DevOputData[n] = (float)((TempDev[j] << 8) | (TempDev[j + 1]));
                                j = j + 2;
                                break;
                            case 12://俯仰欧拉角 4字节 有符号
                            case 13://横滚欧拉角 4字节 有符号
                            case 15://磁力计X 4字节 有符号
                            case 16://磁力计Y 4字节 有符号
                            case 21://皮带速度 4字节 有符号
                                // These 4-byte fields are big-endian. The shifted value is read as
                                // an int, so bit 31 gives a negative number: they decode as signed
                                // without an offset.
                                Define.DevOputData[n] = (float)(int)((TempDev[j] << 24) | (TempDev[j + 1] << 16) | (TempDev[j + 2] << 8) | (TempDev[j + 3]));
                                j = j + 4;
                                break;
                            default:
                                // Channels 25 and 26 fall through to the default: one unsigned
                                // byte each.
                                Define.DevOputData[n] = (float)(TempDev[j]);
                                j++;
                                break;
                        }
                        Define.DevBufferData[Define.BufferCount, n] = Define.DevOputData[n];
                        StrDigital = String.Format("{0:f4}", Define.DevOputData[n]);
                        StrTemp = StrTemp + StrDigital + " ";
                        // Here latitude and longitude come from channels 15 and 16, divided by
                        // 3600. The velocities come from 18 to 20, and the satellite count and
                        // PDOP from 25 and 26.
                        GNSS.Latitude = Define.DevOputData[15] / 3600.00f;
                        GNSS.Longitude = Define.DevOputData[16] / 3600.00f;
                        GNSS.Altitude = Define.DevOputData[17];
                        GNSS.StaNum = Convert.ToInt16(Define.DevOputData[25]);
                        GNSS.PDop = Define.DevOputData[26] / 32;
                        GNSS.Vn = Define.DevOputData[18];
                        GNSS.Ve = Define.DevOputData[19];
                        GNSS.Vu = Define.DevOputData[20];
                        GNSS.NavType = Convert.ToInt32(Define.DevOputData[27]);
                        GNSS.DaySecond = Define.DevOputData[0];
                    }
                    break;
                case "二进制补码":
                    // This frame has a four-byte header, so the payload starts at byte 4. With i =
                    // 46 the bound copies frame bytes 4 to 44 and stops before the checksum at 45.
                    for (int n = 0; n < i - 5; n++)
                    {
                        TempDev[n] = dat[n + 4];
                    }
                    // Every channel but the last is a 4-byte value, least significant byte first.
                    // With 11 channels, ten such values fill payload bytes 0 to 39.
                    for (int n = 0; n < Define.DevOputChannel - 1; n++)
                    {
                        uint f1 = (TempDev[n * 4]) | (TempDev[n * 4 + 1] << 8) | (TempDev[n * 4 + 2] << 16) | (TempDev[n * 4 + 3] << 24);

                        // Bit 31 set means the value is negative. Subtracting 2^32 = 4294967296
                        // gives its two's-complement meaning. Example: 0xFFFFFF9C is 4294967196;
                        // minus 4294967296 that is -100, and the 0.0001 scale makes it -0.01.
                        if ((f1 >> 31) == 1)
                        {
                            f = f1 - 4294967296;
                        }
                        else
                        {
                            f = (float)f1;
                        }
                        // Channel 3 is scaled by 0.01 and every other channel by 0.0001. A raw
                        // 12345 becomes 123.45 on channel 3 and 1.2345 elsewhere.
                        if (n == 3)
                        {
                            Define.DevOputData[n] = f * 0.01f;
                        }
                        else
                        {
                            Define.DevOputData[n] = f * 0.0001f;
                        }
                        Define.DevBufferData[Define.BufferCount, n] = Define.DevOputData[n];
                        StrDigital = String.Format("{0:f4}", Define.DevOputData[n]);
                        StrTemp = StrTemp + StrDigital + " ";
                    }
                    // The last channel is set outside the loop from TempDev[40], which is frame
                    // byte 44, as an unsigned byte from 0 to 255.
                    Define.DevOputData[Define.DevOputChannel - 1] = (float)(TempDev[40]);
                    Define.DevBufferData[Define.BufferCount, Define.DevOputChannel - 1] = Define.DevOputData[Define.DevOputChannel - 1];
                    StrDigital = String.Format("{0:f4}", Define.DevOputData[Define.DevOputChannel - 1]);
                    StrTemp = StrTemp + StrDigital + " ";
                    break;
                case "HEX输出":
                    for (int n = 0; n < i - 4; n++)
                    {
                        TempDev[n] = dat[n + 3];
                    }
                    for (int n = 0; n < Define.DevOputChannel; n++)
                    {
                        // Channel 0 is four bytes, most significant first. Channels 1 to 4 are
                        // 2-byte counts at payload offsets 4, 6, 8 and 10; they go through the
                        // same conversion and differ only in GainRes. Channel 5 is the raw 2-byte
                        // count at offset 12. The caller fixes this layout at six channels.
                        if (n == 0)
                        {
                            uint f2 = (TempDev[0] << 24) | (TempDev[1] << 16) | (TempDev[2] << 8) | (TempDev[3]);
                            Define.DevOputData[n] = (float)f2;
                        }
                        else if (n == 1)
                        {
                            uint f2 = (TempDev[n * 4] << 8) | (TempDev[n * 4 + 1]);
                            float GainRes = 20.0f;
                            // Gain = 5 + 80 / GainRes, which is 9 for 20, about 27.2 for 3.6, and
                            // 45 for 2.
                            float Gain = 5.0f + 80.0f / GainRes;
                            float A = 0.0039083f;
                            float B = -0.0000005775f;
                            float R0 = 100.0f;
                            // The count is scaled by 3.3/4096, divided by Gain, and 0.157 is
                            // added. I1 and Uab then give Uab = Temp1 × 2000 / (3.3 − Temp1). A
                            // count of 0 gives Temp1 = 0.157 and Uab ≈ 99.9.
                            float Temp1 = ((float)f2 * 3.3f) / 4096.0f / Gain + 0.157f;                            
                            float I1 = (3.3f - Temp1) / 2000.0f;
                            float Uab = Temp1 / I1;
                            float a = B * R0;
                            float b = A * R0;
                            float c = R0 - Uab;
                            // Solves R0 × (1 + A×T + B×T²) = Uab for T with the quadratic formula,
                            // taking (√(b²−4ac) − b)/(2a). Because a is negative, this is the root
                            // near zero. Uab = 100 gives c = 0 and T = 0; Uab = 138.51 gives T ≈
                            // 100; Uab ≈ 99.9 gives T ≈ −0.24.
                            float T1 = ((float)Math.Sqrt((b * b) - 4.00f * a * c) - b) / (2.0f * a);
                            Define.DevOputData[n] = T1;                            
                        }
                        else if (n == 2)
                        {
                            uint f2 = (TempDev[6] << 8) | (TempDev[7]);
                            float GainRes = 20.0f;
                            float Gain = 5.0f + 80.0f / GainRes;
                            float A = 0.0039083f;
                            float B = -0.0000005775f;
                            float R0 = 100.0f;
                            float Temp2 = ((float)f2 * 3.3f) / 4096.0f / Gain + 0.157f;                            
                            float I2 = (3.3f - Temp2) / 2000.0f;
                            float Usg = Temp2 / I2;
                            float a = B * R0;
                            float b = A * R0;
                            float c = R0 - Usg;
                            float T2 = ((float)Math.Sqrt((b * b) - 4.00f * a * c) - b) / (2.0f * a);
                            Define.DevOputData[n] = T2; 
                        }
                        else if (n == 3)
                        {
                            uint f2 = (TempDev[8] << 8) | (TempDev[9]);
                            float GainRes = 3.6f;
                            float Gain = 5.0f + 80.0f / GainRes;
                            float A = 0.0039083f;
                            float B = -0.0000005775f;
                            float R0 = 100.0f;
                            float Temp2 = ((float)f2 * 3.3f) / 4096.0f / Gain + 0.157f;                            
                            float I2 = (3.3f - Temp2) / 2000.0f;
                            float Usg = Temp2 / I2;
                            float a = B * R0;
                            float b = A * R0;
                            float c = R0 - Usg;
                            float T2 = ((float)Math.Sqrt((b * b) - 4.00f * a * c) - b) / (2.0f * a);
                            Define.DevOputData[n] = T2;
                        }
                        else if (n == 4)
                        {
                            uint f2 = (TempDev[10] << 8) | (TempDev[11]);
                            float GainRes = 2.0f;
                            float Gain = 5.0f + 80.0f / GainRes;
                            float A = 0.0039083f;
                            float B = -0.0000005775f;
                            float R0 = 100.0f;
                            float Temp2 = ((float)f2 * 3.3f) / 4096.0f / Gain + 0.157f;
                            float I2 = (3.3f - Temp2) / 2000.0f;
                            float Usg = Temp2 / I2;
                            float a = B * R0;
                            float b = A * R0;
                            float c = R0 - Usg;
                            float T2 = ((float)Math.Sqrt((b * b) - 4.00f * a * c) - b) / (2.0f * a);
                            Define.DevOputData[n] = T2;
                        }
                        else if (n == 5)
                        {
                            uint f2 = (TempDev[12] << 8) | (TempDev[13]);
                            Define.DevOputData[n] = (float)f2;
                        }
                        else
                        {
                            uint f2 = (TempDev[n * 4] << 8) | (TempDev[n * 4 + 1]);
                            Define.DevOputData[n] = (float)f2;
                        }
                        Define.DevBufferData[Define.BufferCount, n] = Define.DevOputData[n];
                        // This layout formats its values with two decimals; the other layouts use
                        // four.
                        StrDigital = String.Format("{0:f2}", Define.DevOputData[n]);
                        StrTemp = StrTemp + StrDigital + " ";
                    }
                    break;
                case "TK1706":
                    for (int n = 0; n < i - 4; n++)
                    {
                        TempDev[n] = dat[n + 3];
                    }
                    // Same field widths and order as BMD, except that channel 11 is read as
                    // unsigned here.
                    for (int n = 0; n < Define.DevOputChannel; n++)
                    {
                        switch (n)
                        {
                            case 0://GPS周内秒 有符号4字节
                            case 12://俯仰角速度 有符号4字节
                            case 13://俯仰角度  有符号4字节
                            case 14://滚动角速度  有符号4字节
                            case 17://纬度  有符号4字节
                            case 18://经度  有符号4字节
                            case 23://偏航角 有符号4字节
                                uint f1 = (TempDev[j + 3] << 24) | (TempDev[j + 2] << 16) | (TempDev[j + 1] << 8) | (TempDev[j]);
                                Define.DevOputData[n] = BitConverter.ToSingle(BitConverter.GetBytes(f1), 0);
                                j = j + 4;
                                break;
                            case 1://加表X 3字节 整数补码
                            case 2://加表Y 3字节 整数补码
                            case 3://加表Z 3字节 整数补码
                            case 4://俯仰陀螺 3字节 整数补码
                            case 5://滚动陀螺 3字节 整数补码
                            case 6://偏航陀螺 3字节 整数补码
                                Define.DevOputData[n] = (float)((TempDev[j] << 16) | (TempDev[j + 1] << 8) | (TempDev[j + 2])) - 8388608.00f;
                                j = j + 3;
                                break;
                            case 7://俯仰加速度计
                            case 8://横滚加速度计
                            case 9://偏航加速度计
                            case 10://数据最新时间标签
                            case 15://俯仰欧拉角
                            case 16://横滚欧拉角
                            case 19://海拔高度
                            case 20://北向速度
                            case 21://东向速度
                            case 22://天向速度
                            case 24://磁力计偏航角
                                Define.DevOputData[n] = (float)((TempDev[j] << 8) | (TempDev[j + 1])) - 32768.00f;
                                j = j + 2;
                                break;
                            case 11://海拔速度值
                            case 25://姿态测量偏航角
                            case 26://导航类型
                                Define.DevOputData[n] = (float)((TempDev[j] << 8) | (TempDev[j + 1]));
                                j = j + 2;
                                break;
                            case 27://卫星个数
                            case 28://PDOP
                                Define.DevOputData[n] = (float)(TempDev[j]);
                                j = j + 1;
                                break;
                        }
                        Define.DevBufferData[Define.BufferCount, n] = Define.DevOputData[n];
                        StrDigital = String.Format("{0:f4}", Define.DevOputData[n]);
                        StrTemp = StrTemp + StrDigital + " ";
                        // The GNSS scaling differs from BMD: latitude and longitude are multiplied
                        // by 57.30, altitude has 32767 added, and PDOP is divided by 10.
                        GNSS.Latitude = (float)(Define.DevOputData[17] * 57.30);
                        GNSS.Longitude = (float)(Define.DevOputData[18] * 57.30);
                        GNSS.Altitude = 32767.0F+Define.DevOputData[19];
                        GNSS.StaNum = Convert.ToInt16(Define.DevOputData[27]);
                        GNSS.PDop = Define.DevOputData[28] / 10;
                        GNSS.Vn = Define.DevOputData[20];
                        GNSS.Ve = Define.DevOputData[21];
                        GNSS.Vu = Define.DevOputData[22];
                        GNSS.NavType = Convert.ToInt32(Define.DevOputData[26]);
                        GNSS.DaySecond = Define.DevOputData[0];
                    }
                    break;
            }
            // BufferCount steps through the rows of DevBufferData. When it reaches BUFFERNUM it
            // goes back to 0 and MyEvent fires, so subscribers get a full block. If BUFFERNUM were
            // 10, frames would fill rows 0 to 9 and the event would fire after the tenth.
            Define.BufferCount++;
            if (Define.BufferCount == Define.BUFFERNUM)
            {
                Define.BufferCount = 0;
                if (MyEvent != null)
                {
                    MyEvent();//事件中包含有所有窗口的更新显示
                }
            }
            // DataValidFlag is only set to true here, when a frame arrives while a recording file
            // is set up.
            if (Define.RecordFileFlag == true)
            {
                Define.DataValidFlag = true;
            }

            StrTemp = StrTemp + "\r\n";
            // Each decoded frame becomes one line of the recording: values separated by spaces and
            // ended with CR LF.
            if (Define.RecordStartFlag == true)
            {
                Define.Filesw.Write(StrTemp);
            }
        }

        /// <summary>
        /// Thread_Data_Solve spins forever and never returns, so calling it blocks the caller's
        /// thread.
        /// </summary>
        public static void Thread_Data_Solve()
        {
            while (true)
            {
            }


        }

        #endregion

        #region *****异步串口通信*****


        /// <summary>
        /// Runs on the SerialPort's event thread, not the UI thread, whenever bytes arrive. It adds
        /// everything available to buffer, then works on the front of buffer. It takes a pending
        /// command reply; or, for the current Define.MessageType, finds a header, waits for the
        /// full frame, checks and decodes it; or drops one byte to find the next header. Any
        /// exception ends the call silently, and unparsed bytes stay in buffer for the next call.
        /// </summary>
        private void MSerialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            try
            {
                // BytesToRead is read once. Bytes that arrive after this point are picked up by
                // the next event.
                int BufferSize = MSerialPort1.BytesToRead;
                byte[] ReadBuffer = new byte[BufferSize];
                MSerialPort1.Read(ReadBuffer, 0, BufferSize);//读串口数据
                // FPSCount counts read events, not frames: one read can hold several frames or
                // only part of one.
                Define.FPSCount++;

                #region 数据处理/实时显示

                buffer.AddRange(ReadBuffer);//添加串口的数据到列表      

                // The loop stops once four or fewer bytes remain, or at a break when a frame is
                // not complete yet; the leftover waits in buffer.
                while (buffer.Count > 4) // 数据至少大于包头的四个字节，一个字节指令，一个字节应答，一个字节长度，一个字节数据，一个字节校验             
                {
                    #region
                    try // 应答指令超时，弹出MessageBox，需要关闭程序，重新打开
                    {
                        // While a command awaits its answer, a reply that starts with AA AA is
                        // taken from the front. Bytes 2 and 3 are shown, bytes 4 and 5 form a
                        // big-endian length (00 1E gives 30), and seven bytes are removed whatever
                        // that length says. With only five bytes buffered, reading byte 5 throws
                        // and the catch below runs.
                        if (Define.CommandInfo.CommandWaitAnswer == true)
                        {//若为应答状态，缓冲区头指针指向0xAAAA
                            if ((buffer[0] == 0xAA) && (buffer[1] == 0xAA))
                            {
                                ushort ChangTemp = (ushort)((buffer[4] << 8) + buffer[5]);
                                String TempStr = buffer[2].ToString() + " " + buffer[3].ToString() + " 长度：" + ChangTemp.ToString();
                                MessageBox.Show("收到报文" + TempStr);
                                Define.CommandInfo.CommandWaitAnswer = false;
                                buffer.RemoveRange(0, 7);
                            }
                        }
                    }
                    catch
                    {
                        // The failure path also clears the wait flag, so later passes stop looking
                        // for a reply.
                        Define.CommandInfo.CommandWaitAnswer = false;
                        MessageBox.Show("请重启程序！");
                    }
                    #endregion

                    // Each MessageType has its own block. They are separate ifs, but only the
                    // block equal to Define.MessageType runs on a given pass.
                    if (Define.MessageType == "IEEE 754")
                    {
                        // A frame is 55 AA, then one length byte counting the whole frame
                        // including header and checksum, then the payload, then a one-byte
                        // checksum. Example: 55 AA 2C starts a 44-byte frame with 40 payload
                        // bytes.
                        if (buffer[0] == 0x55 && buffer[1] == 0xAA && buffer[2] > 4)
                        {//协议与包头匹配
                            int len = buffer[2];//协议长度，即这条协议的所占用的字节数
                            // A length of 4 or less cannot hold a payload: the header test above
                            // treats it as noise, which is removed a byte at a time. If len is
                            // larger than what has arrived, the loop breaks and the frame is
                            // completed by a later DataReceived call.
                            if (len > buffer.Count)
                                break;

                            byte[] data = new byte[len];//创建单包数据缓冲区

                            // Only len−1 bytes are copied, so the last slot of data stays 0.
                            // Message_Check therefore sums the frame without its checksum, and
                            // Message_Solve_DevOutput never reads that slot.
                            buffer.CopyTo(0, data, 0, len - 1);//复制这条协议的字节到数据缓冲区

                            // buffer[len − 1] is the checksum that was received. Whether it
                            // matches or not, the whole claimed frame is removed, so a bad frame
                            // does not trigger a byte-by-byte search for the next header.
                            if (Message_Check(data) == buffer[len - 1])
                            {//累加和校验成功
                                buffer.RemoveRange(0, len); //从缓冲区头开始，移除掉这一条信息
                                // The channel count comes from the frame length, for example (44 −
                                // 4)/4 = 10. Integer division drops any leftover bytes.
                                Define.DevOputChannel = (len - 4) / 4;
                                Message_Solve_DevOutput(data);
                            }
                            else
                            {//累加和校验不成功
                                buffer.RemoveRange(0, len);//从缓冲区头开始，移除掉这一条信息，接着解析下一条信息
                            }
                        }
                        else if (buffer[0] == 0x55 && buffer[1] == 0xBB)
                        {//设备出厂参数输出CODATA
                            // A 55 BB start is treated like noise here: one byte is removed and
                            // the scan goes on.
                            buffer.RemoveAt(0);
                        }
                        else
                        {//一直清除到与包头匹配
                            buffer.RemoveAt(0);
                        }

                    }
                    if (Define.MessageType == "HEX输出")
                    {
                        // Uses the same framing and checksum as the IEEE 754 block.
                        if (buffer[0] == 0x55 && buffer[1] == 0xAA && buffer[2] > 4)
                        {//协议与包头匹配
                            int len = buffer[2];//协议长度，即这条协议的所占用的字节数
                            if (len > buffer.Count)
                                break;

                            byte[] data = new byte[len];//创建单包数据缓冲区
                            buffer.CopyTo(0, data, 0, len - 1);//复制这条协议的字节到数据缓冲区

                            if (Message_Check(data) == buffer[len - 1])
                            {//累加和校验成功

                                buffer.RemoveRange(0, len); //从缓冲区头开始，移除掉这一条信息
                                // HEX output always decodes six channels, whatever len is.
                                Define.DevOputChannel = 6;
                                Message_Solve_DevOutput(data);
                            }
                            else
                            {//累加和校验不成功
                                buffer.RemoveRange(0, len);//从缓冲区头开始，移除掉这一条信息，接着解析下一条信息
                            }
                        }
                        else if (buffer[0] == 0x55 && buffer[1] == 0xBB)
                        {//设备出厂参数输出CODATA
                            buffer.RemoveAt(0);
                        }
                        else
                        {//一直清除到与包头匹配
                            buffer.RemoveAt(0);
                        }

                    }
                    if (Define.MessageType == "HACCU")
                    {
                        if (buffer[0] == 0x55 && buffer[1] == 0xAA && buffer[2] > 4)
                        {//协议与包头匹配
                            int len = buffer[2];//协议长度，即这条协议的所占用的字节数
                            if (len > buffer.Count)
                                break;

                            byte[] data = new byte[len];//创建单包数据缓冲区
                            buffer.CopyTo(0, data, 0, len - 1);//复制这条协议的字节到数据缓冲区

                            if (Message_Check(data) == buffer[len - 1])
                            {//累加和校验成功

                                buffer.RemoveRange(0, len); //从缓冲区头开始，移除掉这一条信息
                                // HACCU always decodes 37 channels: 76 payload bytes, so len 80.
                                Define.DevOputChannel = 37;
                                Message_Solve_DevOutput(data);
                            }
                            else
                            {//累加和校验不成功
                                buffer.RemoveRange(0, len);//从缓冲区头开始，移除掉这一条信息，接着解析下一条信息
                            }
                        }
                        else if (buffer[0] == 0x55 && buffer[1] == 0xBB)
                        {//设备出厂参数输出CODATA
                            buffer.RemoveAt(0);
                        }
                        else
                        {//一直清除到与包头匹配
                            buffer.RemoveAt(0);
                        }

                    }
                    if (Define.MessageType == "IRDL")
                    {
                        if (buffer[0] == 0x55 && buffer[1] == 0xAA && buffer[2] > 4)
                        {//协议与包头匹配
                            int len = buffer[2];//协议长度，即这条协议的所占用的字节数
                            if (len > buffer.Count)
                                break;

                            byte[] data = new byte[len];//创建单包数据缓冲区
                            buffer.CopyTo(0, data, 0, len - 1);//复制这条协议的字节到数据缓冲区

                            if (Message_Check(data) == buffer[len - 1])
                            {//累加和校验成功

                                buffer.RemoveRange(0, len); //从缓冲区头开始，移除掉这一条信息
                                // IRDL shares the IEEE 754 decoder but fixes 28 channels, so a
                                // frame needs 28 × 4 = 112 payload bytes, len 116.
                                Define.DevOputChannel = 28;
                                Message_Solve_DevOutput(data);
                            }
                            else
                            {//累加和校验不成功
                                buffer.RemoveRange(0, len);//从缓冲区头开始，移除掉这一条信息，接着解析下一条信息
                            }
                        }
                        else if (buffer[0] == 0x55 && buffer[1] == 0xBB)
                        {//设备出厂参数输出CODATA
                            buffer.RemoveAt(0);
                        }
                        else
                        {//一直清除到与包头匹配
                            buffer.RemoveAt(0);
                        }

                    }
                    if (Define.MessageType == "BMD")
                    {
                        if (buffer[0] == 0x55 && buffer[1] == 0xAA && buffer[2] > 4)
                        {//协议与包头匹配
                            int len = buffer[2];//协议长度，即这条协议的所占用的字节数
                            if (len > buffer.Count)
                                break;
                            // BMD sets its channel count before the checksum test. The count only
                            // matters once Message_Solve_DevOutput runs.
                            Define.DevOputChannel = 29;

                            byte[] data = new byte[len];//创建单包数据缓冲区
                            buffer.CopyTo(0, data, 0, len - 1);//复制这条协议的字节到数据缓冲区
                            if (Message_Check(data) == buffer[len - 1])
                            {//累加和校验成功

                                buffer.RemoveRange(0, len); //从缓冲区头开始，移除掉这一条信息

                                Message_Solve_DevOutput(data);
                            }
                            else
                            {//累加和校验不成功
                                buffer.RemoveRange(0, len);//从缓冲区头开始，移除掉这一条信息，接着解析下一条信息
                            }
                        }
                        else if (buffer[0] == 0x55 && buffer[1] == 0xBB)
                        {//设备出厂参数输出CODATA
                            buffer.RemoveAt(0);
                        }
                        else
                        {//一直清除到与包头匹配
                            buffer.RemoveAt(0);
                        }

                    }
                    if (Define.MessageType == "BMD2")
                    {
                        if (buffer[0] == 0x55 && buffer[1] == 0xAA && buffer[2] > 4)
                        {//协议与包头匹配
                            int len = buffer[2];//协议长度，即这条协议的所占用的字节数
                            if (len > buffer.Count)
                                break;
                            // BMD2 decodes 47 channels from the same 76 payload bytes.
                            Define.DevOputChannel = 47;

                            byte[] data = new byte[len];//创建单包数据缓冲区
                            buffer.CopyTo(0, data, 0, len - 1);//复制这条协议的字节到数据缓冲区
                            if (Message_Check(data) == buffer[len - 1])
                            {//累加和校验成功

                                buffer.RemoveRange(0, len); //从缓冲区头开始，移除掉这一条信息

                                Message_Solve_DevOutput(data);
                            }
                            else
                            {//累加和校验不成功
                                buffer.RemoveRange(0, len);//从缓冲区头开始，移除掉这一条信息，接着解析下一条信息
                            }
                        }
                        else if (buffer[0] == 0x55 && buffer[1] == 0xBB)
                        {//设备出厂参数输出CODATA
                            buffer.RemoveAt(0);
                        }
                        else
                        {//一直清除到与包头匹配
                            buffer.RemoveAt(0);
                        }

                    }
                    if (Define.MessageType == "BMD3")
                    {
                        if (buffer[0] == 0x55 && buffer[1] == 0xAA && buffer[2] > 4)
                        {//协议与包头匹配
                            int len = buffer[2];//协议长度，即这条协议的所占用的字节数
                            if (len > buffer.Count)
                                break;
                            // BMD3 decodes 27 channels.
                            Define.DevOputChannel = 27;

                            byte[] data = new byte[len];//创建单包数据缓冲区
                            buffer.CopyTo(0, data, 0, len - 1);//复制这条协议的字节到数据缓冲区
                            if (Message_Check(data) == buffer[len - 1])
                            {//累加和校验成功

                                buffer.RemoveRange(0, len); //从缓冲区头开始，移除掉这一条信息

                                Message_Solve_DevOutput(data);
                            }
                            else
                            {//累加和校验不成功
                                buffer.RemoveRange(0, len);//从缓冲区头开始，移除掉这一条信息，接着解析下一条信息
                            }
                        }
                        else if (buffer[0] == 0x55 && buffer[1] == 0xBB)
                        {//设备出厂参数输出CODATA
                            buffer.RemoveAt(0);
                        }
                        else
                        {//一直清除到与包头匹配
                            buffer.RemoveAt(0);
                        }

                    }
                    if (Define.MessageType == "二进制补码")
                    {
                        // This layout has a fixed four-byte header, 90 EB 24 F1, and a fixed
                        // 46-byte frame instead of a length byte.
                        if (buffer[0] == 0x90 && buffer[1] == 0xEB && buffer[2] == 0x24 && buffer[3] == 0xF1)
                        {//协议与包头匹配
                            int len = 46;//协议长度，即这条协议的所占用的字节数
                            if (len <= 4 || len > buffer.Count)
                                break;
                            Define.DevOputChannel = 11;

                            byte[] data = new byte[len];//创建单包数据缓冲区
                            buffer.CopyTo(0, data, 0, len - 1);//复制这条协议的字节到数据缓冲区
                            // Checked with Message_Check_Data, which sums only the 40 bytes after
                            // the header. The checksum sits at byte 45.
                            if (Message_Check_Data(data) == buffer[len - 1])
                            {//累加和校验成功

                                buffer.RemoveRange(0, len); //从缓冲区头开始，移除掉这一条信息

                                Message_Solve_DevOutput(data);
                            }
                            else
                            {//累加和校验不成功
                                buffer.RemoveRange(0, len);//从缓冲区头开始，移除掉这一条信息，接着解析下一条信息
                            }
                        }
                        else
                        {
                            // There is no 55 BB case here: anything that is not the header loses
                            // one byte.
                            buffer.RemoveAt(0);
                        }
                    }
                    if (Define.MessageType == "TK1706")
                    {
                        if (buffer[0] == 0x55 && buffer[1] == 0xAA && buffer[2] > 4)
                        {//协议与包头匹配
                            int len = buffer[2];//协议长度，即这条协议的所占用的字节数
                            if (len > buffer.Count)
                                break;
                            // TK1706 decodes 29 channels, like BMD.
                            Define.DevOputChannel = 29;

                            byte[] data = new byte[len];//创建单包数据缓冲区
                            buffer.CopyTo(0, data, 0, len - 1);//复制这条协议的字节到数据缓冲区
                            if (Message_Check(data) == buffer[len - 1])
                            {//累加和校验成功

                                buffer.RemoveRange(0, len); //从缓冲区头开始，移除掉这一条信息

                                Message_Solve_DevOutput(data);
                            }
                            else
                            {//累加和校验不成功
                                buffer.RemoveRange(0, len);//从缓冲区头开始，移除掉这一条信息，接着解析下一条信息
                            }
                        }
                        else if (buffer[0] == 0x55 && buffer[1] == 0xBB)
                        {//设备出厂参数输出CODATA
                            buffer.RemoveAt(0);
                        }
                        else
                        {//一直清除到与包头匹配
                            buffer.RemoveAt(0);
                        }

                    }

                }
                #endregion
            }
            catch
            {
            }
        }
        #endregion

        private void Mt_Dev_Connect_Click(object sender, System.EventArgs e)
        {
            // The connect button toggles through OpenComm, which opens or closes the port
            // according to the current flags.
            OpenComm();
        }

        private void DataLoggerConfig_Click(object sender, System.EventArgs e)
        {
            // The logger window is given this form.
            DataLogger_Config DataLoConForm = new DataLogger_Config(this);
            // Show(this) makes the window owned by this form and modeless. It returns at once, so
            // the DialogResult test sees the result as it stands right after showing.
            DataLoConForm.Show(this);
            if (DataLoConForm.DialogResult == DialogResult.Cancel)
            {
                DataLoConForm.Close();
            }
            LogGenFile.WriteLogFile("DataLoggerConfig_Click");
        }

        private void MenuOpenDataList_Click(object sender, EventArgs e)
        {
            // Marks the data list as open in the shared window status before it is shown.
            Define.WindowStatus.DataListFlag = true;
            // Repeated clicks bring back the same instance while it is alive. A disposed list is
            // replaced.
            if (DataListForm == null || DataListForm.IsDisposed)
            {
                DataListForm = new Data_List();
            }
            DataListForm.Show();
            DataListForm.DLTimer.Enabled = true;
            if (DataListForm.DialogResult == DialogResult.Cancel)
            {
                DataListForm.DLTimer.Enabled = false;
                DataListForm.Close();
            }
            LogGenFile.WriteLogFile("MenuOpenDataList_Click");

        }

        /// <summary>
        /// Opens the settings dialog modally, and ShowDialog blocks until it closes. OpenComm
        /// disables this button while connected, so settings only change while the port is closed.
        /// </summary>
        private void Mt_Dev_Config_Click(object sender, System.EventArgs e)
        {
            // 系统设置窗口
            System_Config OpenSysForm = new System_Config();

            this.Enabled = true;
            OpenSysForm.ShowDialog();
            if (OpenSysForm.DialogResult == DialogResult.Cancel)
            {
                this.Enabled = true;
                OpenSysForm.Close();
            }

            LogGenFile.WriteLogFile("Mt_Dev_Config_Click");
        }

        private void Mt_File_Export_Click(object sender, System.EventArgs e)
        {
            LogGenFile.WriteLogFile("Mt_File_Export_Click");
        }

        /// <summary>
        /// Toggles recording. Start creates the file at the current directory plus
        /// Define.Tempfilename and sets RecordStartFlag, so Message_Solve_DevOutput writes one line
        /// per frame. Stop closes the file and enables saving, which copies the file elsewhere.
        /// </summary>
        private void Mt_Start_Record_Click(object sender, System.EventArgs e)
        {
            // 记录开始
            if (Define.RecordFileFlag == false)
            {// 记录文件标识为无效时，进行记录
                // The path uses the current directory at the moment recording starts.
                // Mm_SaveDataFile_Click rebuilds the same path from Tempfilepath, so that field
                // must not change between start and save.
                Define.Tempfilepath = Directory.GetCurrentDirectory();
                // FileMode.Create overwrites an earlier recording that was never saved.
                Define.Filefs = new FileStream(Define.Tempfilepath + Define.Tempfilename, FileMode.Create);
                Define.Filesw = new StreamWriter(Define.Filefs);
                Mt_Record.Image = global::FenraLio.Properties.Resources.player_erase;
                Mt_Record.Text = "停止记录";
                Define.RecordStartFlag = true;
                // RecordFinishFlag set to false keeps saving blocked until this recording is
                // stopped.
                Define.RecordFinishFlag = false;
                SaveDataFile.Enabled = false;
                Mt_File_Save.Enabled = false;
                Mt_File_Export.Enabled = true;
                Define.RecordFileFlag = true;
                LogGenFile.WriteLogFile("Mt_Start_Record_Click 开始记录数据");
            }
            else
            {// 记录文件标识为有效时，停止数据记录
                Mt_Record.Image = global::FenraLio.Properties.Resources.player_rec;
                Mt_Record.Text = "开始记录";
                Define.RecordFinishFlag = true;
                SaveDataFile.Enabled = true;
                Mt_File_Save.Enabled = true;
                Mt_File_Export.Enabled = true;
                // RecordStartFlag is cleared first, so the serial thread starts no more writes on
                // the writer being closed. The writer is closed before the stream so its buffered
                // text is flushed into the file first.
                Define.RecordStartFlag = false;
                Define.Filesw.Close();
                Define.Filefs.Close();
                Define.RecordFileFlag = false;
                LogGenFile.WriteLogFile("Mt_Start_Record_Click 停止记录数据");
            }
        }

        private void Mt_File_Save_Click(object sender, System.EventArgs e)
        {
            // 数据保存
            Mm_SaveDataFile_Click(sender, e);
            LogGenFile.WriteLogFile("Mt_File_Save_Click");
        }

        private void Mt_3D_Dis_Click(object sender, EventArgs e)
        {
            // The window flag is set before showing, so OpenComm restarts this window's timer
            // after a reconnect.
            Define.WindowStatus.ThreeDisFlag = true;
            // A disposed window is replaced; otherwise the same instance is shown again.
            if (TDDis == null || TDDis.IsDisposed)
            {
                TDDis = new OpenGLDIS();
            }
            TDDis.Show();
            // Show is modeless, so this test only sees a Cancel that was already set when Show
            // returned.
            if (TDDis.DialogResult == DialogResult.Cancel)
            {// 当3D图窗口关闭时，窗口标志置为无效
                Define.WindowStatus.ThreeDisFlag = false;
                TDDis.Close();
            }
            LogGenFile.WriteLogFile("Mt_3D_Dis_Click");
        }

        private void MT_DataLoggerConfig_Click(object sender, EventArgs e)
        {
            DataLoggerConfig_Click(sender, e);//数据记录仪设置
            LogGenFile.WriteLogFile("MT_DataLoggerConfig_Click");
        }

        private void Mt_Plane_Dis_Click(object sender, EventArgs e)
        {
            // The flag is set before showing, so OpenComm restarts PDTimer on reconnect.
            Define.WindowStatus.PlaneDisFlag = true;
            if (PDForm == null || PDForm.IsDisposed)
            {
                PDForm = new Plane_Dis();
            }
            PDForm.Show();
            if (PDForm.DialogResult == DialogResult.Cancel)
            {// 当飞行状态显示窗口关闭时，窗口标志置为无效
                Define.WindowStatus.PlaneDisFlag = false;
                PDForm.Close();
            }
            LogGenFile.WriteLogFile("Mt_Plane_Dis_Click");
        }

        private void Mt_PDR_Dis_Click(object sender, EventArgs e)
        {
            // The flag is set before showing, so OpenComm restarts PDRTimer on reconnect.
            Define.WindowStatus.PDRDisFlag = true;
            if (PDRForm == null || PDRForm.IsDisposed)
            {
                PDRForm = new FenraLio.Curve.PDR_Dis();
            }
            PDRForm.Show();
            if (PDRForm.DialogResult == DialogResult.Cancel)
            {// 当PDR状态显示窗口关闭时，窗口标志置为无效
                Define.WindowStatus.PDRDisFlag = false;
                PDRForm.Close();
            }
            LogGenFile.WriteLogFile("Mt_PDR_Dis_Click");
        }

        private void Mt_Dev_Status_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows a login dialog. Once it is confirmed with OK, opens one of four tool windows
        /// depending on the user and PIN text entered. Cancelling leaves CalUserFlag true, so
        /// nothing else opens. Each tool window is kept in a field and reused until disposed.
        /// </summary>
        private void Calibration_Open(object sender, EventArgs e)
        {
            //  系统标定
            Define.WindowStatus.CalUserFlag = true;

            if (CalUserForm == null || CalUserForm.IsDisposed)
            {
                CalUserForm = new FenraLio.Calibration.Cal_User();
            }
            // ShowDialog blocks. The log call on the same line runs only after the login closes.
            CalUserForm.ShowDialog(); LogGenFile.WriteLogFile("CalUserForm");
            // Only OK clears CalUserFlag, and that flag is what the next block tests.
            if (CalUserForm.DialogResult == DialogResult.OK)
            {
                Define.WindowStatus.CalUserFlag = false;
                CalUserForm.Close();
            }
            if (Define.WindowStatus.CalUserFlag == false)
            {//当登录窗口已确认关闭时
                #region 系统标定界面
                // A user and PIN pair that matches none of the four checks opens nothing.
                if (CalUserForm.CalUser.Text == "ADMIN" && CalUserForm.CalPin.Text == "3666")
                {//打开设备标定的选择页    
                    if (CalConfigForm == null || CalConfigForm.IsDisposed)
                    {
                        CalConfigForm = new FenraLio.Calibration.Cal_Config(this);
                    }

                    // The login's OK has already checked that the device number parses.
                    DevPro.DevNum = Int16.Parse(CalUserForm.DevNum.Text);
                    // DevPro.DevNum is set from the login's device field before the window is
                    // shown; the magnetic setup below does the same.
                    CalConfigForm.Show(this);
                    LogGenFile.WriteLogFile("CalConfigForm");
                }
                else if (CalUserForm.CalUser.Text == "" && CalUserForm.CalPin.Text == "")
                {//打开导航磁场标定页
                    if (MagConForm == null || MagConForm.IsDisposed)
                    {
                        MagConForm = new FenraLio.Users.Mag_Config(this);
                    }
                    DevPro.DevNum = Int16.Parse(CalUserForm.DevNum.Text);
                    MagConForm.Show(this);
                    LogGenFile.WriteLogFile("MagConForm");
                }
                else if (CalUserForm.CalUser.Text == "ADMIN2" && CalUserForm.CalPin.Text == "3666")
                {//倾角计标定
                    if (DataLinkForm == null || DataLinkForm.IsDisposed)
                    {
                        DataLinkForm = new FenraLio.DataLink.DataLinkMainForm(this);
                    }
                    DataLinkForm.Show(this);
                }
                else if (CalUserForm.CalUser.Text == "A" && CalUserForm.CalPin.Text == "3")
                {
                    if (CaliFoForm == null || CaliFoForm.IsDisposed)
                    {
                        CaliFoForm = new FenraLio.DataLink.CalFocusForm(this);
                    }
                    CaliFoForm.Show();
                }
                #endregion
            }
            // Logs the entered user name whatever the outcome.
            LogGenFile.WriteLogFile(CalUserForm.CalUser.Text);
        }

        private void OpenGPS(object sender, EventArgs e)
        {
            // A new GNSS_Pos window is made on every click. It is kept in no field, so several can
            // be open at once.
            GNSS_Pos OpenGPSForm = new GNSS_Pos();
            OpenGPSForm.Show();
            if (OpenGPSForm.DialogResult == DialogResult.Cancel)
            {
                OpenGPSForm.Close();
            }
            LogGenFile.WriteLogFile("OpenGPS");
        }

        private void CalibrationForm_Click(object sender, EventArgs e)
        {
            // A new CalFocusForm is made on every click. It is separate from the instance that
            // Calibration_Open keeps in CaliFoForm.
            CalFocusForm CalFocusForm = new CalFocusForm(this);
            CalFocusForm.Show();
            if (CalFocusForm.DialogResult == DialogResult.Cancel)
            {
                CalFocusForm.Close();
            }
            LogGenFile.WriteLogFile("CalFocus open");
        }

        private void Set12s_Click(object sender, EventArgs e)
        {
            // A new DevCon12s is made on every click and given this form. It is shown modeless, so
            // the Cancel test only sees a result that was already set.
            DevCon12s Set12sForm = new DevCon12s(this);
            Set12sForm.Show();
            if (Set12sForm.DialogResult == DialogResult.Cancel)
            {
                Set12sForm.Close();
            }
            LogGenFile.WriteLogFile("CalFocus open");
        }

        private void WELSANIAMagSet_Click(object sender, EventArgs e)
        {
            // A new IRSetting is made on every click, given this form, and shown modeless without
            // an owner. Nothing is logged here.
            IRSetting WelsaniaSetForm = new DataLink.IRSetting(this);
            WelsaniaSetForm.Show();
        }
    }

}
