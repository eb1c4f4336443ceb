// Stand-in for WindowsApplication1.SoftKey, the dongle maker's class that finds the USB dongle and
// reads from it. No dongle is ever found: FindPort answers NoDongle, and the calls that need the
// dongle answer the same without touching their ref arguments.
namespace WindowsApplication1
{
    public class SoftKey
    {
        /// <summary>Nonzero: no dongle at the index.</summary>
        public const int NoDongle = -1;

        /// <summary>0 and the dongle's path in KeyPath if dongle number start is found.</summary>
        public int FindPort(int start, ref string KeyPath)
        {
            return NoDongle;
        }

        /// <summary>Reads len characters at address; 0 on success.</summary>
        public int YReadString(ref string outstring, int address, short len, string HKey, string LKey, string KeyPath)
        {
            return NoDongle;
        }

        /// <summary>0 if the dongle passes its check; otherwise the error (no dongle: NoDongle).</summary>
        public int CheckKeyByEncstring()
        {
            string keyPath = null;
            return FindPort(0, ref keyPath);
        }
    }
}
