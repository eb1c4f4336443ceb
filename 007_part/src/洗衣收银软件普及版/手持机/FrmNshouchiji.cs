// A form the first commit does not hold: the main window only opens it, so it is the plainest
// form of its name, titled by the menu or button that opens it.
using System.Windows.Forms;

namespace 洗衣收银软件普及版.手持机
{
    public class FrmNshouchiji : Form
    {
        public FrmNshouchiji()
        {
            this.Name = "FrmNshouchiji";
            this.Text = "上门收衣";
        }
    }
}
