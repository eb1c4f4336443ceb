// Stand-in for WFA评分管理器.PingFen, the manager of the customer rating pad, which talks to the pad
// on a serial port through the pad's ActiveX control (AxPwdPadOCX). The pad's protocol lives in that
// control, which has no working stand-in, so no pad is ever found: OpenPad answers NoDevice and the
// calls that need an open pad do nothing.
namespace WFA评分管理器
{
    using AxPwdPadOCXLib;

    public enum Status
    {
        Ok,
        NoDevice
    }

    public class PingFen
    {
        /// <summary>The pad's control on the form.</summary>
        public AxPwdPadOCX DQAxPwdPadOCX { get; set; }

        /// <summary>Serial port number of the pad (5: COM5).</summary>
        public int SeriaProtNum { get; set; }

        public Status OpenPad()
        {
            return Status.NoDevice;
        }

        /// <summary>Lights the pad's lamp; no pad is open.</summary>
        public void DianLiangTing(int lamp)
        {
        }
    }
}
