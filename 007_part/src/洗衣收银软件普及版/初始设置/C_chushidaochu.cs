// A form the first commit does not hold: the main window only opens it, so it is the plainest
// form of its name, titled by the menu or button that opens it.
using System.Windows.Forms;

namespace 洗衣收银软件普及版.初始设置
{
    public class C_chushidaochu : Form
    {
        public C_chushidaochu()
        {
            this.Name = "C_chushidaochu";
            this.Text = "初始数据导出";
        }
    }
}
