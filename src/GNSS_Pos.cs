/*
 * Draws GNSS latitude against longitude as one red star-marked curve in a dockable window, updated
 * by a 20 ms timer that runs from load until the form starts closing. Each tick appends the
 * current GNSS position, and every 100th tick empties the curve instead of drawing. The tick count
 * lives in Define.DataDisGNSSCount and is zeroed on close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace FenraLio
{
    public partial class GNSS_Pos : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        PointPairList list1 = new PointPairList();

        public GNSS_Pos()
        {
            InitializeComponent();
            //初始化定时器
            GNSSTimer1.Interval = 20;
            //创建图形
            createPane(this.zedGPSCurve);
        }

        //图表设置
        public void createPane(ZedGraphControl zgc)
        {
            GraphPane gp = zgc.GraphPane;

            gp.Title.Text = "位置显示";
            gp.XAxis.Title.Text = "x轴向位置";
            gp.YAxis.Title.Text = "y轴向位置";

            FontSpec fs = new FontSpec("黑体", 12, Color.Red, false, false, false);
            gp.Title.FontSpec = fs;
            gp.XAxis.Title.FontSpec = fs;
            gp.YAxis.Title.FontSpec = fs;

            //添加第1条曲线 
            gp.AddCurve("位置曲线", list1, Color.Red, SymbolType.Star);

            //这些可要可不要
            gp.Fill = new Fill(Color.White, Color.Transparent, 45.0f);
            gp.XAxis.Scale.MaxAuto = true;
            gp.YAxis.Scale.MinAuto = true;
            zgc.AxisChange();
            this.Refresh();
        }
        private void GNSS_Pos_Load(object sender, EventArgs e)
        {
            GNSSTimer1.Enabled = true;
        }
        //窗口关闭
        private void Form_Close(object sender, FormClosingEventArgs e)
        {
            // Zeroing here makes a reopened window start a full 100-tick cycle.
            Define.DataDisGNSSCount = 0;
            GNSSTimer1.Enabled = false;
            this.DialogResult = DialogResult.Cancel;
        }
        private void GNSSTimer1_Tick(object sender, EventArgs e)
        {
            Define.DataDisGNSSCount++;


            // The tick that brings the count to 100 empties the curve, bumps
            // DataDisCurveGNSSCount, adds nothing and restarts the count at 0.
            if (Define.DataDisGNSSCount == 100)
            {
                Define.DataDisGNSSCount = 0;
                Define.DataDisCurveGNSSCount += 1; 
                list1.Clear();
                return;
            }

            // Each pass reads the same two values, so one tick adds BUFFERNUM copies of the
            // current position.
            for (int i = 0; i < Define.BUFFERNUM; i++)
            {
                double x;
                double y;

                x = GNSS.Latitude;
                y = GNSS.Longitude;

                list1.Add(x, y);
            }

            zedGPSCurve.AxisChange();
            this.Refresh();
        }
    }
}
