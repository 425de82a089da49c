namespace FenraLio
{
    partial class ELVALIO_MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ELVALIO_MainForm));
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            this.Main_Menu = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenDataFile = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveDataFile = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportDataFile = new System.Windows.Forms.ToolStripMenuItem();
            this.Quit = new System.Windows.Forms.ToolStripMenuItem();
            this.视图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设备状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设备名称ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.时间轴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工具栏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件工具栏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.记录工具栏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设备工具栏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MT_DataLoggerConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.数据分析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuOpenDataList = new System.Windows.Forms.ToolStripMenuItem();
            this.软件升级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.射表设备ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Tool = new System.Windows.Forms.ToolStrip();
            this.Mt_File_Open = new System.Windows.Forms.ToolStripButton();
            this.Mt_File_Save = new System.Windows.Forms.ToolStripButton();
            this.Mt_File_Export = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.Mt_Record = new System.Windows.Forms.ToolStripButton();
            this.Mt_Dev_Connect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Mt_3D_Dis = new System.Windows.Forms.ToolStripButton();
            this.Mt_Plane_Dis = new System.Windows.Forms.ToolStripButton();
            this.Mt_Curve_Config = new System.Windows.Forms.ToolStripButton();
            this.OpenGpsPosion = new System.Windows.Forms.ToolStripButton();
            this.Mt_GPS_Status = new System.Windows.Forms.ToolStripButton();
            this.Mt_GPS_SigDis = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.DataLoggerConfig = new System.Windows.Forms.ToolStripButton();
            this.Mt_PDR_Dis = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Mt_Calibration = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.Mt_Dev_Config = new System.Windows.Forms.ToolStripButton();
            this.Mt_Dev_Status = new System.Windows.Forms.ToolStripButton();
            this.CalibrationForm = new System.Windows.Forms.ToolStripButton();
            this.Set12s = new System.Windows.Forms.ToolStripButton();
            this.WELSANIAMagSet = new System.Windows.Forms.ToolStripButton();
            this.Main_Stautus = new System.Windows.Forms.StatusStrip();
            this.CommStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.MdockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.MOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.MSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.MSerialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.Main_Menu.SuspendLayout();
            this.Main_Tool.SuspendLayout();
            this.Main_Stautus.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_Menu
            // 
            this.Main_Menu.Font = new System.Drawing.Font("SimSun", 10.5F);
            this.Main_Menu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Main_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.视图ToolStripMenuItem,
            this.工具ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.Main_Menu.Location = new System.Drawing.Point(0, 0);
            this.Main_Menu.Name = "Main_Menu";
            this.Main_Menu.Padding = new System.Windows.Forms.Padding(7, 3, 0, 3);
            this.Main_Menu.Size = new System.Drawing.Size(972, 28);
            this.Main_Menu.TabIndex = 1;
            this.Main_Menu.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenDataFile,
            this.SaveDataFile,
            this.ExportDataFile,
            this.Quit});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.文件ToolStripMenuItem.Text = "文件";
            // 
            // OpenDataFile
            // 
            this.OpenDataFile.Image = ((System.Drawing.Image)(resources.GetObject("OpenDataFile.Image")));
            this.OpenDataFile.Name = "OpenDataFile";
            this.OpenDataFile.Size = new System.Drawing.Size(118, 26);
            this.OpenDataFile.Text = "打开";
            this.OpenDataFile.Click += new System.EventHandler(this.Mm_Open_Data_File);
            // 
            // SaveDataFile
            // 
            this.SaveDataFile.Image = ((System.Drawing.Image)(resources.GetObject("SaveDataFile.Image")));
            this.SaveDataFile.Name = "SaveDataFile";
            this.SaveDataFile.Size = new System.Drawing.Size(118, 26);
            this.SaveDataFile.Text = "保存";
            this.SaveDataFile.Click += new System.EventHandler(this.Mm_SaveDataFile_Click);
            // 
            // ExportDataFile
            // 
            this.ExportDataFile.Name = "ExportDataFile";
            this.ExportDataFile.Size = new System.Drawing.Size(118, 26);
            this.ExportDataFile.Text = "导出";
            // 
            // Quit
            // 
            this.Quit.Name = "Quit";
            this.Quit.Size = new System.Drawing.Size(118, 26);
            this.Quit.Text = "退出";
            // 
            // 视图ToolStripMenuItem
            // 
            this.视图ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设备状态ToolStripMenuItem,
            this.工具栏ToolStripMenuItem});
            this.视图ToolStripMenuItem.Name = "视图ToolStripMenuItem";
            this.视图ToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.视图ToolStripMenuItem.Text = "视图";
            // 
            // 设备状态ToolStripMenuItem
            // 
            this.设备状态ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设备名称ToolStripMenuItem,
            this.状态ToolStripMenuItem,
            this.时间轴ToolStripMenuItem});
            this.设备状态ToolStripMenuItem.Name = "设备状态ToolStripMenuItem";
            this.设备状态ToolStripMenuItem.Size = new System.Drawing.Size(154, 26);
            this.设备状态ToolStripMenuItem.Text = "设备状态";
            // 
            // 设备名称ToolStripMenuItem
            // 
            this.设备名称ToolStripMenuItem.Name = "设备名称ToolStripMenuItem";
            this.设备名称ToolStripMenuItem.Size = new System.Drawing.Size(154, 26);
            this.设备名称ToolStripMenuItem.Text = "设备列表";
            // 
            // 状态ToolStripMenuItem
            // 
            this.状态ToolStripMenuItem.Name = "状态ToolStripMenuItem";
            this.状态ToolStripMenuItem.Size = new System.Drawing.Size(154, 26);
            this.状态ToolStripMenuItem.Text = "设备属性";
            // 
            // 时间轴ToolStripMenuItem
            // 
            this.时间轴ToolStripMenuItem.Name = "时间轴ToolStripMenuItem";
            this.时间轴ToolStripMenuItem.Size = new System.Drawing.Size(154, 26);
            this.时间轴ToolStripMenuItem.Text = "时间轴";
            // 
            // 工具栏ToolStripMenuItem
            // 
            this.工具栏ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件工具栏ToolStripMenuItem,
            this.记录工具栏ToolStripMenuItem,
            this.设备工具栏ToolStripMenuItem});
            this.工具栏ToolStripMenuItem.Name = "工具栏ToolStripMenuItem";
            this.工具栏ToolStripMenuItem.Size = new System.Drawing.Size(154, 26);
            this.工具栏ToolStripMenuItem.Text = "工具栏";
            // 
            // 文件工具栏ToolStripMenuItem
            // 
            this.文件工具栏ToolStripMenuItem.Name = "文件工具栏ToolStripMenuItem";
            this.文件工具栏ToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
            this.文件工具栏ToolStripMenuItem.Text = "文件工具栏";
            // 
            // 记录工具栏ToolStripMenuItem
            // 
            this.记录工具栏ToolStripMenuItem.Name = "记录工具栏ToolStripMenuItem";
            this.记录工具栏ToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
            this.记录工具栏ToolStripMenuItem.Text = "记录工具栏";
            // 
            // 设备工具栏ToolStripMenuItem
            // 
            this.设备工具栏ToolStripMenuItem.Name = "设备工具栏ToolStripMenuItem";
            this.设备工具栏ToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
            this.设备工具栏ToolStripMenuItem.Text = "设备工具栏";
            // 
            // 工具ToolStripMenuItem
            // 
            this.工具ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MT_DataLoggerConfig,
            this.数据分析ToolStripMenuItem,
            this.软件升级ToolStripMenuItem,
            this.射表设备ToolStripMenuItem});
            this.工具ToolStripMenuItem.Name = "工具ToolStripMenuItem";
            this.工具ToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.工具ToolStripMenuItem.Text = "工具";
            // 
            // MT_DataLoggerConfig
            // 
            this.MT_DataLoggerConfig.Name = "MT_DataLoggerConfig";
            this.MT_DataLoggerConfig.Size = new System.Drawing.Size(172, 26);
            this.MT_DataLoggerConfig.Text = "数据记录仪";
            this.MT_DataLoggerConfig.Click += new System.EventHandler(this.MT_DataLoggerConfig_Click);
            // 
            // 数据分析ToolStripMenuItem
            // 
            this.数据分析ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuOpenDataList});
            this.数据分析ToolStripMenuItem.Name = "数据分析ToolStripMenuItem";
            this.数据分析ToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
            this.数据分析ToolStripMenuItem.Text = "数据分析";
            // 
            // MenuOpenDataList
            // 
            this.MenuOpenDataList.Name = "MenuOpenDataList";
            this.MenuOpenDataList.Size = new System.Drawing.Size(190, 26);
            this.MenuOpenDataList.Text = "数据列表显示";
            this.MenuOpenDataList.Click += new System.EventHandler(this.MenuOpenDataList_Click);
            // 
            // 软件升级ToolStripMenuItem
            // 
            this.软件升级ToolStripMenuItem.Name = "软件升级ToolStripMenuItem";
            this.软件升级ToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
            this.软件升级ToolStripMenuItem.Text = "软件升级";
            // 
            // 射表设备ToolStripMenuItem
            // 
            this.射表设备ToolStripMenuItem.Name = "射表设备ToolStripMenuItem";
            this.射表设备ToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
            this.射表设备ToolStripMenuItem.Text = "射表设备";
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenAbout});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // OpenAbout
            // 
            this.OpenAbout.Image = ((System.Drawing.Image)(resources.GetObject("OpenAbout.Image")));
            this.OpenAbout.Name = "OpenAbout";
            this.OpenAbout.Size = new System.Drawing.Size(154, 26);
            this.OpenAbout.Text = "关于HDNT";
            this.OpenAbout.Click += new System.EventHandler(this.OpenAbout_Click);
            // 
            // Main_Tool
            // 
            this.Main_Tool.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.Main_Tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mt_File_Open,
            this.Mt_File_Save,
            this.Mt_File_Export,
            this.toolStripSeparator2,
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton6,
            this.toolStripButton5,
            this.Mt_Record,
            this.Mt_Dev_Connect,
            this.toolStripSeparator1,
            this.Mt_3D_Dis,
            this.Mt_Plane_Dis,
            this.Mt_Curve_Config,
            this.OpenGpsPosion,
            this.Mt_GPS_Status,
            this.Mt_GPS_SigDis,
            this.toolStripSeparator5,
            this.DataLoggerConfig,
            this.Mt_PDR_Dis,
            this.toolStripSeparator4,
            this.Mt_Calibration,
            this.toolStripSeparator6,
            this.Mt_Dev_Config,
            this.Mt_Dev_Status,
            this.CalibrationForm,
            this.Set12s,
            this.WELSANIAMagSet});
            this.Main_Tool.Location = new System.Drawing.Point(0, 28);
            this.Main_Tool.Name = "Main_Tool";
            this.Main_Tool.Padding = new System.Windows.Forms.Padding(0);
            this.Main_Tool.Size = new System.Drawing.Size(972, 31);
            this.Main_Tool.TabIndex = 2;
            this.Main_Tool.Text = "toolStrip1";
            // 
            // Mt_File_Open
            // 
            this.Mt_File_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Mt_File_Open.Image = ((System.Drawing.Image)(resources.GetObject("Mt_File_Open.Image")));
            this.Mt_File_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Mt_File_Open.Name = "Mt_File_Open";
            this.Mt_File_Open.Size = new System.Drawing.Size(28, 28);
            this.Mt_File_Open.Text = "打开文件";
            this.Mt_File_Open.Click += new System.EventHandler(this.Mt_File_Open_Click);
            // 
            // Mt_File_Save
            // 
            this.Mt_File_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Mt_File_Save.Image = ((System.Drawing.Image)(resources.GetObject("Mt_File_Save.Image")));
            this.Mt_File_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Mt_File_Save.Name = "Mt_File_Save";
            this.Mt_File_Save.Size = new System.Drawing.Size(28, 28);
            this.Mt_File_Save.Text = "保存文件";
            this.Mt_File_Save.Click += new System.EventHandler(this.Mt_File_Save_Click);
            // 
            // Mt_File_Export
            // 
            this.Mt_File_Export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Mt_File_Export.Image = ((System.Drawing.Image)(resources.GetObject("Mt_File_Export.Image")));
            this.Mt_File_Export.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Mt_File_Export.Name = "Mt_File_Export";
            this.Mt_File_Export.Size = new System.Drawing.Size(28, 28);
            this.Mt_File_Export.Text = "导出文件";
            this.Mt_File_Export.Click += new System.EventHandler(this.Mt_File_Export_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton3.Text = "toolStripButton3";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton4.Text = "toolStripButton4";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton6.Text = "toolStripButton6";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton5.Text = "toolStripButton5";
            // 
            // Mt_Record
            // 
            this.Mt_Record.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Mt_Record.Image = global::FenraLio.Properties.Resources.player_rec;
            this.Mt_Record.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Mt_Record.Name = "Mt_Record";
            this.Mt_Record.Size = new System.Drawing.Size(28, 28);
            this.Mt_Record.Text = "开始记录";
            this.Mt_Record.Click += new System.EventHandler(this.Mt_Start_Record_Click);
            // 
            // Mt_Dev_Connect
            // 
            this.Mt_Dev_Connect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Mt_Dev_Connect.Image = global::FenraLio.Properties.Resources.connect_24;
            this.Mt_Dev_Connect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Mt_Dev_Connect.Name = "Mt_Dev_Connect";
            this.Mt_Dev_Connect.Size = new System.Drawing.Size(28, 28);
            this.Mt_Dev_Connect.Text = "连接";
            this.Mt_Dev_Connect.Click += new System.EventHandler(this.Mt_Dev_Connect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // Mt_3D_Dis
            // 
            this.Mt_3D_Dis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Mt_3D_Dis.Image = ((System.Drawing.Image)(resources.GetObject("Mt_3D_Dis.Image")));
            this.Mt_3D_Dis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Mt_3D_Dis.Name = "Mt_3D_Dis";
            this.Mt_3D_Dis.Size = new System.Drawing.Size(28, 28);
            this.Mt_3D_Dis.Text = "3D显示";
            this.Mt_3D_Dis.Click += new System.EventHandler(this.Mt_3D_Dis_Click);
            // 
            // Mt_Plane_Dis
            // 
            this.Mt_Plane_Dis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Mt_Plane_Dis.Image = ((System.Drawing.Image)(resources.GetObject("Mt_Plane_Dis.Image")));
            this.Mt_Plane_Dis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Mt_Plane_Dis.Name = "Mt_Plane_Dis";
            this.Mt_Plane_Dis.Size = new System.Drawing.Size(28, 28);
            this.Mt_Plane_Dis.Text = "飞行状态显示";
            this.Mt_Plane_Dis.Click += new System.EventHandler(this.Mt_Plane_Dis_Click);
            // 
            // Mt_Curve_Config
            // 
            this.Mt_Curve_Config.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Mt_Curve_Config.Image = ((System.Drawing.Image)(resources.GetObject("Mt_Curve_Config.Image")));
            this.Mt_Curve_Config.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Mt_Curve_Config.Name = "Mt_Curve_Config";
            this.Mt_Curve_Config.Size = new System.Drawing.Size(28, 28);
            this.Mt_Curve_Config.Text = "输出曲线设置";
            this.Mt_Curve_Config.Click += new System.EventHandler(this.Mt_Curve_Config_Click);
            // 
            // OpenGpsPosion
            // 
            this.OpenGpsPosion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OpenGpsPosion.Image = ((System.Drawing.Image)(resources.GetObject("OpenGpsPosion.Image")));
            this.OpenGpsPosion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OpenGpsPosion.Name = "OpenGpsPosion";
            this.OpenGpsPosion.Size = new System.Drawing.Size(28, 28);
            this.OpenGpsPosion.Text = "位置显示";
            this.OpenGpsPosion.Click += new System.EventHandler(this.OpenGpsPosion_Click);
            // 
            // Mt_GPS_Status
            // 
            this.Mt_GPS_Status.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Mt_GPS_Status.Image = ((System.Drawing.Image)(resources.GetObject("Mt_GPS_Status.Image")));
            this.Mt_GPS_Status.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Mt_GPS_Status.Name = "Mt_GPS_Status";
            this.Mt_GPS_Status.Size = new System.Drawing.Size(28, 28);
            this.Mt_GPS_Status.Text = "GPS信息显示";
            this.Mt_GPS_Status.Click += new System.EventHandler(this.OpenGPS);
            // 
            // Mt_GPS_SigDis
            // 
            this.Mt_GPS_SigDis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Mt_GPS_SigDis.Image = ((System.Drawing.Image)(resources.GetObject("Mt_GPS_SigDis.Image")));
            this.Mt_GPS_SigDis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Mt_GPS_SigDis.Name = "Mt_GPS_SigDis";
            this.Mt_GPS_SigDis.Size = new System.Drawing.Size(28, 28);
            this.Mt_GPS_SigDis.Text = "卫星状态";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 31);
            // 
            // DataLoggerConfig
            // 
            this.DataLoggerConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DataLoggerConfig.Image = ((System.Drawing.Image)(resources.GetObject("DataLoggerConfig.Image")));
            this.DataLoggerConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DataLoggerConfig.Name = "DataLoggerConfig";
            this.DataLoggerConfig.Size = new System.Drawing.Size(28, 28);
            this.DataLoggerConfig.Text = "数据记录仪";
            this.DataLoggerConfig.Click += new System.EventHandler(this.DataLoggerConfig_Click);
            // 
            // Mt_PDR_Dis
            // 
            this.Mt_PDR_Dis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Mt_PDR_Dis.Image = ((System.Drawing.Image)(resources.GetObject("Mt_PDR_Dis.Image")));
            this.Mt_PDR_Dis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Mt_PDR_Dis.Name = "Mt_PDR_Dis";
            this.Mt_PDR_Dis.Size = new System.Drawing.Size(28, 28);
            this.Mt_PDR_Dis.Text = "GIS导航";
            this.Mt_PDR_Dis.Click += new System.EventHandler(this.Mt_PDR_Dis_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // Mt_Calibration
            // 
            this.Mt_Calibration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Mt_Calibration.Image = ((System.Drawing.Image)(resources.GetObject("Mt_Calibration.Image")));
            this.Mt_Calibration.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Mt_Calibration.Name = "Mt_Calibration";
            this.Mt_Calibration.Size = new System.Drawing.Size(28, 28);
            this.Mt_Calibration.Text = "系统标定";
            this.Mt_Calibration.Click += new System.EventHandler(this.Calibration_Open);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 31);
            // 
            // Mt_Dev_Config
            // 
            this.Mt_Dev_Config.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Mt_Dev_Config.Image = ((System.Drawing.Image)(resources.GetObject("Mt_Dev_Config.Image")));
            this.Mt_Dev_Config.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Mt_Dev_Config.Name = "Mt_Dev_Config";
            this.Mt_Dev_Config.Size = new System.Drawing.Size(28, 28);
            this.Mt_Dev_Config.Text = "软件设置";
            this.Mt_Dev_Config.Click += new System.EventHandler(this.Mt_Dev_Config_Click);
            // 
            // Mt_Dev_Status
            // 
            this.Mt_Dev_Status.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Mt_Dev_Status.Image = ((System.Drawing.Image)(resources.GetObject("Mt_Dev_Status.Image")));
            this.Mt_Dev_Status.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Mt_Dev_Status.Name = "Mt_Dev_Status";
            this.Mt_Dev_Status.Size = new System.Drawing.Size(28, 28);
            this.Mt_Dev_Status.Text = "设备状态";
            this.Mt_Dev_Status.Click += new System.EventHandler(this.Mt_Dev_Status_Click);
            // 
            // CalibrationForm
            // 
            this.CalibrationForm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CalibrationForm.Image = ((System.Drawing.Image)(resources.GetObject("CalibrationForm.Image")));
            this.CalibrationForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CalibrationForm.Name = "CalibrationForm";
            this.CalibrationForm.Size = new System.Drawing.Size(28, 28);
            this.CalibrationForm.Text = "toolStripButton2";
            this.CalibrationForm.Click += new System.EventHandler(this.CalibrationForm_Click);
            // 
            // Set12s
            // 
            this.Set12s.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Set12s.Image = global::FenraLio.Properties.Resources.accept_database;
            this.Set12s.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Set12s.Name = "Set12s";
            this.Set12s.Size = new System.Drawing.Size(28, 28);
            this.Set12s.Text = "惯导交互配置";
            this.Set12s.Click += new System.EventHandler(this.Set12s_Click);
            // 
            // WELSANIAMagSet
            // 
            this.WELSANIAMagSet.Image = global::FenraLio.Properties.Resources.player_for;
            this.WELSANIAMagSet.Name = "WELSANIAMagSet";
            this.WELSANIAMagSet.Size = new System.Drawing.Size(28, 28);
            this.WELSANIAMagSet.Click += new System.EventHandler(this.WELSANIAMagSet_Click);
            // 
            // Main_Stautus
            // 
            this.Main_Stautus.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Main_Stautus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CommStatus});
            this.Main_Stautus.Location = new System.Drawing.Point(0, 608);
            this.Main_Stautus.Name = "Main_Stautus";
            this.Main_Stautus.Padding = new System.Windows.Forms.Padding(0, 0, 14, 0);
            this.Main_Stautus.Size = new System.Drawing.Size(972, 25);
            this.Main_Stautus.TabIndex = 3;
            this.Main_Stautus.Text = "statusStrip1";
            // 
            // CommStatus
            // 
            this.CommStatus.Name = "CommStatus";
            this.CommStatus.Size = new System.Drawing.Size(89, 20);
            this.CommStatus.Text = "串口未连接";
            // 
            // MdockPanel1
            // 
            this.MdockPanel1.ActiveAutoHideContent = null;
            this.MdockPanel1.AutoSize = true;
            this.MdockPanel1.BackColor = System.Drawing.Color.White;
            this.MdockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MdockPanel1.DockBackColor = System.Drawing.Color.White;
            this.MdockPanel1.DockBottomPortion = 0.1D;
            this.MdockPanel1.DockLeftPortion = 0.15D;
            this.MdockPanel1.DockRightPortion = 0.15D;
            this.MdockPanel1.DockTopPortion = 0.15D;
            this.MdockPanel1.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.MdockPanel1.Location = new System.Drawing.Point(0, 59);
            this.MdockPanel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MdockPanel1.Name = "MdockPanel1";
            this.MdockPanel1.Size = new System.Drawing.Size(972, 549);
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = System.Drawing.SystemColors.Control;
            dockPanelGradient2.StartColor = System.Drawing.SystemColors.Control;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.MdockPanel1.Theme = new WeifenLuo.WinFormsUI.Docking.SkinTheme(dockPanelSkin1);
            this.MdockPanel1.TabIndex = 5;
            // 
            // MOpenFile
            // 
            this.MOpenFile.FileName = "MOpen_Data";
            // 
            // MSerialPort1
            // 
            this.MSerialPort1.DtrEnable = true;
            this.MSerialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.MSerialPort1_DataReceived);
            // 
            // ELVALIO_MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 27F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 633);
            this.Controls.Add(this.MdockPanel1);
            this.Controls.Add(this.Main_Stautus);
            this.Controls.Add(this.Main_Tool);
            this.Controls.Add(this.Main_Menu);
            this.Font = new System.Drawing.Font("SimSun", 16F, System.Drawing.FontStyle.Bold);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.Main_Menu;
            this.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.Name = "ELVALIO_MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ELVALIO Center Application";
            this.Load += new System.EventHandler(this.Main_Form_Load);
            this.Main_Menu.ResumeLayout(false);
            this.Main_Menu.PerformLayout();
            this.Main_Tool.ResumeLayout(false);
            this.Main_Tool.PerformLayout();
            this.Main_Stautus.ResumeLayout(false);
            this.Main_Stautus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip Main_Menu;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 视图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 工具ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStrip Main_Tool;
        private System.Windows.Forms.ToolStripButton Mt_File_Open;
        private System.Windows.Forms.ToolStripButton Mt_File_Save;
        private System.Windows.Forms.ToolStripButton Mt_File_Export;
        private System.Windows.Forms.ToolStripButton Mt_Dev_Config;
        private System.Windows.Forms.ToolStripButton Mt_Record;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Mt_3D_Dis;
        private System.Windows.Forms.ToolStripButton Mt_Plane_Dis;
        private System.Windows.Forms.ToolStripButton Mt_Curve_Config;
        private System.Windows.Forms.ToolStripButton OpenGpsPosion;
        private System.Windows.Forms.ToolStripButton Mt_GPS_Status;
        private System.Windows.Forms.ToolStripButton Mt_GPS_SigDis;
        private System.Windows.Forms.StatusStrip Main_Stautus;
        private System.Windows.Forms.ToolStripMenuItem OpenDataFile;
        private System.Windows.Forms.ToolStripMenuItem SaveDataFile;
        private System.Windows.Forms.ToolStripMenuItem ExportDataFile;
        private System.Windows.Forms.ToolStripMenuItem Quit;
        private System.Windows.Forms.ToolStripMenuItem 设备状态ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设备名称ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 状态ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 时间轴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 工具栏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文件工具栏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 记录工具栏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设备工具栏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 软件升级ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenAbout;
        private WeifenLuo.WinFormsUI.Docking.DockPanel MdockPanel1;
        private System.Windows.Forms.OpenFileDialog MOpenFile;
        private System.Windows.Forms.ToolStripButton Mt_Dev_Connect;
        private System.Windows.Forms.ToolStripButton Mt_Dev_Status;
        public System.IO.Ports.SerialPort MSerialPort1;
        private System.Windows.Forms.ToolStripMenuItem MT_DataLoggerConfig;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton DataLoggerConfig;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 数据分析ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuOpenDataList;
        public System.Windows.Forms.ToolStripStatusLabel CommStatus;
        private System.Windows.Forms.ToolStripMenuItem 射表设备ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton Mt_PDR_Dis;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton Mt_Calibration;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton CalibrationForm;
        public System.Windows.Forms.SaveFileDialog MSaveFile;
        private System.Windows.Forms.ToolStripButton Set12s;
        private System.Windows.Forms.ToolStripButton WELSANIAMagSet;
    }
}
