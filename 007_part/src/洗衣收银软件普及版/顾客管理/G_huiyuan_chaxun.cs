// A form the first commit does not hold: the main window only opens it, so it is the plainest
// form of its name, titled by the menu or button that opens it.
using System.Windows.Forms;

namespace 洗衣收银软件普及版.顾客管理
{
    public class G_huiyuan_chaxun : Form
    {
        public string Kuaijiekahao { get; set; }

        public G_huiyuan_chaxun()
        {
            this.Name = "G_huiyuan_chaxun";
            this.Text = "会员查询";
        }
    }
}
