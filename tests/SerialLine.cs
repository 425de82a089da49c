using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace FenraLio.Tests
{
    /// <summary>
    /// A virtual serial line for a test: socat pairs the port name given (the program's side) with a
    /// pty in a scratch folder (DevicePath, the device's side), to which the test writes what the
    /// device would send. Opening the program's side needs the LD_PRELOAD library that tests/run.sh builds.
    /// </summary>
    internal sealed class SerialLine : IDisposable
    {
        readonly Process socat;
        readonly FileStream device;
        public string PortName { get; }
        public string DevicePath { get; }

        /// <param name="portName">null: the first /dev/ttyUSB20.. that does not exist yet</param>
        public SerialLine(string portName = null)
        {
            for (int n = 20; portName == null; n++)
                if (!File.Exists("/dev/ttyUSB" + n))
                    portName = "/dev/ttyUSB" + n;
            PortName = portName;
            DevicePath = Path.Combine(TestDir.Make(), "imu.pty");
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + PortName + " pty,raw,echo=0,link=" + DevicePath) { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(PortName) && File.Exists(DevicePath)); i++)
                Thread.Sleep(50);
            device = new FileStream(DevicePath, FileMode.Open, FileAccess.ReadWrite);
        }

        /// <summary>Sends bytes from the device's side.</summary>
        public void Write(params byte[] bytes)
        {
            device.Write(bytes, 0, bytes.Length);
            device.Flush();
        }

        /// <summary>Reads what the program sent, as the device receives it: count bytes, or fewer after a few seconds.</summary>
        public byte[] Read(int count)
        {
            var got = new System.Collections.Generic.List<byte>();
            var buffer = new byte[count];
            var read = device.BeginRead(buffer, 0, count, null, null);
            if (read.AsyncWaitHandle.WaitOne(3000))
                got.AddRange(System.Linq.Enumerable.Take(buffer, device.EndRead(read)));
            return got.ToArray();
        }

        public void Dispose()
        {
            device.Dispose();
            // SIGTERM lets socat remove its links.
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            socat.WaitForExit(2000);
        }
    }
}
