// Stand-in for WFA加密狗加密.SoftKeyPWD, the dongle maker's class used to look the dongle up again for
// the activation check. No dongle is ever found: FindPort answers NoDongle.
namespace WFA加密狗加密
{
    public class SoftKeyPWD
    {
        /// <summary>Nonzero: no dongle at the index.</summary>
        public const int NoDongle = -1;

        /// <summary>0 and the dongle's path in KeyPath if dongle number start is found.</summary>
        public int FindPort(int start, ref string KeyPath)
        {
            return NoDongle;
        }
    }
}
