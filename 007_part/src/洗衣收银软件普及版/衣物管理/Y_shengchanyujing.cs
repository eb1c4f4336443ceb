// A form the first commit does not hold: the main window only opens it, so it is the plainest
// form of its name, titled by the menu or button that opens it.
using System.Windows.Forms;

namespace 洗衣收银软件普及版.衣物管理
{
    public class Y_shengchanyujing : Form
    {
        public int current_index;

        public Y_shengchanyujing()
        {
            this.Name = "Y_shengchanyujing";
            this.Text = "生产预警";
        }
    }
}
