// Written for the build: 打印吧.Program opens Form1, which the first commit lacks; the plainest form.
using System.Windows.Forms;

namespace 打印吧
{
    public class Form1 : Form
    {
        public Form1()
        {
            this.Text = "Form1";
        }
    }
}
