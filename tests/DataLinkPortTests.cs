/*
 * Drives the data link windows through their private fields. Field finds a control by name and
 * Click presses it, whether it is a button or a menu item. Windows that send are given a Connected
 * main form, and a DeviceSide on the other end of the virtual line records the bytes they send.
 * Windows that block in a message box run on their own thread, while the test thread closes the
 * box with Connected.CloseMessageBox. Every test enters a fresh TestDir and points
 * FileConfig.FileDir at TempFolder inside it, and whatever global state a test changes (Cali_Num,
 * NOTEPAD_EDITOR) is put back before it ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FenraLio.DataLink;
using Xunit;

namespace FenraLio.Tests
{
    /// <summary>Data link jobs that need the port or the editor.</summary>
    [Collection("SerialPort")]
    public class DataLinkPortTests
    {
        /// <summary>
        /// GetField with NonPublic does not return private fields declared on a base type, so the
        /// search climbs BaseType until some type declares the name. If no type declares it, type
        /// becomes null and the loop throws a NullReferenceException.
        /// </summary>
        static object Field(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                type = type.BaseType;
            return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static void Click(object owner, string name)
        {
            object item = Field(owner, name);
            // Menu entries are ToolStripItems, which are not Buttons, so they need their own
            // PerformClick. Any other kind of field fails the cast to Button.
            if (item is ToolStripItem menu) menu.PerformClick(); else ((Button)item).PerformClick();
        }

        /// <summary>One calibrated device until disposed; other tests find Cali_Num as it was.</summary>
        static IDisposable OneDevice()
        {
            // The old value is captured before the change so that the returned Undo can restore it
            // when the using block ends.
            ushort before = Dev_Set_Info.Cali_Num;
            Dev_Set_Info.Cali_Num = 1;
            return new Undo(() => Dev_Set_Info.Cali_Num = before);
        }

        /// <summary>
        /// Wraps an action as an IDisposable so that a using block runs it on exit, even when an
        /// assertion has thrown.
        /// </summary>
        sealed class Undo : IDisposable
        {
            readonly Action undo;
            public Undo(Action undo) { this.undo = undo; }
            public void Dispose() => undo();
        }

        static void Pump(int ms)
        {
            // Runs ms / 10 rounds of DoEvents plus a 10 ms sleep, so Pump(50) makes 5 rounds. The
            // division is integer, so a value under 10 does nothing.
            for (int i = 0; i < ms / 10; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        // One device (Cali_Num 1), "2.5" typed into the first coefficient, 应用, 发送. The frame is
        // 55 cmd 02|01 <len hi> <len lo> floats <sum>: len = 5 + 4 floats + 1, sum the low byte of all bytes before it.
        // Fresh files give 0 for every other value and 1 for RC's SF, so e.g. RC sends 2.5 (00 00 20 40), 1 (00 00 80 3F):
        // 55+11+02+00+0E + 20+40 + 80+3F = 0x195 -> 95. 2.5 alone adds 0x60 to the header's sum.
        [Theory]
        [InlineData(typeof(CaliRC), "DataView", "ButtonApply", "55 11 02 00 0E", 2, "95")]
        [InlineData(typeof(CaliTN), "DataView", "ButtonApply", "55 12 02 00 16", 4, "DF")]
        [InlineData(typeof(CaliSF), "DataView", "ButtonApply", "55 13 02 00 12", 3, "DC")]
        [InlineData(typeof(CaliCR), "DataView", "ButtonApply", "55 14 02 00 1E", 6, "E9")]
        [InlineData(typeof(CaliTSF), "DataView", "ButtonApply", "55 15 02 00 12", 3, "DE")]
        [InlineData(typeof(CaliGA), "GADataView", "ButtonGAApply", "55 16 02 00 1E", 6, "EB")]
        [InlineData(typeof(CaliPAR), "PARDataView", "ButtonPARApply", "55 17 02 00 62", 23, "30")]   // PAR_NUM values, any Cali_Num
        [InlineData(typeof(UserData), "UserDataView", "ButtonApply", "55 31 01 00 22", 7, "09")]   // 34 bytes
        public void SendWritesTheWindowsFrame(Type type, string view, string apply, string header, int floats, string sum)
        {
            // The using blocks are disposed in reverse order: the line and form closes first, then
            // Cali_Num is restored, then the folder is left.
            using (TestDir.Enter())
            using (OneDevice())
            using (var c = new Connected("IEEE 754"))
            {
                FileConfig.FileDir = ".\\TempFolder\\";
                DevPro.DevNum = 0;
                // The reader is opened before anything is sent so that its background thread
                // already collects the frame.
                var device = new DeviceSide(c.Line.DevicePath);
                // Each of these windows takes the main form as its only constructor argument,
                // which gives it the open port.
                var form = (Form)Activator.CreateInstance(type, c.Form);
                form.Show();
                ((DataGridView)Field(form, view)).Rows[0].Cells[1].Value = "2.5";
                // 应用 stores the typed 2.5 first, so the send that follows carries it.
                Click(form, apply);
                Click(form, "SendData");
                // int.MaxValue is never reached, so the read returns once no new bytes have
                // arrived for half a second.
                byte[] sent = device.Read(int.MaxValue);
                form.Close();
                Define.CommandInfo.CommandWaitAnswer = false;   // no reply comes here; frames of later tests must decode

                // For CaliTN the expected frame is 55 12 02 00 16, then 2.5 as 00 00 20 40, then
                // 12 zero bytes, then the sum. The sum is 0x7F for the header plus 0x60 for the
                // 2.5, giving DF.
                var expected = new List<byte>(header.Split(' ').Select(h => Convert.ToByte(h, 16)));
                expected.AddRange(BitConverter.GetBytes(2.5f));
                // RC is the one case whose second value is its SF of 1 and not zero.
                expected.AddRange(type == typeof(CaliRC) ? BitConverter.GetBytes(1f) : new byte[4 * (floats - 1)]);
                expected.Add(Convert.ToByte(sum, 16));
                Assert.Equal(expected.ToArray(), sent);
                // The length is sent high byte first: 00 16 is 22, which is 5 header bytes, 16
                // float bytes and 1 sum byte.
                Assert.Equal(sent[3] * 256 + sent[4], sent.Length);
            }
        }

        // 应用 with an empty or non-numeric cell, or more output channels than the list holds,
        // says so and saves nothing (no file is written).
        [Theory]
        [InlineData(typeof(CaliRC), "DataView", "ButtonApply", 0, null)]
        [InlineData(typeof(CaliGA), "GADataView", "ButtonGAApply", 1, null)]
        [InlineData(typeof(CaliPAR), "PARDataView", "ButtonPARApply", 0, "abc")]
        [InlineData(typeof(UserData), "UserDataView", "ButtonApply", 0, null)]
        [InlineData(typeof(CaliKalman), "KalmanDataView", "ButtonKalmanApply", 0, null)]
        [InlineData(typeof(WorkSetting), "SetDataView", "ButtonApply", 12, "300")]
        public void ApplyWithABadCellSaysSoAndSavesNothing(Type type, string view, string apply, int row, string value)
        {
            // An exception thrown on the form's thread would not fail the test by itself, so it is
            // kept here and checked after the join.
            Exception error = null;
            // Click does not return while the error box is up, so the form runs on another thread
            // and the test thread closes the box.
            var thread = new Thread(() =>
            {
                // The argument is wrapped in an array so that a single null reaches the
                // constructor. A bare null would be taken as an empty argument list.
                var form = (Form)Activator.CreateInstance(type, new object[] { null });
                form.Show();
                ((DataGridView)Field(form, view)).Rows[row].Cells[1].Value = value;
                try { Click(form, apply); } catch (Exception e) { error = e; }
                form.Close();
            });
            using (TestDir.Enter())
            {
                FileConfig.FileDir = ".\\TempFolder\\";
                thread.Start();
                // Getting this text back shows the bad cell was reported; closing the box lets
                // Click and the thread finish.
                Assert.Equal("数据无效，请重新输入！", Connected.CloseMessageBox());
                Assert.True(thread.Join(5000));
                Assert.Null(error);
                // An empty TempFolder shows that no setting file was written.
                Assert.Empty(Directory.GetFiles("TempFolder"));
            }
        }

        // IR→参数配置 opens IRSetting in the panel once, as 配置界面 does CaliTN.
        [Theory]
        [InlineData("CaliTNGraphMenu", typeof(CaliTN))]
        [InlineData("IRParSet", typeof(IRSetting))]
        public void SecondOpenOfAWindowIsRefused(string menu, Type window)
        {
            int open = 0;
            // Flags left set by earlier tests would make even the first click be refused, so both
            // start cleared.
            Panel_Status.CaliTNFormFlag = Panel_Status.IRSetFlag = false;
            var thread = new Thread(() =>
            {
                using (var main = new DataLinkMainForm(null))
                {
                    main.Show();
                    Click(main, menu);
                    Click(main, menu);
                    // Exactly one instance in the panel shows that the second click added no
                    // window.
                    open = ((Panel)Field(main, "panel1")).Controls.Cast<Control>().Count(window.IsInstanceOfType);
                    main.Close();
                }
            });
            using (TestDir.Enter())
            {
                FileConfig.FileDir = ".\\TempFolder\\";
                thread.Start();
                Assert.Equal("已打开该窗体！", Connected.CloseMessageBox());
                Assert.True(thread.Join(5000));
            }
            Assert.Equal(1, open);
        }

        // 程序升级 opens SoftUpdate in the panel; 更新应用程序 sends 55 60 01, the length, the RC
        // coefficients of Cali_Num devices (2.5, 1) and the sum: 55+60+01+00+0E + 20+40 + 80+3F = 0x1E3 -> E3.
        [Fact]
        public void UpdateOpensInThePanelAndSendsTheRcCoefficients()
        {
            using (TestDir.Enter())
            using (OneDevice())
            using (var c = new Connected("IEEE 754"))
            {
                FileConfig.FileDir = ".\\TempFolder\\";
                var device = new DeviceSide(c.Line.DevicePath);
                var main = new DataLinkMainForm(c.Form);
                main.Show();
                Click(main, "UpdateSoft");
                var update = ((Panel)Field(main, "panel1")).Controls.OfType<SoftUpdate>().Single();
                // These values are set after the window opens, so the frame shows that the send
                // reads them from memory.
                Dev_Compenstation_Info.Dev_Err_Info.RC_Data[0] = 2.5f;
                Dev_Compenstation_Info.Dev_Err_Info.RC_Data[1] = 1f;
                Click(update, "AppUp");
                byte[] sent = device.Read(int.MaxValue);
                main.Close();
                Define.CommandInfo.CommandWaitAnswer = false;
                // The length is 00 0E, which is 14: 5 header bytes, two floats and the sum.
                Assert.Equal(new byte[] { 0x55, 0x60, 0x01, 0x00, 0x0E, 0, 0, 0x20, 0x40, 0, 0, 0x80, 0x3F, 0xE3 }, sent);
            }
        }

        // The 配置文件 item starts the editor (stubs/notepad, here running a script that changes the
        // file it was given after a second); a second click meanwhile is refused; the editor's exit re-imports.
        [Fact]
        public void IniItemOpensTheEditorAndReimportsOnItsExit()
        {
            using (TestDir.Enter())
            using (OneDevice())
            {
                FileConfig.FileDir = ".\\TempFolder\\";
                DevPro.DevNum = 0;
                // The script below turns GX_SF=1 into 4, so a reloaded RC_Data[1] of 4 can only
                // have come from this file.
                File.WriteAllText(Path.Combine("TempFolder", "RC_Setting_0.ini"), "[RC_SETTING_Info]\nGX_NULL=0\nGX_SF=1\n");
                File.WriteAllText("edit.sh", "sleep 1; sed -i s/GX_SF=1/GX_SF=4/ \"$1\"\n");
                // Clicking the menu item starts this command with the file as its argument, and
                // the command waits a second before it edits.
                Environment.SetEnvironmentVariable("NOTEPAD_EDITOR", "sh " + Path.GetFullPath("edit.sh"));
                Panel_Status.CaliRCIniFlag = false;
                // The refusal box for the second click blocks its thread until the test thread
                // closes it.
                var thread = new Thread(() =>
                {
                    var main = new DataLinkMainForm(null);
                    Click(main, "CaliRCIniMenu");
                    Click(main, "CaliRCIniMenu");
                });
                try
                {
                    thread.Start();
                    Assert.Equal("已打开该文件！", Connected.CloseMessageBox());
                    Assert.True(thread.Join(5000));
                    // Waits up to 100 × 50 ms for the editor to exit and clear the flag.
                    for (int i = 0; i < 100 && Panel_Status.CaliRCIniFlag; i++)
                        Thread.Sleep(50);
                    Assert.False(Panel_Status.CaliRCIniFlag);
                    Assert.Equal(4f, Dev_Compenstation_Info.Dev_Err_Info.RC_Data[1]);
                }
                finally
                {
                    // Cleared even when an assertion fails, so later tests do not start the
                    // script.
                    Environment.SetEnvironmentVariable("NOTEPAD_EDITOR", null);
                }
            }
        }

        // The window's INI starts the editor (here a script that changes the file); once it exits the grid
        // shows the file again, so 应用 keeps the edit.
        [Fact]
        public void ApplyAfterTheWindowsEditorKeepsItsEdit()
        {
            using (TestDir.Enter())
            {
                FileConfig.FileDir = ".\\TempFolder\\";
                DevPro.DevNum = 0;
                File.WriteAllText("edit.sh", "sleep 1; sed -i s/PAR_0=0/PAR_0=4/ \"$1\"\n");
                Environment.SetEnvironmentVariable("NOTEPAD_EDITOR", "sh " + Path.GetFullPath("edit.sh"));
                Panel_Status.CaliPARIniFlag = false;
                try
                {
                    var form = new CaliPAR(null);
                    form.Show();
                    // The first 应用 saves the grid before the editor is opened.
                    Click(form, "ButtonPARApply");
                    Click(form, "IniRead");
                    // The form lives on the test thread, so this waits with Pump and not Sleep,
                    // which lets the editor's exit handler and the grid refresh run.
                    for (int i = 0; i < 100 && Panel_Status.CaliPARIniFlag; i++)
                        Pump(50);
                    Pump(200);
                    // This second 应用 saves whatever the grid now shows, so PAR_0=4 in the file
                    // proves the grid reloaded the edit and did not write back the old 0.
                    Click(form, "ButtonPARApply");
                    form.Close();
                    Assert.Contains("PAR_0=4", File.ReadAllLines(Path.Combine("TempFolder", "PAR_Setting_0.ini")));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("NOTEPAD_EDITOR", null);
                }
            }
        }

        // The workspace's data list shows what the device streams; coming back to 系统设置 adds no second WorkSetting.
        [Fact]
        public void WorkspaceListFillsWhileTheDeviceStreams()
        {
            using (TestDir.Enter())
            using (var c = new Connected("IEEE 754"))
            {
                FileConfig.FileDir = ".\\TempFolder\\";
                DevPro.DevNum = 0;
                var work = new CalFocusForm(c.Form);
                work.Show();
                byte[] frame = Connected.Frame(Connected.Payload(8, "0:0000803F 4:000020C1"));    // 1, -10
                // BUFFERNUM copies of the frame are sent so the program receives a full run of
                // them.
                c.Line.Write(Enumerable.Repeat(frame, (int)Define.BUFFERNUM).SelectMany(b => b).ToArray());
                Pump(800);
                var list = (ListView)Field(((Panel)Field(work, "DataListPanel")).Controls.OfType<Data_List>().Single(), "DataListView");
                // Three columns is the name column plus one for each of the two streamed values.
                Assert.Equal(3, list.Columns.Count);
                Assert.Equal(new[] { "1.00", "-10.00" }, new[] { list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text });

                var tabs = (TabControl)Field(work, "TabControlSet");
                // Leaving the tab and coming back runs the selection code again, which must not
                // add a second WorkSetting.
                tabs.SelectedIndex = 1;
                tabs.SelectedIndex = 0;
                Assert.Single(((Panel)Field(work, "WSPanel")).Controls.OfType<WorkSetting>());
                work.Close();
            }
        }
    }
}
