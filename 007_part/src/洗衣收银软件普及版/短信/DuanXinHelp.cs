/*
 * Sends messages and queries a remaining count by building GET URLs for a gateway and reading its
 * text reply through GetHtmlFromUrl. Each URL carries a uid and an auth token, which is the
 * lowercase hex MD5 of the UTF-8 bytes of the account name joined to its password. The send
 * overloads also add a mobile number and a GBK URL-encoded message. Their reply counts as success
 * when its first comma-separated field is "0". The gateway base address comes from the
 * DuanXinWangGuan app setting, or falls back to a local address.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Net;
using System.Web;
using System.Windows.Forms;
namespace 洗衣收银软件普及版.短信
{
    public class DuanXinHelp
    {
        // 网关地址：appSettings 的 DuanXinWangGuan，缺省为本机
        static readonly string WangGuan = System.Configuration.ConfigurationManager.AppSettings["DuanXinWangGuan"] ?? "http://127.0.0.1:8731/hy/";
        /// <summary>
        /// Returns false with no request and no message box when the phone or content is blank
        /// after trimming. A null argument throws at Trim.
        /// </summary>
        public  bool DuanXinFaSong(string shoujihao, string content, string uid, string usename, string upwd)

        {
            if (shoujihao.Trim() == "" || content.Trim() == "")
            {
                return false;
            }
            else
            {

            }
            string username = usename;
            // Name and password are joined before hashing, so "a" and "b" hash the string "ab".
            string pwd = username + upwd;
            string sendcontent = content;
            string UserPhones = shoujihao;

            pwd = MD5Encrypt(pwd);
            // msg is left as a {0} placeholder and filled only after the content is encoded, so
            // the encoded text is not formatted again.
            string URL =
            WangGuan + "?uid=" + uid + "&auth="
            + pwd + "&mobile=" + UserPhones + "&msg={0}&expid=0";
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("GBK");
            // GBK encoding turns each Chinese character into two %XX bytes, and spaces become '+'.
            content = System.Web.HttpUtility.UrlEncode(content, enc);
            URL = string.Format(URL, content);
            string htmlstring = GetHtmlFromUrl(URL);
            // A reply such as "0,..." is a success. A null reply from a failed request, or any
            // other first field, takes the failure branch.
            if (htmlstring != null && htmlstring.Trim().Split(',')[0] == "0")
            {
                MessageBox.Show("发送成功！");
                return true;
            }
            else
            {
                MessageBox.Show("发送失败！");
                return false;
            }

        }
        /// <summary>
        /// Uses the same URL building, success test and message boxes as the five-argument
        /// overload.
        /// </summary>
        public bool DuanXinFaSong(string shoujihao, string content, string uid, string usename, string upwd, string InfoType)

        {
            if (shoujihao.Trim() == "" || content.Trim() == "")
            {
                return false;
            }
            else
            {
            }

            string username = usename;
            string pwd = username + upwd;
            string UserPhones = shoujihao;

            pwd = MD5Encrypt(pwd);
            string URL =
            WangGuan + "?uid=" + uid + "&auth="
            + pwd + "&mobile=" + UserPhones + "&msg={0}&expid=0";
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("GBK");
            content = System.Web.HttpUtility.UrlEncode(content, enc);
            URL = string.Format(URL, content);
            string htmlstring = GetHtmlFromUrl(URL);
            if (htmlstring != null && htmlstring.Trim().Split(',')[0] == "0")
            {
                MessageBox.Show("发送成功！");
                return true;
            }
            else
            {
                MessageBox.Show("发送失败！");
                return false;
            }

        }
        public static string MD5Encrypt(string input)
        {
            return MD5Encrypt(input, new UTF8Encoding());
        }
        /// <summary>
        /// Appends "m" to the base address for the count query. "150" parses to a positive number
        /// and is reported as the count. "0", null or any non-numeric reply returns the error text
        /// with the raw reply appended.
        /// </summary>
        public string GetDuanXianTiaoShu(string uid, string zhanghao, string pwd)
        {
            string username = zhanghao;
            pwd = username + pwd;
            pwd = MD5Encrypt(pwd);
            string URL =WangGuan + "m?uid=" + uid + "&auth=" + pwd;
            string htmlstring = GetHtmlFromUrl(URL);
            int int_htmlstring = 0;
            int.TryParse(htmlstring, out int_htmlstring);
            if (int_htmlstring > 0)
                return "剩余条数：" + htmlstring + "条！";
            else
                return "查询错误" + htmlstring;
        }
        /// <summary>
        /// Returns null for a null or blank URL and for any exception during the request.
        /// </summary>
        public string GetHtmlFromUrl(string url)
        {

            string htmlstring = null;
            if (url == null || url.Trim().ToString() == "")
            {
                return htmlstring;
            }
            string newUrl = url.Trim().ToString();

            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(newUrl);
                req.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)";

                req.Method = "GET";
                // 30*60*1000 gives 1,800,000 ms, which is thirty minutes.
                req.Timeout = 30*60*1000;
                WebResponse wr = req.GetResponse();
                Stream strm = wr.GetResponseStream();

                //System.io.StreamReader is manager byte as text
                StreamReader sr = new StreamReader(strm, Encoding.Default);
                htmlstring = sr.ReadToEnd();
                wr.Close();
            }
            catch (Exception)
            {
                htmlstring = null;
            }
            return htmlstring;
        }
        public static string MD5Encrypt(string input, System.Text.Encoding encode)
        {

            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] t = md5.ComputeHash(encode.GetBytes(input));
            StringBuilder sb = new StringBuilder(32);

            // Each byte is padded to two lowercase hex digits, so 0x0A gives "0a" and a 16-byte
            // hash gives 32 characters.
            for (int i = 0; i < t.Length; i++)
                sb.Append(t[i].ToString("x").PadLeft(2, '0'));

            return sb.ToString();
        }
    }
}
