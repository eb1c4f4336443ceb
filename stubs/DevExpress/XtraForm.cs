// Stand-in for DevExpress.XtraEditors.XtraForm (DevExpress WinForms): a Form whose Appearance
// (back colour, font) is applied where its Options say so.
using System;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (appearance.Options.UseBackColor)
                BackColor = appearance.BackColor;
            if (appearance.Options.UseFont && appearance.Font != null)
                Font = appearance.Font;
            base.OnLoad(e);
        }
    }
}
