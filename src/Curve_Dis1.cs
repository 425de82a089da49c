/*
 * A dockable window that plots up to six channels of live device output with ZedGraph. On load it
 * reads the selected plot index, sets the title and builds one curve per configured channel. It
 * then starts a 20 ms timer, but only if the serial port is already connected. Each tick appends
 * one point per channel from Define.DevOputData. The X range stays fixed at 0..DisPoint until the
 * tick counter equals ReceivePoint, then slides right by one per tick. Once the counter passes
 * RemovePointTre, every list is emptied and the cycle restarts. The flag, counter and plot index
 * are static, so every open instance of this class shares them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace FenraLio
{
    /// <summary>“曲线显示”窗口类。
    /// </summary>

    public class Curve_Dis1 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region Member Variables区

        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 父窗体引用。
        /// </summary>
        private ELVALIO_MainForm mForm;


        #endregion

        /// <summary>
        /// false means the X axis is held at 0..DisPoint; true means it slides by one each tick.
        /// Timer1_Tick switches it both ways, and Load resets it.
        /// </summary>
        public static bool CurveDisFirstFlag = false;
        /// <summary>
        /// Counts ticks since the lists were last cleared. Timer1_Tick compares it with
        /// Setting.ReceivePoint (by equality) and Setting.RemovePointTre (by greater-than).
        /// </summary>
        public static uint DataDisCount = 0;
        /// <summary>
        /// Index into Define.DevOputData whose value becomes the X coordinate of every point
        /// appended in Timer1_Tick.
        /// </summary>
        public static ushort TimeChannel = 0;
        /// <summary>
        /// Row index into the Config.PicSet tables (title, axis labels, channel count, names and
        /// source channels), copied from Define.WindowStatus.CurveDisNum on load.
        /// </summary>
        public static ushort Num= 0;

        /// <summary>
        /// "曲线显示"构造函数。
        /// </summary>
        public Curve_Dis1()
        {
            // The designer must create CDTimer1 before the interval and handler can be set on it.
            InitializeComponent();
            // The handler is attached once here, but the timer stays disabled until Curve_Dis_Load
            // finds the serial port connected.
            CDTimer1.Interval = 20;//定时器时间间隔控制为20ms
            this.CDTimer1.Tick += new System.EventHandler(this.Timer1_Tick);
        }
        /// <summary>
        /// 曲线display数值
        /// </summary>
        private ZedGraph.PointPairList list1 = new ZedGraph.PointPairList();
        /// <summary>
        /// Each list holds the points of one channel slot: list1 for slot 0 through list6 for slot
        /// 5. Timer1_Tick appends to and clears these same objects.
        /// </summary>
        private ZedGraph.PointPairList list2 = new ZedGraph.PointPairList();
        private ZedGraph.PointPairList list3 = new ZedGraph.PointPairList();
        private ZedGraph.PointPairList list4 = new ZedGraph.PointPairList();
        private ZedGraph.PointPairList list5 = new ZedGraph.PointPairList();
        private ZedGraph.PointPairList list6 = new ZedGraph.PointPairList();

        /// <summary>
        /// “曲线显示”窗口加载函数，
        /// 负责装载组件，增加事件处理。
        /// </summary>
        private void Curve_Dis_Load(object sender, System.EventArgs e)
        {
            // Must run first, because the window title and createPane both index the config tables
            // by Num.
            Num = Define.WindowStatus.CurveDisNum;
            this.Text = Config.PicSet.Title[Num];
            Define.WindowStatus.CDFlag1 = true;
            // If the port is not connected at load time, this method never starts the timer.
            if (Define.SerialConnectFlag)
            {
                CDTimer1.Enabled = true;
            }
            // The counter and flag are reset so a newly opened window starts in the fixed-range
            // phase, even if another instance left them elsewhere.
            CurveDisFirstFlag = false;
            DataDisCount = 0;
            createPane(zedCurveDis);
        }

        /// <summary>
        /// Sets titles and fonts from the config row Num, then adds one curve per configured
        /// channel in the colours red, blue, black, green, dark red and gray. It must run before
        /// the first tick so that the lists are attached to the pane.
        /// </summary>
        public void createPane(ZedGraph.ZedGraphControl zgc)
        {
            ZedGraph.GraphPane pane = zgc.GraphPane;
            pane.Title.Text = Define.Curve_Config_Type;
            pane.XAxis.Title.Text = Config.PicSet.ChxLabel[Num];
            pane.YAxis.Title.Text = Config.PicSet.ChyLabel[Num];
            ZedGraph.FontSpec myFont1 = new ZedGraph.FontSpec("黑体", 12, Color.Red, false, false, false);
            pane.Title.FontSpec = myFont1;
            pane.XAxis.Title.FontSpec = myFont1;
            pane.YAxis.Title.FontSpec = myFont1;
            // For an index of 6 or more, none of the branches match, so the defaults chosen just
            // below (Red and list1) are kept.
            for (ushort i=0; i<Config.PicSet.ChCount[Num];i++)
            {
                Color TempColor = Color.Red;
                ZedGraph.PointPairList TempList = list1;
                if (i == 0)
                {
                    TempColor = Color.Red;  
                    TempList = list1;
                }
                else if(i == 1)
                {
                    TempColor = Color.Blue;
                    TempList = list2;
                }
                else if(i == 2)
                {
                    TempColor = Color.Black;
                    TempList = list3;
                }
                else if(i == 3)
                {
                    TempColor = Color.Green;
                    TempList = list4;
                }
                else if(i == 4)
                {
                    TempColor = Color.DarkRed;
                    TempList = list5;
                }
                else if(i == 5)
                {
                    TempColor = Color.Gray;
                    TempList = list6;
                }
                // The curve keeps a reference to the list, so points added or cleared later in
                // Timer1_Tick appear on the next redraw without adding the curve again.
                pane.AddCurve(Config.PicSet.ChName[Num,i], TempList, TempColor,ZedGraph.SymbolType.None);
            }
            pane.Fill = new ZedGraph.Fill(System.Drawing.Color.White,System.Drawing.Color.Transparent,45.0F);   //设置背景色
            pane.XAxis.Scale.MaxAuto=true;
            pane.YAxis.Scale.MinAuto=true;
            // On a Text axis, ZedGraph places points by their position in the list, so the Min/Max
            // values set in Timer1_Tick count points rather than time values.
            pane.XAxis.Type = ZedGraph.AxisType.Text;
            // Recomputes the axis scales now that the curves exist; otherwise the pane would draw
            // with its old ranges.
            zgc.AxisChange();
            Refresh();
        }


        //定时器1事件处理，updata数据 
        private void Timer1_Tick(Object Sender, EventArgs e)
        {
            // Any exception in a tick is swallowed: that tick's update is dropped and the timer
            // keeps running.
            try
            {
                ZedGraph.GraphPane pane = this.zedCurveDis.GraphPane;
                if (CurveDisFirstFlag == false)
                {
                    // Worked example with DisPoint=100, ReceivePoint=100 and RemovePointTre=500.
                    // Ticks with counts 0..100 keep the range at 0..100, and the tick at count 100
                    // sets the flag. From the next tick the range becomes 1..101, 2..102 and so
                    // on. The tick that starts at count 501 clears all lists, resets the counter
                    // and returns to the fixed phase.
                    if (DataDisCount == Define.Setting.ReceivePoint)
                    {
                        CurveDisFirstFlag = true;
                    }
                    pane.XAxis.Scale.Max = Define.Setting.DisPoint;
                    pane.XAxis.Scale.Min = 0;
                    // The scroll limits are set to the visible range, so the scrollbar cannot move
                    // outside the window being shown.
                    zedCurveDis.ScrollMaxX = pane.XAxis.Scale.Max;
                    zedCurveDis.ScrollMinX = pane.XAxis.Scale.Min;
                }
                else
                {
                    // Shifting both ends by one keeps the window width equal to DisPoint while the
                    // newest point moves into view.
                    pane.XAxis.Scale.Max = pane.XAxis.Scale.Max + 1;
                    pane.XAxis.Scale.Min = pane.XAxis.Scale.Min + 1;
                    zedCurveDis.ScrollMaxX = pane.XAxis.Scale.Max;
                    zedCurveDis.ScrollMinX = pane.XAxis.Scale.Min;

                }
                // The counter is checked before the new points are appended. On a clearing tick
                // the lists are emptied, and this tick's point becomes the first entry of the new
                // cycle.
                if (DataDisCount > Define.Setting.RemovePointTre)
                {
                    // Only the lists of configured channels are cleared; lists for slots beyond
                    // ChCount[Num] are left as they are.
                    for (ushort i = 0; i < Config.PicSet.ChCount[Num]; i++)
                    {
                        if (i == 0)
                        {
                            list1.Clear();
                        }
                        else if (i == 1)
                        {
                            list2.Clear();
                        }
                        else if (i == 2)
                        {
                            list3.Clear();
                        }
                        else if (i == 3)
                        {
                            list4.Clear();
                        }
                        else if (i == 4)
                        {
                            list5.Clear();
                        }
                        else if (i == 5)
                        {
                            list6.Clear();
                        }
                    }
                    DataDisCount = 0;
                    CurveDisFirstFlag = false;
                }
                else
                {
                    DataDisCount++;
                }

                // Appends exactly one point per configured channel per tick, so every active list
                // grows by one, which matches the one-step shift of the X range.
                for (ushort i = 0; i < Config.PicSet.ChCount[Num]; i++)
                {
                    if (i == 0)
                    {
                        // X comes from the time channel; Y comes from the device output index that
                        // Config.PicSet.ChNum maps to this slot.
                        list1.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num,i]]);
                    }
                    else if (i == 1)
                    {
                        list2.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]);
                    }
                    else if (i == 2)
                    {
                        list3.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]);
                    }
                    else if (i == 3)
                    {
                        list4.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]);
                    }
                    else if (i == 4)
                    {
                        list5.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]);
                    }
                    else if (i == 5)
                    {
                        list6.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]);
                    }
                }
                // Recalculates the scales (including the automatic Y minimum) for the new points
                // before Refresh repaints them.
                zedCurveDis.AxisChange();
                Refresh();
            }
            catch
            {}
        }
        /// <summary>
        /// 关闭窗体函数。
        /// </summary>
        private void Form_Close(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Stopping the timer keeps ticks from touching the plot after the window has closed.
            if (CDTimer1.Enabled == true)
            {
                CDTimer1.Enabled = false;
            }
            DialogResult = DialogResult.Cancel;
            // Clears the open flag that Curve_Dis_Load set, so other code reading WindowStatus
            // sees this window as closed.
            Define.WindowStatus.CDFlag1 = false;
        }


        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 对话框资源清理。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器变量
        /// </summary>
        private ZedGraph.ZedGraphControl zedCurveDis;
        /// <summary>
        /// Public, so code outside this class can enable or disable the refresh.
        /// </summary>
        public System.Windows.Forms.Timer CDTimer1;

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zedCurveDis = new ZedGraph.ZedGraphControl();
            this.CDTimer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // zedCurveDis
            // 
            this.zedCurveDis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedCurveDis.Location = new System.Drawing.Point(0, 0);
            this.zedCurveDis.Name = "zedCurveDis";
            this.zedCurveDis.ScrollGrace = 0;
            this.zedCurveDis.ScrollMaxX = 0;
            this.zedCurveDis.ScrollMaxY = 0;
            this.zedCurveDis.ScrollMaxY2 = 0;
            this.zedCurveDis.ScrollMinX = 0;
            this.zedCurveDis.ScrollMinY = 0;
            this.zedCurveDis.ScrollMinY2 = 0;

            this.zedCurveDis.Size = new System.Drawing.Size(586, 319);
            this.zedCurveDis.TabIndex = 0;
            // 
            // Curve_Dis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(586, 319);
            this.Controls.Add(this.zedCurveDis);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Curve_Dis_Attitude";
            this.Text = "Curve_Dis";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Close);
            this.Load += new System.EventHandler(this.Curve_Dis_Load);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
