using System;
using System.Collections.Generic;
using System.Text;

namespace WFADuanXinMoKuai.Func
{
    /// <summary>
    /// 短信猫文本模式（AT+CSCS="UCS2"）下号码和内容的十六进制编码。
    /// </summary>
    public static class AtBianMa
    {
        /// <summary>一条 UCS2 短信最多 70 个字</summary>
        public const int MeiTiaoZiShu = 70;

        /// <summary>
        /// Each UTF-16 unit becomes four big-endian hex digits: "A" gives "0041", and "AB" gives
        /// "00410042".
        /// </summary>
        public static string ToUcs2Hex(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in Encoding.BigEndianUnicode.GetBytes(text))
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>按每条 70 字把内容分开</summary>
        public static List<string> FenTiao(string content)
        {
            // 150 characters split into 70, 70 and 10. Empty content still yields one empty
            // segment, so one message is still sent.
            List<string> list = new List<string>();
            for (int i = 0; i < content.Length; i += MeiTiaoZiShu)
            {
                list.Add(content.Substring(i, Math.Min(MeiTiaoZiShu, content.Length - i)));
            }
            if (list.Count == 0)
            {
                list.Add("");
            }
            return list;
        }
    }
}
