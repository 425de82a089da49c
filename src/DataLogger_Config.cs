/*
 * A data logger window whose only control is a close button; Define.WindowStatus.DataLoggerFlag is
 * true from Load until FormClosed.
 */
using System;
using System.Windows.Forms;

namespace FenraLio
{
    /// <summary>
    /// 数据记录仪窗口：在主窗口旁打开，打开期间置数据记录仪窗口标志
    /// </summary>
    public partial class DataLogger_Config : Form
    {
        /// <summary>
        /// 主窗口以 Show(this) 打开本窗口，作为其所有者
        /// </summary>
        public DataLogger_Config(ELVALIO_MainForm f)
        {
            InitializeComponent();
        }

        private void DataLogger_Config_Load(object sender, EventArgs e)
        {
            Define.WindowStatus.DataLoggerFlag = true;  //窗口已打开
        }

        private void BClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which runs Form_Close and clears the flag.
            this.Close();
        }

        private void Form_Close(object sender, FormClosedEventArgs e)
        {
            Define.WindowStatus.DataLoggerFlag = false; //窗口已关闭
        }
    }
}
