// A form the first commit does not hold: the main window only opens it, so it is the plainest
// form of its name, titled by the menu or button that opens it.
using System.Windows.Forms;

namespace 洗衣收银软件普及版
{
    public class Frm_ShengRiTiXing : Form
    {
        public Frm_ShengRiTiXing()
        {
            this.Name = "Frm_ShengRiTiXing";
            this.Text = "会员生日提醒";
        }
    }
}
