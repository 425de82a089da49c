/*
 * Three dockable windows (Curve_Dis2, Curve_Dis3 and Curve_Dis4) each plot up to six channels of
 * live device data on a ZedGraph chart. Their code differs only in the timer field and the window
 * flag each one sets. On Load a window copies Define.WindowStatus.CurveDisNum into its static Num,
 * which selects titles, labels, channel count, names and source indices from Config.PicSet. It
 * then builds one curve per channel and starts its 20 ms timer only if the serial link is up. Each
 * tick adds one point per channel from Define.DevOputData, moves the X range and, past a
 * threshold, empties the point lists; closing stops the timer and clears the window's flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using WeifenLuo.WinFormsUI.Docking;

namespace FenraLio
{
    /// <summary>
    /// 仿真曲线界面2
    /// </summary>
    public class Curve_Dis2 : DockContent
    {
        private ELVALIO_MainForm mForm;

        /// <summary>
        /// Static, so every Curve_Dis2 instance shares it: false pins the X axis to
        /// 0..Define.Setting.DisPoint, and true slides it right by one per tick. Load and each
        /// buffer clear set it back to false.
        /// </summary>
        public static bool CurveDisFirstFlag = false;
        /// <summary>
        /// Counts ticks since Load or since the last buffer clear. It triggers sliding mode when it
        /// equals Define.Setting.ReceivePoint, and the clear once it is above
        /// Define.Setting.RemovePointTre.
        /// </summary>
        public static UInt32 DataDisCount = 0;

        /// <summary>
        /// Index into Define.DevOputData whose value becomes the X coordinate of every point on
        /// every curve; it starts at 0 and nothing in this class changes it.
        /// </summary>
        public static UInt16 TimeChannel = 0;
        /// <summary>
        /// Row index into the Config.PicSet tables, copied on Load; because it is static, a second
        /// Curve_Dis2 that loads later replaces it for both windows.
        /// </summary>
        public static UInt16 Num;

        private System.ComponentModel.IContainer components = null;
        private ZedGraphControl zedCurveDis;
        /// <summary>
        /// A WinForms timer raises Tick on the UI thread, so Timer1_Tick can touch the chart and
        /// the point lists directly.
        /// </summary>
        public System.Windows.Forms.Timer CDTimer2;

        //创建一个存放点的集合
        PointPairList list1 = new PointPairList();
        /// <summary>
        /// list1 to list6 each back one curve, with configured channel i going to list i+1.
        /// createPane hands these same objects to ZedGraph, so Add and Clear in Timer1_Tick change
        /// what is drawn without rebuilding the curves.
        /// </summary>
        PointPairList list2 = new PointPairList();
        PointPairList list3 = new PointPairList();
        PointPairList list4 = new PointPairList();
        PointPairList list5 = new PointPairList();
        PointPairList list6 = new PointPairList();

        /// <summary>
        /// The tick handler is attached here but the timer stays off; only Curve_Dis_Load enables
        /// it, so a window opened with no serial link never plots.
        /// </summary>
        public Curve_Dis2()
        {
            InitializeComponent();
            CDTimer2.Interval = 20;
            CDTimer2.Tick += new System.EventHandler(this.Timer1_Tick);
        }

        //界面加载时调用
        private void Curve_Dis_Load(object sender, EventArgs e)
        {
            // This must come first, since the title, createPane and every tick index Config.PicSet
            // by Num.
            Num = Define.WindowStatus.CurveDisNum;
            this.Text = Config.PicSet.Title[Num];
            // Marks the window as open for the rest of the program; Form_Close sets it back to
            // false.
            Define.WindowStatus.CDFlag2 = true;
            if (Define.SerialConnectFlag == true)   //串口连接成功才使能数据接收定时器
            {
                CDTimer2.Enabled = true;
            }
            // Resetting the shared counters restarts the fixed-axis phase on each load, even if an
            // earlier instance left sliding mode on.
            CurveDisFirstFlag = false;
            DataDisCount = 0;
            createPane(this.zedCurveDis);
        }

        //绘图初始化
        public void createPane(ZedGraphControl zgc)
        {
            // Depends on Num already being set by Curve_Dis_Load; each call appends another set of
            // curves to the pane's curve list over the same point lists.
            GraphPane myPane = zgc.GraphPane;
            myPane.Title.Text = Define.Curve_Config_Type;
            myPane.XAxis.Title.Text = Config.PicSet.ChxLabel[Num];
            myPane.YAxis.Title.Text = Config.PicSet.ChyLabel[Num];

            FontSpec fs = new FontSpec("黑体",12,System.Drawing.Color.Red,false,false,false);
            myPane.Title.FontSpec = fs;     //更改标题的样式
            myPane.XAxis.Title.FontSpec = fs;     //更改X坐标的颜色
            myPane.YAxis.Title.FontSpec = fs;     //更改Y坐标的颜色
            // One curve per configured channel, coloured by position: a ChCount of 3 gives red on
            // list1, blue on list2 and black on list3. For i of 6 or more no case matches, so that
            // curve keeps the defaults, red and list1.
            for (UInt16 i = 0; i < Config.PicSet.ChCount[Num]; i++)
            {
                System.Drawing.Color color = System.Drawing.Color.Red;
                PointPairList list = list1;
                switch (i)
                {
                    case 0: color = System.Drawing.Color.Red; list = list1; break;
                    case 1: color = System.Drawing.Color.Blue; list = list2; break;
                    case 2: color = System.Drawing.Color.Black; list = list3; break;
                    case 3: color = System.Drawing.Color.Green; list = list4; break;
                    case 4: color = System.Drawing.Color.DarkRed; list = list5; break;
                    case 5: color = System.Drawing.Color.Gray; list = list6; break;
                }
                myPane.AddCurve(Config.PicSet.ChName[Num, i], list, color, SymbolType.None);   //绘制曲线
            }
            // Pane background is a gradient from white to transparent at a 45 degree angle.
            myPane.Fill = new Fill(System.Drawing.Color.White, System.Drawing.Color.Transparent, 45);
            myPane.XAxis.Scale.MaxAuto = true;
            myPane.YAxis.Scale.MinAuto = true;
            myPane.XAxis.Type = AxisType.Text;  //文本刻度
            // AxisChange recomputes the scales from the current settings and data, and Refresh
            // then repaints the form and the chart.
            zgc.AxisChange();       //重新定义坐标
            Refresh();          //重新绘图
        }

        //绘图定时器
        private void Timer1_Tick(Object Sender,EventArgs e)
        {
            // Each tick runs in this order: set the X range, clear or count, add one sample per
            // channel, rescale and repaint. The empty catch discards any exception, which skips
            // the rest of that tick while the timer keeps firing.
            try
            {
                GraphPane myPane = this.zedCurveDis.GraphPane;
                if (CurveDisFirstFlag == false)     //左轴纯显示模式
                {
                    // This test needs exact equality. With ReceivePoint 100, the tick that sees a
                    // count of 100 sets the flag but still draws 0..DisPoint, and the next tick
                    // shows 1..DisPoint+1. If ReceivePoint is above RemovePointTre + 1, the count
                    // is cleared before it can match, so sliding never starts.
                    if (DataDisCount == Define.Setting.ReceivePoint)
                        CurveDisFirstFlag = true;
                    myPane.XAxis.Scale.Max = Define.Setting.DisPoint;
                    myPane.XAxis.Scale.Min = 0;
                    zedCurveDis.ScrollMaxX = myPane.XAxis.Scale.Max;
                    zedCurveDis.ScrollMinX = myPane.XAxis.Scale.Min;
                }
                else                                //左右轴跟随模式
                {
                    // Sliding mode keeps the visible width fixed and moves both ends by one per
                    // tick, in step with the one new point each tick adds; the scroll limits are
                    // copied from the axis after each change.
                    myPane.XAxis.Scale.Max = myPane.XAxis.Scale.Max + 1;
                    myPane.XAxis.Scale.Min = myPane.XAxis.Scale.Min + 1;
                    zedCurveDis.ScrollMaxX = myPane.XAxis.Scale.Max;
                    zedCurveDis.ScrollMinX = myPane.XAxis.Scale.Min;
                }
                // Trace with RemovePointTre 500: the ticks seeing counts 0 to 500 each increment
                // the count. The tick seeing 501 empties the lists and resets the count and the
                // flag, then still adds a fresh point, so the next tick draws 0..DisPoint again.
                if (DataDisCount > Define.Setting.RemovePointTre)       //当接收点数达到阀值时，清除绘图缓存数据
                {
                    for (UInt16 i = 0; i < Config.PicSet.ChCount[Num]; i++)
                    {
                        switch (i)
                        {
                            case 0: list1.Clear(); break;
                            case 1: list2.Clear(); break;
                            case 2: list3.Clear(); break;
                            case 3: list4.Clear(); break;
                            case 4: list5.Clear(); break;
                            case 5: list6.Clear(); break;
                        }
                    }
                    DataDisCount = 0;
                    CurveDisFirstFlag = false;
                }
                else
                {
                    DataDisCount = DataDisCount + 1;
                }
                // Every curve gets the same X value, DevOputData[TimeChannel], and its Y value
                // from DevOputData at index ChNum[Num, i]; channels past the sixth fall to default
                // and are not recorded.
                for (UInt16 i = 0; i < Config.PicSet.ChCount[Num]; i++)
                {
                    switch (i)
                    {
                        case 0:list1.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        case 1:list2.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        case 2:list3.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        case 3:list4.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        case 4:list5.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        case 5:list6.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        default: break;
                    }
                }
                // The axes are rescaled after the new points are added, so the auto Y minimum
                // covers them, and then the whole form is repainted, once per tick.
                zedCurveDis.AxisChange();
                Refresh();
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Runs after the window closes: stopping the timer ends further point adds, and clearing
        /// CDFlag2 tells the rest of the program that this window is gone.
        /// </summary>
        private void Form_Close(object sender, FormClosedEventArgs e)
        {
            if (CDTimer2.Enabled)
                CDTimer2.Enabled = false;
            Define.WindowStatus.CDFlag2 = false;
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// CDTimer2 was created inside components, so disposing the container also disposes the
        /// timer.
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
        /// Builds the chart docked to fill the form, creates the timer inside components, and hooks
        /// Load and FormClosed. Load fires before the window is first shown, which is when
        /// createPane runs and the timer may start.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zedCurveDis = new ZedGraph.ZedGraphControl();
            this.CDTimer2 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // zedCurveDis
            // 
            this.zedCurveDis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedCurveDis.Location = new System.Drawing.Point(0, 0);
            this.zedCurveDis.Name = "zedCurveDis";
            this.zedCurveDis.ScrollGrace = 0D;
            this.zedCurveDis.ScrollMaxX = 0D;
            this.zedCurveDis.ScrollMaxY = 0D;
            this.zedCurveDis.ScrollMaxY2 = 0D;
            this.zedCurveDis.ScrollMinX = 0D;
            this.zedCurveDis.ScrollMinY = 0D;
            this.zedCurveDis.ScrollMinY2 = 0D;
            this.zedCurveDis.Size = new System.Drawing.Size(586, 319);
            this.zedCurveDis.TabIndex = 0;
            // 
            // Curve_Dis2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(586, 319);
            this.Controls.Add(this.zedCurveDis);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Curve_Dis_Acceler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Curve_Dis";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Close);
            this.Load += new System.EventHandler(this.Curve_Dis_Load);
            this.ResumeLayout(false);
        }
    }
    

    /// <summary>
    /// 仿真曲线界面3
    /// </summary>
    public class Curve_Dis3 : DockContent
    {
        private ELVALIO_MainForm mForm;

        /// <summary>
        /// Static and separate from the Curve_Dis2 flag, so each window class keeps its own axis
        /// mode, while all Curve_Dis3 instances share this one.
        /// </summary>
        public static bool CurveDisFirstFlag = false;
        /// <summary>
        /// Shared tick counter with the same thresholds as in Curve_Dis2: it switches to sliding
        /// mode on ReceivePoint and clears once above RemovePointTre.
        /// </summary>
        public static UInt32 DataDisCount = 0;
        
        public static UInt16 TimeChannel = 0;
        /// <summary>
        /// Copied from Define.WindowStatus.CurveDisNum on Load; static, so the last Curve_Dis3 to
        /// load decides the row for all of them.
        /// </summary>
        public static UInt16 Num;

        private System.ComponentModel.IContainer components = null;
        private ZedGraphControl zedCurveDis;
        /// <summary>
        /// Owned by components and enabled only in Curve_Dis_Load when the serial link is up.
        /// </summary>
        public System.Windows.Forms.Timer CDTimer3;

        //创建一个存放点的集合
        PointPairList list1 = new PointPairList();
        PointPairList list2 = new PointPairList();
        PointPairList list3 = new PointPairList();
        PointPairList list4 = new PointPairList();
        PointPairList list5 = new PointPairList();
        PointPairList list6 = new PointPairList();

        /// <summary>
        /// Hooks the tick handler without enabling the timer; plotting starts in Curve_Dis_Load.
        /// </summary>
        public Curve_Dis3()
        {
            InitializeComponent();
            CDTimer3.Interval = 20;
            CDTimer3.Tick += new System.EventHandler(this.Timer1_Tick);
        }

        //界面加载时调用
        private void Curve_Dis_Load(object sender, EventArgs e)
        {
            Num = Define.WindowStatus.CurveDisNum;
            this.Text = Config.PicSet.Title[Num];
            // CDFlag3 is this class's open-window marker, reset in Form_Close.
            Define.WindowStatus.CDFlag3 = true;
            if (Define.SerialConnectFlag == true)   //串口连接成功才使能数据接收定时器
            {
                CDTimer3.Enabled = true;
            }
            CurveDisFirstFlag = false;
            DataDisCount = 0;
            createPane(this.zedCurveDis);
        }

        //绘图初始化
        public void createPane(ZedGraphControl zgc)
        {
            // Builds the curves from the PicSet row chosen by Num, so it must run after Num is set
            // in Curve_Dis_Load.
            GraphPane myPane = zgc.GraphPane;
            myPane.Title.Text = Define.Curve_Config_Type;
            myPane.XAxis.Title.Text = Config.PicSet.ChxLabel[Num];
            myPane.YAxis.Title.Text = Config.PicSet.ChyLabel[Num];

            FontSpec fs = new FontSpec("黑体", 12, System.Drawing.Color.Red, false, false, false);
            myPane.Title.FontSpec = fs;     //更改标题的样式
            myPane.XAxis.Title.FontSpec = fs;     //更改X坐标的颜色
            myPane.YAxis.Title.FontSpec = fs;     //更改Y坐标的颜色
            // Same colour and list mapping as in Curve_Dis2: channel 0 is red on list1, up to
            // channel 5, grey on list6.
            for (UInt16 i = 0; i < Config.PicSet.ChCount[Num]; i++)
            {
                System.Drawing.Color color = System.Drawing.Color.Red;
                PointPairList list = list1;
                switch (i)
                {
                    case 0: color = System.Drawing.Color.Red; list = list1; break;
                    case 1: color = System.Drawing.Color.Blue; list = list2; break;
                    case 2: color = System.Drawing.Color.Black; list = list3; break;
                    case 3: color = System.Drawing.Color.Green; list = list4; break;
                    case 4: color = System.Drawing.Color.DarkRed; list = list5; break;
                    case 5: color = System.Drawing.Color.Gray; list = list6; break;
                }
                myPane.AddCurve(Config.PicSet.ChName[Num, i], list, color, SymbolType.None);   //绘制曲线
            }
            myPane.Fill = new Fill(System.Drawing.Color.White, System.Drawing.Color.Transparent, 45);
            myPane.XAxis.Scale.MaxAuto = true;
            myPane.YAxis.Scale.MinAuto = true;
            myPane.XAxis.Type = AxisType.Text;  //文本刻度
            zgc.AxisChange();       //重新定义坐标
            Refresh();          //重新绘图
        }

        //绘图定时器
        private void Timer1_Tick(Object Sender, EventArgs e)
        {
            // The empty catch drops any exception, and that tick skips its remaining steps.
            try
            {
                GraphPane myPane = this.zedCurveDis.GraphPane;
                if (CurveDisFirstFlag == false)     //左轴纯显示模式
                {
                    // The flag takes effect on the next tick; this tick still draws the fixed
                    // range 0..DisPoint.
                    if (DataDisCount == Define.Setting.ReceivePoint)
                        CurveDisFirstFlag = true;
                    myPane.XAxis.Scale.Max = Define.Setting.DisPoint;
                    myPane.XAxis.Scale.Min = 0;
                    zedCurveDis.ScrollMaxX = myPane.XAxis.Scale.Max;
                    zedCurveDis.ScrollMinX = myPane.XAxis.Scale.Min;
                }
                else                                //左右轴跟随模式
                {
                    myPane.XAxis.Scale.Max = myPane.XAxis.Scale.Max + 1;
                    myPane.XAxis.Scale.Min = myPane.XAxis.Scale.Min + 1;
                    zedCurveDis.ScrollMaxX = myPane.XAxis.Scale.Max;
                    zedCurveDis.ScrollMinX = myPane.XAxis.Scale.Min;
                }
                // Only the first ChCount lists are cleared, which are the only ones this class
                // ever fills.
                if (DataDisCount > Define.Setting.RemovePointTre)       //当接收点数达到阀值时，清除绘图缓存数据
                {
                    for (UInt16 i = 0; i < Config.PicSet.ChCount[Num]; i++)
                    {
                        switch (i)
                        {
                            case 0: list1.Clear(); break;
                            case 1: list2.Clear(); break;
                            case 2: list3.Clear(); break;
                            case 3: list4.Clear(); break;
                            case 4: list5.Clear(); break;
                            case 5: list6.Clear(); break;
                        }
                    }
                    DataDisCount = 0;
                    CurveDisFirstFlag = false;
                }
                else
                {
                    DataDisCount = DataDisCount + 1;
                }
                // One sample per channel per tick, X from DevOputData[TimeChannel] and Y from the
                // channel's ChNum index.
                for (UInt16 i = 0; i < Config.PicSet.ChCount[Num]; i++)
                {
                    switch (i)
                    {
                        case 0: list1.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        case 1: list2.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        case 2: list3.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        case 3: list4.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        case 4: list5.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        case 5: list6.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        default: break;
                    }
                }
                zedCurveDis.AxisChange();
                Refresh();
            }
            catch
            {
            }
        }
     
        /// <summary>
        /// Stops the plotting timer and clears CDFlag3 so the rest of the program sees this window
        /// as closed.
        /// </summary>
        private void Form_Close(object sender, FormClosedEventArgs e)
        {
            if (CDTimer3.Enabled)
                CDTimer3.Enabled = false;
            Define.WindowStatus.CDFlag3 = false;
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Disposing components also disposes CDTimer3, which was created inside it.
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
        /// Creates the chart and timer and hooks Load and FormClosed, so createPane runs when the
        /// window is first loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zedCurveDis = new ZedGraph.ZedGraphControl();
            this.CDTimer3 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // zedCurveDis
            // 
            this.zedCurveDis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedCurveDis.Location = new System.Drawing.Point(0, 0);
            this.zedCurveDis.Name = "zedCurveDis";
            this.zedCurveDis.ScrollGrace = 0D;
            this.zedCurveDis.ScrollMaxX = 0D;
            this.zedCurveDis.ScrollMaxY = 0D;
            this.zedCurveDis.ScrollMaxY2 = 0D;
            this.zedCurveDis.ScrollMinX = 0D;
            this.zedCurveDis.ScrollMinY = 0D;
            this.zedCurveDis.ScrollMinY2 = 0D;
            this.zedCurveDis.Size = new System.Drawing.Size(586, 319);
            this.zedCurveDis.TabIndex = 0;
            // 
            // Curve_Dis3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(586, 319);
            this.Controls.Add(this.zedCurveDis);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Curve_Dis_Altitude";
            this.Text = "Curve_Dis";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Close);
            this.Load += new System.EventHandler(this.Curve_Dis_Load);
            this.ResumeLayout(false);
        }
    }


    /// <summary>
    /// 仿真曲线界面4
    /// </summary>
    public class Curve_Dis4 : DockContent
    {

        private ELVALIO_MainForm mForm;

        /// <summary>
        /// Static per class: shared by all Curve_Dis4 instances but separate from the other two
        /// window classes.
        /// </summary>
        public static bool CurveDisFirstFlag = false;
        /// <summary>
        /// Drives both the change to sliding mode and the periodic clear of list1 to list6, and
        /// resets to 0 on Load and on each clear.
        /// </summary>
        public static UInt32 DataDisCount = 0;
        
        public static UInt16 TimeChannel = 0;
        /// <summary>
        /// Set on Load and used as the row into every Config.PicSet table that this class reads.
        /// </summary>
        public static UInt16 Num;

        private System.ComponentModel.IContainer components = null;
        private ZedGraphControl zedCurveDis;
        /// <summary>
        /// Ticks every 20 ms once Curve_Dis_Load enables it.
        /// </summary>
        public System.Windows.Forms.Timer CDTimer4;

        //创建一个存放点的集合
        PointPairList list1 = new PointPairList();
        PointPairList list2 = new PointPairList();
        PointPairList list3 = new PointPairList();
        PointPairList list4 = new PointPairList();
        PointPairList list5 = new PointPairList();
        PointPairList list6 = new PointPairList();

        /// <summary>
        /// The timer is wired here but stays off until Load finds Define.SerialConnectFlag set.
        /// </summary>
        public Curve_Dis4()
        {
            InitializeComponent();
            CDTimer4.Interval = 20;
            CDTimer4.Tick += new System.EventHandler(this.Timer1_Tick);
        }

        //界面加载时调用
        private void Curve_Dis_Load(object sender, EventArgs e)
        {
            Num = Define.WindowStatus.CurveDisNum;
            this.Text = Config.PicSet.Title[Num];
            // CDFlag4 stays true until Form_Close runs.
            Define.WindowStatus.CDFlag4 = true;
            if (Define.SerialConnectFlag == true)   //串口连接成功才使能数据接收定时器
            {
                CDTimer4.Enabled = true;
            }
            CurveDisFirstFlag = false;
            DataDisCount = 0;
            createPane(this.zedCurveDis);
        }

        //绘图初始化
        public void createPane(ZedGraphControl zgc)
        {
            // Must follow the setting of Num in Curve_Dis_Load; each call adds another set of
            // curves.
            GraphPane myPane = zgc.GraphPane;
            myPane.Title.Text = Define.Curve_Config_Type;
            myPane.XAxis.Title.Text = Config.PicSet.ChxLabel[Num];
            myPane.YAxis.Title.Text = Config.PicSet.ChyLabel[Num];

            FontSpec fs = new FontSpec("黑体", 12, System.Drawing.Color.Red, false, false, false);
            myPane.Title.FontSpec = fs;     //更改标题的样式
            myPane.XAxis.Title.FontSpec = fs;     //更改X坐标的颜色
            myPane.YAxis.Title.FontSpec = fs;     //更改Y坐标的颜色
            // A channel count above six adds extra curves that reuse red and list1, since no case
            // matches.
            for (UInt16 i = 0; i < Config.PicSet.ChCount[Num]; i++)
            {
                System.Drawing.Color color = System.Drawing.Color.Red;
                PointPairList list = list1;
                switch (i)
                {
                    case 0: color = System.Drawing.Color.Red; list = list1; break;
                    case 1: color = System.Drawing.Color.Blue; list = list2; break;
                    case 2: color = System.Drawing.Color.Black; list = list3; break;
                    case 3: color = System.Drawing.Color.Green; list = list4; break;
                    case 4: color = System.Drawing.Color.DarkRed; list = list5; break;
                    case 5: color = System.Drawing.Color.Gray; list = list6; break;
                }
                myPane.AddCurve(Config.PicSet.ChName[Num, i], list, color, SymbolType.None);   //绘制曲线
            }
            myPane.Fill = new Fill(System.Drawing.Color.White, System.Drawing.Color.Transparent, 45);
            myPane.XAxis.Scale.MaxAuto = true;
            myPane.YAxis.Scale.MinAuto = true;
            myPane.XAxis.Type = AxisType.Text;  //文本刻度
            zgc.AxisChange();       //重新定义坐标
            Refresh();          //重新绘图
        }

        //绘图定时器
        private void Timer1_Tick(Object Sender, EventArgs e)
        {
            // The order inside the try is axis range, then clear or count, then append, then
            // rescale and repaint.
            try
            {
                GraphPane myPane = this.zedCurveDis.GraphPane;
                if (CurveDisFirstFlag == false)     //左轴纯显示模式
                {
                    if (DataDisCount == Define.Setting.ReceivePoint)
                        CurveDisFirstFlag = true;
                    myPane.XAxis.Scale.Max = Define.Setting.DisPoint;
                    myPane.XAxis.Scale.Min = 0;
                    zedCurveDis.ScrollMaxX = myPane.XAxis.Scale.Max;
                    zedCurveDis.ScrollMinX = myPane.XAxis.Scale.Min;
                }
                else                                //左右轴跟随模式
                {
                    myPane.XAxis.Scale.Max = myPane.XAxis.Scale.Max + 1;
                    myPane.XAxis.Scale.Min = myPane.XAxis.Scale.Min + 1;
                    zedCurveDis.ScrollMaxX = myPane.XAxis.Scale.Max;
                    zedCurveDis.ScrollMinX = myPane.XAxis.Scale.Min;
                }
                // Once the count passes RemovePointTre the lists are emptied and fixed mode
                // resumes from 0 on the next tick.
                if (DataDisCount > Define.Setting.RemovePointTre)       //当接收点数达到阀值时，清除绘图缓存数据
                {
                    for (UInt16 i = 0; i < Config.PicSet.ChCount[Num]; i++)
                    {
                        switch (i)
                        {
                            case 0: list1.Clear(); break;
                            case 1: list2.Clear(); break;
                            case 2: list3.Clear(); break;
                            case 3: list4.Clear(); break;
                            case 4: list5.Clear(); break;
                            case 5: list6.Clear(); break;
                        }
                    }
                    DataDisCount = 0;
                    CurveDisFirstFlag = false;
                }
                else
                {
                    DataDisCount = DataDisCount + 1;
                }
                // Reads the current values from Define.DevOputData; no point is added for channel
                // positions past five.
                for (UInt16 i = 0; i < Config.PicSet.ChCount[Num]; i++)
                {
                    switch (i)
                    {
                        case 0: list1.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        case 1: list2.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        case 2: list3.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        case 3: list4.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        case 4: list5.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        case 5: list6.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]); break;
                        default: break;
                    }
                }
                zedCurveDis.AxisChange();
                Refresh();
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Disabling the timer stops further adds after close, and CDFlag4 is set to false.
        /// </summary>
        private void Form_Close(object sender, FormClosedEventArgs e)
        {
            if (CDTimer4.Enabled)
                CDTimer4.Enabled = false;
            Define.WindowStatus.CDFlag4 = false;
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// CDTimer4 is disposed together with components, its owning container.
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
        /// Builds the docked chart and the timer inside components, then hooks Load and FormClosed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zedCurveDis = new ZedGraph.ZedGraphControl();
            this.CDTimer4 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // zedCurveDis
            // 
            this.zedCurveDis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedCurveDis.Location = new System.Drawing.Point(0, 0);
            this.zedCurveDis.Name = "zedCurveDis";
            this.zedCurveDis.ScrollGrace = 0D;
            this.zedCurveDis.ScrollMaxX = 0D;
            this.zedCurveDis.ScrollMaxY = 0D;
            this.zedCurveDis.ScrollMaxY2 = 0D;
            this.zedCurveDis.ScrollMinX = 0D;
            this.zedCurveDis.ScrollMinY = 0D;
            this.zedCurveDis.ScrollMinY2 = 0D;
            this.zedCurveDis.Size = new System.Drawing.Size(586, 319);
            this.zedCurveDis.TabIndex = 0;
            // 
            // Curve_Dis4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(586, 319);
            this.Controls.Add(this.zedCurveDis);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Curve_Dis_Mag";
            this.Text = "Curve_Dis";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Close);
            this.Load += new System.EventHandler(this.Curve_Dis_Load);
            this.ResumeLayout(false);
        }
    }
}
