// Stand-in for WFALaiDianXianShi.DqLaiPhone, the caller-ID box's control: it opens the caller-ID
// device and raises dqLaiDianDelete with the caller's number when the phone rings. No device is
// attached: DqLaiPhoneInit finds none, so the event is never raised, and Closeing has nothing to close.
namespace WFALaiDianXianShi
{
    using System.Windows.Forms;

    /// <summary>eventArgs is the incoming call (its ToString is the number).</summary>
    public delegate void DqLaiDianDelete(object eventArgs);

    public class DqLaiPhone : UserControl
    {
#pragma warning disable 67 // raised only when a device reports a call
        public event DqLaiDianDelete dqLaiDianDelete;
#pragma warning restore 67

        public void DqLaiPhoneInit()
        {
        }

        public void Closeing()
        {
        }
    }
}
