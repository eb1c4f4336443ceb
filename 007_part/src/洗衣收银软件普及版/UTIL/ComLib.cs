using System.Windows.Forms;

namespace 洗衣收银软件普及版.UTIL
{
    /// <summary>
    /// 界面公用函数：提示框，以及弹出窗体选中的内容。
    /// </summary>
    public class ComLib
    {
        /// <summary>弹出窗体选中（保存）的内容，由调用者读回</summary>
        public static string select = "";

        /// <summary>
        /// Blocks until the user clicks OK, and the result is ignored.
        /// </summary>
        public void ShowExclamation(string xinxi)
        {
            MessageBox.Show(xinxi, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
