using System;
using System.Windows.Forms;

namespace WFAxiyipujibanshouchiji
{
    /// <summary>
    /// Written for the build: the handheld edition's entry point was missing. It starts at the
    /// navigation screen FrmDaohang; its exit button ends the program.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmDaohang());
        }
    }
}
