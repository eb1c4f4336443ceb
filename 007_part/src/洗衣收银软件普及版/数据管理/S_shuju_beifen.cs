// A form the first commit does not hold: the main window only opens it, so it is the plainest
// form of its name, titled by the menu or button that opens it.
using System.Windows.Forms;

namespace 洗衣收银软件普及版.数据管理
{
    public class S_shuju_beifen : Form
    {
        public bool is_save = true;

        public S_shuju_beifen()
        {
            this.Name = "S_shuju_beifen";
            this.Text = "数据备份";
        }
    }
}
