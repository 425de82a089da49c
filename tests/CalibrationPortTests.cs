using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FenraLio.Calibration;
using Xunit;

namespace FenraLio.Tests
{
    /// <summary>
    /// Calibration jobs that send to the device: Cal_Config on the main
    /// window connected to a virtual serial line, the bytes read on the device's side. Each test runs in a
    /// fresh folder without setting files, so the system settings are the defaults of Cal_File.ImportSysData.
    /// </summary>
    [Collection("SerialPort")]
    public class CalibrationPortTests : IDisposable
    {
        readonly IDisposable dir = TestDir.Enter();
        readonly Connected c = new Connected("IEEE 754");
        readonly DeviceSide device;

        public CalibrationPortTests()
        {
            device = new DeviceSide(c.Line.DevicePath);
            FileConfig.FileDir = ".\\TempFolder\\";
            DevPro.DevNum = 300;           // 0x012C: low byte 2C, high byte 01
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Namespace == "FenraLio.Calibration").ToList()) f.Close();
            c.Dispose();
            dir.Dispose();
        }

        static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        static void Click(object form, string button) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Control>(form, button), new object[] { EventArgs.Empty });

        Cal_Config OpenCalConfig()
        {
            Cal_Config form = new Cal_Config(c.Form);
            form.Show();
            return form;
        }

        [Fact]
        public void SendConfigurationSendsTheFrameAndNothingWithThePortClosed()
        {
            Cal_Config form = OpenCalConfig();
            Click(form, "SendSysConFile");
            byte[] f = device.Read(46);

            // 5 header bytes, run mode, 3 floats, device mode, output mode, channel count, 16 channels,
            // 5 time bytes, 2 device number bytes, the write flag and the sum: 30 + 16 = 46 = 0x2E.
            Assert.Equal(46, f.Length);
            Assert.Equal(new byte[] { 0x55, 0xAA, 0x01, 0x2E, 0x00, 3 }, f.Take(6));
            // 5.0f = 0x40A00000, 921600.0f = 0x49610000, 1.0f = 0x3F800000, little-endian.
            Assert.Equal(new byte[] { 0, 0, 0xA0, 0x40, 0, 0, 0x61, 0x49, 0, 0, 0x80, 0x3F, 1, 1, 16 }, f.Skip(6).Take(15));
            Assert.All(f.Skip(21).Take(16), b => Assert.Equal(0, b));     // DEV_NAME is channel 0
            Assert.Equal(DateTime.Now.Year - 2000, f[37]);
            Assert.Equal(new byte[] { 0x2C, 0x01, 0x01 }, f.Skip(42).Take(3));
            Assert.Equal((byte)f.Take(45).Sum(b => b), f[45]);

            c.Form.OpenComm();                                            // 断开
            Assert.False(Define.SerialConnectFlag);
            Click(form, "SendSysConFile");
            Assert.Empty(device.Read(1));
        }

        [Fact]
        public void RenamedChannelIsSentByTheNextSendConfiguration()
        {
            Cal_Config form = OpenCalConfig();
            Click(form, "ChConfig");
            DevChConfig ch = Get<DevChConfig>(form, "DevChConForm");
            Get<DataGridView>(ch, "DevChDataView").Rows[0].Cells[1].Value = "GY_T";
            Click(ch, "DevChOk");

            Click(form, "SendSysConFile");
            byte[] f = device.Read(46);
            // Channel 1 is the byte after the channel count; GY_T is DevOutName.IMU_Key[17].
            Assert.Equal(16, f[20]);
            Assert.Equal(17, f[21]);
            Assert.Equal(0, f[22]);
        }

        [Fact]
        public void SendCalibrationSendsAlignFilterCoefficientsAndFlashTwice()
        {
            DevInfo.TN[9 + 1, 1] = 2f;          // block 1, axis 1, second coefficient
            Cal_Config form = OpenCalConfig();
            Click(form, "SendCalConFile");
            for (int i = 0; i < 1000 && Get<System.Windows.Forms.Timer>(form, "CalTimer").Enabled; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            byte[] all = device.Read(int.MaxValue);

            // 55 <command> <strategy> <len lo> <len hi> ... <sum>: align 6 floats, filter 'C' 'Z', rough
            // 9 axes x 2 floats, TN/SF/TSF 9 x 3, CR 9 x 6, flash one byte.
            var expected = new List<(int cmd, int strategy, int len)> { (0x71, 1, 30), (0x61, 1, 8) };
            for (int type = 1; type <= 5; type++)
                for (int block = 1; block <= 3; block++)
                    expected.Add((type * 16 + block, 2, 5 + 4 * 9 * new[] { 2, 3, 3, 3, 6 }[type - 1] + 1));
            expected.AddRange(Enumerable.Repeat((0x81, 1, 7), 3));

            var frames = new List<byte[]>();
            for (int p = 0; p + 5 <= all.Length; p += Math.Max(1, frames.Last().Length))
                frames.Add(all.Skip(p).Take(all[p + 3] | all[p + 4] << 8).ToArray());
            Assert.Equal(expected.Concat(expected), frames.Select(f => ((int)f[1], (int)f[2], f.Length)));
            Assert.All(frames, f => Assert.Equal(0x55, f[0]));
            Assert.All(frames, f => Assert.Equal((byte)f.Take(f.Length - 1).Sum(b => b), f.Last()));
            Assert.Equal(new byte[] { 0, 0, 0, 0x40 }, frames[6].Skip(5 + 4 * 4).Take(4));
        }
    }
}
