/*
 * Shows an attitude indicator in a window. While the window is open and the serial link is up,
 * each timer tick copies three angles from the shared device output, shows them to two decimals
 * and repaints the indicator. Loading the window sets a shared window flag and closing clears it;
 * the timer starts on load only if the link is already connected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenraLio
{
    /// <summary>
    /// 飞行状态显示：按设备输出的三个角度（与3D显示相同的4、5、6通道）画出姿态
    /// </summary>
    public partial class Plane_Dis : Form
    {
        /// <summary>
        /// Written only by the tick and read by the paint handler. All three start at 0, so the
        /// panel shows a level horizon until the first tick.
        /// </summary>
        private float _roll = 0.0f;     // 横滚角
        private float _pitch = 0.0f;    // 俯仰角
        private float _yaw = 0.0f;      // 航向角

        public Plane_Dis()
        {
            InitializeComponent();
        }

        private void Plane_Dis_Load(object sender, EventArgs e)
        {
            Define.WindowStatus.PlaneDisFlag = true;    //窗口已打开
            if (Define.SerialConnectFlag)
            {// 仪表已连接，定时刷新
                PDTimer.Enabled = true;
            }
        }

        private void PDTimer_Tick(object sender, EventArgs e)
        {
            _roll = Define.DevOputData[DevOutName.GX_R];
            _pitch = Define.DevOputData[DevOutName.GY_R];
            _yaw = Define.DevOputData[DevOutName.GZ_R];
            RollValue.Text = _roll.ToString("F2");
            PitchValue.Text = _pitch.ToString("F2");
            YawValue.Text = _yaw.ToString("F2");
            // Invalidate queues a repaint, so Paint draws with the angles just read.
            AttitudePanel.Invalidate();
        }

        /// <summary>
        /// 姿态仪：地平线随横滚角转动，随俯仰角上下移动，机标固定在中心
        /// </summary>
        private void AttitudePanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int w = AttitudePanel.ClientSize.Width, h = AttitudePanel.ClientSize.Height;
            g.Clear(Color.SkyBlue);
            g.TranslateTransform(w / 2f, h / 2f);
            // Rotating by minus roll tilts the horizon opposite to the bank.
            g.RotateTransform(-_roll);
            // Pitch moves the horizon h/180 pixels per unit, downward for positive values; for
            // example, with h = 180 and a pitch of 10 the horizon sits 10 pixels below centre in
            // the rotated frame.
            float offset = _pitch * h / 180f;
            // w + h is longer than the panel's diagonal, so the ground rectangle covers the panel
            // at any rotation.
            int size = w + h;
            g.FillRectangle(Brushes.Peru, -size, offset, 2 * size, 2 * size);
            g.DrawLine(Pens.White, -size, offset, size, offset);
            // Resetting the transform draws the aircraft mark fixed in panel coordinates,
            // unaffected by roll or pitch.
            g.ResetTransform();
            using (Pen pen = new Pen(Color.Yellow, 3))
            {
                g.DrawLine(pen, w / 2f - 60, h / 2f, w / 2f - 15, h / 2f);
                g.DrawLine(pen, w / 2f + 15, h / 2f, w / 2f + 60, h / 2f);
                g.DrawEllipse(pen, w / 2f - 4, h / 2f - 4, 8, 8);
            }
        }

        /// <summary>
        /// Stops the timer before clearing the flag, so no tick runs after the window is marked
        /// closed.
        /// </summary>
        private void Form_Close(object sender, FormClosedEventArgs e)
        {
            if (PDTimer.Enabled)
            {
                PDTimer.Enabled = false;
            }
            Define.WindowStatus.PlaneDisFlag = false;   //窗口已关闭
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
