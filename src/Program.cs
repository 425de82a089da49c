using System;
using System.Windows.Forms;

namespace FenraLio
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Stubs.DataReceivedPump.Start();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ELVALIO_MainForm());
        }
    }
}
