/*
 * Plots one picture-set entry as live curves in a dockable window, reading Define.DevOputData on a
 * 20 ms timer. Load takes the entry index from Define.WindowStatus.CurveDisNum, has createPane add
 * a curve per channel over six point lists, and enables the timer only if the serial link is up.
 * Every tick sets the X window, clears the lists past a count threshold, then appends one point
 * per channel and repaints. Its static counters are shared by all Curve_Dis5 instances but are
 * separate from Curve_Dis0's.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;
using ZedGraph;

namespace FenraLio
{
    public partial class Curve_Dis5 : DockContent
    {
        /// <summary>
        /// While false, each tick fixes the X window at 0..DisPoint; once true, each tick moves it
        /// right by one unit.
        /// </summary>
        public static bool CurveDisFirstFlag = false;
        /// <summary>
        /// Tick count since the lists were last cleared; equal to ReceivePoint starts sliding,
        /// above RemovePointTre triggers a clear.
        /// </summary>
        public static UInt32 DataDisCount = 0;
        public static ushort TimeChannel = 0;
        /// <summary>
        /// Selects the picture-set entry for ChCount, ChName, ChNum, the axis labels and the
        /// caption.
        /// </summary>
        public static ushort Num = 0;

        /// <summary>
        /// These lists serve channel positions 0 to 5; createPane builds curves over them and the
        /// timer appends to and clears these same objects.
        /// </summary>
        PointPairList list1 = new PointPairList();
        PointPairList list2 = new PointPairList();
        PointPairList list3 = new PointPairList();
        PointPairList list4 = new PointPairList();
        PointPairList list5 = new PointPairList();
        PointPairList list6 = new PointPairList();

        public Curve_Dis5()
        {
            InitializeComponent();
            CDTimer5.Interval = 20;
            CDTimer5.Tick += new System.EventHandler(Timer1_Tick);
        }

        private void Curve_Dis_Load(object sender, EventArgs e)
        {
            // Because Num is static, a later Load of another Curve_Dis5 reassigns it for this
            // window too.
            Num = Define.WindowStatus.CurveDisNum;
            Text = Config.PicSet.Title[Num];
            Define.WindowStatus.CDFlag5 = true;    //窗口已打开
            // When not connected the timer stays off here; CDTimer5 is public, so other code can
            // start it.
            if (Define.SerialConnectFlag == true) //如果仪表连接，定时刷新
            {
                CDTimer5.Enabled = true;
            }
            CurveDisFirstFlag = false;
            DataDisCount = 0;
            createPane(this.zedCurveDis);
        }

        public  void createPane(ZedGraph.ZedGraphControl zgc)
        {
            ZedGraph.GraphPane myPane = zgc.GraphPane;

            // The graph title comes from the curve-type dialog's last OK, unlike the caption,
            // which uses Title[Num].
            myPane.Title.Text = Define.Curve_Config_Type;
            myPane.XAxis.Title.Text = Config.PicSet.ChxLabel[Num];
            myPane.YAxis.Title.Text = Config.PicSet.ChyLabel[Num];
            ZedGraph.FontSpec myTextSpec = new ZedGraph.FontSpec("黑体", 12, Color.Red, false, false, false);

            myPane.Title.FontSpec = myTextSpec;
            myPane.XAxis.Title.FontSpec = myTextSpec;
            myPane.YAxis.Title.FontSpec = myTextSpec;

            // An index above 5 hits no case and keeps red and list1, so a seventh channel draws a
            // second red curve over list1's data.
            for (ushort i = 0; i < Config.PicSet.ChCount[Num]; i++)
            {
                Color color = Color.Red;
                PointPairList list = list1;

                switch (i)
                {
                    case 0:
                        color = Color.Red;
                        list = list1;
                        break;

                    case 1:
                        color = Color.Blue;
                        list = list2;
                        break;

                    case 2:
                        color = Color.Black;
                        list = list3;
                        break;

                    case 3:
                        color = Color.Green;
                        list = list4;
                        break;

                    case 4:
                        color = Color.DarkRed;
                        list = list5;
                        break;

                    case 5:
                        color = Color.Gray;
                        list = list6;
                        break;
                }

                myPane.AddCurve(Config.PicSet.ChName[Num, i],
                     list, color, SymbolType.None);
            }

            //设置图像绘制区域为白色
            myPane.Fill = new ZedGraph.Fill(Color.White, Color.Transparent, 45f);
            //X坐标随数据更新而变化
            myPane.XAxis.Scale.MaxAuto = true;
            //Y坐标随数据更新而变化
            myPane.YAxis.Scale.MinAuto = true;
            //设置坐标轴标签格式
            myPane.XAxis.Type = AxisType.Text;
            zgc.AxisChange();
            this.Refresh();
        }

       
        private void Timer1_Tick(Object Sender, EventArgs e)
        {
            // An exception anywhere ends the tick with no message; the timer keeps running.
            try
            {
                
                GraphPane myPane = zedCurveDis.GraphPane;
                //X坐标随数据更新而变化
                if (CurveDisFirstFlag == false)
                {
                    // The test precedes the increment: with ReceivePoint 100, the tick starting at
                    // 100 still shows the fixed window and the following tick slides.
                    if (DataDisCount == Define.Setting.ReceivePoint)
                    {
                        CurveDisFirstFlag = true;
                    }

                    myPane.XAxis.Scale.Max = Define.Setting.DisPoint;
                    myPane.XAxis.Scale.Min = 0;
                    zedCurveDis.ScrollMaxX = myPane.XAxis.Scale.Max;
                    zedCurveDis.ScrollMinX = myPane.XAxis.Scale.Min;
                }
                else
                {
                    // Shifts the window by one, e.g. 0..200 to 1..201, with scroll bounds matching
                    // the visible range.
                    myPane.XAxis.Scale.Max = myPane.XAxis.Scale.Max + 1;
                    myPane.XAxis.Scale.Min = myPane.XAxis.Scale.Min + 1;
                    zedCurveDis.ScrollMaxX = myPane.XAxis.Scale.Max ;
                    zedCurveDis.ScrollMinX = myPane.XAxis.Scale.Min ;
                }

                // With RemovePointTre 500, the tick starting at 501 empties the lists and returns
                // to the fixed window from the next tick on. A ReceivePoint above 501 is never
                // reached, so sliding never starts.
                if (DataDisCount > Define.Setting.RemovePointTre)
                {
                    for (ushort i = 0; i < Config.PicSet.ChCount[Num]; i++)
                    {
                        switch (i)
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

                    DataDisCount = 0;
                    CurveDisFirstFlag = false;
                }
                else
                {
                    DataDisCount = DataDisCount + 1;
                }

                // This comes after the clear, so a cleared list restarts with this tick's point;
                // the current values are appended whether or not they changed since the last tick.
                for (ushort i = 0; i < Config.PicSet.ChCount[Num]; i++)
                {
                    switch (i)
                    {
                        case 0:
                            list1.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]);
                            break;

                        case 1:
                            list2.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]);
                            break;

                        case 2:
                            list3.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]);
                            break;

                        case 3:
                            list4.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]);
                            break;

                        case 4:
                            list5.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]);
                            break;

                        case 5:
                            list6.Add(Define.DevOputData[TimeChannel], Define.DevOputData[Config.PicSet.ChNum[Num, i]]);
                            break;
                    }
                }
                zedCurveDis.AxisChange();
                this.Refresh();
            }
            catch
            {

            }

        }

        /// <summary>
        /// Stops the timer and clears CDFlag5, which Load set; the lists and counters are left for
        /// the next Load to reset.
        /// </summary>
        private void Form_Close(object sender, FormClosedEventArgs e)
        {
            if (CDTimer5.Enabled == true)
            {
                CDTimer5.Enabled = false;
            }
            Define.WindowStatus.CDFlag5 = false;    //窗口已关闭
            DialogResult = DialogResult.Cancel;
        }

    }
}
