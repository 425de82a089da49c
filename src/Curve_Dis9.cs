/*
 * Plots up to six live data channels as star-marked curves in a dockable ZedGraph window, adding
 * one point per channel on each 20 ms timer tick. Load reads the chart index Num, marks the window
 * open, resets the shared counter and flag, and builds one curve per configured channel on list1
 * to list6. The tick then appends samples from Define.DevOputData to those same lists, keeps the X
 * window either fixed or scrolling, and empties everything past a threshold. Closing stops the
 * timer and clears the open flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ZedGraph;

namespace FenraLio
{
    public partial class Curve_Dis9 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Static, so all Curve_Dis9 instances share it; false holds the X window at 0 to DisPoint,
        /// true slides it one point per tick.
        /// </summary>
        public static bool CurveDisFirstFlag = false;                                     //未确定采样点具体数量
        /// <summary>
        /// Ticks since the last clear, compared with ReceivePoint to start scrolling and with
        /// RemovePointTre to empty the curves.
        /// </summary>
        public static UInt32 DataDisCount = 0;                                            //计算数据点

        /// <summary>
        /// Index into Define.DevOputData whose value is the X of every appended point.
        /// </summary>
        public static UInt16 TimeChannel = 0;
        /// <summary>
        /// Row of the Config.PicSet arrays this window reads: title, axis labels, channel count,
        /// names and source indexes.
        /// </summary>
        public static UInt16 Num = 0;

        /// <summary>
        /// One list per channel slot 0 to 5; createPane gives them to the curves and the tick adds
        /// to and clears them.
        /// </summary>
        PointPairList list1 = new PointPairList();
        PointPairList list2 = new PointPairList();
        PointPairList list3 = new PointPairList();
        PointPairList list4 = new PointPairList();
        PointPairList list5 = new PointPairList();
        PointPairList list6 = new PointPairList();

        #region 图像设置
        /// <summary>
        /// The designer only creates the timer; its 20 ms interval and tick handler are set here.
        /// </summary>
        public Curve_Dis9()
        {
            InitializeComponent();
            //初始化定时器
            CDTimer9.Interval = 20;
            CDTimer9.Tick += new EventHandler(Timer1_Tick);

        }
        //窗口加载
        private void Curve_Dis_Load(object sender, EventArgs e)
        {
            //赋制
            Num = Define.WindowStatus.CurveDisNum;
            // Num must be read before this line and before createPane, since both index PicSet by
            // it.
            this.Text = Config.PicSet.Title[Num];
            Define.WindowStatus.CDFlag9 = true;

            // Plotting starts here only if the serial connection is already up at load time.
            if (Define.SerialConnectFlag)
            {
                CDTimer9.Enabled = true;
            }

            // Resets the shared state so a reopened window begins with a fixed X window and a zero
            // count.
            CurveDisFirstFlag = false;
            DataDisCount = 0;
            //创建图形
            createPane(this.zedCurveDis);
        }

        //图表设置
        public void createPane(ZedGraphControl zgc)
        {
            GraphPane gp = zgc.GraphPane;

            gp.Title.Text = Define.Curve_Config_Type;
            gp.XAxis.Title.Text = Config.PicSet.ChxLabel[Num];
            gp.YAxis.Title.Text = Config.PicSet.ChyLabel[Num];

            FontSpec fs = new FontSpec("黑体", 12, Color.Red, false, false, false);
            gp.Title.FontSpec = fs;
            gp.XAxis.Title.FontSpec = fs;
            gp.YAxis.Title.FontSpec = fs;

            // Slot cc picks list and colour; for example ChCount 3 gives red, blue and black
            // curves on list1 to list3.
            for (UInt16 cc = 0; cc < Config.PicSet.ChCount[Num]; cc++)
            {
                Color LineC = Color.Red;
                PointPairList list = list1;
                switch (cc)
                {
                    case 0:
                        LineC = Color.Red;
                        list = list1;
                        break;
                    case 1:
                        LineC = Color.Blue;
                        list = list2;
                        break;
                    case 2:
                        LineC = Color.Black;
                        list = list3;
                        break;
                    case 3:
                        LineC = Color.Green;
                        list = list4;
                        break;
                    case 4:
                        LineC = Color.DarkRed;
                        list = list5;
                        break;
                    case 5:
                        LineC = Color.Gray;
                        list = list6;
                        break;
                }
                gp.AddCurve(Config.PicSet.ChName[Num,cc], list, LineC, SymbolType.Star);
            }


            //这些可要可不要
            gp.Fill = new Fill(Color.White, Color.Transparent, 45.0f);
            gp.XAxis.Scale.MaxAuto = true;
            gp.YAxis.Scale.MinAuto = true;
            // ZedGraph places LinearAsOrdinal points by their position in the list and uses X
            // values only as labels, so the 0 to DisPoint range and the per-tick shifts count
            // points.
            gp.XAxis.Type = AxisType.LinearAsOrdinal;
            zgc.AxisChange();
            this.Refresh();
        }
        #endregion

        //绘制图形
        private void Timer1_Tick(Object Sender, EventArgs e)
        {

            // Any exception thrown during a tick is swallowed and the next tick runs as usual.
            try
            {
                GraphPane gp = zedCurveDis.GraphPane;

                //变量赋值
                if (!CurveDisFirstFlag)
                {
                    // Tested before the counter increments; with ReceivePoint 3 the flag is set on
                    // the fourth tick, which still draws the fixed window, and scrolling begins on
                    // the fifth.
                    if (DataDisCount == Define.Setting.ReceivePoint)
                    {
                        CurveDisFirstFlag = true;
                    }
                    gp.XAxis.Scale.Max = Define.Setting.DisPoint;
                    gp.XAxis.Scale.Min = 0;
                    zedCurveDis.ScrollMaxX = gp.XAxis.Scale.Max;
                    zedCurveDis.ScrollMinX = gp.XAxis.Scale.Min;
                }
                else
                {
                    // Moves both ends by one so the window keeps its width and follows the newest
                    // point.
                    gp.XAxis.Scale.Max++;
                    gp.XAxis.Scale.Min++;
                    zedCurveDis.ScrollMaxX = gp.XAxis.Scale.Max;
                    zedCurveDis.ScrollMinX = gp.XAxis.Scale.Min;
                }

                // With RemovePointTre 500, the tick that finds the counter at 501 empties each
                // channel's list and returns to the fixed window.
                if (DataDisCount > Define.Setting.RemovePointTre)
                {
                    //全部清除
                    for (UInt16 cc = 0; cc < Config.PicSet.ChCount[Num]; cc++)
                    {
                        switch (cc)
                        {
                            case 0:
                                list1.Clear();
                                break;
                            case 1:
                                list2.Clear();
                                break;
                            case 2:
                                list3.Clear();
                                break;
                            case 3:
                                list4.Clear();
                                break;
                            case 4:
                                list5.Clear();
                                break;
                            case 5:
                                list6.Clear();
                                break;
                        }
                    }
                    // The current sample is still appended below, so each list restarts with one
                    // point while the counter is 0.
                    DataDisCount = 0;
                    CurveDisFirstFlag = false;
                }
                else
                {
                    DataDisCount++;
                }

                // X comes from DevOputData[TimeChannel] and Y from DevOputData at ChNum[Num, cc].
                for (UInt16 cc = 0; cc < Config.PicSet.ChCount[Num]; cc++)
                {
                    switch (cc)
                    {
                        case 0:
                            list1.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, cc]]);
                            break;
                        case 1:
                            list2.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, cc]]);
                            break;
                        case 2:
                            list3.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, cc]]);
                            break;                        
                        case 3:
                            list4.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, cc]]);
                            break;
                        case 4:
                            list5.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, cc]]);
                            break;
                        case 5:
                            list6.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, cc]]);
                            break;
                    }
                }

                // Recomputes the axis ranges for the new points before the form and graph are
                // repainted.
                zedCurveDis.AxisChange();
                this.Refresh();
            }
            catch
            {
            }
        }


        //窗口关闭
        private void Form_Close(object sender, FormClosedEventArgs e)
        {
            // Stops the ticks before the window goes away.
            if (CDTimer9.Enabled)
            {
                CDTimer9.Enabled = false;
            }
            // Clears the open flag set in Curve_Dis_Load.
            Define.WindowStatus.CDFlag9 = false;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
