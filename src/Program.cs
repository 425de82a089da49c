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
            // Windows shows an unhandled UI exception in this dialog and goes on; Mono would close the program.
            Application.ThreadException += (s, e) =>
            {
                if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort)
                    Application.Exit();
            };
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ELVALIO_MainForm());
        }
    }
}
