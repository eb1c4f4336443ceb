using ChnCharInfo;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using WFAxiyipujibanshouchiji;
using 洗衣收银软件普及版.卡存管理;
using 洗衣收银软件普及版.Tool_code;
using 蓝牙_Demo;
namespace 洗衣收银软件普及版.衣物管理
{
    /// <summary>
    /// 顾客洗衣
    /// </summary>
    public partial class Y_gukexiyi : System.Windows.Forms.Form
    {
        /// <summary>
        /// 提示框架
        /// </summary>
        private static DataTable dtTiShi = null;
    }
}
