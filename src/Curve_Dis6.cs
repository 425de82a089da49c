/*
 * Dockable window that plots up to six live channels as line curves, adding one point per channel
 * on each 20 ms timer tick. Load picks the plot configuration from Define.WindowStatus.CurveDisNum
 * and builds the pane from the PicSet tables. It starts the timer only when the serial link is
 * flagged connected. Each tick first sets the visible x-range, then either clears the curves or
 * counts the tick, then appends the current Define.DevOputData values. The counters and the
 * configuration index are static, so all Curve_Dis6 instances share them.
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

    public class Curve_Dis6 : DockContent
    {
        /// <summary>
        /// False while the x-range is pinned at 0..DisPoint; true once the window should slide one
        /// step per tick.
        /// </summary>
        public static bool CurveDisFirstFlag;
        /// <summary>
        /// Ticks since the curves were last cleared; compared with ReceivePoint to start sliding
        /// and with RemovePointTre to clear.
        /// </summary>
        public static uint DataDisCount;
        private IContainer components;
        /// <summary>
        /// One point list per curve slot; createPane binds them to curves by index, so Timer1_Tick
        /// must fill and clear the same list for the same index.
        /// </summary>
        private PointPairList list1 = new PointPairList();
        private PointPairList list2 = new PointPairList();
        private PointPairList list3 = new PointPairList();
        private PointPairList list4 = new PointPairList();
        private PointPairList list5 = new PointPairList();
        private PointPairList list6 = new PointPairList();
        /// <summary>
        /// Row of the PicSet tables, copied from the window status on load; it selects title, axis
        /// labels, channel count, names and source channels.
        /// </summary>
        public static ushort Num;
        /// <summary>
        /// Index into Define.DevOputData whose value becomes the x value of every appended point.
        /// </summary>
        public static ushort TimeChannel;
        public Timer CDTimer6;
        private ZedGraphControl zedCurveDis;

        public Curve_Dis6()
        {
            this.InitializeComponent();
            // The handler is attached here rather than in InitializeComponent; the timer stays
            // disabled until Load enables it.
            this.CDTimer6.Interval = 20;
            this.CDTimer6.Tick += new EventHandler(this.Timer1_Tick);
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
        /// Stops the timer so no tick touches the closed form, and clears the flag that Load set.
        /// </summary>
        private void Form_Close(object sender, FormClosedEventArgs e)
        {
            if (this.CDTimer6.Enabled)
            {
                this.CDTimer6.Enabled = false;
            }
            Define.WindowStatus.CDFlag6 = false;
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
            // Only indices 0 to 5 have their own colour and list; any other index keeps the red
            // and list1 defaults.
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
            // On a text-type axis ZedGraph places points by their position in the list, so the
            // one-unit scale steps in Timer1_Tick move the view by one point.
            myPane.XAxis.Type = AxisType.Text;
            zgc.AxisChange();
            this.Refresh();
        }

        private void Curve_Dis_Load(object sender, EventArgs e)
        {
            // Num must be set before createPane, which indexes every PicSet table with it. The
            // timer's ticks run on the UI thread, so the first arrives only after Load, and so
            // createPane, has returned.
            Num = Define.WindowStatus.CurveDisNum;
            this.Text = PicSet.Title[Num];
            Define.WindowStatus.CDFlag6 = true;
            if (Define.SerialConnectFlag)
            {
                this.CDTimer6.Enabled = true;
            }
            CurveDisFirstFlag = false;
            DataDisCount = 0;
            this.createPane(this.zedCurveDis);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.zedCurveDis = new ZedGraphControl();
            this.CDTimer6 = new Timer(this.components);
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
            base.Name = "Curve_Dis";
            this.Text = "Curve_Dis";
            base.FormClosed += new FormClosedEventHandler(this.Form_Close);
            base.Load += new EventHandler(this.Curve_Dis_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Example with ReceivePoint 100 and RemovePointTre 500: early ticks pin the range at
        /// 0..DisPoint; the tick that starts with DataDisCount at 100 sets the flag, and later
        /// ticks slide both ends up by one. The tick that starts at 501 clears every curve, resets
        /// the count and flag, then still adds one fresh point.
        /// </summary>
        private void Timer1_Tick(object Sender, EventArgs e)
        {
            // Any exception in a tick, such as an out-of-range index into DevOputData or PicSet,
            // is swallowed; the rest of that tick is skipped and the timer keeps running.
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
                    // Keeps the control's scroll range matched to the visible range.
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
                    // Skipped on the clearing tick, so the new count starts at 0.
                    DataDisCount++;
                }
                // Each point pairs the time channel's value with the channel that PicSet.ChNum
                // maps to this slot.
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
                this.zedCurveDis.AxisChange();
                this.Refresh();
            }
            catch
            {
            }
        }
    }
}
