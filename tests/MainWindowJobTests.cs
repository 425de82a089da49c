using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using FenraLio.Calibration;
using FenraLio.Config;
using FenraLio.Curve;
using FenraLio.DataLink;
using FenraLio.Users;
using Xunit;

namespace FenraLio.Tests
{
    /// <summary>Reaches the program's forms as a user does: their handlers, private controls and modal dialogs.</summary>
    static class Ui
    {
        public static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        /// <summary>Calls a handler of a form as its click would: handler(null, EventArgs.Empty).</summary>
        public static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>Once the program shows a form of type T (a modal dialog), runs the user's input on its thread.</summary>
        public static void OnDialog<T>(Action<T> input, Func<T, bool> which = null) where T : Form
        {
            new Thread(() =>
            {
                for (int i = 0; i < 400; i++)
                {
                    T form = Application.OpenForms.Cast<Form>().ToArray().OfType<T>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && (which == null || which(f)));
                    if (form != null)
                    {
                        Thread.Sleep(100);
                        form.BeginInvoke(new Action(() => input(form)));
                        return;
                    }
                    Thread.Sleep(25);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Lets the forms' timers run until the condition holds (or 5 s pass).</summary>
        public static bool Until(Func<bool> done)
        {
            for (int i = 0; i < 250 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>One "IEEE 754" frame carrying the channel values given.</summary>
        public static byte[] Frame(params float[] values) =>
            Connected.Frame(values.SelectMany(BitConverter.GetBytes).ToArray());
    }

    [Collection("SerialPort")]
    public class MainWindowJobTests
    {
        [Fact]
        public void RefreshListsEachPortOnceAndDoubleClickSetsThePort()
        {
            using (var line = new SerialLine())
            using (var list = new MP_Dev_List())
            {
                list.Show();
                var ports = (ListBox)Ui.Field(list, "MPDevList");
                Ui.Click(list, "mBDev_Fresh_Click");
                Ui.Click(list, "mBDev_Fresh_Click");
                Assert.Equal(SerialPort.GetPortNames().Distinct().OrderBy(p => p), ports.Items.Cast<string>().OrderBy(p => p));

                Define.SerialValidFlag = false;
                Ui.OnDialog<Serial_Config>(d =>
                {
                    ((ComboBox)Ui.Field(d, "BaudBox")).Text = "115200";
                    ((ComboBox)Ui.Field(d, "StopBitsBox")).SelectedIndex = 1;
                    ((ComboBox)Ui.Field(d, "ParityBox")).SelectedIndex = 2;
                    ((ComboBox)Ui.Field(d, "MessageTypeBox")).Text = "BMD2";
                    ((Button)Ui.Field(d, "BSerialOk")).PerformClick();
                });
                var item = ports.GetItemRectangle(ports.Items.IndexOf(line.PortName));
                list.GetType().GetMethod("listBox1_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list, new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, item.X + 2, item.Y + 2, 0) });
                Assert.Equal(line.PortName, Define.SerialPortName);
                Assert.Equal(115200, Define.SerialPortBaud);
                Assert.Equal(2, Define.SerialPortStopBits);
                Assert.Equal(2, Define.SerialPortParity);
                Assert.Equal("BMD2", Define.MessageType);
                Assert.True(Define.SerialValidFlag);
            }
        }

        [Fact]
        public void RecordingWritesOneLinePerFrameAndSaveCopiesIt()
        {
            using (TestDir.Enter())
            using (var c = new Connected("IEEE 754"))
            {
                Ui.Click(c.Form, "Mt_Start_Record_Click");
                c.Send(Ui.Frame(1.5f, -2f));
                c.Send(Ui.Frame(3f, 4f));
                Ui.Click(c.Form, "Mt_Start_Record_Click");
                Assert.Equal(new[] { "1.5000 -2.0000 ", "3.0000 4.0000 " }, File.ReadAllLines("temp.dat"));

                // 保存: the user types a name in the save dialog and presses its Save button.
                string saved = Path.GetFullPath("saved.dat");
                var dialog = (SaveFileDialog)Ui.Field(c.Form, "MSaveFile");
                Ui.OnDialog<Form>(d =>
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = saved;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                }, d => d.GetType().Name == "DialogForm");
                Ui.Click(c.Form, "Mm_SaveDataFile_Click");
                Assert.Equal(File.ReadAllText("temp.dat"), File.ReadAllText(saved));
            }
        }
    }
}
