using System.Windows.Forms;

namespace WFAxiyipujibanshouchiji
{
    /// <summary>
    /// Written for the build: the base form of the handheld edition's screens (FrmDaohang,
    /// Frmdianming) was missing; they use nothing of it beyond Form.
    /// </summary>
    public class FrmBase : Form
    {
    }
}
