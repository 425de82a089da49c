/*
 * Draws a device's track over a map image. A timer, started at load only if a serial link is up,
 * samples two chosen channels of Define.DevOputData while Define.PDR.StartPDRFlag is set, turns
 * each sample into a pixel point in TrackPoints, and repaints. A left click while stopped sets the
 * origin pixel and the start marker. The start/stop button flips the shared flag, and stopping
 * resets the point count and takes the current channel values as the new device zero. PDR_Paint
 * draws the start square, the latest point and the connecting path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenraLio.Caculate;

namespace FenraLio.Curve
{
    public partial class PDR_Dis : Form
    {
        Color pencolor = Color.Blue;          //定义画笔初始化颜色
        Point start;                          //原始起点（固定值）
        /// <summary>
        /// X and Y are static, so the captured device zero is shared by every PDR_Dis window rather
        /// than held per instance.
        /// </summary>
        public struct DevZeroPoint            //记录PDR设备零点测量值
        {
            public static float X;
            public static float Y;
        }
        Point ZeroPoint;                      //不同敷设情况下的原点(和系数相关，重置后由初始点改变)
        /// <summary>
        /// Once 10000 points are stored the count wraps to 0, and new samples overwrite from index
        /// 0, including the start marker's slot.
        /// </summary>
        Point[] TrackPoints = new Point[10000];     //记录PDR设备点坐标,最大值10000
        /// <summary>
        /// The path and the latest-point marker use only entries at indices below this count.
        /// </summary>
        UInt32 PointCount;                    //已记录的点数
        float XscaleValue = 1;                //x比例
        float YscaleValue = 1;                

        public PDR_Dis()
        {
            InitializeComponent();
            // Sampling period in milliseconds, so up to ten points are added per second while
            // navigating.
            PDRTimer.Interval = 100;
            ZeroPoint.X = 0;
            ZeroPoint.Y = 0;
            DevZeroPoint.X = 0;
            DevZeroPoint.Y = 0;
        }
        /************************************************
         * 画图
         ************************************************/
        private void PDR_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen p = new Pen(pencolor, 2);
            // When navigation is stopped, only the start marker at TrackPoints[0] is drawn and any drawn
            // path is cleared.
            if (Define.PDR.StartPDRFlag == false)
            {
                if (PointCount > 1)
                {
                    g.Clear(this.BackColor);
                }
                // The square's upper-left corner sits at the stored point, so the marker lies
                // below and to the right of the clicked pixel.
                Rectangle rec = new Rectangle(TrackPoints[0], new Size(10, 10));
                g.DrawRectangle(p, rec);
            }
            else
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                Rectangle rec = new Rectangle(TrackPoints[0], new Size(10, 10));
                g.DrawRectangle(p, rec);
                if (PointCount > 0)
                {
                    // The latest point is marked by a 10 by 10 circle; the PointCount > 0 check
                    // keeps the unsigned index PointCount - 1 from underflowing.
                    g.DrawEllipse(p, TrackPoints[PointCount - 1].X, TrackPoints[PointCount - 1].Y, 10, 10);
                    // Consecutive stored points are joined, so the whole path is redrawn on every
                    // paint.
                    for (int i = 0; i < (PointCount - 1); i++)
                    {
                        g.DrawLine(p, TrackPoints[i], TrackPoints[i + 1]);
                    }
                }
            }
            p.Dispose();
        }
        /************************************************
         * 点击导入地图
         ************************************************/
        private void Import_Map_Click(object sender, EventArgs e)
        {
            OpenMap.InitialDirectory = @"..//";//设置初始目录
            OpenMap.Filter = "图片文件|*.jpg|位图文件|*.bmp";//设置文件类型
            OpenMap.RestoreDirectory = true;//还原当前目录
            OpenMap.FilterIndex = 1;
            if (OpenMap.ShowDialog() == DialogResult.OK)
            {
                Bitmap map = new Bitmap(OpenMap.FileName);
                if (MapPicture.Image != null) MapPicture.Image.Dispose();   //释放上一张地图及其文件
                MapPicture.Image = map;
            }
        }
        /*********************************************************
         * 定时器处理函数
         *********************************************************/
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The scale and channel boxes are read again on every tick, so a change takes effect
            // on the next sample. While a box holds no number (cleared or being edited), a scale
            // box keeps the last scale and a channel box skips the sample.
            if (Define.PDR.StartPDRFlag == true)
            {
                float value;
                ushort x, y;
                if (float.TryParse(Xscale.Text, out value)) XscaleValue = value;
                if (float.TryParse(Yscale.Text, out value)) YscaleValue = value;
                // Channel numbers are 1-based, so a box holding 12 reads DevOputData[11].
                if (!ushort.TryParse(XChannel.Text, out x) || !ushort.TryParse(YChannel.Text, out y))
                    return;
                // Each sample is the chosen channel's value minus the zero captured from it at the
                // last stop, times the scale, plus the clicked origin. Example: raw 25, zero 20,
                // scale 3, origin 100 gives pixel 115.
                TrackPoints[PointCount].X = (int)((Define.DevOputData[x - 1] - DevZeroPoint.X) * XscaleValue) + ZeroPoint.X;
                TrackPoints[PointCount].Y = (int)((Define.DevOputData[y - 1] - DevZeroPoint.Y) * YscaleValue) + ZeroPoint.Y;
                PointCount++;
                if (PointCount == 10000)
                {
                    PointCount = 0;
                }
                // Refresh repaints at once, so PDR_Paint runs for each new sample.
                MapPicture.Refresh();
            }
        }
        /*************************************************
         * 鼠标按下,输入坐标起点,并显示起点		
         * ***********************************************/
        private void MapPicture_MouseDown(object sender, MouseEventArgs e)
        {        
            if (e.Button == MouseButtons.Left)
            {
                // The origin moves only while stopped, and a click during navigation just
                // repaints. Setting PointCount to 1 keeps only the new start point.
                if (Define.PDR.StartPDRFlag == false)
                {
                    start = e.Location;          //记录鼠标起点(用于地图匹配，显示PDR图形标准坐标)         
                    TrackPoints[0] = start;            //PDR显示起点
                    ZeroPoint = start;           //PDR零点
                    PointCount = 1;
                }
                MapPicture.Refresh();
            }
        }
        /*************************************************
         * 导航按钮处理函数
         *************************************************/
        private void StartNav_Click(object sender, EventArgs e)
        {
            if (Define.PDR.StartPDRFlag == false)
            {
                Define.PDR.StartPDRFlag = true;
                StartNav.Text = "停止导航";
            }
            else
            {
                Define.PDR.StartPDRFlag = false;
                StartNav.Text = "开始导航";
                // Resetting the count drops the drawn path; the start point stays at
                // TrackPoints[0] until the next click.
                PointCount = 0;   
                // The channel values read at this moment become the zero subtracted from later
                // samples, so the next run starts at the clicked origin.
                DevZeroPoint.X = Define.DevOputData[Convert.ToUInt16(XChannel.Text)-1];
                DevZeroPoint.Y = Define.DevOputData[Convert.ToUInt16(YChannel.Text)-1];
            }
        }
        /*************************************************
         * 选择颜色
         *************************************************/
        private void Select_Color_Click(object sender, EventArgs e)
        {
            using (ColorDialog cDlg = new ColorDialog())
            {
                if (cDlg.ShowDialog() == DialogResult.OK)
                {
                    pencolor = cDlg.Color;
                }
            }
        }
        /*************************************************
         * 打开窗口处理函数
         *************************************************/
        private void PDR_Dis_Load(object sender, EventArgs e)
        {
            // This is the only place the timer is started, so a window opened before the serial
            // link is up never samples, even after navigation is started.
            if (Define.SerialConnectFlag == true)
            {
                PDRTimer.Enabled = true;
            }  
        }
        /*************************************************
         * 修改比例系数
         *************************************************/
        private void Scale_Change(object sender, EventArgs e)
        {
            // The designer wires this only to the X scale box's EnabledChanged event, so it does
            // not run on text edits; the tick handler reads those edits itself.
            XscaleValue = float.Parse(Xscale.Text);
            YscaleValue = float.Parse(Yscale.Text);
        }
        /*************************************************
         * 关闭窗口处理函数
         *************************************************/
        private void PDR_Close(object sender, FormClosedEventArgs e)
        {
            // Stopping the timer at close means no later tick reads the boxes of the closed
            // window.
            if (PDRTimer.Enabled)
            {
                PDRTimer.Enabled = false;
            }
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
