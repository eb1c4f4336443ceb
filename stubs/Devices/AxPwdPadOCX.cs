// Stand-in for AxPwdPadOCXLib.AxPwdPadOCX, the wrapper Visual Studio generates for the password /
// rating pad's ActiveX control. ActiveX controls do not run under Mono; this is a plain Control
// that the rating-pad manager (WFA评分管理器.PingFen) is handed.
namespace AxPwdPadOCXLib
{
    using System.Windows.Forms;

    public class AxPwdPadOCX : Control
    {
    }
}
