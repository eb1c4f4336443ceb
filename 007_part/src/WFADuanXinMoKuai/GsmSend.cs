using System;
using System.IO.Ports;
using System.Text;
using WFADuanXinMoKuai.Func;

namespace WFADuanXinMoKuai
{
    /// <summary>
    /// 手机卡+短信猫：通过串口向 GSM 短信猫发 AT 命令（文本模式 AT+CMGF=1，UCS2 编码发中文）。
    /// </summary>
    public class GsmSend : DuanXinModal
    {
        // 串口只有一个：新建的对象释放时关掉的就是原来打开的串口
        private static SerialPort port;
        /// <summary>
        /// A single lock guards the one static port shared by all instances, so connecting, sending
        /// and releasing never interleave.
        /// </summary>
        private static readonly object suo = new object();

        public override string Remark
        {
            get { return "手机卡+短信猫"; }
        }

        public override bool DuanXinLianJie(string UserNameOrCom1, string PwdOrBTL)
        {
            lock (suo)
            {
                // Any port already open is closed first, so reconnecting on another COM port does
                // not leave the old one held.
                GuanBi();
                try
                {
                    // A non-numeric baud rate makes int.Parse throw. The catch below turns that
                    // into a false return with the port closed.
                    port = new SerialPort(UserNameOrCom1, int.Parse(PwdOrBTL), Parity.None, 8, StopBits.One);
                    port.Encoding = Encoding.ASCII;
                    // The short read timeout lets MingLing poll its own deadline instead of
                    // blocking on one read.
                    port.ReadTimeout = 200;
                    port.WriteTimeout = 5000;
                    port.Open();
                    // Stale bytes are cleared so they are not read as the reply to "AT".
                    port.DiscardInBuffer();
                    // ATE0 switches off echo so replies hold only the modem's answer. The
                    // character set must be UCS2 before sending, because the number and content
                    // are sent as UCS2 hex.
                    if (MingLing("AT", "OK", 3000).Contains("OK")
                        && MingLing("ATE0", "OK", 3000).Contains("OK")
                        && MingLing("AT+CMGF=1", "OK", 3000).Contains("OK")
                        && MingLing("AT+CSCS=\"UCS2\"", "OK", 3000).Contains("OK")
                        && MingLing("AT+CSMP=17,167,0,8", "OK", 3000).Contains("OK"))
                    {
                        // The shared settings and IsReady are written only after every command has
                        // answered OK.
                        DuanXinModal.UserNameOrCom1 = UserNameOrCom1;
                        DuanXinModal.PwdOrBTL = PwdOrBTL;
                        IsReady = true;
                        return true;
                    }
                }
                catch (Exception)
                {
                }
                GuanBi();
                return false;
            }
        }

        public override bool DuanXinFaSong(string phone, string content, ref string AccId, ref string isSucc)
        {
            string haoma = phone.Trim();
            // Cleared first, so every failure path leaves it empty.
            isSucc = "";
            lock (suo)
            {
                if (port == null || !port.IsOpen || haoma == "")
                {
                    return false;
                }
                try
                {
                    // Each 70-character segment is a separate message. If a later segment fails,
                    // false is returned even though the earlier segments were already sent.
                    foreach (string tiao in AtBianMa.FenTiao(content))
                    {
                        if (!MingLing("AT+CMGS=\"" + AtBianMa.ToUcs2Hex(haoma) + "\"", ">", 5000).Contains(">"))
                        {
                            return false;
                        }
                        // Ctrl-Z (0x1A) ends the message body, so no carriage return is added.
                        // Sending can take long, hence the 60-second wait.
                        string huida = MingLing(AtBianMa.ToUcs2Hex(tiao) + "\x1A", "OK", 60000, "");
                        int i = huida.IndexOf("+CMGS:");
                        if (!huida.Contains("OK") || i < 0)
                        {
                            return false;
                        }
                        // For "+CMGS: 12\r\n\r\nOK" this gives "12". Each segment overwrites it,
                        // so the last segment's reference remains.
                        AccId = huida.Substring(i + 6).Split('\r', '\n')[0].Trim();
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            isSucc = haoma + " ";
            return true;
        }

        public override void DisShiFang()
        {
            lock (suo)
            {
                GuanBi();
            }
        }

        private static void GuanBi()
        {
            // IsReady is cleared even when there is no port, and close errors are ignored so the
            // port is always set to null.
            IsReady = false;
            if (port != null)
            {
                try
                {
                    if (port.IsOpen)
                    {
                        port.Close();
                    }
                    port.Dispose();
                }
                catch (Exception)
                {
                }
                port = null;
            }
        }

        /// <summary>
        /// 写一条命令，读回答直到出现 qiwang、ERROR 或超时。
        /// </summary>
        private static string MingLing(string cmd, string qiwang, int haomiao, string jiewei = "\r")
        {
            port.Write(cmd + jiewei);
            StringBuilder huida = new StringBuilder();
            byte[] buf = new byte[256];
            DateTime jiezhi = DateTime.Now.AddMilliseconds(haomiao);
            while (DateTime.Now < jiezhi)
            {
                try
                {
                    int n = port.Read(buf, 0, buf.Length);
                    huida.Append(Encoding.ASCII.GetString(buf, 0, n));
                }
                catch (TimeoutException)
                {
                }
                string s = huida.ToString();
                if (s.Contains(qiwang) || s.Contains("ERROR"))
                {
                    break;
                }
            }
            return huida.ToString();
        }
    }
}
