/*
 * Reads, writes, clears and tops up a member card on an SLE4442 IC card through the Cls_IC4442
 * reader calls. The static vip* properties hold the one shared copy of the current card's fields.
 * readCard fills those properties from fixed card addresses, and writeCard, clearCard and XuCard
 * write them (or empty strings) back to the same addresses. Each card method opens the reader,
 * checks the card type, card presence and card password, then does its reads or writes. It closes
 * the reader with IC_Down and IC_ExitComm before every return. Callers set the properties before a
 * write, or call readCard first so they hold the card's values.
 */
using System;
using System.Text;
using System.Windows.Forms;
namespace 洗衣收银软件普及版
{
    public class DcCard
    {
        /// <summary>
        /// The backing fields are static, so every DcCard instance and every caller sees the same
        /// current-card values through the vip* properties below.
        /// </summary>
        private static string name;
        private static string card;
        private static string phone;
        private static string usemoney;
        private static string leavemoney;
        private static string leavezeng;
        private static string nummber;
        private static string shop;
        private static string zhekou;
        private static string cardname;
        private static string luming;//2014年8月29号增加
        public static TextBox TextBox;
        
        /// <summary>
        /// readCard sets this to "IC卡" as soon as it starts, and clear_cardinfo resets it to "".
        /// </summary>
        public static string chuzhi_kalei = "";//现金卡副卡卡类，如IC卡，磁卡
        private string oldDianming;//专用于店名加密
        private string oldKahao;//专用于卡号加密
        /// <summary>
        /// Supplies info_message, which some failure branches use for their popups instead of
        /// MessageBox.Show.
        /// </summary>
        local_class local_class = new local_class();//本地函数
        //构造函数
        public DcCard()
        {
        }

        /// <summary>
        /// 加密后的16进制卡号转换为byte 数组
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public byte[] Hex2ByteArr(string src)
        {
            // Each output byte takes two hex characters, so an odd-length input drops its last
            // character: "0A1F3" gives len 2.
            int len = src.Length / 2;
            byte[] ret = new byte[len];
            for (int i = 0; i < len; i++)
            {
                // Parses each pair in base 16, e.g. "0A1F" gives {0x0A, 0x1F}; a non-hex pair
                // throws FormatException.
                ret[i] = Convert.ToByte(src.Substring(i * 2, 2), 16);
            }

            return ret;
        }
        /// <summary>
        ///判断是否是数字
        /// </summary>
        /// <param name="inString"></param>
        /// <returns></returns>
        public static bool IsNumeric(string inString)
        {
            // A null argument throws NullReferenceException here; an empty or all-space string
            // skips the loop and returns false.
            inString = inString.Trim();
            bool isNumber = false;
            bool isPoint = false;
            for (int i = 0; i < inString.Length; i++)
            {
                // Char.IsNumber also accepts other Unicode numeric characters, not only ASCII 0-9.
                if (Char.IsNumber(inString[i])) isNumber = true;
                else if (inString[i] == '.')
                {
                    // A second decimal point rejects the string, e.g. "1.2.3" fails at index 3.
                    if (isPoint) return false;
                    isPoint = true;
                }
                else if (i == 0)
                {
                    // A leading character that is neither a digit nor '.' must be '+' or '-'; a
                    // sign anywhere else falls to the final else and fails.
                    if (inString[i] != '+' && inString[i] != '-') return false;
                }
                else return false;

                // Checked after each character, so the string fails once it reaches index 21,
                // which limits accepted input to 21 characters.
                if (i > 20) return false;
            }
            // True only if at least one digit was seen: "-12.5" gives true, while "+", "." and
            // "-." give false.
            return isNumber;
        }
        #region IC卡相关代码
        /// <summary>
        /// 读ic卡，依次返回卡号，姓名，消费次数，联系方式，剩余金额，消费金额，折扣，卡名，路名，卡类,赠款
        /// 现在加入了店名，店铺，赠款三个
        /// </summary>
        /// <returns></returns>
        public void readCard()
        {
            //先清除静态变量信息
            vipCardName = "";
            // Clearing before talking to the reader means any early return leaves empty strings,
            // not the previous card's values.
            vipZhekou = "";
            vipShop = "";
            vipLeaveMoney = "";
            vipName = "";
            vipPhone = "";
            vipUseMoney = "";
            vipNummber = "";
            faka_luming = "";//路名
            vipLeaveZeng = "";
            vipCard = "";
            chuzhi_kalei = "IC卡";

            // ret is the reader handle from IC_InitComm, and every later call takes it.
            int ret = 0;
            short i = 0;
            byte[] data = new byte[64];

            try
            {
                // A result of zero or less means the port did not open; this path returns without
                // showing any message.
                ret = Cls_IC4442.IC_InitComm(100);
                if (ret <= 0)
                {
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);

                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }

                // Selects card type 16; any nonzero result means the inserted card was not
                // accepted as SLE4442.
                i = Cls_IC4442.IC_InitType(ret, 16);

                if (i != 0)
                {
                    local_class.info_message("不是SLE4442卡");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);


                    return;
                }

                // The beep result is overwritten at once; only IC_Status is checked, where 1 means
                // no card and any other nonzero value means a connection error.
                i = Cls_IC4442.IC_DevBeep(ret, 10);
                i = Cls_IC4442.IC_Status(ret);


                if (i == 1)
                {
                    local_class.info_message("连接正确，但读写器内没有插卡！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }

                if (i != 0)
                {
                    local_class.info_message("读写器连接错误！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }

                // The card password must verify before the data reads; the same literal appears in
                // all four card methods, so they change together.
                i = Cls_IC4442.IC_CheckPass_4442hex(ret, "66BBEE");//泸州的密码系统
                if (i != 0)
                {
                    local_class.info_message("IC卡校验密码不正确！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }
                // A probe read of 180 bytes from address 41 into a throwaway buffer; only its
                // status is used, as a check that reading works before any field is decoded.
                i = Cls_IC4442.IC_Read(ret, 41, 180, new byte[180]);//先读数据通讯，如果不成功可以读出来错误信息
                if (i != 0)
                {
                    local_class.info_message("读卡错误！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }
                //读加密
                i = Cls_IC4442.IC_Read(ret, 30, 45, data);
                // The 45 bytes just read from address 30 are never decoded; only the status
                // matters, and the following reads overwrite the start of data.
                if (i != 0)
                {
                    MessageBox.Show("读加密店名错误！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }
                // Each field is read by (address, length) into the same 64-byte data buffer, so
                // bytes past the current length still hold earlier contents, and the value ends at
                // the first NUL found.
                i = Cls_IC4442.IC_Read(ret, 8, 12, data);//卡号
                if (i != 0)
                {
                    local_class.info_message("读卡号错误！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }
                string xxx;
                try
                {
                    // Only the card number is decoded as UTF-8; every other field uses
                    // Encoding.Default, the system ANSI code page.
                    xxx = Encoding.UTF8.GetString(data);
                    // If the buffer has no NUL, IndexOf returns -1 and Substring throws; the catch
                    // below absorbs it and vipCard stays "".
                    vipCard = xxx.Substring(0, xxx.Trim().IndexOf("\0")).Trim();
                }
                catch (Exception ex)
                {
                    // The message is kept in a local and discarded, and reading goes on with the
                    // name.
                    string exxx = ex.Message;
                }
                i = Cls_IC4442.IC_Read(ret, 80, 20, data);//姓名
                if (i != 0)
                {
                    MessageBox.Show("读姓名错误！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }
                string xx;
                xx = System.Text.Encoding.Default.GetString(data);
                // Unlike the card number, a missing NUL here throws to the outer catch, which
                // blanks vipCard; fields decoded before that keep their values.
                vipName = xx.Substring(0, xx.Trim().IndexOf("\0")).Trim();


                i = Cls_IC4442.IC_Read(ret, 105, 20, data);//联系方式
                if (i != 0)
                {
                    MessageBox.Show("读联系方式错误！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }
                string xxxx;
                xxxx = System.Text.Encoding.Default.GetString(data);
                vipPhone = xxxx.Substring(0, xxxx.Trim().IndexOf("\0")).Trim();

                i = Cls_IC4442.IC_Read(ret, 130, 10, data);//消费次数
                if (i != 0)
                {
                    MessageBox.Show("读消费次数错误！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }
                string xxxxx;
                xxxxx = System.Text.Encoding.Default.GetString(data);
                vipNummber = xxxxx.Substring(0, xxxxx.Trim().IndexOf("\0")).Trim();

                i = Cls_IC4442.IC_Read(ret, 145, 15, data);//剩余金额
                if (i != 0)
                {
                    MessageBox.Show("读剩余金额错误！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }
                string xxxxxx;
                xxxxxx = System.Text.Encoding.Default.GetString(data);
                vipLeaveMoney = xxxxxx.Substring(0, xxxxxx.Trim().IndexOf("\0")).Trim();


                i = Cls_IC4442.IC_Read(ret, 165, 15, data);//消费金额
                if (i != 0)
                {
                    MessageBox.Show("读消费金额错误！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }
                string xxxxxxx;
                xxxxxxx = System.Text.Encoding.Default.GetString(data);
                vipUseMoney = xxxxxxx.Substring(0, xxxxxxx.Trim().IndexOf("\0")).Trim();

                i = Cls_IC4442.IC_Read(ret, 185, 5, data);//折扣
                if (i != 0)
                {
                    MessageBox.Show("读折扣错误！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }
                string xxxxxxxx;
                xxxxxxxx = System.Text.Encoding.Default.GetString(data);
                vipZhekou = xxxxxxxx.Substring(0, xxxxxxxx.Trim().IndexOf("\0")).Trim();


                i = Cls_IC4442.IC_Read(ret, 195, 15, data);//卡名
                if (i != 0)
                {
                    MessageBox.Show("读卡名错误！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }
                string xxxxxxxxx;
                xxxxxxxxx = System.Text.Encoding.Default.GetString(data);
                vipCardName = xxxxxxxxx.Substring(0, xxxxxxxxx.Trim().IndexOf("\0")).Trim();

                i = Cls_IC4442.IC_Read(ret, 218, 26, data);//路名
                if (i != 0)
                {
                    MessageBox.Show("读路名错误！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }
                string xxxxxxxxxx;
                xxxxxxxxxx = System.Text.Encoding.Default.GetString(data);
                faka_luming = xxxxxxxxxx.Substring(0, xxxxxxxxxx.Trim().IndexOf("\0")).Trim();

                i = Cls_IC4442.IC_Read(ret, 243, 7, data);//赠款
                if (i != 0)
                {
                    MessageBox.Show("读赠款错误！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }
                string xxxxxxxxxxx;
                xxxxxxxxxxx = System.Text.Encoding.Default.GetString(data);
                vipLeaveZeng = xxxxxxxxxxx.Substring(0, xxxxxxxxxxx.Trim().IndexOf("\0")).Trim();

                try
                {
                    // Normalizes the gift amount: "" or "abc" become "0", while "12.5" is kept as
                    // text. The parsed value is discarded, so the parse only acts as a check, and
                    // a throw still sets "0".
                    if (IsNumeric(vipLeaveZeng))
                    {
                        double cz = double.Parse(vipLeaveZeng);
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

                // The card-type region at 251 is read only for its status; its bytes are not
                // stored, and chuzhi_kalei stays "IC卡".
                i = Cls_IC4442.IC_Read(ret, 251, 5, data);//卡种
                if (i != 0)
                {
                    MessageBox.Show("读卡种错误！");
                    Cls_IC4442.IC_Down(ret);
                    Cls_IC4442.IC_ExitComm(ret);
                    return;
                }
                // Success path: the reader is closed after the last read.
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
            }
            catch
            {
                // Any exception in the reads lands here; vipCard is blanked, so an empty card
                // number marks the failed read even if other fields were filled.
                vipCard = "";
                local_class.info_message("读卡出错！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
            }
            return;
        }
        /// <summary>
        /// 写IC卡，写入的顺序为卡号，姓名，消费次数，联系方式，剩余金额，消费金额，折扣，卡名，路名，赠款
        /// </summary>
        /// <returns></returns>
        public bool writeCard()
        {

            int ret;
            short i;
            byte[] data = new byte[64];
            // Same handshake as readCard, but here a port failure shows a message and the method
            // returns false.
            ret = Cls_IC4442.IC_InitComm(100);
            if (ret <= 0)
            {
                MessageBox.Show("端口初始化错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return false;
            }

            i = Cls_IC4442.IC_InitType(ret, 16);
            if (i != 0)
            {
                MessageBox.Show("不是SLE4442卡");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return false;
            }


            i = Cls_IC4442.IC_DevBeep(ret, 10);
            i = Cls_IC4442.IC_Status(ret);


            if (i == 1)
            {
                MessageBox.Show("连接正确，但读写器内没有插卡！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return false;
            }

            if (i != 0)
            {
                MessageBox.Show("读写器连接错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);

                return false;
            }

            i = Cls_IC4442.IC_CheckPass_4442hex(ret, "66BBEE");//泸州的密码系统
            if (i != 0)
            {
                local_class.info_message("IC卡校验密码不正确！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return false;
            }

            // The same probe read readCard makes, done before any write.
            i = Cls_IC4442.IC_Read(ret, 41, 180, new byte[180]);//先读数据通讯，如果不成功可以读出来错误信息
            if (i != 0)
            {
                local_class.info_message("读卡错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return false;
            }

            // Writes go in a fixed order, and the first failure returns false; fields written
            // before it stay on the card. The addresses and lengths match readCard, so both must
            // change together.
            i = Cls_IC4442.IC_Write(ret, 8, 12, vipCard);//卡号
            if (i != 0)
            {
                MessageBox.Show("写卡号错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return false;
            }

            i = Cls_IC4442.IC_Write(ret, 80, 20, vipName);//姓名
            if (i != 0)
            {
                MessageBox.Show("写姓名错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return false;
            }



            i = Cls_IC4442.IC_Write(ret, 105, 20, vipPhone);//联系方式
            if (i != 0)
            {
                MessageBox.Show("写联系方式错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return false;
            }

            i = Cls_IC4442.IC_Write(ret, 130, 10, vipNummber);//消费次数
            if (i != 0)
            {
                MessageBox.Show("写消费次数错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return false;
            }

            i = Cls_IC4442.IC_Write(ret, 145, 15, vipLeaveMoney);//剩余金额
            if (i != 0)
            {
                MessageBox.Show("写剩余金额错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return false;
            }
            i = Cls_IC4442.IC_Write(ret, 165, 15, vipUseMoney);//消费金额
            if (i != 0)
            {
                MessageBox.Show("写消费金额错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return false;
            }

            i = Cls_IC4442.IC_Write(ret, 185, 5, vipZhekou);//折扣
            if (i != 0)
            {
                MessageBox.Show("写折扣错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return false;
            }

            i = Cls_IC4442.IC_Write(ret, 195, 15, vipCardName);//卡名
            if (i != 0)
            {
                MessageBox.Show("写卡名错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return false;
            }
            i = Cls_IC4442.IC_Write(ret, 218, 26, faka_luming);//路名
            if (i != 0)
            {
                MessageBox.Show("写路名错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return false;
            }

            // The gift amount is written as given; the "0" normalization happens only when
            // reading.
            i = Cls_IC4442.IC_Write(ret, 243, 7, vipLeaveZeng);//赠款
            if (i != 0)
            {
                MessageBox.Show("写赠款错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return false;
            }
            // Reached only after all ten writes succeed, so true means every field was written;
            // the region at 30 and the card-type region at 251 are not written.
            Cls_IC4442.IC_Down(ret);
            Cls_IC4442.IC_ExitComm(ret);
            return true;

        }
        /// <summary>
        /// 清卡操作，清除卡上信息，这个主要用在IC卡中
        /// 主要是消费清零及切换系统时候用，折扣，卡名等疏忽没有清空，所以将这些函数统一放在
        /// 换卡和消费清零中
        /// </summary>
        public void clearCard()
        {
            // Same handshake as writeCard, then the same ten addresses get empty strings. The
            // static vip* properties are not touched, so they keep their last values.
            int ret;
            short i;
            byte[] data = new byte[64];
            ret = Cls_IC4442.IC_InitComm(100);
            if (ret <= 0)
            {
                MessageBox.Show("端口初始化错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }

            i = Cls_IC4442.IC_InitType(ret, 16);
            if (i != 0)
            {
                MessageBox.Show("不是SLE4442卡");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }


            i = Cls_IC4442.IC_DevBeep(ret, 10);
            i = Cls_IC4442.IC_Status(ret);


            if (i == 1)
            {
                MessageBox.Show("连接正确，但读写器内没有插卡！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }

            if (i != 0)
            {
                MessageBox.Show("读写器连接错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);

                return;
            }

            i = Cls_IC4442.IC_CheckPass_4442hex(ret, "66BBEE");//泸州的密码系统
            if (i != 0)
            {
                local_class.info_message("IC卡校验密码不正确！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }

            i = Cls_IC4442.IC_Read(ret, 41, 180, new byte[180]);//先读数据通讯，如果不成功可以读出来错误信息
            if (i != 0)
            {
                local_class.info_message("读卡错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }
            // Writes "" at each field address, so a later readCard decodes empty fields, with the
            // gift amount normalized to "0".
            i = Cls_IC4442.IC_Write(ret, 8, 12, "");//卡号
            if (i != 0)
            {
                MessageBox.Show("写卡号错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }

            i = Cls_IC4442.IC_Write(ret, 80, 20, "");//姓名
            if (i != 0)
            {
                MessageBox.Show("写姓名错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }


            i = Cls_IC4442.IC_Write(ret, 105, 20, "");//联系方式
            if (i != 0)
            {
                MessageBox.Show("写联系方式错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }

            i = Cls_IC4442.IC_Write(ret, 130, 10, "");//消费次数
            if (i != 0)
            {
                MessageBox.Show("写消费次数错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }

            i = Cls_IC4442.IC_Write(ret, 145, 15, "");//剩余金额
            if (i != 0)
            {
                MessageBox.Show("写剩余金额错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }
            i = Cls_IC4442.IC_Write(ret, 165, 15, "");//消费金额
            if (i != 0)
            {
                MessageBox.Show("写消费金额错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }

            i = Cls_IC4442.IC_Write(ret, 185, 5, "");//折扣
            if (i != 0)
            {
                MessageBox.Show("写折扣错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }

            i = Cls_IC4442.IC_Write(ret, 195, 15, "");//卡名
            if (i != 0)
            {
                MessageBox.Show("写卡名错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }
            i = Cls_IC4442.IC_Write(ret, 218, 26, "");//路名
            if (i != 0)
            {
                MessageBox.Show("写路名错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }
            i = Cls_IC4442.IC_Write(ret, 243, 7, "");//赠款
            if (i != 0)
            {
                MessageBox.Show("写赠款错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }

            // Returns nothing, so on both success and failure the caller learns the outcome only
            // from the messages shown.
            Cls_IC4442.IC_Down(ret);
            Cls_IC4442.IC_ExitComm(ret);
        }
        /// <summary>
        /// IC卡续费，写入剩余金额和赠款
        /// </summary>
        public void XuCard()
        {
            // A top-up that writes only the balance (145, 15) and the gift amount (243, 7); the
            // other fields on the card are unchanged, and no probe read is made.
            int ret;
            short i;
            byte[] data = new byte[64];
            ret = Cls_IC4442.IC_InitComm(100);
            if (ret <= 0)
            {
                MessageBox.Show("端口初始化错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }

            i = Cls_IC4442.IC_InitType(ret, 16);
            if (i != 0)
            {
                MessageBox.Show("不是SLE4442卡");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }


            i = Cls_IC4442.IC_DevBeep(ret, 10);
            i = Cls_IC4442.IC_Status(ret);


            if (i == 1)
            {
                MessageBox.Show("连接正确，但读写器内没有插卡！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }

            if (i != 0)
            {
                MessageBox.Show("读写器连接错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;

            }
            // A password failure here shows its message through MessageBox.Show, while the other
            // methods use info_message.
            i = Cls_IC4442.IC_CheckPass_4442hex(ret, "66BBEE");
            if (i != 0)
            {
                MessageBox.Show("校验密码错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }

            // Trim removes surrounding spaces, and ToString returns the same string. vipLeaveMoney
            // must be non-null, e.g. set by readCard, or this throws NullReferenceException before
            // the write.
            i = Cls_IC4442.IC_Write(ret, 145, 15, vipLeaveMoney.Trim().ToString());//剩余金额

            if (i != 0)
            {
                MessageBox.Show("写剩余金额错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }

            // If the balance write succeeded and this one fails, the card holds the new balance
            // with the old gift amount.
            i = Cls_IC4442.IC_Write(ret, 243, 7, vipLeaveZeng.Trim().ToString());//赠款
            if (i != 0)
            {
                MessageBox.Show("写赠款金额错误！");
                Cls_IC4442.IC_Down(ret);
                Cls_IC4442.IC_ExitComm(ret);
                return;
            }

            Cls_IC4442.IC_Down(ret);
            Cls_IC4442.IC_ExitComm(ret);
        }
        #endregion

        /// <summary>
        /// 定义属性，便于访问静态变量vipName，vipCard，vipUseMoney等等
        /// </summary>
        public static string vipName
        {
            // Each property reads and writes one static backing field, so a value set anywhere is
            // seen by all DcCard code in the process.
            get { return DcCard.name; }
            set { DcCard.name = value; }
        }
        public static string vipCard
        {
            get { return DcCard.card; }
            set { DcCard.card = value; }
        }

        public static string vipPhone
        {
            get { return DcCard.phone; }
            set { DcCard.phone = value; }
        }
        public static string vipUseMoney
        {
            get { return DcCard.usemoney; }
            set { DcCard.usemoney = value; }
        }
        public static string vipZhekou
        {
            get { return DcCard.zhekou; }
            set { DcCard.zhekou = value; }
        }
        public static string vipLeaveMoney
        {
            get { return DcCard.leavemoney; }
            set { DcCard.leavemoney = value; }
        }
        /// <summary>
        /// 会员卡赠款
        /// </summary>
        public static string vipLeaveZeng
        {
            // readCard stores "0" here whenever the card's text is not numeric.
            get { return DcCard.leavezeng; }
            set { DcCard.leavezeng = value; }
        }

        /// <summary>
        /// 会员卡上的卡名优惠方式，中文
        /// </summary>
        public static string vipCardName
        {
            get { return DcCard.cardname; }
            set { DcCard.cardname = value; }
        }

        /// <summary>
        /// 卡上的消费次数
        /// </summary>
        public static string vipNummber
        {
            // The count is kept as text, exactly as decoded from address 130.
            get { return DcCard.nummber; }
            set { DcCard.nummber = value; }
        }
        public static string vipShop
        {
            // readCard clears this, but none of the card methods read it from the card or write it
            // to the card.
            get { return DcCard.shop; }
            set { DcCard.shop = value; }
        }

        /// <summary>
        /// 卡上的路名
        /// </summary>
        public static string faka_luming
        {
            // Stored in the 26-byte region at address 218; readCard fills it, and writeCard and
            // clearCard write it.
            get { return DcCard.luming; }
            set { DcCard.luming = value; }
        }

        /// <summary>
        /// Resets only the card type, discount, card number and card name; name, phone, balances,
        /// gift amount, count and road name keep their last values.
        /// </summary>
        public static void clear_cardinfo()
        {
            chuzhi_kalei = "";
            vipZhekou = "";
            vipCard = "";
            vipCardName = "";
        }
    }
}
