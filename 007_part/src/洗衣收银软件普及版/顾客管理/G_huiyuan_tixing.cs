// A form the first commit does not hold: the main window only opens it, so it is the plainest
// form of its name, titled by the menu or button that opens it.
using System.Windows.Forms;

namespace 洗衣收银软件普及版.顾客管理
{
    public class G_huiyuan_tixing : Form
    {
        public int select;

        public G_huiyuan_tixing()
        {
            this.Name = "G_huiyuan_tixing";
            this.Text = "会员提醒";
        }
    }
}
