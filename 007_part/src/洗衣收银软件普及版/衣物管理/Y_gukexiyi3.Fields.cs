/*
 * Declares a static DataTable that every Y_gukexiyi3 form instance shares; it starts out null.
 */
using System.Data;
using System.Drawing.Text;
using System.Windows.Forms;
using WFADuanXinMoKuai;
using 洗衣收银软件普及版;
using 打印;

namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi3 : Form
    {
        private static DataTable dtTiShi = null;
    }
}
