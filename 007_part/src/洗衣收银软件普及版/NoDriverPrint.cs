/*
 * Formats laundry-shop receipts from a DataSet and sends them as encoded text and command bytes to
 * a receipt printer through a static connection object, sometimes also sending a cash-drawer
 * command. Print is the entry point. It opens the device through OpenDevice, which tries USB first
 * and then the configured LPT port and confirms each with a timed test write. It then picks a
 * layout method by dayin_leixing, runs it dayin_fenshu times and calls CloseDevice, which resets
 * the shared state. Layout methods take shop and customer fields from row 0 of the first table and
 * item fields from every row, and pad columns with TextCenter and TextRight, which count GB2312
 * bytes against a 30-column width. Two further private routines print fixed sample pages through
 * NativeWIN32 calls instead of the usb object.
 */
namespace 洗衣收银软件普及版
{
    using System;
    using System.Data;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using USBPRINTDLL;

    /// <summary>
    /// Callers set public fields (type, copy count, data) before calling Print. Message carries
    /// status text back, because the public methods return nothing except OpenDevice's bool.
    /// </summary>
    internal class NoDriverPrint
    {
        /// <summary>
        /// Status and option codes of the NativeWIN32 printer library. The sample routines compare
        /// POS_SetMotionUnit's result against 0x3e9, which is the value of POS_SUCCESS. Their
        /// barcode type arguments 0x49 and 0x45 equal the CODE128 and CODE39 codes below.
        /// </summary>
        internal const int POS_SUCCESS = 0x3e9;
        internal const int POS_FAIL = 0x3ea;
        internal const int POS_ERROR_INVALID_HANDLE = 0x44d;
        internal const int POS_ERROR_INVALID_PARAMETER = 0x44e;
        internal const int POS_ERROR_NOT_BITMAP = 0x44f;
        internal const int POS_ERROR_NOT_MONO_BITMAP = 0x450;
        internal const int POS_ERROR_BEYONG_AREA = 0x451;
        internal const int POS_ERROR_INVALID_PATH = 0x452;
        internal const int POS_COM_ONESTOPBIT = 0;
        internal const int POS_COM_ONE5STOPBITS = 1;
        internal const int POS_COM_TWOSTOPBITS = 2;
        internal const int POS_COM_NOPARITY = 0;
        internal const int POS_COM_ODDPARITY = 1;
        internal const int POS_COM_EVENPARITY = 2;
        internal const int POS_COM_MARKPARITY = 3;
        internal const int POS_COM_SPACEPARITY = 4;
        internal const int POS_COM_DTR_DSR = 0;
        internal const int POS_COM_RTS_CTS = 1;
        internal const int POS_COM_XON_XOFF = 2;
        internal const int POS_PAPER_OUT_MODE_CUT = 0;
        internal const int POS_PAPER_OUT_MODE_PEEL = 1;
        internal const int POS_PAPER_OUT_MODE_TEAR = 2;
        internal const int POS_PAPER_OUT_MODE_OTHER = 3;
        internal const int POS_PRINT_MODE_STANDARD = 0;
        internal const int POS_PRINT_MODE_PAGE = 1;
        internal const int POS_PRINT_MODE_BLACK_MARK_LABEL = 2;
        internal const int POS_PRINT_MODE_WHITE_MARK_LABEL = 3;
        internal const int POS_FONT_TYPE_STANDARD = 0;
        internal const int POS_FONT_TYPE_COMPRESSED = 1;
        internal const int POS_FONT_TYPE_UDC = 2;
        internal const int POS_FONT_TYPE_CHINESE = 3;
        internal const int POS_FONT_STYLE_NORMAL = 0;
        internal const int POS_FONT_STYLE_BOLD = 8;
        internal const int POS_FONT_STYLE_THIN_UNDERLINE = 0x80;
        internal const int POS_FONT_STYLE_THICK_UNDERLINE = 0x100;
        internal const int POS_FONT_STYLE_UPSIDEDOWN = 0x200;
        internal const int POS_FONT_STYLE_REVERSE = 0x400;
        internal const int POS_FONT_STYLE_SMOOTH = 0x800;
        internal const int POS_FONT_STYLE_CLOCKWISE_90 = 0x1000;
        internal const int POS_AREA_LEFT_TO_RIGHT = 0;
        internal const int POS_AREA_BOTTOM_TO_TOP = 1;
        internal const int POS_AREA_RIGHT_TO_LEFT = 2;
        internal const int POS_AREA_TOP_TO_BOTTOM = 3;
        internal const int POS_CUT_MODE_FULL = 0;
        internal const int POS_CUT_MODE_PARTIAL = 1;
        internal const int POS_BITMAP_PRINT_NORMAL = 0;
        internal const int POS_BITMAP_PRINT_DOUBLE_WIDTH = 1;
        internal const int POS_BITMAP_PRINT_DOUBLE_HEIGHT = 2;
        internal const int POS_BITMAP_PRINT_QUADRUPLE = 3;
        internal const int POS_BITMAP_MODE_8SINGLE_DENSITY = 0;
        internal const int POS_BITMAP_MODE_8DOUBLE_DENSITY = 1;
        internal const int POS_BITMAP_MODE_24SINGLE_DENSITY = 0x20;
        internal const int POS_BITMAP_MODE_24DOUBLE_DENSITY = 0x21;
        internal const int POS_BARCODE_TYPE_UPC_A = 0x41;
        internal const int POS_BARCODE_TYPE_UPC_E = 0x42;
        internal const int POS_BARCODE_TYPE_JAN13 = 0x43;
        internal const int POS_BARCODE_TYPE_JAN8 = 0x44;
        internal const int POS_BARCODE_TYPE_CODE39 = 0x45;
        internal const int POS_BARCODE_TYPE_ITF = 70;
        internal const int POS_BARCODE_TYPE_CODEBAR = 0x47;
        internal const int POS_BARCODE_TYPE_CODE93 = 0x48;
        internal const int POS_BARCODE_TYPE_CODE128 = 0x49;
        internal const int POS_HRI_POSITION_NONE = 0;
        internal const int POS_HRI_POSITION_ABOVE = 1;
        internal const int POS_HRI_POSITION_BELOW = 2;
        internal const int POS_HRI_POSITION_BOTH = 3;
        internal const int POS_OPEN_PARALLEL_PORT = 0x12;
        /// <summary>
        /// Set after PrintInStandardMode58 (this flag) or PrintInStandardMode80 (the next flag) has
        /// sent the two bitmaps to printer flash. Each routine downloads only on its first run per
        /// instance, and a new instance downloads again.
        /// </summary>
        private bool bHasDownToFlash56 = false;
        private bool bHasDownToFlash80 = false;
        public string DeviceLPTPort = "LPT1";
        public string DeviceCOMPort = "COM1";
        /// <summary>
        /// Defaults to 3. get_printtype overwrites it with 1 or 3 from the INI file.
        /// </summary>
        public int DeviceType = 3;
        public int PageWidth = 0x3a;
        /// <summary>
        /// Status text set by OpenDevice's failure path, by CloseDevice and by the sample routines.
        /// Callers read it after the call returns.
        /// </summary>
        public string Message = "";
        /// <summary>
        /// Receipt type key, matched by exact string in Print. A value Print doesn't list prints
        /// nothing, but the copy loop, the tear prompt and CloseDevice still run.
        /// </summary>
        public string dayin_leixing = "收衣";
        /// <summary>
        /// Must be filled before Print. Every layout except USBSetCeShi reads header fields from
        /// Rows[0] of Tables[0], so an empty table throws IndexOutOfRangeException.
        /// </summary>
        public DataSet PrintDs = null;
        /// <summary>
        /// Number of copies Print produces. A value of 0 or less prints no copies, though the
        /// device is still opened and closed.
        /// </summary>
        public int dayin_fenshu = 1;
        private int PrintType = 0;
        /// <summary>
        /// Static. Only the sample routines write it, storing the return code of POS_SetMotionUnit.
        /// </summary>
        public static int iReturndate;
        /// <summary>
        /// Written by ReadDB on the probe thread and read by ceshiprint after its fixed wait.
        /// </summary>
        private bool result = false;
        private bool isopen_cashing = false;
        /// <summary>
        /// False until the first copy in Print finishes. Layout methods open the cash drawer only
        /// while it is false, so with dayin_fenshu = 3 the drawer opens at most once, during copy
        /// 1.
        /// </summary>
        private bool isopen_cash = false;
        /// <summary>
        /// Static connection flag shared by all instances. -1 means closed or probe failed, and 1
        /// means a probe write succeeded. Print reopens whenever the value is below 1.
        /// </summary>
        public static int state = -1;
        /// <summary>
        /// One static connection object used by every instance. Data is sent by assigning wr_data
        /// and then calling USBDataWrite with the byte count.
        /// </summary>
        public static Cusb2 usb = new Cusb2();
        /// <summary>
        /// Reads SetHardware.ini for get_printtype.
        /// </summary>
        private INIClass Print_InI = new INIClass();

        public NoDriverPrint()
        {
        }

        /// <summary>
        /// Prints a fixed sample page with styled text, a Code 128 barcode and two flash bitmaps
        /// through NativeWIN32 calls, then feeds and cuts. It uses neither PrintDs nor the usb
        /// object.
        /// </summary>
        private void PrintInStandardMode80()
        {
            string[] strFilename = new string[2];
            // The result goes into the static iReturndate. On any code other than 0x3e9, Message
            // gets the failure text and the routine carries on.
            iReturndate = NativeWIN32.POS_SetMotionUnit(180, 180);
            if (iReturndate != 0x3e9)
            {
                this.Message = "打印失败！";
            }
            strFilename[0] = "Kitty.bmp";
            strFilename[1] = "Look.bmp";
            int fileCount = strFilename.Length;
            // The download is skipped after this instance's first run, so the flash-image prints
            // below rely on the printer still holding those images.
            if (!this.bHasDownToFlash80)
            {
                NativeWIN32.POS_PreDownloadBmpsToFlash(strFilename, fileCount);
                this.bHasDownToFlash80 = true;
            }
            NativeWIN32.POS_SetMode(0);
            NativeWIN32.POS_SetRightSpacing(0);
            NativeWIN32.POS_SetLineSpacing(100);
            NativeWIN32.POS_S_TextOut("Beiyang POS Printer", 50, 2, 3, 0, 8);
            NativeWIN32.POS_SetLineSpacing(0x23);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_TextOut("北洋热敏打印机", 20, 1, 1, 3, 0x100);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_TextOut("北 洋 热 敏 打 印 机", 20, 1, 1, 3, 0x80);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_SetLineSpacing(0x18);
            NativeWIN32.POS_SetRightSpacing(0);
            NativeWIN32.POS_S_TextOut("BTP-2000CP", 20, 1, 1, 0, 0);
            NativeWIN32.POS_S_TextOut("POS Thermal Printer", 200, 1, 1, 0, 0);
            NativeWIN32.POS_SetRightSpacing(0);
            NativeWIN32.POS_S_TextOut("----------------------------------", 50, 1, 1, 0, 0);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_TextOut("Barcode - Code 128", 160, 1, 1, 1, 0);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            // The barcode content is passed exactly as written; this method substitutes nothing
            // inside the braces.
            string text3 = "*{1piaodanhao}*";
            NativeWIN32.POS_S_SetBarcode(text3, 40, 0x49, 2, 50, 1, 3, 0x13);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_TextOut("----------------------------------", 50, 1, 1, 0, 0);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_TextOut("-------------> Logo 1", 20, 1, 1, 0, 0);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_PrintBmpInFlash(1, 20, 0);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_TextOut("-------------> Logo 2", 20, 1, 1, 0, 0);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_PrintBmpInFlash(2, 20, 0);
            NativeWIN32.POS_FeedLine();
            // Twelve feed calls come before the cut here; the 58 routine uses one.
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_CutPaper(0, 0);
            this.Message = "打印成功!";
        }

        /// <summary>
        /// Same sample sequence as PrintInStandardMode80, but with two Code 39 barcodes, its own
        /// download flag and a single feed before the cut.
        /// </summary>
        private void PrintInStandardMode58()
        {
            string[] strFilename = new string[2];
            iReturndate = NativeWIN32.POS_SetMotionUnit(180, 180);
            if (iReturndate != 0x3e9)
            {
                this.Message = "打印失败！";
            }
            strFilename[0] = "Kitty.bmp";
            strFilename[1] = "Look.bmp";
            int fileCount = strFilename.Length;
            if (!this.bHasDownToFlash56)
            {
                NativeWIN32.POS_PreDownloadBmpsToFlash(strFilename, fileCount);
                this.bHasDownToFlash56 = true;
            }
            NativeWIN32.POS_SetMode(0);
            NativeWIN32.POS_SetRightSpacing(0);
            NativeWIN32.POS_SetLineSpacing(100);
            NativeWIN32.POS_S_TextOut("Beiyang POS Printer", 50, 2, 3, 0, 8);
            NativeWIN32.POS_SetLineSpacing(0x23);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_TextOut("北洋热敏打印机", 20, 1, 1, 3, 0x100);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_TextOut("北 洋 热 敏 打 印 机", 20, 1, 1, 3, 0x80);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_SetLineSpacing(0x18);
            NativeWIN32.POS_SetRightSpacing(0);
            NativeWIN32.POS_S_TextOut("BTP-2000CP", 20, 1, 1, 0, 0);
            NativeWIN32.POS_S_TextOut("POS Thermal Printer", 200, 1, 1, 0, 0);
            NativeWIN32.POS_SetRightSpacing(0);
            NativeWIN32.POS_S_TextOut("----------------------------------", 50, 1, 1, 0, 0);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_TextOut("Barcode - Code39", 160, 1, 1, 1, 0);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            // Two barcodes print back to back. The second carries the braces text unchanged.
            string text3 = "*PH000005*";
            NativeWIN32.POS_S_SetBarcode(text3, 50, 0x45, 2, 50, 1, 3, 13);
            string str = "*{1piaodanhao}*";
            NativeWIN32.POS_S_SetBarcode(str, 40, 0x45, 2, 50, 1, 3, 0x13);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_TextOut("----------------------------------", 50, 1, 1, 0, 0);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_TextOut("-------------> Logo 1", 20, 1, 1, 0, 0);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_PrintBmpInFlash(1, 20, 0);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_TextOut("-------------> Logo 2", 20, 1, 1, 0, 0);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_S_PrintBmpInFlash(2, 20, 0);
            NativeWIN32.POS_FeedLine();
            NativeWIN32.POS_CutPaper(0, 0);
            this.Message = "打印成功!";
        }

        /// <summary>
        /// Returns true when the shared connection is, or becomes, usable. If state is already 1,
        /// no probe runs and it returns true at once. Otherwise it tries USB through OnInitUSB(0),
        /// then the parallel port named by DeviceLPTPort. A port is accepted only if ceshiprint's
        /// test write succeeds within its 2.5 s wait.
        /// </summary>
        public bool OpenDevice(int device)
        {
            try
            {
                // state is set to 1 before the probe and back to -1 if the probe fails. A working
                // USB printer therefore leaves state at 1, and the LPT attempt below is skipped.
                if ((state == -1) && usb.OnInitUSB(0))
                {
                    state = 1;
                    if (!this.ceshiprint())
                    {
                        state = -1;
                    }
                }
                // Reached with state still -1 only when USB init or its probe failed.
                if ((state == -1) && usb.OnInitLptCort(this.DeviceLPTPort))
                {
                    state = 1;
                    if (!this.ceshiprint())
                    {
                        state = -1;
                    }
                }
                if (state == -1)
                {
                    return false;
                }
            }
            catch
            {
                // Any exception from either init or the probe ends in false, with the port-open
                // failure text in Message. state keeps whatever value it had when the exception
                // occurred.
                this.Message = "端口打开失败！";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Closes both the NativeWIN32 session and the shared usb connection, then sets state to
        /// -1. Because state is static, the next Print on any instance goes through OpenDevice
        /// again.
        /// </summary>
        public void CloseDevice()
        {
            NativeWIN32.POS_Close();
            if (usb != null)
            {
                usb.CloseConnection();
            }
            state = -1;
            if (state <= 0)
            {
                this.Message = "端口关闭成功！";
            }
            else
            {
                this.Message = "端口关闭失败！";
            }
        }

        /// <summary>
        /// The caller blocks for 1500 ms (0x5dc) while OpenCashDrawering writes on a background
        /// thread, then the thread is aborted. A hanging write cannot hold up the receipt longer
        /// than that, and the background thread cannot keep the process alive.
        /// </summary>
        public void OpenCashDrawer()
        {
            Thread thread = new Thread(new ThreadStart(this.OpenCashDrawering)) {
                IsBackground = true
            };
            thread.Start();
            Thread.Sleep(0x5dc);
            thread.Abort();
        }

        /// <summary>
        /// Sends one fixed five-byte command through the shared usb object. isopen_cashing becomes
        /// true only if USBDataWrite returns before OpenCashDrawer aborts the thread.
        /// </summary>
        private void OpenCashDrawering()
        {
            this.isopen_cashing = false;
            byte[] bytes = new byte[] { 0x1b, 0x70, 0, 0x30, 0xc0 };
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            this.isopen_cashing = true;
        }

        /// <summary>
        /// Sends the ticket number wrapped in fixed command bytes. First comes one three-byte
        /// command, then several commands built from a single reused array, then the number text. A
        /// lone NUL and a closing command follow. Used with the ticket number by USBSetShouYiPrint
        /// and USBSetCeShi.
        /// </summary>
        private void printxing(string piandanhao)
        {
            byte[] bytes = new byte[] { 0x1b, 0x61, 1 };
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            bytes = new byte[] { 0x1d, 0x48, 0 };
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            // Position 0 stays 0x1d from the array created above. Only positions 1 and 2 change,
            // and each version is written before the next change.
            bytes[1] = 0x66;
            bytes[2] = 1;
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            bytes[1] = 0x68;
            bytes[2] = 0x60;
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            bytes[1] = 0x77;
            bytes[2] = 2;
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            bytes[0] = 0x1d;
            bytes[1] = 0x6b;
            bytes[2] = 4;
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            // The number text is encoded with Encoding.Default and sent with two trailing NUL
            // bytes in the same write.
            byte[] buffer2 = Encoding.Default.GetBytes(piandanhao + "\0\0");
            usb.wr_data = buffer2;
            usb.USBDataWrite(buffer2.Length);
            bytes[1] = 0x48;
            bytes[2] = 3;
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            // A single NUL byte is written on its own after the preceding command.
            string s = "\0";
            byte[] buffer3 = Encoding.Default.GetBytes(s);
            usb.wr_data = buffer3;
            usb.USBDataWrite(buffer3.Length);
            // The closing write matches the opening one except that its last byte is 0 instead of
            // 1.
            bytes = new byte[] { 0x1b, 0x61, 0 };
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
        }

        /// <summary>
        /// Entry point for all receipts. It opens the device if needed and sends the font command
        /// once. It then prints dayin_fenshu copies of the layout chosen by dayin_leixing, pausing
        /// between copies for the operator. The device is closed at the end, even when the loop is
        /// cancelled.
        /// </summary>
        public void Print()
        {
            bool flag = false;
            // state 1 means an earlier call left the port open. Any value below 1 triggers
            // OpenDevice.
            if (state < 1)
            {
                flag = this.OpenDevice(1);
            }
            else if (state == 1)
            {
                flag = true;
            }
            // On failure the user is asked to check the printer and state is forced to -1, so the
            // next call probes again. Nothing is printed.
            if (!flag)
            {
                MessageBox.Show("请查看是否开启打印机!");
                state = -1;
            }
            else
            {
                // Reset before the copies loop so that the first copy may open the cash drawer.
                this.isopen_cash = false;
                string str = "";
                this.SetUsbFont();
                for (int i = 0; i < this.dayin_fenshu; i++)
                {
                    // These four types share one layout. Inside it, only 收衣 and 取衣 can open the
                    // drawer.
                    if (((this.dayin_leixing == "收衣") || (this.dayin_leixing == "取衣")) || ((this.dayin_leixing == "返洗") || (this.dayin_leixing == "票单打印")))
                    {
                        this.USBSetShouYiPrint();
                    }
                    else if (this.dayin_leixing == "送洗")
                    {
                        this.USBSetSongXiPrint();
                    }
                    else if (this.dayin_leixing == "退款")
                    {
                        this.USBSetTuiKuanPrint();
                    }
                    else if (this.dayin_leixing == "发卡")
                    {
                        this.USBSetFaKaPrint();
                    }
                    else if (this.dayin_leixing == "充值")
                    {
                        this.USBSetChongZhiPrint();
                    }
                    else if (this.dayin_leixing == "补卡")
                    {
                        this.USBSetBuKaPrint();
                    }
                    else if (this.dayin_leixing == "退卡")
                    {
                        this.USBSetTuiKaPrint();
                    }
                    else if (this.dayin_leixing == "其他")
                    {
                        this.USBSetQiTaPrint();
                    }
                    else if (this.dayin_leixing == "结账单")
                    {
                        this.USBSetJieZhangDanPrint();
                    }
                    // Set after each copy, so only the first copy's layout sees false and can open
                    // the drawer.
                    this.isopen_cash = true;
                    // The prompt appears only between copies. With 2 copies it appears once, after
                    // copy 1. Cancel skips the remaining copies but still reaches CloseDevice.
                    if ((i + 1) < this.dayin_fenshu)
                    {
                        DialogResult result = MessageBox.Show("继续打印，请撕纸！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        if (result == DialogResult.Cancel)
                        {
                            break;
                        }
                    }
                }
                this.CloseDevice();
            }
        }

        /// <summary>
        /// Probe body, run on a background thread. It resets result, sends a single carriage return
        /// and records whether USBDataWrite reported success.
        /// </summary>
        private void ReadDB()
        {
            this.result = false;
            byte[] buffer = Encoding.Default.GetBytes("\r");
            usb.wr_data = buffer;
            this.result = usb.USBDataWrite(buffer.Length);
        }

        /// <summary>
        /// Starts ReadDB, waits 2500 ms (0x9c4), aborts the thread and returns the recorded result.
        /// If the write has not returned by then, result is still false and the port is rejected.
        /// </summary>
        private bool ceshiprint()
        {
            Thread thread = new Thread(new ThreadStart(this.ReadDB)) {
                IsBackground = true
            };
            thread.Start();
            Thread.Sleep(0x9c4);
            thread.Abort();
            return this.result;
        }

        /// <summary>
        /// Intake-type receipt, sent in three writes. The header has the centered shop name and
        /// branch, phone, address, a separator and the centered ticket number. The ticket number
        /// then goes through printxing. The body holds times, item lines, location lines, totals,
        /// customer data and the notice, after which the drawer may open.
        /// </summary>
        public void USBSetShouYiPrint()
        {
            string str = "";
            string str2 = "";
            str2 = str2 + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["dianming"].ToString()) + " \n";
            str2 = str2 + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["luming"].ToString()) + " \n";
            // The title goes into the body string, so it prints after the printxing output rather
            // than with the header.
            str = str + this.TextCenter(0x1e, "收衣票单") + " \n";
            str2 = str2 + "本店电话: " + this.PrintDs.Tables[0].Rows[0]["dianhua"].ToString() + " \n";
            str2 = str2 + "本店地址: " + this.PrintDs.Tables[0].Rows[0]["dizhi"].ToString() + " \n";
            str2 = str2 + this.GetSplit("-", 0x1e) + "\n";
            str2 = str2 + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["piaodanhao"].ToString()) + "\n";
            // The header is written before printxing so that its lines appear above the
            // ticket-number output.
            byte[] bytes = Encoding.Default.GetBytes(str2);
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            this.printxing(this.PrintDs.Tables[0].Rows[0]["piaodanhao"].ToString());
            str = (str + "收衣时间:" + this.PrintDs.Tables[0].Rows[0]["shouyi_shijian"].ToString()) + " \n";
            str = (str + "取衣时间:" + this.PrintDs.Tables[0].Rows[0]["quyi_shijian"].ToString()) + " \n";
            str = str + "条码号  名称  附件 服务项目 金额\n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            string str3 = "";
            decimal num = 0M;
            // This first pass builds two lines per row, item data and then a detail line, and sums
            // the piece counts; rows with counts 2 and 1 give 3. decimal.Parse throws
            // FormatException on an empty or non-numeric cell.
            for (int i = 0; i < this.PrintDs.Tables[0].Rows.Count; i++)
            {
                DataRow row = this.PrintDs.Tables[0].Rows[i];
                str3 = str3 + row["tiaomahao"].ToString() + " ";
                str3 = str3 + row["yw_name"].ToString() + "  ";
                str3 = str3 + row["yw_fujian"].ToString() + " ";
                str3 = str3 + row["yw_fuwu"].ToString() + " ";
                // "\n\t" starts the detail line with a tab. It holds colour, pattern, brand and
                // state, joined by slashes.
                str3 = str3 + row["yw_jiage"].ToString() + "\n\t";
                str3 = str3 + row["yw_yanse"].ToString() + "/";
                str3 = str3 + row["yw_tezheng"].ToString() + "/";
                str3 = str3 + row["yw_pinpai"].ToString() + "/";
                str3 = str3 + row["yw_zhuangtai"].ToString() + "\n";
                // Column names here carry a table prefix and must match the DataSet's names
                // exactly, or the row indexer throws ArgumentException.
                num += decimal.Parse(row["t_shouyi_kaidan.yiwujianshu"].ToString());
            }
            str = str + str3;
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str3 = "";
            // This second pass lists each item's piece count, area and rack slot, with a tab
            // before the slot.
            for (int j = 0; j < this.PrintDs.Tables[0].Rows.Count; j++)
            {
                DataRow row2 = this.PrintDs.Tables[0].Rows[j];
                str3 = str3 + row2["tiaomahao"].ToString() + "  ";
                str3 = str3 + row2["t_shouyi_kaidan.yiwujianshu"].ToString() + " 件 ";
                str3 = str3 + row2["quyu"].ToString() + "\t";
                str3 = str3 + row2["quyu_yijiahao"].ToString() + "\n";
            }
            str = str + str3;
            str = str + this.GetSplit("-", 0x1e) + "\n";
            // The label "衣物件数: " is 10 GB2312 bytes, TextRight pads the count to 18 and "件" adds
            // 2. That fills the 30 columns used by the separators.
            str = str + "衣物件数: " + this.TextRight(0x12, num.ToString()) + "件\n";
            str = (str + "合计金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["t_shouyi_kaidan.heji_jine"].ToString())) + "元\n";
            str = (str + "实收金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["xiaofei_jine"].ToString())) + "元\n";
            str = (str + "付款方式: " + this.TextRight(0x14, this.PrintDs.Tables[0].Rows[0]["t_shouyi_kaidan.fukuan_fangshi"].ToString())) + " \n";
            str = (str + "顾客姓名: " + this.TextRight(0x14, this.PrintDs.Tables[0].Rows[0]["huiyuan_xingming"].ToString())) + " \n";
            str = (str + "顾客电话: " + this.TextRight(0x14, this.PrintDs.Tables[0].Rows[0]["huiyuan_shouji"].ToString())) + " \n";
            str = (str + "会员卡号: " + this.TextRight(0x14, this.PrintDs.Tables[0].Rows[0]["huiyuan_kahao"].ToString())) + " \n";
            str = (str + "卡内余额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["ka_yue"].ToString())) + "元\n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = (str + "顾客须知: " + this.PrintDs.Tables[0].Rows[0]["gukexuzhi"].ToString()) + " \n";
            // Six line breaks leave room before the paper is torn. Unlike the other layouts, this
            // one doesn't append a control sequence.
            str = str + "顾客签字: ______________\n\n\n\n\n\n";
            bytes = Encoding.Default.GetBytes(str);
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            // The drawer opens only for 收衣 and 取衣, when xiaofei_jine is above zero, the payment
            // method doesn't contain 储值卡, and no earlier copy in this Print call has finished.
            // xiaofei_jine is parsed here after the receipt was sent, so a non-numeric value
            // throws at this point.
            if (((((this.dayin_leixing == "收衣") || (this.dayin_leixing == "取衣")) && (decimal.Parse(this.PrintDs.Tables[0].Rows[0]["xiaofei_jine"].ToString()) > 0M)) && (this.PrintDs.Tables[0].Rows[0]["t_shouyi_kaidan.fukuan_fangshi"].ToString().IndexOf("储值卡") == -1)) && !this.isopen_cash)
            {
                this.OpenCashDrawer();
            }
        }

        /// <summary>
        /// Left-pads text so it sits centered in count columns, counting width as GB2312 bytes: two
        /// per Chinese character and one per ASCII character. For 30 and "收衣票单" (8 bytes) it adds
        /// (30 - 8) / 2 = 11 spaces. Integer division drops the odd column. Text wider than count
        /// gets no padding, because the loop doesn't run for a negative count.
        /// </summary>
        private string TextCenter(int count, string text)
        {
            int byteCount = Encoding.GetEncoding("gb2312").GetByteCount(text);
            int num2 = (count - byteCount) / 2;
            string str = "";
            for (int i = 0; i < num2; i++)
            {
                str = str + " ";
            }
            return (str + text);
        }

        /// <summary>
        /// Left-pads text so it ends at column count, measured in GB2312 bytes. For count 18 and
        /// "128.50" (6 bytes) it adds 12 spaces. Text of 18 bytes or more comes back unpadded.
        /// </summary>
        private string TextRight(int count, string text)
        {
            int byteCount = Encoding.GetEncoding("gb2312").GetByteCount(text);
            int num2 = count - byteCount;
            string str = "";
            for (int i = 0; i < num2; i++)
            {
                str = str + " ";
            }
            return (str + text);
        }

        /// <summary>
        /// Dispatch-list receipt in one write. It holds a header, two lines per item, the piece
        /// total, operator, dispatch number and time, then blank lines and a fixed control
        /// sequence. It never opens the cash drawer.
        /// </summary>
        public void USBSetSongXiPrint()
        {
            string str = "";
            str = str + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["dianming"].ToString()) + " \n";
            str = str + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["luming"].ToString()) + " \n";
            str = str + this.TextCenter(0x1e, "本次送洗的衣物") + " \n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = str + "衣物号  名称    颜色     附件 \n瑕疵    服务项目   收衣时间\n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            string str2 = "";
            decimal num = 0M;
            for (int i = 0; i < this.PrintDs.Tables[0].Rows.Count; i++)
            {
                DataRow row = this.PrintDs.Tables[0].Rows[i];
                str2 = str2 + row["tiaomahao"].ToString() + "  ";
                str2 = str2 + row["yw_name"].ToString() + "  ";
                str2 = str2 + row["yw_yanse"].ToString() + " ";
                str2 = str2 + row["yw_fujian"].ToString() + "\n ";
                str2 = str2 + row["yw_zhuangtai"].ToString() + " ";
                str2 = str2 + row["yw_fuwu"].ToString() + " ";
                // The receive time is parsed with DateTime.Parse and reprinted as a short date in
                // the current culture. An unparseable cell throws FormatException.
                str2 = str2 + DateTime.Parse(row["shouyi_shijian"].ToString()).ToShortDateString() + "\n";
                num += decimal.Parse(row["t_shouyi_kaidan.yiwujianshu"].ToString());
            }
            str = str + str2;
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = str + "衣物件数: " + this.TextRight(0x12, num.ToString()) + "件\n";
            str = (str + "操 作 员: " + this.TextRight(0x14, this.PrintDs.Tables[0].Rows[0]["songxiyuan"].ToString())) + " \n";
            str = (str + "送洗单号: " + this.TextRight(0x14, this.PrintDs.Tables[0].Rows[0]["songxi_id"].ToString())) + " \n";
            str = (str + "送洗时间: " + this.TextRight(0x14, this.PrintDs.Tables[0].Rows[0]["songxi_shijian"].ToString())) + " \n";
            // Five feed lines, then a fixed control sequence appended to the text so it goes out
            // in the same write.
            str = str + "\n\n\n\n\n\x001b@\x001b!\0";
            byte[] bytes = Encoding.Default.GetBytes(str);
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
        }

        /// <summary>
        /// Refund receipt, split like the intake layout. A header write carries the shop names, the
        /// centered ticket number and a separator. The body follows with items, piece count, refund
        /// method and amount, customer and operator data.
        /// </summary>
        public void USBSetTuiKuanPrint()
        {
            string str = "";
            string str2 = "";
            str2 = str2 + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["dianming"].ToString()) + " \n";
            str2 = str2 + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["luming"].ToString()) + " \n";
            str = str + this.TextCenter(0x1e, "退款票单") + " \n";
            // The ticket number is part of the header write here, so it prints above the title.
            str2 = str2 + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["piaodanhao"].ToString()) + " \n";
            str2 = str2 + this.GetSplit("-", 0x1e) + "\n";
            byte[] bytes = Encoding.Default.GetBytes(str2);
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            str = str + "编号  名称   颜色  服务项目 金额\n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            string str3 = "";
            decimal num = 0M;
            for (int i = 0; i < this.PrintDs.Tables[0].Rows.Count; i++)
            {
                DataRow row = this.PrintDs.Tables[0].Rows[i];
                str3 = str3 + row["tiaomahao"].ToString() + " ";
                str3 = str3 + row["yw_name"].ToString() + "  ";
                str3 = str3 + row["yw_yanse"].ToString() + " ";
                str3 = str3 + row["yw_fuwu"].ToString() + " ";
                str3 = str3 + row["yw_jiage"].ToString() + "\n";
                // This layout reads unprefixed column names such as yiwujianshu and
                // fukuan_fangshi, unlike the intake layout.
                num += decimal.Parse(row["yiwujianshu"].ToString());
            }
            str = str + str3;
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = str + "衣物件数: " + this.TextRight(0x12, num.ToString()) + "件\n";
            str = (str + "退款方式: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["fukuan_fangshi"].ToString())) + "\n";
            str = (str + "实退金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["tuikuan_jine"].ToString())) + "元\n";
            str = (str + "会员卡号: " + this.TextRight(0x14, this.PrintDs.Tables[0].Rows[0]["huiyuankahao"].ToString())) + "\n";
            str = (str + "顾客姓名: " + this.TextRight(0x14, this.PrintDs.Tables[0].Rows[0]["huiyuan_xingming"].ToString())) + "\n";
            str = (str + "顾客电话: " + this.TextRight(0x14, this.PrintDs.Tables[0].Rows[0]["huiyuan_shouji"].ToString())) + "\n";
            str = (str + "操 作 员: " + this.TextRight(0x14, this.PrintDs.Tables[0].Rows[0]["tuikuanyuan"].ToString())) + "\n";
            str = (str + "操作时间: " + this.PrintDs.Tables[0].Rows[0]["tuikuan_shijian"].ToString()) + " \n";
            str = str + "\n\n\n\n\n\x001b@\x001b!\0";
            bytes = Encoding.Default.GetBytes(str);
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            // The drawer opens when the refunded amount is above zero, the refund method doesn't
            // contain 储值卡, and this is the first copy.
            if (((decimal.Parse(this.PrintDs.Tables[0].Rows[0]["tuikuan_jine"].ToString()) > 0M) && (this.PrintDs.Tables[0].Rows[0]["fukuan_fangshi"].ToString().IndexOf("储值卡") == -1)) && !this.isopen_cash)
            {
                this.OpenCashDrawer();
            }
        }

        /// <summary>
        /// Card-issue receipt in one write: card and member data, top-up, bonus and balance. Amount
        /// due is shown from chongzhi_jine and amount received from banka_jine.
        /// </summary>
        public void USBSetFaKaPrint()
        {
            string str = "";
            str = str + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["dianming"].ToString()) + " \n";
            str = str + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["luming"].ToString()) + " \n";
            str = str + this.TextCenter(0x1e, "发卡票单") + " \n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = (str + "会员卡号: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["huiyuan_kahao"].ToString())) + "\n";
            str = (str + "会员姓名: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["huiyuan_xingming"].ToString())) + "\n";
            str = (str + "会员电话: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["huiyuan_shouji"].ToString())) + "\n";
            str = (str + "会员卡名: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["ka_name"].ToString())) + "\n";
            str = (str + "优惠比率: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["kadazhelv"].ToString())) + "%\n";
            str = (str + "充值金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["chongzhi_jine"].ToString())) + "元\n";
            str = (str + "赠款金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["zengkuan_jine"].ToString())) + "元\n";
            str = (str + "卡内余额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["ka_yue"].ToString())) + "元\n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = (str + "应收金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["chongzhi_jine"].ToString())) + "元\n";
            str = (str + "实收金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["banka_jine"].ToString())) + "元\n";
            str = (str + "操作员: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["fakayuan"].ToString())) + " \n";
            str = (str + "操作日期: " + this.PrintDs.Tables[0].Rows[0]["faka_shijian"].ToString()) + " \n";
            str = str + "\n\n\n\n\n\x001b@\x001b!\0";
            byte[] bytes = Encoding.Default.GetBytes(str);
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            // The drawer decision uses banka_jine, the received amount, not the top-up. Any
            // positive value on the first copy opens it, whatever the payment method.
            if ((decimal.Parse(this.PrintDs.Tables[0].Rows[0]["banka_jine"].ToString()) > 0M) && !this.isopen_cash)
            {
                this.OpenCashDrawer();
            }
        }

        /// <summary>
        /// Top-up receipt in one write. Amount due repeats chongzhi_jine, and amount received is
        /// chongzhi_shishou, which also decides the drawer.
        /// </summary>
        public void USBSetChongZhiPrint()
        {
            string str = "";
            str = str + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["dianming"].ToString()) + " \n";
            str = str + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["luming"].ToString()) + " \n";
            str = str + this.TextCenter(0x1e, "充值票单") + " \n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = (str + "会员卡号: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["huiyuan_kahao"].ToString())) + "\n";
            str = (str + "会员姓名: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["huiyuan_xingming"].ToString())) + "\n";
            str = (str + "会员电话: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["huiyuan_shouji"].ToString())) + "\n";
            str = (str + "会员卡名: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["ka_name"].ToString())) + "\n";
            str = (str + "优惠比率: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["kadazhelv"].ToString())) + "%\n";
            str = (str + "充值金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["chongzhi_jine"].ToString())) + "元\n";
            str = (str + "卡内余额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["ka_yue"].ToString())) + "元\n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = (str + "应收金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["chongzhi_jine"].ToString())) + "元\n";
            str = (str + "实收金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["chongzhi_shishou"].ToString())) + "元\n";
            str = (str + "操作员: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["chongzhiyuan"].ToString())) + "\n";
            str = (str + "操作日期: " + this.PrintDs.Tables[0].Rows[0]["chongzhi_shijian"].ToString()) + "\n";
            str = str + "\n\n\n\n\n\x001b@\x001b!\0";
            byte[] bytes = Encoding.Default.GetBytes(str);
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            if ((decimal.Parse(this.PrintDs.Tables[0].Rows[0]["chongzhi_shishou"].ToString()) > 0M) && !this.isopen_cash)
            {
                this.OpenCashDrawer();
            }
        }

        /// <summary>
        /// Card-replacement receipt in one write. The card number comes from xian_kahao, the amount
        /// due from buka_shoufei, and the amount received from buka_jine, which decides the drawer.
        /// </summary>
        public void USBSetBuKaPrint()
        {
            string str = "";
            str = str + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["dianming"].ToString()) + " \n";
            str = str + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["luming"].ToString()) + " \n";
            str = str + this.TextCenter(0x1e, "补卡票单") + " \n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = (str + "会员卡号: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["xian_kahao"].ToString())) + "\n";
            str = (str + "会员姓名: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["huiyuan_xingming"].ToString())) + "\n";
            str = (str + "会员电话: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["huiyuan_shouji"].ToString())) + "\n";
            str = (str + "会员卡名: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["ka_name"].ToString())) + "\n";
            str = (str + "优惠比率: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["kadazhelv"].ToString())) + "%\n";
            str = (str + "卡内余额: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["ka_yue"].ToString())) + "元\n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = (str + "应收金额: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["buka_shoufei"].ToString())) + "元\n";
            str = (str + "实收金额: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["buka_jine"].ToString())) + "元\n";
            str = (str + "操作员: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["buka_dianyuan"].ToString())) + "\n";
            str = (str + "操作日期: " + this.PrintDs.Tables[0].Rows[0]["bukashijian"].ToString()) + "\n";
            str = str + "\n\n\n\n\n\x001b@\x001b!\0";
            byte[] bytes = Encoding.Default.GetBytes(str);
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            if ((decimal.Parse(this.PrintDs.Tables[0].Rows[0]["buka_jine"].ToString()) > 0M) && !this.isopen_cash)
            {
                this.OpenCashDrawer();
            }
        }

        /// <summary>
        /// Card-return receipt in one write. Amount due repeats the card balance ka_yue, and amount
        /// returned is tuika_jine, which also decides the drawer.
        /// </summary>
        public void USBSetTuiKaPrint()
        {
            string str = "";
            str = str + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["dianming"].ToString()) + " \n";
            str = str + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["luming"].ToString()) + " \n";
            str = str + this.TextCenter(0x1e, "退卡票单") + " \n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = (str + "会员卡号: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["huiyuan_kahao"].ToString())) + "\n";
            str = (str + "会员姓名: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["huiyuan_xingming"].ToString())) + "\n";
            str = (str + "会员电话: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["huiyuan_shouji"].ToString())) + "\n";
            str = (str + "会员卡名: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["ka_name"].ToString())) + "\n";
            str = (str + "优惠比率: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["kadazhelv"].ToString())) + "%\n";
            str = (str + "卡内余额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["ka_yue"].ToString())) + "元\n";
            str = (str + "退卡金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["tuika_jine"].ToString())) + "元\n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = (str + "应退金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["ka_yue"].ToString())) + "元\n";
            str = (str + "实退金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["tuika_jine"].ToString())) + "元\n";
            str = (str + "操作员: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["tuika_dianyuan"].ToString())) + "\n";
            str = (str + "操作日期: " + this.PrintDs.Tables[0].Rows[0]["huishou_shijian"].ToString()) + " \n";
            str = str + "\n\n\n\n\n\x001b@\x001b!\0";
            byte[] bytes = Encoding.Default.GetBytes(str);
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            if ((decimal.Parse(this.PrintDs.Tables[0].Rows[0]["tuika_jine"].ToString()) > 0M) && !this.isopen_cash)
            {
                this.OpenCashDrawer();
            }
        }

        /// <summary>
        /// Other-spending receipt in one write. xiaofeijine fills the spending, due and received
        /// lines and also decides the drawer.
        /// </summary>
        public void USBSetQiTaPrint()
        {
            string str = "";
            str = str + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["dianming"].ToString()) + " \n";
            str = str + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["luming"].ToString()) + " \n";
            str = str + this.TextCenter(0x1e, "其他消费票单") + " \n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = (str + "会员卡号: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["huiyuan_kahao"].ToString())) + "\n";
            str = (str + "会员姓名: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["huiyuan_xingming"].ToString())) + "\n";
            str = (str + "会员电话: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["huiyuan_shouji"].ToString())) + "\n";
            str = (str + "服务名称: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["fuwu_name"].ToString())) + "\n";
            str = (str + "消费金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["xiaofeijine"].ToString())) + "元\n";
            str = (str + "卡内余额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["ka_yue"].ToString())) + "元\n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = (str + "应收金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["xiaofeijine"].ToString())) + "元\n";
            str = (str + "实收金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["xiaofeijine"].ToString())) + "元\n";
            str = (str + "操作员: " + this.TextRight(20, this.PrintDs.Tables[0].Rows[0]["shouyinyuan"].ToString())) + "\n";
            str = (str + "操作日期: " + this.PrintDs.Tables[0].Rows[0]["xiaofei_shijian"].ToString()) + "\n";
            str = str + "\n\n\n\n\n\x001b@\x001b!\0";
            byte[] bytes = Encoding.Default.GetBytes(str);
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            if ((decimal.Parse(this.PrintDs.Tables[0].Rows[0]["xiaofeijine"].ToString()) > 0M) && !this.isopen_cash)
            {
                this.OpenCashDrawer();
            }
        }

        /// <summary>
        /// Prints an intake-style receipt from fixed sample values and the current time, with the
        /// pickup time three days ahead. It doesn't read PrintDs or open the device or the drawer,
        /// so the connection must already be open. Print's dispatch doesn't reach it.
        /// </summary>
        public void USBSetCeShi()
        {
            string str = "";
            string str2 = "";
            str2 = str2 + this.TextCenter(0x1e, "**洗衣") + " \n";
            str2 = str2 + this.TextCenter(0x1e, "**路店") + " \n";
            str = str + this.TextCenter(0x1e, "收衣票单") + " \n";
            str2 = str2 + "本店电话: 0000-88888888 \n";
            str2 = str2 + "本店地址: ************** \n";
            str2 = str2 + this.GetSplit("-", 0x1e) + "\n";
            str2 = str2 + this.TextCenter(0x1e, "PH000001") + "\n";
            byte[] bytes = Encoding.Default.GetBytes(str2);
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            this.printxing("PH000001");
            str = (str + "收衣时间:" + System.DateTime.Now.ToString()) + " \n";
            str = (str + "取衣时间:" + System.DateTime.Now.AddDays(3.0).ToString()) + " \n";
            str = str + "条码号  名称  附件 服务项目 金额\n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            string str3 = "";
            decimal num = 0M;
            str3 = str3 + "10001 ";
            str3 = str3 + "西服上衣  ";
            str3 = str3 + "领带 ";
            str3 = str3 + "干洗 ";
            str3 = str3 + "18\n\t";
            str3 = str3 + "黑色/";
            str3 = str3 + "细格子/";
            str3 = str3 + "红豆/";
            str3 = str3 + "开线，有点脏，有油渍,尽量洗\n";
            num = 1M;
            str = str + str3;
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str3 = "";
            str3 = str3 + "10001  ";
            str3 = str3 + "1 件 ";
            str3 = str3 + "西服区\t";
            str3 = str3 + "204\n";
            str = str + str3;
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = str + "衣物件数: " + this.TextRight(0x12, num.ToString()) + "件\n";
            str = str + "合计金额: " + this.TextRight(0x12, "18") + "元\n";
            str = (str + "实收金额: " + this.TextRight(0x12, "16")) + "元\n";
            str = (str + "付款方式: " + this.TextRight(20, "现金付款")) + " \n";
            str = (str + "顾客姓名: " + this.TextRight(20, "李旺财")) + " \n";
            str = (str + "顾客电话: " + this.TextRight(20, "18888888888")) + " \n";
            str = (str + "会员卡号: " + this.TextRight(20, "")) + " \n";
            str = (str + "卡内余额: " + this.TextRight(0x12, "0")) + "元\n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            str = str + "顾客须知: 为了，你更好的享受我们的服务，贵重物品请提前声明！ \n";
            str = str + "顾客签字: ______________\n\n\n\n\n\n";
            bytes = Encoding.Default.GetBytes(str);
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
        }

        /// <summary>
        /// End-of-shift summary in one write. It lists per-category amounts with cash and
        /// stored-value sub-lines, totals, the operator, and the previous and current settlement
        /// times. The drawer opens when xianjin_zonge is above zero on the first copy.
        /// </summary>
        public void USBSetJieZhangDanPrint()
        {
            string str = "";
            str = str + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["dianming"].ToString()) + " \n";
            str = str + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["luming"].ToString()) + " \n";
            str = str + this.TextCenter(0x1e, "结账单") + " \n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            // The settlement id prints centered under the separator.
            str = str + this.TextCenter(0x1e, this.PrintDs.Tables[0].Rows[0]["jiezhang_id"].ToString()) + " \n";
            str = (str + "收衣金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["shouyi"].ToString())) + "元\n";
            // Indented sub-lines use less padding to keep the right edge at 30. "  现金金额: " is 12
            // bytes, plus 16 of padding and 2 for 元. "  储值卡金额:" is 13 bytes, hence 15.
            str = (str + "  现金金额: " + this.TextRight(0x10, this.PrintDs.Tables[0].Rows[0]["shouyi_xianjin"].ToString())) + "元\n";
            str = (str + "  储值卡金额:" + this.TextRight(15, this.PrintDs.Tables[0].Rows[0]["shouyi_chuzhika"].ToString())) + "元\n";
            str = (str + "取衣金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["quyi"].ToString())) + "元\n";
            str = (str + "  现金金额: " + this.TextRight(0x10, this.PrintDs.Tables[0].Rows[0]["quyi_xianjin"].ToString())) + "元\n";
            str = (str + "办卡金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["bankajine"].ToString())) + "元\n";
            str = (str + "补卡金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["bukajine"].ToString())) + "元\n";
            str = (str + "充值金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["chongzhijine"].ToString())) + "元\n";
            str = (str + "退卡金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["tuikajine"].ToString())) + "元\n";
            str = (str + "退款金额: " + this.TextRight(0x12, this.PrintDs.Tables[0].Rows[0]["tuikuanjine"].ToString())) + "元\n";
            str = (str + "  现金退款: " + this.TextRight(0x10, this.PrintDs.Tables[0].Rows[0]["tuikuan_xianjin"].ToString())) + "元\n";
            str = (str + "  储值卡退款:" + this.TextRight(15, this.PrintDs.Tables[0].Rows[0]["tuikuan_chuzhi"].ToString())) + "元\n";
            // "未付款金额:" is 11 bytes, so padding 17 plus 元 again ends at 30. The 14-byte labels
            // below use 14.
            str = (str + "未付款金额:" + this.TextRight(0x11, this.PrintDs.Tables[0].Rows[0]["weifukuan"].ToString())) + "元\n";
            str = (str + "储值卡金额:" + this.TextRight(0x11, this.PrintDs.Tables[0].Rows[0]["chuzhika"].ToString())) + "元\n";
            str = (str + "店内收入金额: " + this.TextRight(14, this.PrintDs.Tables[0].Rows[0]["diannei_shouru"].ToString())) + "元\n";
            str = (str + "店内支出金额: " + this.TextRight(14, this.PrintDs.Tables[0].Rows[0]["diannei_zhichu"].ToString())) + "元\n";
            str = (str + "其他消费金额: " + this.TextRight(14, this.PrintDs.Tables[0].Rows[0]["qita"].ToString())) + "元\n";
            str = (str + "  现金付款: " + this.TextRight(0x10, this.PrintDs.Tables[0].Rows[0]["qita_xianjin"].ToString())) + "元\n";
            str = (str + "  储值卡付款:" + this.TextRight(15, this.PrintDs.Tables[0].Rows[0]["qita_chuzhi"].ToString())) + "元\n";
            str = str + this.GetSplit("-", 0x1e) + "\n";
            // These closing lines pad to 13, so they end before column 30.
            str = (str + "合计金额: " + this.TextRight(13, this.PrintDs.Tables[0].Rows[0]["yingyee"].ToString())) + "元\n";
            str = (str + "现金总额: " + this.TextRight(13, this.PrintDs.Tables[0].Rows[0]["xianjin_zonge"].ToString())) + "元\n";
            str = (str + "结 账 员: " + this.TextRight(13, this.PrintDs.Tables[0].Rows[0]["jiezhangyuan"].ToString())) + "\n";
            str = (str + "上次结账时间:" + this.PrintDs.Tables[0].Rows[0]["jiezhang_scshijian"].ToString()) + "\n";
            str = (str + "结账时间:    " + this.PrintDs.Tables[0].Rows[0]["jiezhang_shijian"].ToString()) + " \n";
            str = str + "\n\n\n\n\n\x001b@\x001b!\0";
            byte[] bytes = Encoding.Default.GetBytes(str);
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            if ((decimal.Parse(this.PrintDs.Tables[0].Rows[0]["xianjin_zonge"].ToString()) > 0M) && !this.isopen_cash)
            {
                this.OpenCashDrawer();
            }
        }

        /// <summary>
        /// Writes one three-byte printer command. Print calls it once before the copies loop, not
        /// once per copy.
        /// </summary>
        private void SetUsbFont()
        {
            byte[] bytes = new byte[] { 0x1d, 0x4b, 0x16 };
            usb.wr_data = bytes;
            usb.USBDataWrite(bytes.Length);
            bytes = new byte[] { 0x1d, 0x21, 0 };
            usb.wr_data = bytes;
        }

        /// <summary>
        /// Repeats values count times. GetSplit("-", 30) gives the 30-dash separator each layout
        /// uses, and count 0 or less gives an empty string.
        /// </summary>
        private string GetSplit(string values, int count)
        {
            string str = "";
            for (int i = 0; i < count; i++)
            {
                str = str + values;
            }
            return str;
        }

        /// <summary>
        /// Reads PrintType from section Print of SetHardware.ini beside the database file, mapping
        /// 1 to DeviceType 1 and 0 to DeviceType 3. Any other value, or a missing file, leaves
        /// DeviceType unchanged.
        /// </summary>
        private void get_printtype()
        {
            // Keeps the path up to and including its last backslash, so dir\data.mdb gives dir\.
            // With no backslash, LastIndexOf returns -1 and the prefix is empty.
            string filepath = Frm_Main.DB_FILEPART.Substring(0, Frm_Main.DB_FILEPART.LastIndexOf(@"\") + 1);
            this.Print_InI.inipath = filepath + @"\SetHardware.ini";
            if (this.Print_InI.ExistINIFile())
            {
                // int.Parse throws when the key is empty or not a number, before either comparison
                // runs.
                int num = int.Parse(this.Print_InI.IniReadValue("Print", "PrintType"));
                if (num == 1)
                {
                    this.DeviceType = 1;
                }
                if (num == 0)
                {
                    this.DeviceType = 3;
                }
            }
        }
    }
}
