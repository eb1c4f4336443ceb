// Stand-in for Cls_IC4442, the wrapper of the contact IC card reader maker's DLL (SLE4442 memory
// cards), used by DcCard. No reader is attached: IC_InitComm finds none and answers a negative
// handle, and every call on a handle answers the reader library's error (negative).
namespace 洗衣收银软件普及版
{
    public class Cls_IC4442
    {
        /// <summary>The reader library's answer when no reader is reachable.</summary>
        private const short NoReader = -1;

        /// <summary>Opens the reader on the port (100: USB); a handle &gt; 0, or &lt; 0 if none.</summary>
        public static int IC_InitComm(int port)
        {
            return NoReader;
        }

        public static short IC_ExitComm(int icdev)
        {
            return NoReader;
        }

        public static short IC_Down(int icdev)
        {
            return NoReader;
        }

        public static short IC_InitType(int icdev, int cardType)
        {
            return NoReader;
        }

        public static short IC_DevBeep(int icdev, int time)
        {
            return NoReader;
        }

        /// <summary>0: a card is in; 1: no card; &lt; 0: reader error.</summary>
        public static short IC_Status(int icdev)
        {
            return NoReader;
        }

        public static short IC_CheckPass_4442hex(int icdev, string password)
        {
            return NoReader;
        }

        /// <summary>Reads length bytes from offset into data; 0 on success. data is left as it is.</summary>
        public static short IC_Read(int icdev, int offset, int length, byte[] data)
        {
            return NoReader;
        }

        public static short IC_Write(int icdev, int offset, int length, string data)
        {
            return NoReader;
        }
    }
}
