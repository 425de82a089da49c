/*
 * Starts the main window in a fresh empty directory and reads its private dock panel through
 * reflection, checking where three panes are docked, plus the window title and the status text.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace FenraLio.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsWithItsPanesDocked()
        {
            Directory.SetCurrentDirectory(TestDir.Make());
            using (var form = new ELVALIO_MainForm())
            {
                form.Show();
                // Lets queued window messages run after Show, before the dock states are read.
                Application.DoEvents();
                var dock = (DockPanel)typeof(ELVALIO_MainForm).GetField("MdockPanel1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                var states = dock.Contents.ToDictionary(c => c.GetType(), c => c.DockHandler.DockState);
                Assert.Equal(DockState.DockLeft, states[typeof(MP_Dev_List)]);
                Assert.Equal(DockState.DockLeft, states[typeof(MP_Dev_Pro)]);
                Assert.Equal(DockState.DockBottom, states[typeof(TimeAxis)]);
                Assert.Equal("ELVALIO Center Application", form.Text);
                Assert.Equal("串口未连接", form.CommStatus.Text);
            }
        }
    }
}
