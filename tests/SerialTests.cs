using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FenraLio.Tests
{
    /// <summary>
    /// The main window connected as a user connects it (Define.SerialPort*, OpenComm) to a virtual serial
    /// line; bytes written on the device's side reach MSerialPort1_DataReceived through the real port and
    /// the stand-in that raises DataReceived under Mono.
    /// </summary>
    internal sealed class Connected : IDisposable
    {
        public readonly SerialLine Line = new SerialLine();
        public readonly ELVALIO_MainForm Form = new ELVALIO_MainForm();

        public Connected(string messageType)
        {
            Stubs.DataReceivedPump.Start();
            Form.Show();
            Define.SerialPortName = Line.PortName;
            Define.SerialPortBaud = 115200;
            Define.SerialPortStopBits = 1;
            Define.SerialPortDataBits = 8;
            Define.SerialPortParity = 0;
            Define.MessageType = messageType;
            Define.SerialValidFlag = true;
            Define.SerialConnectFlag = false;
            Form.OpenComm();
            Assert.True(Form.MSerialPort1.IsOpen);
        }

        /// <summary>Writes bytes on the device's side; returns how many frames the program decoded.</summary>
        public int Send(params byte[] bytes)
        {
            uint before = Define.BufferCount;
            Line.Write(bytes);
            for (int i = 0; i < 40 && Define.BufferCount == before; i++)
                Thread.Sleep(25);
            Thread.Sleep(100);
            return (int)((Define.BufferCount + Define.BUFFERNUM - before) % Define.BUFFERNUM);
        }

        public void Dispose()
        {
            if (Define.SerialConnectFlag)
                Form.OpenComm();
            Form.Close();
            Form.Dispose();
            Line.Dispose();
        }

        /// <summary>55 AA len payload sum: len counts the whole frame, sum is the low byte of all bytes before it.</summary>
        public static byte[] Frame(byte[] payload)
        {
            byte[] frame = new byte[] { 0x55, 0xAA, (byte)(payload.Length + 4) }.Concat(payload).Concat(new byte[1]).ToArray();
            frame[frame.Length - 1] = (byte)frame.Take(frame.Length - 1).Sum(b => b);
            return frame;
        }

        /// <summary>A zero payload of the size given, with hex bytes placed at offsets: "4:800001 22:7FFF".</summary>
        public static byte[] Payload(int size, string bytesAt)
        {
            byte[] payload = new byte[size];
            foreach (string part in bytesAt.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = part.Split(':');
                for (int k = 0; k < p[1].Length / 2; k++)
                    payload[int.Parse(p[0]) + k] = Convert.ToByte(p[1].Substring(2 * k, 2), 16);
            }
            return payload;
        }

        /// <summary>Waits for a message box of the program (on any thread), closes it and returns its text.</summary>
        public static string CloseMessageBox()
        {
            FieldInfo text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < 200; i++)
            {
                Form box = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => text.DeclaringType.IsInstanceOfType(f));
                if (box != null && box.IsHandleCreated)
                {
                    box.BeginInvoke(new Action(box.Close));
                    return (string)text.GetValue(box);
                }
                Thread.Sleep(25);
            }
            return null;
        }
    }

    [Collection("SerialPort")]
    public class SerialTests
    {
        [Theory]
        // 2 floats little-endian: 00 00 80 3F = 1.0, 00 00 20 C1 = -10.0 (len from the frame: 12 gives 2 channels).
        [InlineData("IEEE 754", 8, "0:0000803F 4:000020C1", "0=1 1=-10")]
        // 28 floats: 00 00 20 40 = 2.5 first, 00 00 80 BF = -1.0 last.
        [InlineData("IRDL", 112, "0:00002040 108:000080BF", "0=2.5 27=-1")]
        // 37 channels: a big-endian uint32, then big-endian uint16s from offset 4.
        [InlineData("HACCU", 76, "0:00010000 4:1234 74:FFFF", "0=65536 1=4660 36=65535")]
        // uint32 BE; channel 1: ADC count 0 is 0.157 V, 0.157 / ((3.3 - 0.157) / 2000) = 99.905 ohm on the
        // Pt100 (R0 = 100), so T = -(100 - 99.905) / 0.39083 = -0.244 degrees; channel 5: raw uint16 BE.
        [InlineData("HEX输出", 14, "0:00000102 12:0FA0", "0=258 1=-0.244 5=4000")]
        // packed fields: float LE, 3-byte BE - 2^23, 2-byte BE - 2^15 ... two single bytes at 74 and 75.
        [InlineData("BMD", 76, "0:0000803F 4:800001 22:7FFF 74:05 75:40", "0=1 1=1 6=-8388608 7=-1 27=5 28=64")]
        // 4 floats, 3-byte fields from 16, 2-byte fields from 25, channel 11 at 33, one byte each from 47.
        [InlineData("BMD2", 76, "0:0000803F 16:800002 33:800A 47:09 75:07", "0=1 4=2 11=10 18=9 46=7")]
        // 5-byte seconds 01 00 00 00 00 = 2^32, raw uint16 at 31, big-endian int32s at 33 and 37 (FF FF FF FE = -2), last byte at 75.
        [InlineData("BMD3", 76, "0:0100000000 31:0100 33:00000100 37:FFFFFFFE 75:03", "0=4294967296 11=256 12=256 13=-2 26=3")]
        // as BMD, but channel 11 is a raw uint16 (00 05 = 5) and channel 17 a float (1.0) at 48.
        [InlineData("TK1706", 76, "0:0000803F 30:0005 48:0000803F 75:0A", "0=1 11=5 17=1 28=10")]
        public void EachMessageTypeIsDecoded(string type, int size, string bytesAt, string expected)
        {
            using (var c = new Connected(type))
            {
                Assert.Equal(1, c.Send(Connected.Frame(Connected.Payload(size, bytesAt))));
                foreach (string e in expected.Split(' '))
                {
                    string[] p = e.Split('=');
                    Assert.Equal(double.Parse(p[1], CultureInfo.InvariantCulture), Define.DevOputData[int.Parse(p[0])], 3);
                }
            }
        }

        [Fact]
        public void TwosComplementFrameIsDecoded()
        {
            using (var c = new Connected("二进制补码"))
            {
                // sync 90 EB 24 F1, ten int32 little-endian, a status byte, then the sum of the 40 data bytes only:
                // 39+30 + 4·FF + 39+30 = 0x4CE -> CE. 12345 is 1.2345 (·0.0001), on channel 3 123.45 (·0.01).
                byte[] frame = new byte[46];
                new byte[] { 0x90, 0xEB, 0x24, 0xF1, 0x39, 0x30, 0, 0, 0xFF, 0xFF, 0xFF, 0xFF }.CopyTo(frame, 0);
                new byte[] { 0x39, 0x30 }.CopyTo(frame, 16);
                frame[44] = 7;
                frame[45] = 0xCE;
                Assert.Equal(1, c.Send(frame));
                Assert.Equal(1.2345, Define.DevOputData[0], 4);
                Assert.Equal(-0.0001, Define.DevOputData[1], 5);
                Assert.Equal(123.45, Define.DevOputData[3], 2);
                Assert.Equal(7, Define.DevOputData[10]);
            }
        }

        [Fact]
        public void BadSumIsDroppedSplitFrameIsJoinedAndFpsCounts()
        {
            using (var c = new Connected("IEEE 754"))
            {
                byte[] bad = Connected.Frame(Connected.Payload(4, "0:0000803F"));
                bad[7]++;
                byte[] good = Connected.Frame(Connected.Payload(4, "0:00004040"));     // 3.0
                Assert.Equal(1, c.Send(bad.Concat(good).ToArray()));
                Assert.Equal(3f, Define.DevOputData[0]);
                // A header whose length byte cannot hold a frame is noise, skipped like any other.
                Assert.Equal(1, c.Send(new byte[] { 0x55, 0xAA, 0x02 }.Concat(good).ToArray()));

                byte[] whole = Connected.Frame(Connected.Payload(4, "0:000080C0"));   // -4.0
                Assert.Equal(0, c.Send(whole.Take(5).ToArray()));
                Assert.Equal(1, c.Send(whole.Skip(5).ToArray()));
                Assert.Equal(-4f, Define.DevOputData[0]);
                Assert.True(Define.FPSCount > 0);
            }
        }

        [Fact]
        public void CommandReplyClearsTheWait()
        {
            using (var c = new Connected("IEEE 754"))
            {
                Define.CommandInfo.CommandWaitAnswer = true;
                c.Line.Write(0xAA, 0xAA, 0x54, 0x01, 0x00, 0x0A, 0x00);
                Assert.Equal("收到报文84 1 长度：10", Connected.CloseMessageBox());
                for (int i = 0; i < 40 && Define.CommandInfo.CommandWaitAnswer; i++)
                    Thread.Sleep(25);
                Assert.False(Define.CommandInfo.CommandWaitAnswer);
            }
        }

        [Fact]
        public void ConnectWithoutSettingsAsksForThemAndOpensNothing()
        {
            bool opened = true;
            // On a thread of its own: on the test thread, after the forms of earlier tests, Mono's message box returned at once.
            var thread = new Thread(() =>
            {
                using (var form = new ELVALIO_MainForm())
                {
                    Define.SerialValidFlag = false;
                    Define.SerialConnectFlag = false;
                    form.OpenComm();
                    opened = form.MSerialPort1.IsOpen || Define.SerialConnectFlag;
                }
            });
            thread.Start();
            Assert.Equal("请设置串口，点击“刷新”进行设置。", Connected.CloseMessageBox());
            Assert.True(thread.Join(5000));
            Assert.False(opened);
        }
    }
}
