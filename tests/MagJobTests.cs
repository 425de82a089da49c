/*
 * Drives the magnetometer calibration window from the main form the way a user would, then checks
 * what lands in the settings file under TempFolder or on the device's side of the serial line.
 * Each test logs in with a blank user and pin and device 1. Private controls are reached by
 * reflection, and dialogs and message boxes are answered from a timer or another thread while the
 * click that opened them is blocked.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using FenraLio.Calibration;
using FenraLio.DataLink;
using FenraLio.IniOperate;
using FenraLio.Users;
using Xunit;

namespace FenraLio.Tests
{
    /// <summary>
    /// The jobs of Mag_Config, opened as a user opens it: toolbar 系统标定, blank user and pin, device 1.
    /// Frames are read on the device's side of the virtual line.
    /// </summary>
    [Collection("SerialPort")]
    public class MagJobTests
    {
        const string Ini = "MAG_Setting_1.ini";

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, so the
        /// test fails with a NullReferenceException rather than passing.
        /// </summary>
        static T Get<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>Clicks a button of the form, on its tab as a user would.</summary>
        static void Click(Form form, string name)
        {
            Button button = Get<Button>(form, name);
            // PerformClick does nothing for a button that cannot be selected, and a button on a
            // tab that is not shown is not visible, so its tab is brought to the front first.
            if (button.Parent is TabPage page)
                ((TabControl)page.Parent).SelectedTab = page;
            button.PerformClick();
        }

        /// <summary>Types text into a cell of the grid and commits it, as an edit by hand does.</summary>
        static void TypeIn(DataGridView view, int row, string text)
        {
            // Column 1 holds the values. Going through BeginEdit, the editing control and EndEdit
            // makes the grid parse and commit the text as a hand edit does; setting Cell.Value
            // directly would skip that.
            view.CurrentCell = view.Rows[row].Cells[1];
            view.BeginEdit(true);
            view.EditingControl.Text = text;
            view.EndEdit();
        }

        /// <summary>Toolbar 系统标定, then the login answered with a blank user and pin and device number 1.</summary>
        static Mag_Config Login(ELVALIO_MainForm main)
        {
            // The toolbar click below does not return until the login closes. This timer ticks on
            // the UI thread meanwhile, waits for a visible login, answers it and stops so it
            // answers only once.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Cal_User user = Application.OpenForms.OfType<Cal_User>().FirstOrDefault(f => f.Visible);
                if (user == null)
                    return;
                timer.Stop();
                user.CalUser.Text = "";
                user.CalPin.Text = "";
                user.DevNum.Text = "1";
                Get<Button>(user, "CalUserOk").PerformClick();
            };
            timer.Start();
            Get<ToolStripButton>(main, "Mt_Calibration").PerformClick();
            timer.Dispose();
            return Get<Mag_Config>(main, "MagConForm");
        }

        static byte[] Hex(string hex) =>
            hex.Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();

        [Fact]
        public void TableShowsOnesAndApplyWritesWhatTheWindowShowsAgain()
        {
            using (TestDir.Enter())
            using (var c = new Connected("IEEE 754"))
            {
                string path = Path.Combine("TempFolder", Ini);
                Mag_Config mag = Login(c.Form);
                DataGridView view = Get<DataGridView>(mag, "MagCalDataView");
                Assert.Equal(46, view.RowCount);
                Assert.All(view.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("1", r.Cells[1].Value));
                Assert.Equal("1", OperateIniFile.ReadIniData("MAG_SETTING_Info", "GPSOnTime", "", path));

                // Rows 0, 1 and 2 are keys A11, A12 and A13. They get a number, an empty cell and
                // text that is no number.
                TypeIn(view, 0, "1.5");
                TypeIn(view, 1, "");
                TypeIn(view, 2, "abc");
                Click(mag, "MagConOk");
                Assert.Equal("1.5", OperateIniFile.ReadIniData("MAG_SETTING_Info", "A11", "", path));
                // Only the valid entry reaches the file. The empty and the non-numeric cells leave
                // their keys at the earlier 1.
                Assert.Equal("1", OperateIniFile.ReadIniData("MAG_SETTING_Info", "A12", "", path));
                Assert.Equal("1", OperateIniFile.ReadIniData("MAG_SETTING_Info", "A13", "", path));

                // Cancel closes the window and the next login makes a new one, so the values
                // checked next are loaded from the file, not kept from the old grid.
                Click(mag, "MagConCancel");
                mag = Login(c.Form);
                view = Get<DataGridView>(mag, "MagCalDataView");
                Assert.Equal("1.5", view.Rows[0].Cells[1].Value);
                Assert.Equal("1", view.Rows[1].Cells[1].Value);
                mag.Close();
            }
        }

        [Fact]
        public void SendSendsTheTableAsOneFrame()
        {
            using (TestDir.Enter())
            using (var c = new Connected("IEEE 754"))
            {
                Mag_Config mag = Login(c.Form);
                Click(mag, "SendMagCon");
                // 55 '0' 00, length 190 (00 BE), 46 floats 1.0, sum 0x143 + 46 * 0xBF = 0x2395.
                byte[] ones = Hex("55 30 00 00 BE").Concat(Enumerable.Repeat(Hex("00 00 80 3F"), 46).SelectMany(b => b)).Concat(Hex("95")).ToArray();
                // Five header bytes plus 46 floats of 4 bytes plus one sum byte make 190, the
                // value the length field carries, so the whole frame is read in one call.
                Assert.Equal(ones, c.Line.Read(190));

                TypeIn(Get<DataGridView>(mag, "MagCalDataView"), 0, "1.5");
                Click(mag, "MagConOk");
                Click(mag, "SendMagCon");
                byte[] sent = c.Line.Read(190);
                Assert.Equal(Hex("00 00 C0 3F"), sent.Skip(5).Take(4));
                // Only the first float changed. The bytes of 1.5, 00 00 C0 3F, sum to 0xFF against
                // 0xBF for 1.0, so the low byte of the sum rises by 0x40, from 0x95 to 0xD5.
                Assert.Equal(0xD5, sent[189]);
                mag.Close();
            }
        }

        [Fact]
        public void ExportCopiesTheFileIntoMagOfTheChosenFolder()
        {
            using (TestDir.Enter())
            using (var c = new Connected("IEEE 754"))
            {
                Mag_Config mag = Login(c.Form);
                string folder = TestDir.Make();
                string shown = null;
                // Under Mono the folder dialog is a Form (CommonDialog.DialogForm); its owner is the dialog.
                var answer = new Thread(() =>
                {
                    Type formType = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
                    // Polls up to 200 times 25 ms, about 5 s, because the export click blocks the
                    // UI thread while the folder dialog is shown. OpenForms is copied with ToArray
                    // since the UI thread may change it during the search.
                    for (int i = 0; i < 200; i++)
                    {
                        Form form = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => formType.IsInstanceOfType(f) && f.IsHandleCreated);
                        if (form != null)
                        {
                            var dialog = (FolderBrowserDialog)formType.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                            // The path and result are set on the dialog's own thread through
                            // BeginInvoke. Setting DialogResult ends the modal form and lets the
                            // export go on to its message box.
                            form.BeginInvoke(new Action(() => { dialog.SelectedPath = folder; form.DialogResult = DialogResult.OK; }));
                            break;
                        }
                        Thread.Sleep(25);
                    }
                    shown = Connected.CloseMessageBox();
                });
                answer.Start();
                Click(mag, "MagFileExport");
                // The 10 s limit on Join makes a dialog that never appeared fail the test instead
                // of hanging it.
                Assert.True(answer.Join(10000));
                Assert.Equal("已选择文件夹" + folder + "\\Mag1\\", shown);
                Assert.Equal(File.ReadAllBytes(Path.Combine("TempFolder", Ini)), File.ReadAllBytes(Path.Combine(folder, "Mag1", Ini)));
                mag.Close();
            }
        }

        [Fact]
        public void EachDeviceCommandSendsItsFrame()
        {
            // 55 '1' type, length (00 len), floats, sum of all bytes before it.
            var table = new[]
            {
                ("ResetButton", "Set_Time=2 Reset_Time=2 Pulse_Num=2", "55 31 04 00 12 00 00 00 40 00 00 00 40 00 00 00 40 5C"),
                ("CloseAutoCal", "", "55 31 01 00 12 00 00 00 00 00 00 00 00 00 00 00 00 99"),
                ("OpenAutoCal", "", "55 31 01 00 12 00 00 80 3F 00 00 00 00 00 00 00 00 58"),
                ("OpenMagAuto", "", "55 31 01 00 12 00 00 00 40 00 00 00 00 00 00 00 00 D9"),
                ("ManualCal", "MxInputBias=0.5 MyInputBias=-0.5 MyInputSf=2 MzInputBias=0 MzInputSf=1",
                    "55 31 02 00 1A 00 00 00 3F 00 00 00 BF 00 00 00 40 00 00 00 00 00 00 80 3F 9F"),
                ("PowerOpen", "", "55 31 03 00 12 00 00 80 3F 00 00 00 00 00 00 00 00 5A"),
                ("PowerClose", "", "55 31 03 00 12 00 00 00 00 00 00 00 00 00 00 00 00 9B"),
            };
            // Worked sums: CloseAutoCal adds 55+31+01+00+12 = 0x99 with all floats zero.
            // OpenAutoCal adds 1.0's bytes 80+3F = 0xBF, giving 0x158, kept as 0x58. Length 0x12 =
            // 18 covers header, three floats and sum; ManualCal's 0x1A = 26 holds five floats.
            using (TestDir.Enter())
            using (var c = new Connected("IEEE 754"))
            {
                Mag_Config mag = Login(c.Form);
                foreach (var (button, fields, frame) in table)
                {
                    foreach (string field in fields.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                        Get<TextBox>(mag, field.Split('=')[0]).Text = field.Split('=')[1];
                    Click(mag, button);
                    // Exactly as many bytes as the expected frame are read. Both sides are
                    // compared as upper-case hex text with spaces, the form BitConverter.ToString
                    // gives once its dashes are replaced.
                    Assert.Equal(frame, BitConverter.ToString(c.Line.Read(Hex(frame).Length)).Replace('-', ' '));
                }
                // An emptied field stops its send with the failure message: the next frame on the line is PowerClose's.
                foreach (var (button, field) in new[] { ("ResetButton", "Set_Time"), ("ManualCal", "MzInputSf") })
                {
                    Get<TextBox>(mag, field).Text = "";
                    // The message box is awaited on another thread before the click, because the
                    // click does not return while the box is open.
                    Task<string> box = Task.Run(() => Connected.CloseMessageBox());
                    Click(mag, button);
                    Assert.Equal("发送地磁复位信号失败，请重新发送！", box.Result);
                }
                Click(mag, "PowerClose");
                Assert.Equal(table.Last().Item3, BitConverter.ToString(c.Line.Read(18)).Replace('-', ' '));
                mag.Close();
            }
        }

        [Fact]
        public void FunctionAndFirSettingsOpenOneWindowEach()
        {
            using (TestDir.Enter())
            using (var c = new Connected("IEEE 754"))
            {
                Mag_Config mag = Login(c.Form);
                // Clicking each button a second time must bring back the instances already kept in
                // MagDevConForm and FirConForm, still shown, rather than new ones.
                Click(mag, "MagDeviceCon");
                Click(mag, "FirConfig");
                WorkSetting work = Get<WorkSetting>(mag, "MagDevConForm");
                CaliFIR fir = Get<CaliFIR>(mag, "FirConForm");
                Assert.True(work.Visible && fir.Visible);

                Click(mag, "MagDeviceCon");
                Click(mag, "FirConfig");
                Assert.Same(work, Get<WorkSetting>(mag, "MagDevConForm"));
                Assert.Same(fir, Get<CaliFIR>(mag, "FirConForm"));
                Assert.True(work.Visible && fir.Visible);
                work.Close();
                fir.Close();
                mag.Close();
            }
        }
    }
}
