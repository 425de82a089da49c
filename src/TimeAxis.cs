/*
 * Shows Define.FPSCount in the FPS label on each 500 ms tick of TAxisTimer, which this class never
 * starts itself.
 */
using System;

namespace FenraLio
{
    /// <summary>
    /// 状态窗口：串口连接时定时显示收到的数据计数
    /// </summary>
    public partial class TimeAxis : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        public TimeAxis()
        {
            InitializeComponent();
        }

        private void TAxisTimer_Tick(object sender, EventArgs e)
        {
            FPSNum.Text = Define.FPSCount.ToString();
        }
    }
}
