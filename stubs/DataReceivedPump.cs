// Stand-in for Windows raising SerialPort.DataReceived, which Mono never raises: on Mono a background thread raises it for the open ports of the open forms.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Stubs
{
    /// <summary>
    /// Started once by the program's Main (<c>Stubs.DataReceivedPump.Start();</c>). It does nothing on
    /// .NET Framework, where the port raises the event itself. On Mono one background thread looks every
    /// few milliseconds at the SerialPort fields of every form in Application.OpenForms; for each one that
    /// is open with bytes waiting it calls Mono's internal SerialPort.OnDataReceived, so the handlers run
    /// on that thread, one call at a time, as Windows runs them off the UI thread.
    /// </summary>
    public static class DataReceivedPump
    {
        static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        static readonly Dictionary<Type, List<FieldInfo>> PortFields = new Dictionary<Type, List<FieldInfo>>();
        static Thread thread;

        public static void Start()
        {
            if (Type.GetType("Mono.Runtime") == null || OnDataReceived == null)
                return;
            lock (PortFields)
            {
                if (thread != null)
                    return;
                thread = new Thread(Run) { IsBackground = true, Name = "SerialPort.DataReceived" };
                thread.Start();
            }
        }

        static void Run()
        {
            object[] args = { Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null) };
            while (true)
            {
                foreach (SerialPort port in OpenPorts())
                {
                    try
                    {
                        if (port.IsOpen && port.BytesToRead > 0)
                            OnDataReceived.Invoke(port, args);
                    }
                    catch (Exception)
                    {
                        // The port was closed by the UI thread meanwhile; the next round sees it closed.
                    }
                }
                Thread.Sleep(5);
            }
        }

        static List<SerialPort> OpenPorts()
        {
            var ports = new List<SerialPort>();
            var forms = new List<Form>();
            try
            {
                foreach (Form form in Application.OpenForms)
                    forms.Add(form);
            }
            catch (Exception)
            {
                // A form opened or closed while the list was read; the next round reads it again.
            }
            foreach (Form form in forms)
            {
                foreach (FieldInfo field in FieldsOf(form.GetType()))
                {
                    if (field.GetValue(form) is SerialPort port && port.IsOpen && !ports.Contains(port))
                        ports.Add(port);
                }
            }
            return ports;
        }

        static List<FieldInfo> FieldsOf(Type type)
        {
            lock (PortFields)
            {
                if (!PortFields.TryGetValue(type, out List<FieldInfo> fields))
                {
                    fields = new List<FieldInfo>();
                    for (Type t = type; t != null && t != typeof(Form); t = t.BaseType)
                        foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                            if (typeof(SerialPort).IsAssignableFrom(f.FieldType))
                                fields.Add(f);
                    PortFields[type] = fields;
                }
                return fields;
            }
        }
    }
}
