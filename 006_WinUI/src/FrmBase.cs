using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WinUI
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public class FrmBase : XtraForm
    {
        /// <summary>
        /// 显示错误信息
        /// </summary>
        protected virtual void ShowBoxErrorInfo(string info)
        {
            MessageBox.Show(this, info, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
