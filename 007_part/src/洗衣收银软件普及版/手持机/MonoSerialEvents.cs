using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.手持机
{
    /// <summary>
    /// Mono on Linux never raises SerialPort.DataReceived (mono/mono#14118), and the handheld link
    /// receives through it. Under Mono, while the form lives, a timer on the form's thread raises
    /// the form's handler whenever bytes wait on the open port, as the event would; elsewhere the
    /// port's own event does it and this does nothing.
    /// </summary>
    internal static class MonoSerialEvents
    {
        public static void Watch(Form form, SerialPort port, SerialDataReceivedEventHandler handler)
        {
            if (Type.GetType("Mono.Runtime") == null) return;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                int waiting;
                try { waiting = port.IsOpen ? port.BytesToRead : 0; }
                catch (InvalidOperationException) { waiting = 0; }
                if (waiting > 0) handler(port, null);
            };
            form.Disposed += delegate { timer.Dispose(); };
            timer.Start();
        }
    }
}
