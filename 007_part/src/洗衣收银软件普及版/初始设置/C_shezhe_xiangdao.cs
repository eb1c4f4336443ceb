// A form the first commit does not hold: the main window only opens it, so it is the plainest
// form of its name, titled by the menu or button that opens it.
using System.Windows.Forms;

namespace 洗衣收银软件普及版.初始设置
{
    public class C_shezhe_xiangdao : Form
    {
        public C_shezhe_xiangdao(Frm_Main main)
        {
            this.Name = "C_shezhe_xiangdao";
            this.Text = "操作向导";
        }
    }
}
