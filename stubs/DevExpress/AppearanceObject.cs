// Stand-in for DevExpress.Utils.AppearanceObject (DevExpress WinForms): the look a form's
// designer sets (Appearance.BackColor, Appearance.Options.UseBackColor/UseFont).
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private readonly AppearanceOptions options = new AppearanceOptions();

        public Color BackColor { get; set; }

        public Font Font { get; set; }

        public AppearanceOptions Options
        {
            get { return options; }
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }

        public bool UseFont { get; set; }
    }
}
