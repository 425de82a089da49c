/*
 * A dockable window that plots a two-dimensional position track from columns 11 (X) and 12 (Y) of
 * Define.DevBufferData. It has no timer. The constructor subscribes to the main form's MyEvent,
 * and each event appends BUFFERNUM points to a single curve. Every 100th event empties the curve
 * instead. Closing unsubscribes the handler and resets the shared GPS counter.
 */
using System;
using System.Windows.Forms;

namespace FenraLio
{
	public class GPS_Pos : WeifenLuo.WinFormsUI.Docking.DockContent
	{
        private ELVALIO_MainForm mForm;

		/// <summary>
		/// The main form is kept so that Form_Close can remove the same handler.
		/// </summary>
		public GPS_Pos(ELVALIO_MainForm f)
		{
            mForm = f;
			InitializeComponent();
            // Subscribed to the main form's event until this window closes (Form_Close).
            f.MyEvent += new ELVALIO_MainForm.MyDelegate(MainForm_MyEvent);
            // The curve is built in the constructor, before Load, so the first MyEvent finds list1
            // already attached to the pane.
            createPane(zedGPSCurve);
        }

        /// <summary>
        /// GPS数值
        /// </summary>
        private ZedGraph.PointPairList list1 = new ZedGraph.PointPairList();

        /// <summary>
        /// 生成窗体
        /// </summary>
        public void createPane(ZedGraph.ZedGraphControl zgc)
        {

            ZedGraph.GraphPane pane = zgc.GraphPane;


            //x轴和y轴标题设置
            pane.Title.Text = "位置显示";
            pane.XAxis.Title.Text = "x轴向位置";
            pane.YAxis.Title.Text = "y轴向位置";

            ZedGraph.FontSpec myfont = new ZedGraph.FontSpec("黑体", 12, System.Drawing.Color.Red, false, false, false);
            pane.Title.FontSpec = myfont;   //设置标题单性
            pane.XAxis.Title.FontSpec = myfont; //单独设置x轴属性（不设置于上面的pane）
            pane.YAxis.Title.FontSpec = myfont; //单独设置y轴属性

            // The pane keeps a reference to list1, so later Add and Clear calls in
            // MainForm_MyEvent appear after the next Refresh.
            pane.AddCurve("位置曲线", list1, System.Drawing.Color.Red, ZedGraph.SymbolType.None);

            pane.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.Transparent, 45.0F);   //设置背景色，渐变色

            //刻度显示范围,实现动态画图:Max表示坐标轴最大显示范围，而Auto表示根据曲线点的值自动调整该坐标轴的范围大小。两个坐标都是自动调整大小时，既x轴和y轴的长度根据曲线点最小值和最大值自动改变。但同时它们会保持一定比例关系。
            pane.XAxis.Scale.MaxAuto = true;
            pane.YAxis.Scale.MinAuto = true;

            zgc.AxisChange();
            Refresh();
        }
        private void GPS_Pos_Load(object sender, System.EventArgs e)
        {
        }
        private void MainForm_MyEvent()
        {
            // Worked example with BUFFERNUM=50: events 1..99 each add 50 points, up to 4950 in
            // total. The 100th event empties the list, resets the counter to 0 and increments
            // DataDisCurveGPSCount.
            Define.DataDisGPSCount++;
            if (Define.DataDisGPSCount == 100)
            {
                Define.DataDisGPSCount = 0;
                Define.DataDisCurveGPSCount++;

                list1.Clear();
                // Returning here skips AxisChange and Refresh, so the cleared curve is not redrawn
                // until a later event.
                return;
            }
            else
            {

                for (int i = 0; i < Define.BUFFERNUM; i++)
                {
                    // Values above 10000000 in channel 11 are replaced by the previous row's X
                    // before it is plotted.
                    if (Define.DevBufferData[i, 11] > 10000000)
                    {
                        // Row 0 has no previous row, so it takes row 1's value, which has not been
                        // checked yet itself. The replacement is written back into the shared
                        // DevBufferData, so any other reader of the buffer sees the replaced
                        // value.
                        if (i == 0)
                        {
                            Define.DevBufferData[i, 11] = Define.DevBufferData[1, 11];
                        }
                        else
                        {
                            Define.DevBufferData[i, 11] = Define.DevBufferData[i - 1, 11];
                        }
                    }
                    double x = Define.DevBufferData[i, 11];     //x坐标
                    double y = Define.DevBufferData[i, 12];     //y坐标
                    list1.Add(x, y);
                }
            }
            zedGPSCurve.AxisChange();

            Refresh();
        }
        /// <summary>
        /// 关闭窗体函数。
        /// </summary>
        private void Form_Close(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // A new delegate built from the same target and method compares equal to the
            // subscribed one, so this removes the handler added in the constructor.
            mForm.MyEvent -= new ELVALIO_MainForm.MyDelegate(MainForm_MyEvent);
            // Resetting the shared counter makes a reopened window start a fresh 100-event cycle.
            Define.DataDisGPSCount = 0;

            this.DialogResult = DialogResult.Cancel;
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
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Docked to fill the whole form; createPane configures its GraphPane.
        /// </summary>
        private ZedGraph.ZedGraphControl zedGPSCurve;

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zedGPSCurve = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // zedGPSCurve
            // 
            this.zedGPSCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGPSCurve.IsEnableSelection = true;
            this.zedGPSCurve.Location = new System.Drawing.Point(0, 0);
            this.zedGPSCurve.Name = "zedGPSCurve";
            this.zedGPSCurve.ScrollGrace = 0;
            this.zedGPSCurve.ScrollMaxX = 0;
            this.zedGPSCurve.ScrollMaxY = 0;
            this.zedGPSCurve.ScrollMaxY2 = 0;
            this.zedGPSCurve.ScrollMinX = 0;
            this.zedGPSCurve.ScrollMinY = 0;
            this.zedGPSCurve.ScrollMinY2 = 0;
            this.zedGPSCurve.Size = new System.Drawing.Size(324, 273);
            this.zedGPSCurve.TabIndex = 0;
            // 
            // GPS_Pos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 273);
            this.Controls.Add(this.zedGPSCurve);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "GPS_Pos";
            this.Text = "GPS_Pos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Close);
            this.Load += new System.EventHandler(this.GPS_Pos_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
