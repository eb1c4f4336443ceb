/*
 * Drives a contactless card reader through the native dcrf32 library to store and fetch laundry
 * membership values on sector-based cards. A caller opens the reader with InitIC, which keeps the
 * handle in _icdev. Each block read and write method then beeps, resets the RF field and selects a
 * card; for every block it loads a key, authenticates that block's sector and reads or writes one
 * 16-byte block. Card values pass through static properties shared by all instances: the read
 * methods fill them from blocks 1–16 and the write methods copy them back, so a caller sets the
 * properties before writing and reads them after reading. The two key-setup methods open and close
 * their own connection and leave _icdev at -1, so InitIC must run again after them; one of them
 * can take its sector keys from a key file that DES helpers decrypt when an app setting asks for
 * it.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace 洗衣收银软件普及版
{
    /// <summary>
    /// Instances carry only the reader handle (_icdev) and a card-present flag, while all member
    /// data lives in static fields. Values read through one instance are therefore visible through
    /// every other, and a write through any instance sends whatever any code last stored in the
    /// properties.
    /// </summary>
    public class DcCardfei
    {
        #region API Declares
        /// <summary>
        /// Backing store for vipName. Like the other static strings in this group it is null until
        /// a read method or a caller assigns it, and one copy is shared by every DcCardfei
        /// instance.
        /// </summary>
        private static String name;
        private static String card;
        private static String phone;
        /// <summary>
        /// Backing store for vipUseMoney, the value kept in block 10 of sector 2.
        /// </summary>
        private static String usemoney;
        /// <summary>
        /// Backing store for vipLeaveMoney, the value kept in block 9. It is the one balance value
        /// that writeCard2, XuCard and readCard2 also touch.
        /// </summary>
        private static String leavemoney;
        /// <summary>
        /// Backing store for vipLeaveZeng (block 14). The read methods replace a non-numeric block
        /// value with "0" before storing it here.
        /// </summary>
        private static String leavezeng;
        /// <summary>
        /// Backing store for vipNummber, the value kept in block 8.
        /// </summary>
        private static String nummber;
        /// <summary>
        /// Backing store for vipShop (block 1). The shop comparisons in the read and write methods
        /// use this value.
        /// </summary>
        private static String shop;
        private static String zhekou;
        private static String cardname;
        /// <summary>
        /// Backing store for vipKazhong, the value kept in block 16 of sector 4. readCard is the
        /// only method that reads it and writeCard the only one that writes it.
        /// </summary>
        private static String kazhong;
        /// <summary>
        /// Backing store for faka_luming (block 2). The property name and this field name differ,
        /// but both refer to the same value.
        /// </summary>
        private static String luming;
        public static TextBox TextBox;
       
       /*
        * 读写器端口连接与断开
        * icdev:读写器通讯标识符
        * comport：通讯口号0--1，USB:100
        * baud:波特率
        */
        [DllImport("dcrf32.dll")]
        public static extern int dc_init(Int16 port, int baud);

        /*
        * 断开连接
        * icdev:读写器通讯标识符
        * return 0成功 非0失败
        */
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_exit(int icdev);

        /*
       * 射频复位
       * icdev:读写器通讯标识符
       * sec:延时时间为sec*10ms
       */
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_reset(int icdev, uint sec);

        /*
        *
        * icdev:读写器通讯标识符
        * _Mode='A'，ALL模式
        * TagType 卡片类型
        */
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_request(int icdev, char _Mode, ref uint TagType);

        /*
         *
         * icdev:读写器通讯标识符
         * _Mode='A'，ALL模式
         * Snr  卡片序列号
         */
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_card(int icdev, char _Mode, ref ulong Snr);

        /*
        * icdev:读写器通讯标识符
        */
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_halt(int icdev);

        /*
        * icdev:读写器通讯标识符
        * _Bcnt:防冲突等级
        * IcCardNo:IC卡序列号
        */
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_anticoll(int icdev, System.Char _Bcnt, ref ulong IcCardNo);



        /*
        * icdev:读写器通讯标识符
        * _Msec:蜂鸣时间ms，实际值为Msec*8ms
        */
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_beep(int icdev, uint _Msec);


        /*
         * 
         * 验证密码
         * int  _Mode = 0或4 ：密A码认证 ;0或者4 是A 密码 
         * _SecNr = 指定需要认证的扇区号
         * 
         * 换算说明
         *      一个扇区由四个块组成，
         *      第一个扇区
         *          0     1     2     3
         *      第二个扇区：
         *          4     5     6     7
         *      第三个扇区
         *         8       9      10     11
         *      第四个扇区
         *          12     13     14     15 
         */

        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_authentication(int icdev, int _Mode, int _SecNr);

        /*
         * 修改验证密码及存取控制
         * icdev:读写器通讯标识符
         *  _SekNr 指定需要认证的扇区计数
         * _KeyA 指定需要认证的密钥，初始化为全FF，长度6个字节
         * _B0 -- _B3 存取控制
         * _Bk卡片校验密码
         * _KeyB标签的“假密钥”，防止密钥A丢失，出现读卡器无法读块，只有用密钥B才可修改密钥A。
         * 根据Mode模式的不同，可用密钥A或密钥B进行密码修改
        */
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_changeb3(int icdev, int _SecNr, [In, MarshalAs(UnmanagedType.LPArray, SizeConst = 6)]byte[] _KeyA, int _B0, int _B1, int _B2, int _B3, int _Bk, [In, MarshalAs(UnmanagedType.LPArray, SizeConst = 6)]byte[] _KeyB);




        /*
       * 把密钥装载到RC500，
       * icdev:读写器通讯标识符
       * mode:装载密钥方式 0-4 Mode为S50时，0和4比较常用；0是A口令，4是B口令
       * secnr:扇区号，为0时，装入密钥0
       * str:密钥，6字节
      */
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_load_key(int icdev, int mode, int secnr, [In, MarshalAs(UnmanagedType.LPArray, SizeConst = 6)] byte[] nkey);

        /// <summary>
        /// Variant of dc_load_key that takes the key as a string rather than a six-byte array. A
        /// plain string parameter with no CharSet is marshalled as a null-terminated ANSI buffer by
        /// default.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_load_key_hex(int icdev, int mode, int secnr, string nkey);

        /*
        * 写卡
        * icdev:读写器通讯标识符
        * adr:卡块号，每块16字节，
        * buff:数据指针
        */
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_write(int icdev, int adr, [In, MarshalAs(UnmanagedType.LPArray, SizeConst = 16)] byte[] sdata);

        /// <summary>
        /// String overload used by every write method in this class. The value is marshalled as a
        /// null-terminated ANSI buffer, so a name or an amount is stored as its characters in the
        /// system code page, not as a binary number.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_write(int icdev, int adr, [In, MarshalAs(UnmanagedType.LPStr)] string sdata);

        /// <summary>
        /// Hex form of the write. Only the key-setup methods use it, and they pass a 32-character
        /// string, twice the 16-byte block size.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_write_hex(int icdev, int adr, [In, MarshalAs(UnmanagedType.LPStr)] string sdata);

        /*
        * 读卡
        * icdev:读写器通讯标识符
        * adr:卡块号，每块16字节
        * buff:数据指针
        */
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_read(int icdev, int adr, [Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 16)] byte[] sdata);

        /// <summary>
        /// Overload used by every read method. The caller passes a StringBuilder with capacity 64
        /// as the output buffer, and ToString on it afterwards becomes the member value.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_read(int icdev, int adr, [MarshalAs(UnmanagedType.LPStr)] StringBuilder sdata);

        /// <summary>
        /// Uses the same buffer convention as the StringBuilder read above: the builder's capacity
        /// sets how large a buffer the library receives.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_read_hex(int icdev, int adr, [MarshalAs(UnmanagedType.LPStr)] StringBuilder sdata);

        /*
         * 16进制转为digit
         * oldValue:为读卡得到的数据指针
         * newValue:为模块最终得到的8位int型数据
         * len:长度为2，及为后两位
         */
        [DllImport("dcrf32.dll")]
        public static extern int a_hex(string oldValue, ref string newValue, Int16 len);

        /*
         * digit转为16进制
         * oldValue:为要写入数据的指针
         * newValue:返回的需要写入16进制数据
         * len:长度为6位
        */
        [DllImport("dcrf32.dll")]
        public static extern void hex_a(ref string oldValue, ref string newValue, int len);
        #endregion

        #region Variables
        //icdev值大于0时为成功。
        private int _icdev = -1;   // 通讯设备表示符  
        #endregion
        #region Constructors
        /// <summary>
        /// Set to true at the start of each key-setup call and cleared once a card answers with a
        /// nonzero serial. After ReadPwdWriteCardPwd or ReadPwdWriteCardPwd2 it therefore records
        /// whether a card was present.
        /// </summary>
        private Boolean no_card = true;
        /// <summary>
        /// Does no setup. The reader stays closed, with _icdev at -1, until InitIC or a key-setup
        /// method opens it.
        /// </summary>
        public DcCardfei() { }
      
        #endregion

        #region Methods

        DcCard dccard = new DcCard();
        #region IC卡操作

        /// <summary>
        /// Exposes the raw handle so a caller can inspect it or hand an opened reader to another
        /// instance. A value at or below zero makes the block read and write methods skip the card
        /// entirely.
        /// </summary>
        public int IcDev
        {
            get { return _icdev; }
            set { _icdev = value; }
        }
        /// <summary>
        /// Must run before the block read and write methods. It stores the handle returned for the
        /// USB port at 115200 baud, and those methods treat only a positive handle as open. Calling
        /// it again overwrites the stored handle without closing the earlier one.
        /// </summary>
        public void InitIC()
        {
            _icdev = DcCardfei.dc_init(100, 115200);
        }
        /// <summary>
        /// Closes the connection held in _icdev and discards any exception the native call throws,
        /// for example when the DLL cannot be loaded. _icdev is not reset, so IcDev still reports
        /// the old handle afterwards.
        /// </summary>
        public void ExitIC()
        {
            try
            {
                DcCardfei.dc_exit((Int16)_icdev);
            }
            catch (Exception)
            {
            
            }
        }
  
            /*
           * 读卡器通讯端口初始化
           * (100， 115200)根据厂家提供的初始化参数设置;
           * */


        /*
         *读卡的IC卡号
         * */
        public string ReadIc()
        {
            uint TagType1 = 4;
            ulong Snr = 0;
            char _Mode = '\0';
            // The status code is not checked; the result comes only from Snr.
            DcCardfei.dc_card((Int16)_icdev, _Mode, ref Snr);
            // Snr starts at 0, so if no card answers and the library leaves it untouched the
            // result is "0". A card returns its serial in decimal, e.g. 0x1A2B3C4D becomes
            // "439041101".
            return Snr.ToString();
        }
        //发出滴声
        public void Beep()
        {
            // Length 50 gives 50 × 8 = 400 ms by the scale on dc_beep's declaration. The card
            // methods use 10, or 80 ms.
            DcCardfei.dc_beep((Int16)_icdev, 50);
        }
        /**
        * 字符串转换为16进制字节数组
        * @param hexString
        * @return
        */
        public byte[] Hex2ByteArr(string src)
        {
            // Two hex digits make each byte, so an odd-length input drops its last character:
            // "0A1" gives one byte, 0x0A.
            int szLen = src.Length / 2;
            byte[] bData = new Byte[szLen];
            for (int i = 0; i < szLen; i++)
            {
                // Convert.ToByte with base 16 accepts upper and lower case. It throws
                // FormatException on a non-hex pair such as "G1".
                bData[i] = System.Convert.ToByte(src.Substring(i * 2, 2), 16);
            }
            return bData;
        }
        //判断字符串是否数字
        public static bool IsNumeric(string inString)
        {
            // Surrounding white space is ignored only for this test; the caller keeps its
            // untrimmed string.
            inString = inString.Trim();
            bool decimalFlag = false;//定义一个小数点开关，是为了防止多次打开
            bool legalData = false;//判断是否有合法数字
            // Accepted shape: an optional sign as the first character, digits, and at most one
            // decimal point anywhere. "-3.5" and ".5" pass; "3.5.1", "1-2" and "1e5" fail.
            for (int i = 0; i < inString.Length; i++)
            {
                // Char.IsNumber also accepts Unicode numerals beyond 0–9, such as full-width
                // digits. A string can therefore pass here and still fail double.Parse, which the
                // callers guard with a catch.
                if (Char.IsNumber(inString[i]))
                {
                    legalData = true;
                }
                else if (inString[i] == '.')
                {
                    //这里是个小数点
                    if (decimalFlag)
                        return false;
                    else
                        decimalFlag = true;
                }
                else if (i == 0)
                {
                    //如果这个符号在第一位
                    if (inString[i] != '+' && inString[i] != '-')
                        return false;
                }
                else
                    return false;

                // The check runs after the character is handled, so index 20 is the last index
                // that can pass. A trimmed string of 22 or more characters returns false even if
                // every character is a digit.
                if (i > 20)
                    return false;
            }
            // True only if at least one digit was seen, so "" and "." both return false.
            return legalData;
        }
        /*
         * 读卡函数，店名与本店一致时读出全部会员信息
         * */
        public void readCard()
        {
            // The eleven values below are blanked first. A call that stops early (no reader, no
            // card, a failed authentication or another shop's card) then leaves them empty instead
            // of showing the previous card's data.
            vipCardName = "";
            vipZhekou = "";
            vipShop = "";
            vipLeaveMoney = "";
            vipName = "";
            vipPhone = "";
            vipUseMoney = "";
            vipNummber = "";
            faka_luming = "";
            vipLeaveZeng = "";
            vipCard = "";

            // Marks the stored-value type for the rest of the application. It is set before any
            // hardware call, so it holds even when no card is read.
            chuzhi_kalei = "射频卡";
            // Cleared here and filled with the decimal serial only once a card answers, so an
            // empty value means no card was selected.
            m1kaxuliehao = "";

            int st = 0;
            // One six-byte key array serves every sector in this method. Each sector is loaded and
            // authenticated with it before its block is read.
            byte[] key_s70 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            // Only a positive handle from InitIC counts as open; otherwise nothing below runs and
            // the values stay blank.
            if (_icdev > 0)
            {
                // The beep also serves as a link check: 10 units is 80 ms, and a nonzero status
                // skips the whole read.
                st = dc_beep(_icdev, 10);
                if (st == 0)
                {
                    //读卡序列号
                    ulong snr = 0;
                    char _Mode = '\0';
                    uint TagType = 0;
                    // TagType is 0, so by the scale on dc_reset the RF reset waits 0 × 10 ms. A
                    // nonzero status stops the read.
                    st = dc_reset(_icdev, TagType);
                    if (st == 0)
                    {
                        // The status from dc_card is not tested. A serial still at 0 is what ends
                        // the read when no card answers.
                        st = dc_card(_icdev, _Mode, ref snr);
                        if (snr != 0)
                        {
                            // Stored as a decimal string, e.g. serial 0x12345678 is kept as
                            // "305419896".
                            m1kaxuliehao = snr.ToString();

                            // The reader must hold the sector's key before dc_authentication can
                            // open that sector. Sector 0 covers blocks 0–3, so blocks 1 and 2 both
                            // go through this pair of calls.
                            st = dc_load_key(_icdev, 0, 0, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 0);
                                if (st == 0)
                                {
                                    StringBuilder data11 = new StringBuilder(64);
                                    // Block 1 holds the shop value. It is read before anything
                                    // else because the remaining blocks are read only when it
                                    // matches.
                                    st = dc_read(_icdev, 1, data11);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipShop = data11.ToString();
                                        // Exact ordinal comparison with Frm_Main.dianming. Any
                                        // difference, even in case or spacing, sends control to
                                        // the else branch, which blanks the values.
                                        if (vipShop == Frm_Main.dianming)
                                        {
                                            // Each block repeats load-key and authenticate even
                                            // when the sector has not changed, so every read
                                            // stands alone. A failure on one block leaves only
                                            // that value blank, and the next block is still tried.
                                            st = dc_load_key(_icdev, 0, 0, key_s70);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 0);
                                                if (st == 0)
                                                {
                                                    StringBuilder data = new StringBuilder(64);
                                                    string res = string.Empty;
                                                    // Block 2, the second data block of sector 0,
                                                    // becomes faka_luming.
                                                    st = dc_read(_icdev, 2, data);   //读会员卡
                                                    if (st == 0)
                                                    {
                                                        faka_luming = data.ToString();
                                                    }
                                                    else
                                                    {
                                                        // res is always empty here, so a failed read leaves
                                                        // the value blank, the same as the reset at the top
                                                        // of the method.
                                                        faka_luming = res;
                                                    }
                                                }
                                            }
                                            // Sector 1 spans blocks 4–7. Reads of blocks 4, 5 and
                                            // 6 fill vipCard, vipName and vipPhone; block 7 is
                                            // left to the key-setup methods.
                                            st = dc_load_key(_icdev, 0, 1, key_s70);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 1);
                                                if (st == 0)
                                                {
                                                    StringBuilder data = new StringBuilder(64);
                                                    string res = string.Empty;
                                                    st = dc_read(_icdev, 4, data);   //读会员卡
                                                    if (st == 0)
                                                    {
                                                        vipCard = data.ToString();
                                                    }
                                                    else
                                                    {
                                                        vipCard = res;
                                                    }
                                                }                                          
                                            }
                                            st = dc_load_key(_icdev, 0, 1, key_s70);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 1);
                                                if (st == 0)
                                                {
                                                    StringBuilder data = new StringBuilder(64);
                                                    string res = string.Empty;
                                                    st = dc_read(_icdev, 5, data);   //读会员卡
                                                    if (st == 0)
                                                    {
                                                        vipName = data.ToString();
                                                    }
                                                    else
                                                    {
                                                        vipName = res;
                                                    }
                                                }                                           
                                            }
                                            st = dc_load_key(_icdev, 0, 1, key_s70);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 1);
                                                if (st == 0)
                                                {
                                                    StringBuilder data = new StringBuilder(64);
                                                    string res = string.Empty;
                                                    st = dc_read(_icdev, 6, data);   //读会员卡
                                                    if (st == 0)
                                                    {
                                                        vipPhone = data.ToString();
                                                    }
                                                    else
                                                    {
                                                        vipPhone = res;
                                                    }
                                                }                                           
                                            }
                                            // Sector 2 spans blocks 8–11. Reads of blocks 8, 9 and
                                            // 10 fill vipNummber, vipLeaveMoney and vipUseMoney;
                                            // block 11 is written only by the key-setup methods.
                                            st = dc_load_key(_icdev, 0, 2, key_s70);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 2);
                                                if (st == 0)
                                                {
                                                    StringBuilder data = new StringBuilder(64);
                                                    string res = string.Empty;
                                                    st = dc_read(_icdev, 8, data);   //读会员卡
                                                    if (st == 0)
                                                    {
                                                        vipNummber = data.ToString();
                                                    }
                                                    else
                                                    {
                                                        vipNummber = res;
                                                    }
                                                }
                                            }
                                            st = dc_load_key(_icdev, 0, 2, key_s70);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 2);
                                                if (st == 0)
                                                {                                    
                                                    StringBuilder data = new StringBuilder(64);
                                                    string res = string.Empty;
                                                    st = dc_read(_icdev, 9, data);   //读会员卡
                                                    if (st == 0)
                                                    {
                                                        vipLeaveMoney = data.ToString();
                                                    }
                                                    else
                                                    {
                                                        vipLeaveMoney = res;
                                                    }
                                                }
                                            }
                                            st = dc_load_key(_icdev, 0, 2, key_s70);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 2);
                                                if (st == 0)
                                                {
                                                    StringBuilder data = new StringBuilder(64);
                                                    string res = string.Empty;
                                                    st = dc_read(_icdev, 10, data);   //读会员卡
                                                    if (st == 0)
                                                    {
                                                        vipUseMoney = data.ToString();
                                                    }
                                                    else
                                                    {
                                                        vipUseMoney = res;
                                                    }
                                                }
                                            }
                                            // Sector 3 spans blocks 12–15. Reads of blocks 12, 13
                                            // and 14 fill vipZhekou, vipCardName and vipLeaveZeng.
                                            st = dc_load_key(_icdev, 0, 3, key_s70);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 3);
                                                if (st == 0)
                                                {
                                                    StringBuilder data = new StringBuilder(64);
                                                    string res = string.Empty;
                                                    st = dc_read(_icdev, 12, data);   //读会员卡
                                                    if (st == 0)
                                                    {
                                                        vipZhekou = data.ToString();
                                                    }
                                                    else
                                                    {
                                                        vipZhekou = res;
                                                    }
                                                }
                                            }

                                            st = dc_load_key(_icdev, 0, 3, key_s70);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 3);
                                                if (st == 0)
                                                {
                                                    StringBuilder data = new StringBuilder(64);
                                                    string res = string.Empty;
                                                    st = dc_read(_icdev, 13, data);   //读会员卡
                                                    if (st == 0)
                                                    {
                                                        vipCardName = data.ToString();
                                                    }
                                                    else
                                                    {
                                                        vipCardName = res;
                                                    }
                                                }
                                            }
                                            st = dc_load_key(_icdev, 0, 3, key_s70);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 3);
                                                if (st == 0)
                                                {
                                                    StringBuilder data = new StringBuilder(64);
                                                    string res = string.Empty;
                                                    st = dc_read(_icdev, 14, data);   //读会员卡
                                                    if (st == 0)
                                                    {
                                                        // vipLeaveZeng is the only value checked after
                                                        // reading. Anything IsNumeric rejects becomes "0",
                                                        // e.g. "12a" → "0", while "12.50" is kept exactly as
                                                        // read.
                                                        vipLeaveZeng = data.ToString();
                                                        try
                                                        {
                                                            if (IsNumeric(vipLeaveZeng))
                                                            {
                                                                // double.Parse acts as a second check, and the
                                                                // parsed number is not kept. A throw, for example on
                                                                // a full-width digit that IsNumeric accepted, lands
                                                                // in the catch, which also stores "0".
                                                                double shuzi = double.Parse(vipLeaveZeng);
                                                            }
                                                            else
                                                            {
                                                                vipLeaveZeng = "0";
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            vipLeaveZeng = "0";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        vipLeaveZeng = res;
                                                    }
                                                }
                                            }
                                            // Block 16 is the first block of sector 4 (4 × 4 =
                                            // 16), so the key is loaded and authenticated for
                                            // sector 4. The block fills vipKazhong.
                                            st = dc_load_key(_icdev, 0, 4, key_s70);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 4);
                                                if (st == 0)
                                                {
                                                    StringBuilder data = new StringBuilder(64);
                                                    string res = string.Empty;
                                                    st = dc_read(_icdev, 16, data);   //读会员卡
                                                    if (st == 0)
                                                    {
                                                        vipKazhong = data.ToString();
                                                    }
                                                    else
                                                    {
                                                        vipKazhong = res;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The card belongs to another shop. Most values are
                                            // still blank from the top; the effective change is
                                            // clearing vipShop, which was just filled from block
                                            // 1, so a caller sees an empty shop for a foreign
                                            // card.
                                            vipCardName = "";
                                            vipZhekou = "";
                                            vipShop = "";
                                            vipLeaveMoney = "";
                                            vipName = "";
                                            vipPhone = "";
                                            vipUseMoney = "";
                                            vipNummber = "";
                                            faka_luming = "";
                                            vipLeaveZeng = "";
                                            vipCard = "";
                                        }
                                    }
                                    else
                                    {
                                        // Block 1 could not be read. The values stay blank, as on
                                        // the mismatch path, and no other block is tried.
                                        vipCardName = "";
                                        vipZhekou = "";
                                        vipShop = "";
                                        vipLeaveMoney = "";
                                        vipName = "";
                                        vipPhone = "";
                                        vipUseMoney = "";
                                        vipNummber = "";
                                        faka_luming = "";
                                        vipLeaveZeng = "";
                                        vipCard = "";
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /*
         * 读卡函数，读出店名、卡号、余额、折扣和姓名
         * */
        public void readCard2()
        {              
            // Only five values are blanked here. vipName, vipPhone and the others keep whatever an
            // earlier call stored until the reads below replace them.
            vipZhekou = "";
            vipShop = "";
            vipLeaveMoney = "";          
            faka_luming = "";          
            vipCard = "";

            // Sets the same value type and serial reset as readCard, so callers can tell from
            // m1kaxuliehao whether a card was selected.
            chuzhi_kalei = "射频卡";
            m1kaxuliehao = "";

            int st = 0;
            byte[] key_s70 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            if (_icdev > 0)
            {
                st = dc_beep(_icdev, 10);
                if (st == 0)
                {
                    //读卡序列号
                    ulong snr = 0;
                    char _Mode = '\0';
                    uint TagType = 0;
                    st = dc_reset(_icdev, TagType);
                    if (st == 0)
                    {
                        st = dc_card(_icdev, _Mode, ref snr);
                        if (snr != 0)
                        {
                            m1kaxuliehao = snr.ToString();

                            // This method has no shop check: block 1 is read into vipShop, and the
                            // remaining blocks are read whatever it holds.
                            st = dc_load_key(_icdev, 0, 0, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 0);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    st = dc_read(_icdev, 1, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipShop = data.ToString();
                                    }
                                    else
                                    {
                                        vipShop = "";
                                    }
                                }
                            }
                            // Block 2 is read under its own load-key and authenticate, so it is
                            // still attempted when block 1 failed.
                            st = dc_load_key(_icdev, 0, 0, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 0);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 2, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        faka_luming = data.ToString();
                                    }
                                    else
                                    {
                                        faka_luming = res;
                                    }
                                }
                            }
                            // Reads follow the order 1, 2, 4, 9, 12, 5. Each block reloads and
                            // authenticates its sector, so the return to sector 1 for block 5 at
                            // the end works the same as the first visit.
                            st = dc_load_key(_icdev, 0, 1, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 4, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipCard = data.ToString();
                                    }
                                    else
                                    {
                                        vipCard = res;
                                    }
                                }
                            }
                            // Only block 9 of sector 2 is read here, filling vipLeaveMoney; blocks
                            // 8 and 10 are not touched by this method.
                            st = dc_load_key(_icdev, 0, 2, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 2);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 9, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipLeaveMoney = data.ToString();
                                    }
                                    else
                                    {
                                        vipLeaveMoney = res;
                                    }
                                }
                            }            
                            // Only block 12 of sector 3 is read, filling vipZhekou. The card name
                            // and bonus blocks 13 and 14 are skipped.
                            st = dc_load_key(_icdev, 0, 3, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 3);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 12, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipZhekou = data.ToString();
                                    }
                                    else
                                    {
                                        vipZhekou = res;
                                    }
                                }
                            }
                            // Back to sector 1 for block 5, which fills vipName. If this step
                            // fails, vipName keeps the value from an earlier call, because it was
                            // not blanked above.
                            st = dc_load_key(_icdev, 0, 1, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 5, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipName = data.ToString();
                                    }
                                    else
                                    {
                                        vipName = res;
                                    }
                                }
                            }           
                        }
                    }
                }        
            }  
        }
        /*
         * 结账读卡，店名与发卡路名不符时提示错误
         * */
        public void readCardJiezhang()
        {
            // Uses the same blanking as readCard, but chuzhi_kalei and m1kaxuliehao are left as
            // they were, because this method sets neither.
            vipCardName = "";
            vipZhekou = "";
            vipShop = "";
            vipLeaveMoney = "";
            vipName = "";
            vipPhone = "";
            vipUseMoney = "";
            vipNummber = "";
            faka_luming = "";
            vipLeaveZeng = "";
            vipCard = "";

            byte[] key_s70 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            int st = 0;
            if (_icdev > 0)
            {
                st = dc_beep(_icdev, 10);
                if (st == 0)
                {
                    //读卡序列号
                    ulong snr = 0;
                    char _Mode = '\0';
                    uint TagType = 0;
                    st = dc_reset(_icdev, TagType);
                    if (st == 0)
                    {
                        st = dc_card(_icdev, _Mode, ref snr);
                        // A card is present only when the serial changed from 0. No serial is
                        // stored by this method.
                        if (snr != 0)
                        {
                            st = dc_load_key(_icdev, 0, 0, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 0);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 1, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipShop = data.ToString();
                                        // Block 1 is compared with DcCard.faka_luming, not with
                                        // the Frm_Main.dianming value that readCard uses. On a
                                        // mismatch the user sees a message, and every value except
                                        // vipShop stays blank.
                                        if (vipShop != DcCard.faka_luming)
                                        {
                                            MessageBox.Show("写路名错误！");
                                            return ;
                                        }

                                    }
                                    else
                                    {
                                        // If block 1 cannot be read there is no comparison, and
                                        // the method goes on to read the other blocks. Only a
                                        // successful read that differs stops it.
                                        vipShop = res;
                                    }
                                }
                            }
                            // Blocks 2 to 14 follow the readCard layout: block 2 → faka_luming;
                            // sector 1 → 4, 5, 6; sector 2 → 8, 9, 10; sector 3 → 12, 13, 14.
                            // Block 16 is not read here, so vipKazhong is left unchanged.
                            st = dc_load_key(_icdev, 0, 0, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 0);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 2, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        faka_luming = data.ToString();
                                    }
                                    else
                                    {
                                        faka_luming = res;
                                    }
                                }
                            }
                            st = dc_load_key(_icdev, 0, 1, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 4, data);//读
                                    if (st == 0)
                                    {
                                        vipCard = data.ToString();
                                    }
                                    else
                                    {
                                        vipCard = res;
                                    }
                                }
                            }



                            st = dc_load_key(_icdev, 0, 1, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 5, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipName = data.ToString();
                                    }
                                    else
                                    {
                                        vipName = res;
                                    }
                                }
                            }

                            st = dc_load_key(_icdev, 0, 1, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 6, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipPhone = data.ToString();
                                    }
                                    else
                                    {
                                        vipPhone = res;
                                    }
                                }
                            }


                            st = dc_load_key(_icdev, 0, 2, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 2);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 8, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipNummber = data.ToString();
                                    }
                                    else
                                    {
                                        vipNummber = res;
                                    }
                                }
                            }



                            st = dc_load_key(_icdev, 0, 2, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 2);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 9, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipLeaveMoney = data.ToString();
                                    }
                                    else
                                    {
                                        vipLeaveMoney = res;
                                    }
                                }
                            }



                            st = dc_load_key(_icdev, 0, 2, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 2);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 10, data);   //读累计金额
                                    if (st == 0)
                                    {
                                        vipUseMoney = data.ToString();
                                    }
                                    else
                                    {
                                        vipUseMoney = res;
                                    }
                                }
                            }



                            st = dc_load_key(_icdev, 0, 3, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 3);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 12, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipZhekou = data.ToString();
                                    }
                                    else
                                    {
                                        vipZhekou = res;
                                    }
                                }
                            }


                            st = dc_load_key(_icdev, 0, 3, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 3);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 13, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipCardName = data.ToString();
                                    }
                                    else
                                    {
                                        vipCardName = res;
                                    }
                                }
                            }
                            st = dc_load_key(_icdev, 0, 3, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 3);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 14, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        // Applies the same normalisation as in readCard: a bonus
                                        // value that is not a plain signed decimal of at most 21
                                        // characters is stored as "0".
                                        vipLeaveZeng = data.ToString();
                                        try
                                        {
                                            if (IsNumeric(vipLeaveZeng))
                                            {
                                                double shuzi = double.Parse(vipLeaveZeng);
                                            }
                                            else
                                            {
                                                vipLeaveZeng = "0";
                                            }
                                        }
                                        catch
                                        {
                                            vipLeaveZeng = "0";
                                        }
                                    }
                                    else
                                    {
                                        vipLeaveZeng = res;
                                    }
                                }
                            }
                        }
                    }              
                }   
            }
        }
        /*
         * 结账读卡，店名与本店不符时不再读取
         * */
        public void readCardJiezhang1()
        {
            // Works like readCardJiezhang except for the block 1 check, which compares with
            // Frm_Main.dianming and returns without a message on a mismatch.
            vipCardName = "";
            vipZhekou = "";
            vipShop = "";
            vipLeaveMoney = "";
            vipName = "";
            vipPhone = "";
            vipUseMoney = "";
            vipNummber = "";
            faka_luming = "";
            vipLeaveZeng = "";
            vipCard = "";

            byte[] key_s70 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            int st = 0;
            if (_icdev > 0)
            {
                st = dc_beep(_icdev, 10);
                if (st == 0)
                {
                    //读卡序列号
                    ulong snr = 0;
                    char _Mode = '\0';
                    uint TagType = 0;
                    st = dc_reset(_icdev, TagType);
                    if (st == 0)
                    {
                        st = dc_card(_icdev, _Mode, ref snr);
                        if (snr != 0)
                        {
                            st = dc_load_key(_icdev, 0, 0, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 0);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 1, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipShop = data.ToString();
                                        // Silent return. A caller can recognise a foreign card
                                        // only by finding vipShop set while vipCard, vipName and
                                        // the other values are still empty.
                                        if (vipShop != Frm_Main.dianming)
                                        {
                                            return;
                                        }

                                    }
                                    else
                                    {
                                        // A failed read of block 1 stores an empty shop and does
                                        // not stop the method, so the other blocks are still read,
                                        // as in readCardJiezhang.
                                        vipShop = res;
                                    }
                                }
                            }
                            // From here the reads match readCardJiezhang block for block: 2, 4, 5,
                            // 6, 8, 9, 10, 12, 13 and 14.
                            st = dc_load_key(_icdev, 0, 0, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 0);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 2, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        faka_luming = data.ToString();
                                    }
                                    else
                                    {
                                        faka_luming = res;
                                    }
                                }
                            }
                            st = dc_load_key(_icdev, 0, 1, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 4, data);//读
                                    if (st == 0)
                                    {
                                        vipCard = data.ToString();
                                    }
                                    else
                                    {
                                        vipCard = res;
                                    }
                                }
                            }



                            st = dc_load_key(_icdev, 0, 1, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 5, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipName = data.ToString();
                                    }
                                    else
                                    {
                                        vipName = res;
                                    }
                                }
                            }

                            st = dc_load_key(_icdev, 0, 1, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 1);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 6, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipPhone = data.ToString();
                                    }
                                    else
                                    {
                                        vipPhone = res;
                                    }
                                }
                            }

                            st = dc_load_key(_icdev, 0, 2, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 2);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 8, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipNummber = data.ToString();
                                    }
                                    else
                                    {
                                        vipNummber = res;
                                    }
                                }
                            }


                            st = dc_load_key(_icdev, 0, 2, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 2);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 9, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipLeaveMoney = data.ToString();
                                    }
                                    else
                                    {
                                        vipLeaveMoney = res;
                                    }
                                }
                            }


                            st = dc_load_key(_icdev, 0, 2, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 2);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 10, data);   //读累计金额
                                    if (st == 0)
                                    {
                                        vipUseMoney = data.ToString();
                                    }
                                    else
                                    {
                                        vipUseMoney = res;
                                    }
                                }
                            }

                            st = dc_load_key(_icdev, 0, 3, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 3);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 12, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipZhekou = data.ToString();
                                    }
                                    else
                                    {
                                        vipZhekou = res;
                                    }
                                }
                            }


                            st = dc_load_key(_icdev, 0, 3, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 3);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 13, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipCardName = data.ToString();
                                    }
                                    else
                                    {
                                        vipCardName = res;
                                    }
                                }
                            }
                            st = dc_load_key(_icdev, 0, 3, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 3);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 14, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipLeaveZeng = data.ToString();
                                        try
                                        {
                                            if (IsNumeric(vipLeaveZeng))
                                            {
                                                double shuzi = double.Parse(vipLeaveZeng);
                                            }
                                            else
                                            {
                                                vipLeaveZeng = "0";
                                            }
                                        }
                                        catch
                                        {
                                            vipLeaveZeng = "0";
                                        }
                                    }
                                    else
                                    {
                                        vipLeaveZeng = res;
                                    }
                                }
                            }
                        }
                    }                   
                }
            }
        }
        /// <summary>
        /// Writes the static values back to blocks 2–16 of a card whose block 1 matches this shop.
        /// It returns false as soon as a step fails.
        /// </summary>
        public bool writeCard()
        {
            // One key array is loaded for every sector written below, the same pattern the read
            // methods use.
            byte[] key_s50 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            int st = 0;
            if (_icdev > 0)
            {
                // A failed beep leaves st nonzero, and the final return then reports false.
                st = dc_beep(_icdev, 10);
                if (st == 0)
                {
                    //读卡序列号
                    ulong snr = 0;
                    char _Mode = '\0';
                    uint TagType = 0;
                    st = dc_reset(_icdev, TagType);
                    if (st == 0)
                    {
                        st = dc_card(_icdev, _Mode, ref snr);
                        // With no card the method returns before any key is loaded, so the test
                        // that follows is always true.
                        if (snr == 0)
                            return false;
                        // Block 1 is read first so that a card from another shop is left
                        // unchanged. Block 1 itself is not written by this method.
                        if (snr != 0)
                        {
                            //先读出卡的Shop
                            st = dc_load_key(_icdev, 0, 0, key_s50);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 0);
                                if (st == 0)
                                {
                                    StringBuilder data = new StringBuilder(64);
                                    string res = string.Empty;
                                    st = dc_read(_icdev, 1, data);   //读会员卡
                                    if (st == 0)
                                    {
                                        vipShop = data.ToString();
                                        // Uses the same exact comparison as readCard. Only a card
                                        // whose block 1 equals Frm_Main.dianming gets any write.
                                        if (vipShop == Frm_Main.dianming)
                                        {
                                            // Blocks are written in the order 2, 4, 5, 6, 8, 9,
                                            // 10, 12, 13, 14, 16. A failure stops the sequence
                                            // without undoing earlier blocks, so a card can hold
                                            // new values in the first blocks and old ones after.
                                            st = dc_load_key(_icdev, 0, 0, key_s50);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 0);
                                                if (st == 0)
                                                {
                                                    // faka_luming goes to block 2. A write error shows a
                                                    // message and returns at once.
                                                    st = dc_write(_icdev, 2, faka_luming);
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("发卡店名出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            // Handles a failed load-key or authentication, which
                                            // skip the write without a message. st still holds
                                            // that nonzero status, so the method returns false
                                            // before touching the next block.
                                            if (st != 0) return false;
                                            st = dc_load_key(_icdev, 0, 1, key_s50);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 1);
                                                if (st == 0)
                                                {
                                                    st = dc_write(_icdev, 4, vipCard);
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("卡号出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            // Placed after each block: if the card number's sector
                                            // failed to load or authenticate, vipName and the
                                            // blocks after it are not written.
                                            if (st != 0) return false;

                                            st = dc_load_key(_icdev, 0, 1, key_s50);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 1);
                                                if (st == 0)
                                                {
                                                    st = dc_write(_icdev, 5, vipName);               
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("姓名出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            if (st != 0) return false;

                                            st = dc_load_key(_icdev, 0, 1, key_s50);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 1);
                                                if (st == 0)
                                                {
                                                    st = dc_write(_icdev, 6, vipPhone);
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("电话！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            if (st != 0) return false;

                                            st = dc_load_key(_icdev, 0, 2, key_s50);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 2);
                                                if (st == 0)
                                                {
                                                    // Block 8 opens sector 2, so a key load and
                                                    // authentication for sector 2 come first. The
                                                    // sector-1 authentication does not carry over.
                                                    st = dc_write(_icdev, 8, vipNummber);            
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("次数出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            if (st != 0) return false;
                                            st = dc_load_key(_icdev, 0, 2, key_s50);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 2);
                                                if (st == 0)
                                                {
                                                    // The balance goes to block 9, the same block
                                                    // readCard2 and readCardJiezhang read into
                                                    // vipLeaveMoney.
                                                    st = dc_write(_icdev, 9, vipLeaveMoney); 
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("剩余金额出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            if (st != 0) return false;
                                            st = dc_load_key(_icdev, 0, 2, key_s50);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 2);
                                                if (st == 0)
                                                {
                                                    // Block 10 receives vipUseMoney; the read methods
                                                    // load the same block back into that property.
                                                    st = dc_write(_icdev, 10, vipUseMoney);
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("消费金额出错！");
                                                        return false;
                                                    }

                                                }

                                            }
                                            if (st != 0) return false;
                                            st = dc_load_key(_icdev, 0, 3, key_s50);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 3);
                                                if (st == 0)
                                                {
                                                    st = dc_write(_icdev, 12, vipZhekou);
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("折扣出错！");

                                                        return false;
                                                    }
                                                }
                                            }
                                            if (st != 0) return false;
                                            st = dc_load_key(_icdev, 0, 3, key_s50);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 3);
                                                if (st == 0)
                                                {
                                                    st = dc_write(_icdev, 13, vipCardName);
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("卡名出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            if (st != 0) return false;
                                            st = dc_load_key(_icdev, 0, 3, key_s50);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 3);
                                                if (st == 0)
                                                {
                                                    // vipLeaveZeng is written as it stands in the
                                                    // property. The numeric check applies only when
                                                    // reading, so a caller must supply a numeric string
                                                    // here to get the same value back.
                                                    st = dc_write(_icdev, 14, vipLeaveZeng);
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("赠款金额出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            if (st != 0) return false;
                                            st = dc_load_key(_icdev, 0, 4, key_s50);
                                            if (st == 0)
                                            {
                                                st = dc_authentication(_icdev, 0, 4);
                                                if (st == 0)
                                                {
                                                    // Block 16 in sector 4 is the last write. If its
                                                    // load-key or authentication fails there is no early
                                                    // return, but st stays nonzero and the final return
                                                    // gives false.
                                                    st = dc_write(_icdev, 16, vipKazhong);                                        
                                                    if (st != 0)
                                                    {
                                                        MessageBox.Show("卡种出错！");

                                                        return false;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Foreign card: vipShop is cleared and false is
                                            // returned before any write, so nothing on the card
                                            // changes.
                                            vipShop = "";
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // st holds the status of the last hardware call made. A failed beep, reset or block 1
            // read therefore also ends here with false.
            return st == 0;
        }
        /// <summary>
        /// Writes only vipCard (block 4), vipLeaveMoney (block 9) and vipZhekou (block 12), with no
        /// shop check before writing.
        /// </summary>
        public bool writeCard2()
        {
            byte[] key_s50 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            int st = 0;
            if (_icdev > 0)
            {
                st = dc_beep(_icdev, 10);
                if (st == 0)
                {
                    //读卡序列号
                    ulong snr = 0;
                    char _Mode = '\0';
                    uint TagType = 0;
                    st = dc_reset(_icdev, TagType);
                    if (st == 0)
                    {
                        st = dc_card(_icdev, _Mode, ref snr);
                        if (snr == 0)
                            return false;
                        if (snr != 0)
                        {
                            // A failed load-key or authentication skips that block silently and
                            // moves on. Only a failing dc_write shows a message and returns false.
                            st = dc_load_key(_icdev, 0, 1, key_s50);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 1);
                                if (st == 0)
                                {
                                    st = dc_write(_icdev, 4, vipCard);
                                    if (st != 0)
                                    {
                                        MessageBox.Show("卡号出错！");
                                        return false;
                                    }
                                }
                            }
                            st = dc_load_key(_icdev, 0, 2, key_s50);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 2);
                                if (st == 0)
                                {
                                    st = dc_write(_icdev, 9, vipLeaveMoney);
                                    if (st != 0)
                                    {
                                        MessageBox.Show("剩余金额出错！");                                            
                                        return false;
                                    }
                                }
                            }
                            st = dc_load_key(_icdev, 0, 3, key_s50);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 3);
                                if (st == 0)
                                {
                                    st = dc_write(_icdev, 12, vipZhekou);
                                    if (st != 0)
                                    {
                                        MessageBox.Show("折扣出错！");
                                        return false;
                                    }
                                }
                            }                          
                        }
                    }
                }
            }
            // True means no dc_write returned an error. A block skipped because its sector did not
            // authenticate does not change the result.
            return true;
        }
        /*
        * 改卡店名露名
        * */
        public bool WriteCard_DianName_LuMing(string dianming, string luming)
        {
            // Writes the given shop name to block 1 and luming to block 2, then the static vipName
            // to block 5. The two parameters are not copied into vipShop or faka_luming.
            int st = 0;
            byte[] key_s50 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            if (_icdev > 0)
            {
                st = dc_beep(_icdev, 10);
                if (st == 0)
                {
                    //读卡序列号
                    ulong snr = 0;
                    char _Mode = '\0';
                    uint TagType = 0;
                    st = dc_reset(_icdev, TagType);
                    if (st == 0)
                    {
                        st = dc_card(_icdev, _Mode, ref snr);
                        if (snr == 0)
                            return false;
                        if (snr != 0)
                        {
                            // Block 1 is overwritten without first reading or comparing it, so
                            // this method can move a card from one shop to another.
                            st = dc_load_key(_icdev, 0, 0, key_s50);
                            if (st == 0)
                            {
                                // ks is the sector number passed to authentication. koo = ks × 4 +
                                // 1 gives that sector's first data block: 0 × 4 + 1 = 1, the block
                                // the write targets.
                                int ks = 0;
                                st = dc_authentication(_icdev, 0, ks);
                                if (st == 0)
                                {
                                    int koo = 1;
                                    string sss2 = dianming;
                                    koo = (ks * 4) + 1;
                                    // The dianming parameter is written as an ANSI string into
                                    // block 1. A write error shows a message and returns false
                                    // before block 2 is attempted.
                                    st = dc_write(_icdev, 1, sss2);               
                                    if (st != 0)
                                    {
                                        MessageBox.Show("店名出错！");
                                        return false;
                                    }
                                }
                            }
                            st = dc_load_key(_icdev, 0, 0, key_s50);
                            if (st == 0)
                            {

                                st = dc_authentication(_icdev, 0, 0);
                                if (st == 0)
                                {
                                    st = dc_write(_icdev, 2, luming);               
                                    if (st != 0)
                                    {
                                        MessageBox.Show("发卡店名出错！");
                                        return false;
                                    }
                                }
                            }
                            st = dc_load_key(_icdev, 0, 1, key_s50);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 1);
                                if (st == 0)
                                {
                                    // Block 5 gets the static vipName, the same block readCard
                                    // loads into vipName. A caller must set vipName before
                                    // calling, or whatever value it holds is written.
                                    st = dc_write(_icdev, 5, vipName);               
                                    if (st != 0)
                                    {
                                        MessageBox.Show("发卡时间出错！");                                   
                                        return false;
                                    }
                                }
                            }

                        }
                    }                    
                }               
            }          
            // As in writeCard2, a sector that fails to load or authenticate is skipped, and the
            // method still returns true.
            return true;
        }






      
        /// <summary>
        /// Opens its own reader connection and rewrites the fourth block of sectors 1, 2 and 3
        /// (blocks 7, 11 and 15) with one fixed 16-byte value, then closes the connection. Any
        /// handle stored by InitIC is replaced.
        /// </summary>
        public bool ReadPwdWriteCardPwd()
        {
            // Reset on each call so a stale false from an earlier card does not survive a call
            // that finds no card.
            no_card = true;
            
            int st = 0;
            // Overwrites _icdev without closing a handle InitIC may have opened. When this method
            // ends, _icdev is -1, or the value dc_init returned if that was not positive.
            _icdev = dc_init(100, 115200);
            if (_icdev > 0)
            {
                st = dc_beep(_icdev, 10);
                // A failed beep closes the fresh connection and returns false.
                if (st != 0)
                {
                    dc_exit(_icdev);
                    _icdev = -1;
                    return false;
                }
                if (st == 0)
                {
                    //读卡序列号
                    ulong snr = 0;
                    char _Mode = '\0';
                    uint TagType = 0;
                    // Reset, select and a nonzero serial must all succeed. && short-circuits, so
                    // dc_card runs only after a successful reset, and the serial is tested only
                    // after dc_card reports success.
                    if (dc_reset(_icdev, TagType) == 0 && dc_card(_icdev, _Mode, ref snr) == 0 && snr != 0)
                    {
                        no_card = false;

                        byte[] key_s70 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

                        // Sectors are visited in the order 1, 2, 3, and each target block is 4 ×
                        // sector + 3, e.g. sector 2 → 11.
                        st = dc_load_key(_icdev, 0, 1, key_s70);
                        if (st == 0)
                        {
                            st = dc_authentication(_icdev, 0, 1);
                            if (st == 0)
                            {
                                // The same constant goes to all three blocks. A failed write
                                // closes the reader and returns false, and sectors already
                                // rewritten stay rewritten.
                                st = dc_write_hex(_icdev, 7, "000000000000FF078069000000000000");
                                if (st != 0)
                                {
                                    MessageBox.Show("密码写入错误！");
                                    dc_exit(_icdev);
                                    _icdev = -1;
                                    return false;
                                }
                            }
                        }
                        st = dc_load_key(_icdev, 0, 2, key_s70);
                        if (st == 0)
                        {
                            st = dc_authentication(_icdev, 0, 2);
                            if (st == 0)
                            {
                                st = dc_write_hex(_icdev, 11, "000000000000FF078069000000000000");
                                if (st != 0)
                                {
                                    MessageBox.Show("密码写入错误！");
                                    dc_exit(_icdev);
                                    _icdev = -1;
                                    return false;
                                }
                            }
                        }
                        st = dc_load_key(_icdev, 0, 3, key_s70);
                        if (st == 0)
                        {
                            st = dc_authentication(_icdev, 0, 3);
                            if (st == 0)
                            {
                                st = dc_write_hex(_icdev, 15, "000000000000FF078069000000000000");
                                if (st != 0)
                                {
                                    MessageBox.Show("密码写入错误！");
                                    dc_exit(_icdev);
                                    _icdev = -1;
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        dc_exit(_icdev);
                        _icdev = -1;
                        return false;
                    }
                }
                // Also reached when load-key or authentication failed for every sector. True
                // therefore means a card was present and no write reported an error, not that each
                // block was written.
                dc_exit(_icdev);
                _icdev = -1;
                return true;
            }
            // dc_init did not return a positive handle, so nothing is closed and _icdev keeps that
            // value.
            return false;
        }
        /// <summary>
        /// Returns the lines of key.config, decrypted line by line when the md5 app setting is "1",
        /// or null when the file is absent. ReadPwdWriteCardPwd2 takes its five sector keys from
        /// the first five lines.
        /// </summary>
        private String[] GetJieMiContent()
        {
            // A relative name, so the file is looked up in the process's current working
            // directory.
            if (File.Exists("key.config"))
            {
                // Encoding.Default is the system ANSI code page on .NET Framework, the same
                // encoding Encrypt and Decrypt use for text.
                String[] lines = File.ReadAllLines("key.config", System.Text.Encoding.Default);
                byte[] unknown = null;
                string ismd5 = System.Configuration.ConfigurationManager.AppSettings["md5"];
                // Only the exact string "1" turns on decryption. A missing setting or any other
                // value returns the lines as read, without trimming.
                if (ismd5 != null && ismd5 == "1")
                {
                    String[] jieduanlines = new String[lines.Length];
                    for (int i = 0; i < lines.Length; i++)
                    {
                        // Each line is trimmed before decryption so stray spaces do not break the
                        // hex pairs Decrypt parses. A line that is not valid ciphertext throws,
                        // and the exception leaves this method.
                        jieduanlines[i] = Decrypt(lines[i].Trim(), "CHANGEME");
                    }
                    return jieduanlines;
                }              
                return lines;
            }
            else return null;           
        }
        //把hex数组组合为字节数据
        private byte[] GetByString(String data)
        {
            // Uses the same hex-pair parsing as Hex2ByteArr: "A0B1C2D3E4F5" yields six bytes, the
            // key length dc_load_key is declared with. An odd trailing character is ignored, and a
            // non-hex pair throws FormatException.
            String sbtxt = data;
            Byte[] bt = new Byte[sbtxt.Length / 2];
            for (int i = 0; i < bt.Length; i++)
            {
                String s1 = sbtxt.Substring(i * 2, 2).ToString();
                // Parsing through Int32 and then ToByte gives the same value as parsing straight
                // to a byte, since two hex digits never exceed 255.
                Int32 iNum = System.Convert.ToInt32(s1, 16);
                bt[i] = System.Convert.ToByte(iNum);
            }
           
            return bt;
        }
        /// <summary>
        /// DES-encrypts text and returns it as uppercase hex. The plaintext bytes come from
        /// Encoding.Default, and the ASCII bytes of sKey serve as both key and IV.
        /// </summary>
        public string Encrypt(string pToEncrypt, string sKey)
        {
            // A new provider is built on every call, so calls do not share cipher state.
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] inputByteArray = System.Text.Encoding.Default.GetBytes(pToEncrypt);
            // DES takes an 8-byte key, so sKey must be exactly eight ASCII characters; any other
            // length makes the Key setter throw.
            des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // The provider's default mode is CBC with PKCS7 padding, so the output is always a
            // whole number of 8-byte blocks. A 5-byte input becomes 8 bytes (16 hex characters),
            // and an 8-byte input becomes 16 bytes.
            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock writes the padded last block into ms; without it, ms.ToArray would
            // be missing that block.
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            foreach (byte b in ms.ToArray())
            {
                // Two uppercase hex digits per byte, e.g. 0x0F → "0F", the format Decrypt parses
                // back.
                ret.AppendFormat("{0:X2}", b);
            }
            ret.ToString();
            return ret.ToString();
            
        }
        /// <summary>
        /// Reverses Encrypt: hex pairs become bytes, DES with sKey as key and IV decrypts them, and
        /// Encoding.Default turns the result back into text.
        /// </summary>
        public string Decrypt(string pToDecrypt, string sKey)
        {
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();

            // The array holds length / 2 bytes, so a trailing odd character is ignored; a non-hex
            // pair throws FormatException.
            byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
            for (int x = 0; x < pToDecrypt.Length / 2; x++)
            {
                int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                inputByteArray[x] = (byte)i;
            }

            // sKey must match the one used by Encrypt, and it must be eight ASCII characters for
            // the same reason.
            des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Padding is checked here. Ciphertext whose length is not a multiple of 8 bytes, or a
            // wrong key that leaves bad padding, raises a CryptographicException.
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            // Uses the same code page as Encrypt, so text survives a round trip only on machines
            // with the same default encoding.
            return System.Text.Encoding.Default.GetString(ms.ToArray());
        }
        /// <summary>
        /// Works like ReadPwdWriteCardPwd, but visits sectors 0–4, authenticates each with its own
        /// key, and writes the same fixed value to blocks 3, 7, 11, 15 and 19.
        /// </summary>
        public bool ReadPwdWriteCardPwd2()
        {
            no_card = true;
            // The key file is read before the reader is opened. An exception from the file or from
            // Decrypt leaves this method before dc_init runs.
            String[] panduan = GetJieMiContent();
            int st = 0;
           
            _icdev = dc_init(100, 115200);
            if (_icdev > 0)
            {
                st = dc_beep(_icdev, 10);
                if (st != 0)
                {
                    dc_exit(_icdev);
                    _icdev = -1;
                    return false;
                }
                if (st == 0)
                {
                    //读卡序列号
                    ulong snr = 0;
                    char _Mode = '\0';
                    uint TagType = 0;
                    if (dc_reset(_icdev, TagType) == 0 && dc_card(_icdev, _Mode, ref snr) == 0 && snr != 0)
                    {
                        no_card = false;

                        // Fallback key for each sector when no key file exists. The whole arrays
                        // are replaced when the file is present.
                        byte[] key_s70_0 = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                        byte[] key_s70_1 = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                        byte[] key_s70_2 = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                        byte[] key_s70_3 = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                        byte[] key_s70z = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                        //配置文件中有密钥时使用配置的密钥
                        if (panduan != null)
                        {
                            // key.config needs at least five lines here, one per sector 0–4 in
                            // order. Each line gives length / 2 bytes through GetByString, so 12
                            // hex characters make one six-byte key, and fewer lines throw
                            // IndexOutOfRangeException.
                            key_s70_0 = GetByString(panduan[0]);
                            key_s70_1 = GetByString(panduan[1]);
                            key_s70_2 = GetByString(panduan[2]);
                            key_s70_3 = GetByString(panduan[3]);
                            key_s70z = GetByString(panduan[4]);
                        }
                        // Sector 0 is included here, so block 3 is written, unlike
                        // ReadPwdWriteCardPwd, which starts at sector 1.
                        st = dc_load_key(_icdev, 0, 0, key_s70_0);
                        if (st == 0)
                        {
                            st = dc_authentication(_icdev, 0, 0);
                            if (st == 0)
                            {
                                // A failed write closes the connection and returns false without a
                                // message, unlike ReadPwdWriteCardPwd, which shows one.
                                st = dc_write_hex(_icdev, 3, "000000000000FF078069000000000000");
                                if (st != 0)
                                {
                                    dc_exit(_icdev);
                                    _icdev = -1;
                                    return false;
                                }
                            }
                        }
                        st = dc_load_key(_icdev, 0, 1, key_s70_1);
                        if (st == 0)
                        {
                            st = dc_authentication(_icdev, 0, 1);
                            if (st == 0)
                            {
                                st = dc_write_hex(_icdev, 7, "000000000000FF078069000000000000");
                                if (st != 0)
                                {
                                    dc_exit(_icdev);
                                    _icdev = -1;
                                    return false;
                                }
                            }
                        }
                        st = dc_load_key(_icdev, 0, 2, key_s70_2);
                        if (st == 0)
                        {
                            st = dc_authentication(_icdev, 0, 2);
                            if (st == 0)
                            {
                                st = dc_write_hex(_icdev, 11, "000000000000FF078069000000000000");
                                if (st != 0)
                                {
                                    
                                    dc_exit(_icdev);
                                    _icdev = -1;
                                    return false;
                                }
                            }
                        }
                        st = dc_load_key(_icdev, 0, 3, key_s70_3);
                        if (st == 0)
                        {
                            st = dc_authentication(_icdev, 0, 3);
                            if (st == 0)
                            {
                                st = dc_write_hex(_icdev, 15, "000000000000FF078069000000000000");
                                if (st != 0)
                                {
                                    dc_exit(_icdev);
                                    _icdev = -1;
                                    return false;
                                }
                            }
                        }
                        // Sector 4 uses the fifth key, and its fourth block is 4 × 4 + 3 = 19.
                        st = dc_load_key(_icdev, 0, 4, key_s70z);
                        if (st == 0)
                        {
                            st = dc_authentication(_icdev, 0, 4);
                            if (st == 0)
                            {
                                st = dc_write_hex(_icdev, 19, "000000000000FF078069000000000000");
                                if (st != 0)
                                {
                                    dc_exit(_icdev);
                                    _icdev = -1;
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        dc_exit(_icdev);
                        _icdev = -1;
                        return false;
                    }
                }
                // The connection is closed and _icdev reset to -1 on success, so InitIC must run
                // again before the block read and write methods.
                dc_exit(_icdev);
                _icdev = -1;
                return true;
            }
            // dc_init failed; unlike the paths above, nothing is closed.
            return false;
        }

        /// <summary>
        /// Writes vipCard, vipName and vipPhone to blocks 4, 5 and 6 of sector 1 without checking
        /// the shop value. Errors show a message, but the remaining blocks are still attempted, and
        /// nothing is returned to the caller.
        /// </summary>
        public void EditCard()
        {
            int st = 0;
            byte[] key_s70 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            // With no open handle the method does nothing and gives no sign of it.
            if (_icdev > 0)
            {
                st = dc_beep(_icdev, 10);
                if (st == 0)
                {
                    //读卡序列号
                    ulong snr = 0;
                    char _Mode = '\0';
                    uint TagType = 0;
                    st = dc_reset(_icdev, TagType);
                    if (st == 0)
                    {
                        st = dc_card(_icdev, _Mode, ref snr);
                        // A card is present only when the serial changed from 0; the dc_card
                        // status itself is not tested.
                        if (snr != 0)
                        {
                            st = dc_load_key(_icdev, 0, 1, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 1);
                                if (st == 0)
                                {
                                    // The card number goes to block 4, as in writeCard. A failure
                                    // here does not stop the name and phone writes.
                                    st = dc_write(_icdev, 4, vipCard);
                                    if (st != 0)
                                    {
                                        // The message is the only failure signal; the next block
                                        // reloads and reauthenticates sector 1 and tries again.
                                        MessageBox.Show("卡号出错！");                                    
                                    }
                                }
                            }                     
                            st = dc_load_key(_icdev, 0, 1, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 1);
                                if (st == 0)
                                {   
                                    st = dc_write(_icdev, 5, vipName);
                                    if (st != 0)
                                    {
                                        MessageBox.Show("姓名出错！");                                   
                                    }
                                }
                            }
                            st = dc_load_key(_icdev, 0, 1, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 1);
                                if (st == 0)
                                {                           
                                    st = dc_write(_icdev, 6, vipPhone);
                                    if (st != 0)
                                    {
                                        MessageBox.Show("电话！");                                    
                                    }
                                }
                            }                       
                        }
                    }                  
                }               
            }           
        }
        /// <summary>
        /// Writes vipLeaveMoney to block 9 and vipZhekou, vipCardName and vipLeaveZeng to blocks
        /// 12–14. Like EditCard, it reports failures only through message boxes and keeps going.
        /// </summary>
        public void XuCard()
        {
            int st = 0;
            byte[] key_s70 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            if (_icdev > 0)
            {
                st = dc_beep(_icdev, 10);
                if (st == 0)
                {
                    //读卡序列号
                    ulong snr = 0;
                    char _Mode = '\0';
                    uint TagType = 0;
                    st = dc_reset(_icdev, TagType);
                    if (st == 0)
                    {
                        st = dc_card(_icdev, _Mode, ref snr);
                        // No shop check is made, so any card presented to the reader receives
                        // these values.
                        if (snr != 0)
                        {
                            st = dc_load_key(_icdev, 0, 2, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 2);
                                if (st == 0)
                                {
                                    // Sector 2 is authenticated only for the balance block; blocks
                                    // 8 and 10 are not written by this method.
                                    st = dc_write(_icdev, 9, vipLeaveMoney);
                                    if (st != 0)
                                    {
                                        MessageBox.Show("剩余金额出错！");                                   
                                    }
                                }
                            }                        
                            st = dc_load_key(_icdev, 0, 3, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 3);
                                if (st == 0)
                                {
                                    st = dc_write(_icdev, 12, vipZhekou);
                                    if (st != 0)
                                    {
                                        MessageBox.Show("折扣出错！");                                    
                                    }
                                }
                            }
                            st = dc_load_key(_icdev, 0, 3, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 3);
                                if (st == 0)
                                {
                                    st = dc_write(_icdev, 13, vipCardName);
                                    if (st != 0)
                                    {
                                        MessageBox.Show("卡名出错！");                                   
                                    }
                                }
                            }
                            st = dc_load_key(_icdev, 0, 3, key_s70);
                            if (st == 0)
                            {
                                st = dc_authentication(_icdev, 0, 3);
                                if (st == 0)
                                {                               
                                    // The bonus value is written exactly as stored. The read
                                    // methods turn it into "0" if it is not numeric when read
                                    // back.
                                    st = dc_write(_icdev, 14, vipLeaveZeng);       
                                    if (st != 0)
                                    {
                                        MessageBox.Show("赠款金额出错！");                                    
                                    }
                                }
                            }
                        }
                    }                
                }         
            }
        }
       

        #endregion
        #region 公共函数静态
        /// <summary>
        /// Block 5 of sector 1 on the card; filled by the read methods and written by writeCard,
        /// WriteCard_DianName_LuMing and EditCard.
        /// </summary>
        public static string vipName
        {

            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Block 4 of sector 1; read by every read method and written by writeCard, writeCard2 and
        /// EditCard.
        /// </summary>
        public static string vipCard
        {

            get { return card; }
            set { card = value; }
        }
        /// <summary>
        /// Block 6 of sector 1; read by readCard and both readCardJiezhang methods, and written by
        /// writeCard and EditCard.
        /// </summary>
        public static string vipPhone
        {

            get { return phone; }
            set { phone = value; }
        }
        /// <summary>
        /// Block 10 of sector 2; read by readCard and both readCardJiezhang methods, and written
        /// only by writeCard.
        /// </summary>
        public static string vipUseMoney
        {

            get { return usemoney; }
            set { usemoney = value; }
        }
        /// <summary>
        /// Block 12 of sector 3; one of the three values clear_cardinfo resets, and written by
        /// writeCard, writeCard2 and XuCard.
        /// </summary>
        public static string vipZhekou
        {

            get { return zhekou; }
            set { zhekou = value; }
        }
        /// <summary>
        /// Block 9 of sector 2; the balance value read by every read method and written by
        /// writeCard, writeCard2 and XuCard.
        /// </summary>
        public static string vipLeaveMoney
        {

            get { return leavemoney; }
            set { leavemoney = value; }
        }
        /// <summary>
        /// Block 14 of sector 3; after a read it holds either a string IsNumeric accepts or "0".
        /// </summary>
        public static string vipLeaveZeng
        {

            get { return leavezeng; }
            set { leavezeng = value; }
        }
        /// <summary>
        /// Block 13 of sector 3; read by readCard and both readCardJiezhang methods, and written by
        /// writeCard and XuCard.
        /// </summary>
        public static string vipCardName
        {

            get { return cardname; }
            set { cardname = value; }
        }
        /// <summary>
        /// Block 8 of sector 2; read by readCard and both readCardJiezhang methods, and written
        /// only by writeCard.
        /// </summary>
        public static string vipNummber
        {

            get { return nummber; }
            set { nummber = value; }
        }
        /// <summary>
        /// Filled from block 1 by every read method. writeCard compares it with Frm_Main.dianming
        /// and clears it on a mismatch.
        /// </summary>
        public static string vipShop
        {

            get { return shop; }
            set { shop = value; }
        }
        /// <summary>
        /// Block 2 of sector 0. The read methods take it from block 2 and writeCard writes it
        /// there; WriteCard_DianName_LuMing writes its own parameter to the block instead of this
        /// value.
        /// </summary>
        public static string faka_luming
        {
            get { return luming; }
            set { luming = value; }
        }
        /// <summary>
        /// Block 16 of sector 4; loaded only by readCard and written only by writeCard, so the
        /// other read methods leave it unchanged.
        /// </summary>
        public static string vipKazhong
        {
            get { return kazhong; }
            set { kazhong = value; }
        }
       //清空卡的信息，在卡验证失败时使用
        public static void clear_cardinfo()
        {
            // Clears only the value type, discount and card number; name, balance and the other
            // values keep what the last read stored.
            chuzhi_kalei = "";
            vipZhekou = "";
            vipCard = "";
        }

        //储值类别：射频卡，PSAM卡,PSAM表示测试，射频卡正式用
        public static string chuzhi_kalei = "";
        /// <summary>
        /// Decimal form of the selected card's serial; set by readCard and readCard2, which both
        /// clear it before selecting a card.
        /// </summary>
        public static string m1kaxuliehao = "";  //会员卡序列号
        #endregion
        #endregion
    }
}
