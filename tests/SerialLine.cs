using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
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

        /// <summary>Reads what the program sent, on the device's side: count bytes, or fewer if none come for 5 s.</summary>
        public byte[] Read(int count)
        {
            var bytes = new System.Collections.Generic.List<byte>();
            byte[] buffer = new byte[count];
            while (bytes.Count < count)
            {
                var read = System.Threading.Tasks.Task.Run(() => device.Read(buffer, 0, count - bytes.Count));
                if (!read.Wait(5000))
                    break;
                bytes.AddRange(buffer.Take(read.Result));
            }
            return bytes.ToArray();
        }

        public void Dispose()
        {
            device.Dispose();
            // SIGTERM lets socat remove its links.
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            socat.WaitForExit(2000);
        }
    }

    /// <summary>Records what the program sends, read on the device's side of the line.</summary>
    internal sealed class DeviceSide
    {
        readonly List<byte> got = new List<byte>();

        public DeviceSide(string path)
        {
            FileStream s = new FileStream(path, FileMode.Open, FileAccess.Read);
            new Thread(() =>
            {
                byte[] b = new byte[4096];
                try
                {
                    for (int n; (n = s.Read(b, 0, b.Length)) > 0;)
                        lock (got) got.AddRange(b.Take(n));
                }
                catch (IOException) { }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Waits for count bytes, or until nothing more comes for half a second; takes what came.</summary>
        public byte[] Read(int count)
        {
            for (int seen = -1, quiet = 0; quiet < 10; quiet++)
            {
                Thread.Sleep(50);
                lock (got)
                {
                    if (got.Count >= count) break;
                    if (got.Count != seen) { seen = got.Count; quiet = 0; }
                }
            }
            lock (got)
            {
                byte[] r = got.ToArray();
                got.Clear();
                return r;
            }
        }
    }
}
