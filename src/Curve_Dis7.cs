/*
 * Dockable window that draws up to six channels as live line curves, adding one point per channel
 * every 20 ms while its timer runs. On load it reads its configuration row from
 * Define.WindowStatus.CurveDisNum, sets up the pane from PicSet, and enables the timer only if
 * Define.SerialConnectFlag is set. A tick sets the x-range, then clears or counts, then appends
 * the latest Define.DevOputData values. Its static state is separate from Curve_Dis6's but shared
 * by all Curve_Dis7 instances.
 */
namespace FenraLio
{
    using FenraLio.Config;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using ZedGraph;

    public class Curve_Dis7 : DockContent
    {
        /// <summary>
        /// While false the x-axis stays at 0..DisPoint; once true each tick moves the window right
        /// by one.
        /// </summary>
        public static bool CurveDisFirstFlag;
        /// <summary>
        /// Counts ticks since the last clear; reaching ReceivePoint starts sliding, exceeding
        /// RemovePointTre triggers a clear.
        /// </summary>
        public static uint DataDisCount;
        private IContainer components;
        /// <summary>
        /// Curve slots 0 to 5; createPane attaches each to a curve, so the tick code must use the
        /// same list for the same index.
        /// </summary>
        private PointPairList list1 = new PointPairList();
        private PointPairList list2 = new PointPairList();
        private PointPairList list3 = new PointPairList();
        private PointPairList list4 = new PointPairList();
        private PointPairList list5 = new PointPairList();
        private PointPairList list6 = new PointPairList();
        /// <summary>
        /// PicSet row chosen on load; supplies title, axis labels, channel count, curve names and
        /// source channel indices.
        /// </summary>
        public static ushort Num;
        /// <summary>
        /// DevOputData index used as the x value for all curves.
        /// </summary>
        public static ushort TimeChannel;
        public Timer CDTimer7;
        private ZedGraphControl zedCurveDis;

        public Curve_Dis7()
        {
            this.InitializeComponent();
            // The timer is created disabled; Load decides whether it runs.
            this.CDTimer7.Interval = 20;
            this.CDTimer7.Tick += new EventHandler(this.Timer1_Tick);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Disabling the timer keeps ticks off the closed window; CDFlag7 is reset to undo what
        /// Load set.
        /// </summary>
        private void Form_Close(object sender, FormClosedEventArgs e)
        {
            if (this.CDTimer7.Enabled)
            {
                this.CDTimer7.Enabled = false;
            }
            Define.WindowStatus.CDFlag7 = false;
            base.DialogResult = DialogResult.Cancel;
        }

        public void createPane(ZedGraphControl zgc)
        {
            GraphPane myPane = zgc.GraphPane;
            myPane.Title.Text = Define.Curve_Config_Type;
            myPane.XAxis.Title.Text = PicSet.ChxLabel[Num];
            myPane.YAxis.Title.Text = PicSet.ChyLabel[Num];
            FontSpec fs = new FontSpec("黑体", 12f, Color.Red, false, false, false);
            myPane.Title.FontSpec = fs;
            myPane.XAxis.Title.FontSpec = fs;
            myPane.YAxis.Title.FontSpec = fs;
            // Indices beyond 5 fall through the switch and keep the red colour and list1.
            for (ushort i = 0; i < PicSet.ChCount[Num]; i = (ushort) (i + 1))
            {
                Color color = Color.Red;
                PointPairList list = this.list1;
                switch (i)
                {
                    case 0:
                        color = Color.Red;
                        list = this.list1;
                        break;

                    case 1:
                        color = Color.Blue;
                        list = this.list2;
                        break;

                    case 2:
                        color = Color.Black;
                        list = this.list3;
                        break;

                    case 3:
                        color = Color.Green;
                        list = this.list4;
                        break;

                    case 4:
                        color = Color.DarkRed;
                        list = this.list5;
                        break;

                    case 5:
                        color = Color.Gray;
                        list = this.list6;
                        break;
                }
                myPane.AddCurve(PicSet.ChName[Num, i], list, color, SymbolType.None);
            }
            myPane.Fill = new Fill(Color.White, Color.Transparent, 45f);
            myPane.XAxis.Scale.MaxAuto = true;
            myPane.YAxis.Scale.MinAuto = true;
            // A text-type axis positions points by their order in the list, so shifting Min and
            // Max by one per tick scrolls one point at a time.
            myPane.XAxis.Type = AxisType.Text;
            zgc.AxisChange();
            this.Refresh();
        }

        private void Curve_Dis_Load(object sender, EventArgs e)
        {
            // Every PicSet lookup in createPane depends on Num, so it is read first. The timer
            // runs on the UI thread, so no tick can fire before this handler, and createPane,
            // returns.
            Num = Define.WindowStatus.CurveDisNum;
            this.Text = PicSet.Title[Num];
            Define.WindowStatus.CDFlag7 = true;
            if (Define.SerialConnectFlag)
            {
                this.CDTimer7.Enabled = true;
            }
            CurveDisFirstFlag = false;
            DataDisCount = 0;
            this.createPane(this.zedCurveDis);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.zedCurveDis = new ZedGraphControl();
            this.CDTimer7 = new Timer(this.components);
            base.SuspendLayout();
            this.zedCurveDis.Dock = DockStyle.Fill;
            this.zedCurveDis.Location = new Point(0, 0);
            this.zedCurveDis.Name = "zedCurveDis";
            this.zedCurveDis.ScrollGrace = 0.0;
            this.zedCurveDis.ScrollMaxX = 0.0;
            this.zedCurveDis.ScrollMaxY = 0.0;
            this.zedCurveDis.ScrollMaxY2 = 0.0;
            this.zedCurveDis.ScrollMinX = 0.0;
            this.zedCurveDis.ScrollMinY = 0.0;
            this.zedCurveDis.ScrollMinY2 = 0.0;
            this.zedCurveDis.Size = new Size(594, 319);
            this.zedCurveDis.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(594, 319);
            base.Controls.Add(this.zedCurveDis);
            this.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "Curve_Dis7";
            this.Text = "Curve_Dis";
            base.FormClosed += new FormClosedEventHandler(this.Form_Close);
            base.Load += new EventHandler(this.Curve_Dis_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Example with ReceivePoint 50 and RemovePointTre 200: the tick starting with DataDisCount
        /// at 50 sets the flag, and later ticks shift the range by one. The tick starting at 201
        /// empties the curves, zeroes the count, clears the flag, and then appends one new point.
        /// </summary>
        private void Timer1_Tick(object Sender, EventArgs e)
        {
            // Exceptions are discarded, so a bad index ends only the current tick and the timer
            // continues.
            try
            {
                if (!CurveDisFirstFlag)
                {
                    if (DataDisCount == Define.Setting.ReceivePoint)
                    {
                        CurveDisFirstFlag = true;
                    }
                    this.zedCurveDis.GraphPane.XAxis.Scale.Max = Define.Setting.DisPoint;
                    this.zedCurveDis.GraphPane.XAxis.Scale.Min = 0.0;
                    // Scroll bounds follow the scale so the scroll range matches what is shown.
                    this.zedCurveDis.ScrollMaxX = this.zedCurveDis.GraphPane.XAxis.Scale.Max;
                    this.zedCurveDis.ScrollMinX = this.zedCurveDis.GraphPane.XAxis.Scale.Min;
                }
                else
                {
                    this.zedCurveDis.GraphPane.XAxis.Scale.Max += 1.0;
                    this.zedCurveDis.GraphPane.XAxis.Scale.Min += 1.0;
                    this.zedCurveDis.ScrollMaxX = this.zedCurveDis.GraphPane.XAxis.Scale.Max;
                    this.zedCurveDis.ScrollMinX = this.zedCurveDis.GraphPane.XAxis.Scale.Min;
                }
                if (DataDisCount > Define.Setting.RemovePointTre)
                {
                    for (ushort i = 0; i < PicSet.ChCount[Num]; i = (ushort) (i + 1))
                    {
                        switch (i)
                        {
                            case 0:
                                this.list1.Clear();
                                break;

                            case 1:
                                this.list2.Clear();
                                break;

                            case 2:
                                this.list3.Clear();
                                break;

                            case 3:
                                this.list4.Clear();
                                break;

                            case 4:
                                this.list5.Clear();
                                break;

                            case 5:
                                this.list6.Clear();
                                break;
                        }
                    }
                    DataDisCount = 0;
                    CurveDisFirstFlag = false;
                }
                else
                {
                    // Not reached on a clearing tick, so counting restarts from 0.
                    DataDisCount++;
                }
                // x comes from TimeChannel and y from the channel PicSet.ChNum maps to this slot.
                for (ushort j = 0; j < PicSet.ChCount[Num]; j = (ushort) (j + 1))
                {
                    switch (j)
                    {
                        case 0:
                            this.list1.Add(Define.DevOputData[TimeChannel], Define.DevOputData[PicSet.ChNum[Num, j]]);
                            break;

                        case 1:
                            this.list2.Add(Define.DevOputData[TimeChannel], Define.DevOputData[PicSet.ChNum[Num, j]]);
                            break;

                        case 2:
                            this.list3.Add(Define.DevOputData[TimeChannel], Define.DevOputData[PicSet.ChNum[Num, j]]);
                            break;

                        case 3:
                            this.list4.Add(Define.DevOputData[TimeChannel], Define.DevOputData[PicSet.ChNum[Num, j]]);
                            break;

                        case 4:
                            this.list5.Add(Define.DevOputData[TimeChannel], Define.DevOputData[PicSet.ChNum[Num, j]]);
                            break;

                        case 5:
                            this.list6.Add(Define.DevOputData[TimeChannel], Define.DevOputData[PicSet.ChNum[Num, j]]);
                            break;
                    }
                }
                // Rescales the axes for the new points before the form repaints.
                this.zedCurveDis.AxisChange();
                this.Refresh();
            }
            catch
            {
            }
        }
    }
}
