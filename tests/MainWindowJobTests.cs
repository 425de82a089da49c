/*
 * Exercises the main window's jobs end to end: choosing a serial port, recording and saving
 * frames, the chart, list, position, attitude and navigation windows fed by channel values,
 * settings, the calibration login, the About mail link, a device self-test and some dialogs. Ui
 * supplies the means: Field and Click reach private controls and handlers by reflection, and
 * OnDialog answers a modal dialog from a background thread. Until pumps messages while timers
 * update windows, and Frame packs floats into one received frame. Tests share static state in
 * Define, so several reset a flag or counter before acting.
 */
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
        /// <summary>
        /// Searches public and non-public instance fields alike.
        /// </summary>
        public static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        /// <summary>Calls a handler of a form as its click would: handler(null, EventArgs.Empty).</summary>
        public static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>Once the program shows a form of type T (a modal dialog), runs the user's input on its thread.</summary>
        public static void OnDialog<T>(Action<T> input, Func<T, bool> which = null) where T : Form
        {
            // Must be called before the action that shows the dialog, since that action blocks.
            // Polls up to 400 times 25 ms, about 10 s. The thread is a background one, so a dialog
            // that never appears leaves no thread keeping the process alive.
            new Thread(() =>
            {
                for (int i = 0; i < 400; i++)
                {
                    // OpenForms is copied before filtering because the UI thread may change it
                    // meanwhile. The optional which test narrows the match, as for a dialog form
                    // picked by its type name.
                    T form = Application.OpenForms.Cast<Form>().ToArray().OfType<T>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && (which == null || which(f)));
                    if (form != null)
                    {
                        // A short pause lets the dialog finish showing before the input is posted
                        // to its thread with BeginInvoke.
                        Thread.Sleep(100);
                        form.BeginInvoke(new Action(() => input(form)));
                        // A dialog the input leaves open is closed, so that a broken job fails its test instead of hanging it.
                        for (int k = 0; k < 100 && form.Visible; k++)
                            Thread.Sleep(50);
                        if (form.Visible)
                            form.BeginInvoke(new Action(form.Close));
                        return;
                    }
                    Thread.Sleep(25);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Lets the forms' timers run until the condition holds (or 5 s pass).</summary>
        public static bool Until(Func<bool> done)
        {
            // Runs up to 250 rounds of 20 ms, about 5 s. DoEvents runs pending messages, so timers
            // and posted calls on this thread fire between checks.
            for (int i = 0; i < 250 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checked once more so a condition met in the last round still counts.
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
                // The list is refreshed twice and must still hold each port name once, in any
                // order.
                Ui.Click(list, "mBDev_Fresh_Click");
                Ui.Click(list, "mBDev_Fresh_Click");
                Assert.Equal(SerialPort.GetPortNames().Distinct().OrderBy(p => p), ports.Items.Cast<string>().OrderBy(p => p));

                // Cleared first so the last assert shows that the double click set the flag.
                Define.SerialValidFlag = false;
                Ui.OnDialog<Serial_Config>(d =>
                {
                    ((ComboBox)Ui.Field(d, "BaudBox")).Text = "115200";
                    ((ComboBox)Ui.Field(d, "StopBitsBox")).SelectedIndex = 1;
                    ((ComboBox)Ui.Field(d, "ParityBox")).SelectedIndex = 2;
                    ((ComboBox)Ui.Field(d, "MessageTypeBox")).Text = "BMD2";
                    ((Button)Ui.Field(d, "BSerialOk")).PerformClick();
                });
                // The click point lies 2 pixels inside the item of the test line's port, so the
                // handler's hit test lands on that item. The double click then brings up the
                // Serial_Config dialog answered above.
                var item = ports.GetItemRectangle(ports.Items.IndexOf(line.PortName));
                list.GetType().GetMethod("MPDevList_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list, new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, item.X + 2, item.Y + 2, 0) });
                Assert.Equal(line.PortName, Define.SerialPortName);
                Assert.Equal(115200, Define.SerialPortBaud);
                // The chosen indexes 1 and 2 come back as 2 for both stop bits and parity.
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
                // The first click starts recording to temp.dat and the second stops it. Each frame
                // sent between them becomes one line, each value with four decimals and a trailing
                // space.
                Ui.Click(c.Form, "Mt_Start_Record_Click");
                c.Send(Ui.Frame(1.5f, -2f));
                c.Send(Ui.Frame(3f, 4f));
                Ui.Click(c.Form, "Mt_Start_Record_Click");
                Assert.Equal(new[] { "1.5000 -2.0000 ", "3.0000 4.0000 " }, File.ReadAllLines("temp.dat"));

                // 保存: the user types a name in the save dialog and presses its Save button.
                string saved = Path.GetFullPath("saved.dat");
                // The save dialog is the main form's MSaveFile. Its file name box and Save button
                // are private FileDialog fields read from that object, while the input runs on the
                // thread of its form, picked by the type name DialogForm.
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

        [Fact]
        public void ChosenChartOpensItsCurveWindowWhoseCurvesFollowTheChannels()
        {
            using (TestDir.Enter())
            {
                // Declares two charts; chart 2 is named 姿态, shown as 窗体, with two curves on
                // channels 4 and 6.
                File.WriteAllText(Path.Combine("SoftCon", "Config.ini"),
                    "[SOFT_SET_Info]\nPCOUNT=2\nP2NAME=姿态\nP2COUNT=2\nP2Mode=窗体\nP2C1NUM=4\nP2C2NUM=6\n");
                using (var c = new Connected("IEEE 754"))
                {
                    // Counting frame values from 0, channel 4 carries 10 and channel 6 carries
                    // -30. The last points of curves 0 and 1 check these values.
                    c.Send(Ui.Frame(0, 0, 0, 0, 10, 0, -30));
                    Ui.OnDialog<Curve_Config>(d =>
                    {
                        ((ComboBox)Ui.Field(d, "CurveTypeBox")).Text = "姿态";
                        ((Button)Ui.Field(d, "BCurveConfigOk")).PerformClick();
                    });
                    Ui.Click(c.Form, "Mt_Curve_Config_Click");
                    var chart = (Curve_Dis1)Ui.Field(c.Form, "CDForm1");
                    Assert.True(chart.Visible);
                    Assert.Null(chart.DockPanel);     // P2Mode 窗体: a window of its own
                    var curves = ((ZedGraph.ZedGraphControl)Ui.Field(chart, "zedCurveDis")).GraphPane.CurveList;
                    // Curves fill on the forms' timers, so messages are pumped until curve 1 has
                    // more than two points.
                    Assert.True(Ui.Until(() => curves[1].Points.Count > 2));
                    Assert.Equal(10, curves[0].Points[curves[0].Points.Count - 1].Y);
                    Assert.Equal(-30, curves[1].Points[curves[1].Points.Count - 1].Y);
                    chart.Close();
                }
            }
        }

        [Fact]
        public void DataListShowsTheReceivedRows()
        {
            using (var c = new Connected("IEEE 754"))
            {
                // Reset before the frame arrives, so the first row of the list is expected to show
                // this frame's three values with two decimals.
                Define.BufferCount = 0;
                c.Send(Ui.Frame(7.25f, -1.5f, 0));
                Ui.Click(c.Form, "MenuOpenDataList_Click");
                var list = (ListView)Ui.Field(Ui.Field(c.Form, "DataListForm"), "DataListView");
                Assert.True(Ui.Until(() => list.Items.Count > 0 && list.Columns.Count == 4));
                Assert.Equal(new[] { "7.25", "-1.50", "0.00" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
                ((Form)Ui.Field(c.Form, "DataListForm")).Close();
            }
        }

        [Fact]
        public void PositionPlotTakesChannels11And12AndMendsAnOutlierInChannel11()
        {
            using (var c = new Connected("IEEE 754"))
            {
                Ui.Click(c.Form, "OpenGpsPosion_Click");
                var plot = Application.OpenForms.OfType<GPS_Pos>().Single();
                Define.BufferCount = 0;
                Define.DataDisGPSCount = 0;
                // Builds BUFFERNUM frames of 13 values, with channel 11 = i and channel 12 = 2i.
                // Frame 5 is the exception: its channel 11 is the outlier 2e7.
                var frames = Enumerable.Range(0, (int)Define.BUFFERNUM).SelectMany(i =>
                {
                    float[] v = new float[13];
                    v[11] = i == 5 ? 2e7f : i;
                    v[12] = 2 * i;
                    return Ui.Frame(v);
                }).ToArray();
                c.Send(frames);
                var points = (ZedGraph.PointPairList)Ui.Field(plot, "list1");
                Assert.True(Ui.Until(() => points.Count == Define.BUFFERNUM));
                // Point 5 keeps Y = 2 × 5 = 10, but its X is 4, frame 4's channel 11, in place of
                // the outlier. Point 49 is untouched.
                Assert.Equal(4, points[5].X);
                Assert.Equal(10, points[5].Y);
                Assert.Equal(49, points[49].X);
                plot.Close();

                Ui.Click(c.Form, "OpenGpsPosion_Click");
                var again = Application.OpenForms.OfType<GPS_Pos>().Single();
                c.Send(frames);
                var shown = (ZedGraph.PointPairList)Ui.Field(again, "list1");
                Assert.True(Ui.Until(() => shown.Count == Define.BUFFERNUM));
                Assert.Equal(1u, Define.DataDisGPSCount);       // the closed window no longer takes the event
                // The first window's list still holds BUFFERNUM points, so the second batch went
                // only to the new window.
                Assert.Equal(Define.BUFFERNUM, (uint)points.Count);
                again.Close();
            }
        }

        [Fact]
        public void AttitudeWindowsFollowTheAngleChannels()
        {
            using (var c = new Connected("IEEE 754"))
            {
                // Channels 4, 5 and 6 carry 12.5, -3.25 and 90. The plane window shows them as
                // roll, pitch and yaw with two decimals, and the 3D window keeps them in _x, _y
                // and _z.
                c.Send(Ui.Frame(0, 0, 0, 0, 12.5f, -3.25f, 90));
                Ui.Click(c.Form, "Mt_Plane_Dis_Click");
                Ui.Click(c.Form, "Mt_3D_Dis_Click");
                Form plane = (Form)Ui.Field(c.Form, "PDForm"), cube = (Form)Ui.Field(c.Form, "TDDis");
                Func<string, string> label = name => ((Label)Ui.Field(plane, name)).Text;
                Assert.True(Ui.Until(() => label("YawValue") == "90.00" && (float)Ui.Field(cube, "_z") == 90));
                Assert.Equal("12.50", label("RollValue"));
                Assert.Equal("-3.25", label("PitchValue"));
                Assert.Equal(12.5f, (float)Ui.Field(cube, "_x"));
                Assert.Equal(-3.25f, (float)Ui.Field(cube, "_y"));
                plane.Close();
                cube.Close();
            }
        }

        [Fact]
        public void SoftwareSettingsOkWritesTheChartsTheCurveSettingsOffer()
        {
            using (TestDir.Enter())
            using (var form = new ELVALIO_MainForm())
            {
                Ui.OnDialog<System_Config>(d =>
                {
                    // Row 0 sets chart 1: title in cell 0, mode in cell 1, channel list "6,7" in
                    // cell 4 and names "a,b" in cell 5.
                    DataGridViewRow row = ((DataGridView)Ui.Field(d, "PicGrid")).Rows[0];
                    row.Cells[0].Value = "航向";
                    row.Cells[1].Value = "窗体";
                    row.Cells[4].Value = "6,7";
                    row.Cells[5].Value = "a,b";
                    ((Button)Ui.Field(d, "BSysOk")).PerformClick();
                });
                Ui.Click(form, "Mt_Dev_Config_Click");
                // Read back through ImportPicSet, so the asserts check the stored settings rather
                // than the grid.
                PicSet.ImportPicSet();
                // Chart 1 counts 2 channels from "6,7", and its second name is "b". Chart 2 was
                // never set and carries the default title.
                Assert.Equal(2, PicSet.DisPicCount);
                Assert.Equal(new object[] { "航向", "窗体", (ushort)2, (ushort)6, (ushort)7, "b" },
                    new object[] { PicSet.Title[0], PicSet.PicMode[0], PicSet.ChCount[0], PicSet.ChNum[0, 0], PicSet.ChNum[0, 1], PicSet.ChName[0, 1] });
                Assert.Equal("P2未定义", PicSet.Title[1]);
            }
        }

        [Fact]
        public void AboutLinkMailsTheContactBySmtpOnLocalhost()
        {
            // The About link's mail is caught by this listener on loopback port 25.
            var server = new TcpListener(IPAddress.Loopback, 25);
            server.Start();
            try
            {
                // The plainest SMTP server: every command answered 250, the message after DATA kept.
                Task<string> mail = Task.Run(() =>
                {
                    using (TcpClient client = server.AcceptTcpClient())
                    using (var reader = new StreamReader(client.GetStream()))
                    using (var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                    {
                        string text = "", line;
                        // Greets with 220, answers 354 to DATA and 250 to every other command and
                        // to the end of the message. QUIT gets 221 and ends the session.
                        writer.WriteLine("220 localhost");
                        while ((line = reader.ReadLine()) != null && !line.StartsWith("QUIT"))
                        {
                            if (line.StartsWith("DATA"))
                            {
                                writer.WriteLine("354 go on");
                                // Message lines are kept until the lone dot that ends them.
                                while ((line = reader.ReadLine()) != ".")
                                    text += line + "\n";
                            }
                            writer.WriteLine("250 ok");
                        }
                        writer.WriteLine("221 bye");
                        return text;
                    }
                });
                Assert.Equal("发送成功", ClickAboutLink());
                // Waits up to 10 s for the session to reach QUIT and hand back the kept message.
                Assert.True(mail.Wait(10000));
                // The kept message's headers must name the recipient and the sender.
                Assert.Contains("To: support@mail.example", mail.Result);
                Assert.Contains("From: \"Sender\" <sender@mail.example>", mail.Result);
            }
            finally
            {
                server.Stop();
            }
            // No server accepts the message: the failure is told, not success.
            string failed = ClickAboutLink();
            // With the listener stopped the send fails, and some text other than the success
            // message is shown.
            Assert.NotNull(failed);
            Assert.NotEqual("发送成功", failed);
        }

        /// <summary>Clicks the About window's mail link; returns the text of the message box that tells the result.</summary>
        static string ClickAboutLink()
        {
            using (var about = new AboutHelp())
            {
                about.Show();
                // The box is awaited before Email is called, so the box closes whichever thread
                // shows it.
                Task<string> box = Task.Run(() => Connected.CloseMessageBox());
                about.GetType().GetMethod("Email", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(about, new object[] { null, null });
                // The result comes back on this thread once the send completes.
                Assert.True(Ui.Until(() => box.IsCompleted));
                return box.Result;
            }
        }

        [Theory]
        [InlineData("ADMIN", "3666", typeof(Cal_Config))]
        [InlineData("", "", typeof(Mag_Config))]
        [InlineData("ADMIN2", "3666", typeof(DataLinkMainForm))]
        [InlineData("A", "3", typeof(CalFocusForm))]
        [InlineData("ADMIN", "3667", null)]
        [InlineData("ADMIN", "3666", null, "")]
        public void CalibrationLoginOpensTheUsersWindow(string user, string pin, Type window, string devNum = null)
        {
            using (TestDir.Enter())
            using (var form = new ELVALIO_MainForm())
            {
                form.Show();
                var before = Application.OpenForms.Cast<Form>().ToList();
                Ui.OnDialog<Cal_User>(d =>
                {
                    d.CalUser.Text = user;
                    d.CalPin.Text = pin;
                    // A null devNum leaves the dialog's own device number as it is.
                    d.DevNum.Text = devNum ?? d.DevNum.Text;
                    ((Button)Ui.Field(d, "CalUserOk")).PerformClick();
                });
                // A device number that is not a number is refused with a message; the login stays open.
                Task<string> box = devNum == null ? null : Task.Run(() => Connected.CloseMessageBox());
                // For an empty device number the refusal box comes first. The login then stays
                // open until OnDialog's fallback closes it about 5 s later, which lets this click
                // return.
                Ui.Click(form, "Calibration_Open");
                if (box != null)
                    Assert.Equal("设备编号无效，请重新输入！", box.Result);
                Application.DoEvents();
                // Windows opened by the login are those not open before, visible, top-level and
                // not the login itself. Each case expects exactly one of the given type, or none
                // for a wrong pin or device number.
                var opened = Application.OpenForms.Cast<Form>().Except(before).Where(f => f.Visible && f.TopLevel && !(f is Cal_User)).ToList();
                Assert.Equal(window == null ? new Type[0] : new[] { window }, opened.Select(f => f.GetType()));
                opened.ForEach(f => f.Close());
            }
        }

        [Fact]
        public void GnssViewPlotsLatitudeAgainstLongitudeAndDataLoggerKeepsItsFlag()
        {
            using (var c = new Connected("IEEE 754"))
            {
                // Channels 8 and 9 carry 30.5 and 120.25. The plot puts channel 8 on X and channel
                // 9 on Y.
                c.Send(Ui.Frame(0, 0, 0, 0, 0, 0, 0, 0, 30.5f, 120.25f));
                Ui.Click(c.Form, "OpenGPS");
                var gnss = Application.OpenForms.OfType<GNSS_Pos>().Single();
                var points = (ZedGraph.PointPairList)Ui.Field(gnss, "list1");
                Assert.True(Ui.Until(() => points.Count > 0));
                Assert.Equal(30.5, points[0].X);
                Assert.Equal(120.25, points[0].Y);
                gnss.Close();

                Ui.Click(c.Form, "DataLoggerConfig_Click");
                var logger = Application.OpenForms.OfType<DataLogger_Config>().Single();
                // The logger is owned by the main form. WindowStatus.DataLoggerFlag is true while
                // it is open and false once it closes.
                Assert.Same(c.Form, logger.Owner);
                Assert.True(Define.WindowStatus.DataLoggerFlag);
                logger.Close();
                Assert.False(Define.WindowStatus.DataLoggerFlag);
            }
        }

        [Fact]
        public void NavigationTracksChannels11And12FromTheClickedOrigin()
        {
            using (var c = new Connected("IEEE 754"))
            {
                Ui.Click(c.Form, "Mt_PDR_Dis_Click");
                var pdr = (PDR_Dis)Ui.Field(c.Form, "PDRForm");
                var map = (PictureBox)Ui.Field(pdr, "MapPicture");
                // A left press at (100, 50) on the map sets the track's origin.
                pdr.GetType().GetMethod("MapPicture_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(pdr, new object[] { map, new MouseEventArgs(MouseButtons.Left, 1, 100, 50, 0) });
                c.Send(Ui.Frame(new float[11].Concat(new[] { 20f, -10f }).ToArray()));
                Ui.Click(pdr, "StartNav_Click");
                // The array is taken once and read again by the later asserts, so restarting
                // navigation must write into this same array.
                var track = (System.Drawing.Point[])Ui.Field(pdr, "TrackPoints");
                Assert.True(Ui.Until(() => (uint)Ui.Field(pdr, "PointCount") > 1));
                Assert.Equal(new System.Drawing.Point(100, 50), track[0]);
                // The second point is the origin moved by channels 11 and 12: (100 + 20, 50 +
                // (-10)) = (120, 40).
                Assert.Equal(new System.Drawing.Point(120, 40), track[1]);

                ((TextBox)Ui.Field(pdr, "XChannel")).Text = "13";
                ((TextBox)Ui.Field(pdr, "YChannel")).Text = "12";
                ((TextBox)Ui.Field(pdr, "Xscale")).Text = "";      // being edited
                // StartNav_Click toggles navigation. This click stops the run, the origin is
                // pressed again, and the next click restarts with the changed channel and scale
                // boxes.
                Ui.Click(pdr, "StartNav_Click");
                pdr.GetType().GetMethod("MapPicture_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(pdr, new object[] { map, new MouseEventArgs(MouseButtons.Left, 1, 100, 50, 0) });
                Ui.Click(pdr, "StartNav_Click");
                Assert.True(Ui.Until(() => (uint)Ui.Field(pdr, "PointCount") > 1));
                Assert.Equal(new System.Drawing.Point(100, 50), track[1]);    // zero and samples from the chosen channels
                // Stops the run before the window closes.
                Ui.Click(pdr, "StartNav_Click");
                pdr.Close();
            }
        }

        [Fact]
        public void InsSelfTestSendsItsCommandAndWaitsForTheAnswer()
        {
            using (var c = new Connected("IEEE 754"))
            {
                Ui.Click(c.Form, "Set12s_Click");
                var config = Application.OpenForms.OfType<DevCon12s>().Single();
                // The flag is a shared static, cleared first so the assert proves the click set
                // it.
                Define.CommandInfo.CommandWaitAnswer = false;
                Ui.Click(config, "SelfSet_Click");
                // Exactly ten bytes are read from the device's side of the line.
                Assert.Equal(new byte[] { 0x5A, 0x54, 0x01, 0x02, 0x21, 0, 0, 0, 0, 0 }, c.Line.Read(10));
                Assert.True(Define.CommandInfo.CommandWaitAnswer);
                // Cleared again so later tests do not start out waiting for an answer.
                Define.CommandInfo.CommandWaitAnswer = false;
                config.Close();
            }
        }

        [Fact]
        public void OpenShowsTheOpenDialogForDataFiles()
        {
            using (TestDir.Enter())
            using (var form = new ELVALIO_MainForm())
            {
                form.Show();
                string filter = null;
                Ui.OnDialog<Form>(d =>
                {
                    // Reads the filter shown in the open dialog's private file type box. The form
                    // is then closed so the blocked click returns.
                    filter = ((ComboBox)typeof(FileDialog).GetField("fileTypeComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Ui.Field(form, "MOpenFile"))).Text;
                    d.Close();
                }, d => d.GetType().Name == "DialogForm");
                Ui.Click(form, "Mm_Open_Data_File");
                Assert.Equal("数据文件", filter);
            }
        }

        [Fact]
        public void IrButtonOpensIrSettingsAsAWindowOfItsOwn()
        {
            using (TestDir.Enter())
            using (var form = new ELVALIO_MainForm())
            {
                Ui.Click(form, "WELSANIAMagSet_Click");
                var ir = Application.OpenForms.OfType<IRSetting>().Single();
                // TopLevel shows the IR settings are a window of their own, not hosted inside
                // another form.
                Assert.True(ir.TopLevel && ir.Visible);
                ir.Close();
            }
        }
    }
}
