// Stand-in for USBPRINTDLL.Cusb2, the printer maker's class that writes raw bytes to a USB or
// parallel-port receipt printer. On Linux the USB printer N is /dev/usb/lpN and the parallel port
// LPTn is /dev/lp(n-1); an environment variable named like the port (USB0, LPT1) may give another
// path. With no printer attached the device file is missing and opening fails.
namespace USBPRINTDLL
{
    using System;
    using System.IO;

    public class Cusb2
    {
        /// <summary>The bytes that USBDataWrite sends.</summary>
        public byte[] wr_data;

        private FileStream port;

        /// <summary>Opens USB printer number index; false if there is none.</summary>
        public bool OnInitUSB(int index)
        {
            return Open("USB" + index, "/dev/usb/lp" + index);
        }

        /// <summary>Opens the parallel port ("LPT1" ...); false if there is none.</summary>
        public bool OnInitLptCort(string lptPort)
        {
            string name = (lptPort ?? "").Trim().ToUpperInvariant();
            int number;
            if (name.StartsWith("LPT") && int.TryParse(name.Substring(3), out number) && number > 0)
            {
                return Open(name, "/dev/lp" + (number - 1));
            }
            return false;
        }

        /// <summary>Writes the first length bytes of wr_data to the open port; false if it cannot.</summary>
        public bool USBDataWrite(int length)
        {
            if (port == null || wr_data == null || length < 0)
            {
                return false;
            }
            try
            {
                port.Write(wr_data, 0, Math.Min(length, wr_data.Length));
                port.Flush();
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public void CloseConnection()
        {
            if (port != null)
            {
                port.Dispose();
                port = null;
            }
        }

        private bool Open(string name, string device)
        {
            CloseConnection();
            string path = Environment.GetEnvironmentVariable(name);
            if (string.IsNullOrEmpty(path))
            {
                path = device;
            }
            if (!File.Exists(path))
            {
                return false;
            }
            try
            {
                port = new FileStream(path, FileMode.Append, FileAccess.Write);
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
