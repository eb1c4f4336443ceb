/*
 * Moves data between the cashier database and a handheld terminal over a serial port. The download
 * buttons read the shop, garment and attribute tables, number the rows, and write fixed-width text
 * frames to the port. The handheld's upload arrives through the port's receive event and is
 * buffered until a JIESHU marker appears. It is then split into '>'-separated records, sorted by
 * tag into four lists, expanded into four DataTables and bound to the grids. The upload button
 * writes those tables into the member, order, pickup and consumption tables and advances the
 * stored ticket and barcode counters; garment and attribute codes coming back are resolved through
 * dsYiWu, which is numbered the same way as the download frames.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Media;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Valnoria;
using System.IO.Ports;

namespace 洗衣收银软件普及版.手持机
{
    public class FrmShouChiJiCom : Form
    {
        /// <summary>
        /// Data access object used for every query and update in this form; it is given complete
        /// SQL strings built here.
        /// </summary>
        private local_class dal = new local_class();

        private static string GetRecivedCurrent = string.Empty;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView dgvKuaiJie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.Button btnYiWuXiangQing;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgvChongZhi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvSongYi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgvShouYi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnDianName;
        private System.Windows.Forms.Button btnYiwu;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox cmbPorts;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        public FrmShouChiJiCom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Toggles the port by the button caption. With "打开" it opens the port named in cmbPorts,
        /// locks the combo box and switches the caption to "关闭". With "关闭" it closes the port,
        /// unlocks the combo box and sets jieshou back to true, which is the only place reception
        /// is re-armed after a JIESHU batch. If opening throws, the message is shown and the
        /// caption stays "打开".
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.btnOK.Text.Trim() == "打开")
            {
                try
                {
                    serialPort1.PortName = cmbPorts.Text.Trim();

                    if (this.serialPort1.IsOpen)
                    {
                        this.serialPort1.Close();
                        serialPort1.Open();
                    }
                    else
                    {
                        this.serialPort1.Open();
                    }
                    // The port list is locked while the port is open, so the chosen name cannot
                    // change under an open port.
                    cmbPorts.Enabled = false;
                    this.btnOK.Text = "关闭";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                if (this.serialPort1.IsOpen)
                {
                    this.serialPort1.Close();
                }
                cmbPorts.Enabled = true;
                this.btnOK.Text = "打开";

                jieshou = true;
            }
            // Runs on both branches, so any partial data buffered before the toggle is dropped and
            // the next batch starts from an empty buffer.
            SbRecivedData.Length = 0;
        }

        /// <summary>
        /// Grid sources rebuilt from the record lists for each completed batch: barcodes whose open
        /// orders are closed on upload (dtTiaoMa), received garments with one row per item
        /// (dtShouYi), recharges, and quick consumption. Their column names are set in Load and
        /// must match the DataPropertyName of the grid columns.
        /// </summary>
        private System.Data.DataTable dtTiaoMa = new System.Data.DataTable();
        private System.Data.DataTable dtShouYi = new System.Data.DataTable();
        private System.Data.DataTable dtChongZhi = new System.Data.DataTable();
        private System.Data.DataTable dtKuaiJieXiaoFei = new System.Data.DataTable();

        /// <summary>
        /// Lookup built once in Load by GetYiWuXiangQing(). Tables[0] maps garment codes to names,
        /// and Tables[1] maps attribute codes to their text and category.
        /// </summary>
        private System.Data.DataSet dsYiWu = new System.Data.DataSet();

        /// <summary>
        /// Raw text of the current upload. It is appended on the serial event thread and parsed on
        /// the UI thread after JIESHU is seen.
        /// </summary>
        private System.Text.StringBuilder SbRecivedData = new System.Text.StringBuilder();
        /// <summary>
        /// Gate for reception: while true, incoming bytes are read. It is set false when JIESHU is
        /// seen and back to true only when the port is closed in btnOK_Click.
        /// </summary>
        private bool jieshou = true;

        /// <summary>
        /// 获取衣物名称表和衣物属性表
        /// </summary>
        /// <returns></returns>
        private DataSet GetYiWuXiangQing()
        {
            // Builds the code tables the handheld's answers refer to. Attributes are numbered in
            // one run across six categories in the order services, colour, feature, attachment,
            // brand, status. With 3 services and 2 colours, the services get 1 to 3 and the
            // colours 4 and 5, because each GetShuXing call starts at the number the previous one
            // returned. Tables[1] keeps the category in its type column so SetYiWuFuZhi can route
            // a code to the right field.
            DataSet ds = new DataSet();
            DataTable dyyiwufuwu = dal.p_dataset("select fuwu_name from t_fuwuxiangmu", "tab").Tables[0];
            DataTable dyyiwuyanse = dal.p_dataset("select yanse from t_yiwushuxing where yanse is not null and yanse <> ''", "tab").Tables[0];
            DataTable dyyiwutezheng = dal.p_dataset("select tezheng from t_yiwushuxing where tezheng is not null and tezheng <> ''", "tab").Tables[0];
            DataTable dyyiwufujian = dal.p_dataset("select fujian from t_yiwushuxing where fujian is not null and fujian <> ''", "tab").Tables[0];
            DataTable dyyiwupinpai = dal.p_dataset("select pinpai from t_yiwushuxing where pinpai is not null and pinpai <> ''", "tab").Tables[0];
            DataTable dyyiwuzhuangtai = dal.p_dataset("select zhuangtai from t_yiwushuxing where zhuangtai is not null and zhuangtai <> ''", "tab").Tables[0];

            DataTable dttyiwushuxing = new DataTable();
            dttyiwushuxing.Columns.Add("xuhao");
            dttyiwushuxing.Columns.Add("xingcheng");
            dttyiwushuxing.Columns.Add("type");
            string xh = "1";
            GetShuXing(dyyiwufuwu, dttyiwushuxing, xh, "", "服务项目", ref xh);
            GetShuXing(dyyiwuyanse, dttyiwushuxing, xh, "", "颜色", ref xh);
            GetShuXing(dyyiwutezheng, dttyiwushuxing, xh, "", "特征", ref xh);
            GetShuXing(dyyiwufujian, dttyiwushuxing, xh, "", "附件", ref xh);
            GetShuXing(dyyiwupinpai, dttyiwushuxing, xh, "", "品牌", ref xh);
            GetShuXing(dyyiwuzhuangtai, dttyiwushuxing, xh, "", "状态", ref xh);

            // Garments are numbered from 1 in query order, the same numbering btnYiwu_Click sends
            // as the 6-character code, so a code uploaded by the handheld resolves to the name it
            // was shown. Both sides number in query order, so they line up only while t_yiwuxinxi
            // is unchanged between download and upload.
            DataTable dytyiwu = dal.p_dataset("select * from t_yiwuxinxi", "tab").Tables[0];
            DataTable dttyiwu = new DataTable();
            dttyiwu.Columns.Add("衣物序号");
            dttyiwu.Columns.Add("衣物名称");
            string ywxh = "1";
            for (int i = 0; i < dytyiwu.Rows.Count; i++)
            {
                dttyiwu.Rows.Add(ywxh, dytyiwu.Rows[i]["yw_name"].ToString());
                int A = int.Parse(ywxh);
                A++;
                ywxh = A.ToString();
            }
            ds.Tables.Add(dttyiwu);
            ds.Tables.Add(dttyiwushuxing);
            return ds;
        }

        /// <summary>
        /// Prepares the form: fills the port list, registers serialPort1_DataReceived through
        /// MonoSerialEvents.Watch, loads the code lookup, gives each DataTable the columns its grid
        /// binds to, and resets the record and key lists. The upload button stays disabled until a
        /// complete batch has been parsed.
        /// </summary>
        private void FrmShouChiJiCom_Load(object sender, EventArgs e)
        {
            SbRecivedData.Length = 0;
            cmbPorts.DataSource = System.IO.Ports.SerialPort.GetPortNames();
            // GB2312 applies to what serialPort1.Write sends, so each Chinese character in a frame
            // goes out as two bytes, matching the width of 2 that getStringLength gives it.
            serialPort1.Encoding = Encoding.GetEncoding("Gb2312");
            MonoSerialEvents.Watch(this, serialPort1, serialPort1_DataReceived);
            dsYiWu = GetYiWuXiangQing();
            //条码
            dtTiaoMa.Columns.Add("TiaoMa");
            //收衣
            dtShouYi.Columns.Add("PiaoDanHao");
            dtShouYi.Columns.Add("TiaoMaHao");
            dtShouYi.Columns.Add("KaHao");
            dtShouYi.Columns.Add("DianHua");
            dtShouYi.Columns.Add("CurrentYue");
            dtShouYi.Columns.Add("BenDanAllMoney");
            dtShouYi.Columns.Add("YiWuName");
            dtShouYi.Columns.Add("fuwuxiangmu");
            dtShouYi.Columns.Add("yanse");
            dtShouYi.Columns.Add("tezheng");
            dtShouYi.Columns.Add("fujian");
            dtShouYi.Columns.Add("pinpai");
            dtShouYi.Columns.Add("zhuangtai");
            //充值
            dtChongZhi.Columns.Add("KaHao");
            dtChongZhi.Columns.Add("DianHua");
            dtChongZhi.Columns.Add("ChongZhiMoney");
            dtChongZhi.Columns.Add("CurrentYue");
            //快捷消费
            dtKuaiJieXiaoFei.Columns.Add("KaHao");
            dtKuaiJieXiaoFei.Columns.Add("DianHua");
            dtKuaiJieXiaoFei.Columns.Add("XiaoFeiMoney");
            dtKuaiJieXiaoFei.Columns.Add("CurrentYue");

            // The key lists are reset only here, so keys seen earlier in the form's life keep
            // suppressing records that repeat them.
            tiaoma = new List<string>();
            shouyi = new List<string>();
            chongzhi = new List<string>();
            kuaijei = new List<string>();
            tiaomaBiaoZhi = new List<string>();
            shouyiBiaoZhi = new List<string>();
            chongzhiBiaoZhi = new List<string>();
            kuaijeiBiaoZhi = new List<string>();
            button1.Enabled = false;
        }
        /// <summary>
        /// Raw records of the current batch by kind, without the '&gt;' separator: pickup barcodes,
        /// received tickets, recharges and quick consumption. They are cleared after a successful
        /// upload.
        /// </summary>
        List<string> tiaoma = new List<string>();
        List<string> shouyi = new List<string>();
        List<string> chongzhi = new List<string>();
        List<string> kuaijei = new List<string>();

        /// <summary>
        /// Keys of records already accepted, one list per kind; a key is the text between '&lt;'
        /// and the first '#'. XianShiChuLai skips a record whose key is already in its kind's list.
        /// Unlike the record lists, these are not cleared after upload.
        /// </summary>
        List<string> tiaomaBiaoZhi = new List<string>();
        List<string> shouyiBiaoZhi = new List<string>();
        List<string> chongzhiBiaoZhi = new List<string>();
        List<string> kuaijeiBiaoZhi = new List<string>();
        /// <summary>   
        /// 取文本框内容的长度，汉字为2个长度，字母和数字为1个长度   
        /// </summary>   
        /// <param name="str">文本框内容</param>   
        /// <returns>长度</returns>   
        public int getStringLength(string str)
        {

            // Measures display width. ASCIIEncoding turns each non-ASCII character into '?' (byte
            // 63), and each such byte counts twice, so "ab" measures 2 and two Chinese characters
            // measure 4. A literal '?' in the text is counted as 2 as well.
            if (str.Equals(string.Empty))
                return 0;
            int strlen = 0;
            ASCIIEncoding strData = new ASCIIEncoding();
            byte[] strBytes = strData.GetBytes(str);
            for (int i = 0; i <= strBytes.Length - 1; i++)
            {
                if (strBytes[i] == 63)
                    strlen++;
                strlen++;
            }
            return strlen;
        }

        /// <summary>
        /// 根据指定长度返回截取或补齐空格后的字符串
        /// </summary>
        /// <param name="str"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public string GetRealValue(string str, int length)
        {
            // Fits text to a fixed width for the device frames. Too-wide text is shortened by two
            // characters and measured again; otherwise spaces pad it to the width. At width 4,
            // "abcde" (5) becomes "abc" (3) and is padded to "abc ". Six Chinese characters at
            // width 6 measure 12, drop to four (8), then to two (4), and get two spaces. Empty
            // text gives width spaces.
            StringBuilder str2 = new StringBuilder();
            int length2 = getStringLength(str);
            int a = str.Length;
            if (length2 > length)
            {
                return GetRealValue(str.Substring(0, a - 2), length);
            }
            else
            {
                str2.Append(str);
                for (int i = 0; i < length - length2; i++)
                {
                    str2.Append(" ");
                }
                return str2.ToString();
            }

        }
        /// <summary>
        /// Sends the shop header as one frame: "dmdm&lt;" followed by dianming and luming, each
        /// fitted to width 20, taken from the first row of t_dianhua_dizhi. Without an open port or
        /// a saved row, it only shows a message.
        /// </summary>
        private void btnDianName_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                DataSet ds = dal.p_dataset("select * from t_dianhua_dizhi", "tab");
                if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    //小票上面第一行
                    string dianming = ds.Tables[0].Rows[0]["dianming"].ToString();
                    //小票上面第二行
                    string luming = ds.Tables[0].Rows[0]["luming"].ToString();

                    StringBuilder sb = new StringBuilder();
                    sb.Append("dmdm<");
                    sb.Append(GetRealValue(dianming, 20));
                    sb.Append(GetRealValue(luming, 20));

                    GetRecivedCurrent = string.Empty;
                    serialPort1.Write(sb.ToString());
                    // Blocks the UI thread for half a second after the write to pace the device.
                    Thread.Sleep(500);
                }
                else
                {
                    MessageBox.Show("请先设置店名和路名信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("请先进行串口设置");
            }

        }


        /// <summary>
        /// Runs on the serial port's event thread. Each call reads whatever bytes are waiting and
        /// decodes them with the system default code page, not the GB2312 encoding set on the port
        /// for writing. The text is appended to SbRecivedData. Once the accumulated text, with NUL
        /// characters removed, contains "JIESHU", reception is switched off and parsing is posted
        /// to the UI thread with BeginInvoke, because parsing touches grids and buttons. While
        /// jieshou is false, incoming bytes are left unread.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (jieshou)
            {
                byte[] recivedBuffer = new byte[serialPort1.BytesToRead];
                int recivedLength;//接收到的数据的实际长度
                recivedLength = serialPort1.Read(recivedBuffer, 0, recivedBuffer.Length);
                // Read can return zero bytes when nothing is waiting; then nothing is appended.
                if (recivedLength == 0)
                {
                    return;
                }

                GetRecivedCurrent = System.Text.Encoding.Default.GetString(recivedBuffer, 0, recivedLength);
                SbRecivedData.Append(GetRecivedCurrent);
                //等待数据接收完成
                if (SbRecivedData.ToString().Replace("\0", "").Trim().Contains("JIESHU"))
                {
                    // Cleared before posting, so bytes arriving while the UI thread parses are not
                    // appended to the buffer being parsed.
                    jieshou = false;
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        ReviDataAndChuLiData(SbRecivedData);
                        button1.Enabled = true;
                    }));
                }
            }
        }
        /// <summary>
        /// Parses the whole buffer; the state argument is not used. The text is split on '&gt;'
        /// into records such as "ywsx&lt;...#...", "hycz&lt;..." and "JIESHU", and each is
        /// classified and routed. Recognised records go into the lists, and the JIESHU record
        /// rebuilds the tables and grids. The first unrecognised record ends the loop, including an
        /// empty one from two adjacent '&gt;' or a leading '&gt;'. Records after it are then
        /// skipped, and so is the grid refresh if JIESHU comes later.
        /// </summary>
        public void ReviDataAndChuLiData(object state)
        {
            //用“JIESHU”作为结束标志
            string data = SbRecivedData.ToString();
            string[] datas = data.Replace("\0", "").Trim().Split('>');
            for (int aa = 0; aa < datas.Length; aa++)
            {
                WhatData Wdata = PanDuanJieShouData(datas[aa]);//判断接收到的数据是哪一方面的数据
                if (Wdata == WhatData.乱码) return;
                else if (Wdata == WhatData.完成) SetdgvData();
                else XianShiChuLai(Wdata, datas[aa]);
            }
        }
        /// <summary>
        /// Record kinds by tag: 衣物票单 is "ywpd&lt;", 衣物送洗 is "ywsx&lt;", 会员充值 is "hycz&lt;", 完成 is
        /// the JIESHU marker, and 乱码 is anything else.
        /// </summary>
        private enum WhatData { 衣物票单, 衣物送洗, 会员充值, 乱码, 完成 }
        /// <summary>
        /// Tests tags in a fixed order, so a record holding two tags takes the first match. The tag
        /// tests are case-sensitive; the JIESHU test is not, unlike the check in
        /// serialPort1_DataReceived that triggers parsing.
        /// </summary>
        private WhatData PanDuanJieShouData(string GetRecivedCurrent)
        {

            if (GetRecivedCurrent.Contains("ywpd<")) return WhatData.衣物票单;
            else if (GetRecivedCurrent.Contains("ywsx<")) return WhatData.衣物送洗;
            else if (GetRecivedCurrent.Contains("hycz<")) return WhatData.会员充值;
            else if (GetRecivedCurrent.ToUpper().Contains("JIESHU")) return WhatData.完成;
            else return WhatData.乱码;
        }
        /// <summary>
        /// Appends one numbered row per source row, using only the source's first column, with the
        /// category as a third column. yanse is the running number (prefix yanse2 plus digits), and
        /// on return xuhao holds the next unused number. Starting from "1" with three rows, it
        /// writes 1, 2 and 3 and returns "4"; with no rows it returns the start value unchanged.
        /// </summary>
        static void GetShuXing(DataTable dtyanse, DataTable newshuxing, string yanse, string yanse2, string type, ref string xuhao)
        {
            for (int i = 0; i < dtyanse.Rows.Count; i++)
            {
                newshuxing.Rows.Add(yanse, dtyanse.Rows[i][0].ToString(), type);
                int AAA = int.Parse(yanse);
                AAA++;
                yanse = yanse2 + AAA.ToString();
            }
            xuhao = yanse;
        }

        /// <summary>
        /// Same numbering without the category column. It is used for the attribute download, so
        /// its codes match those of the overload above when both are called in the same category
        /// order.
        /// </summary>
        static void GetShuXing(DataTable dtyanse, DataTable newshuxing, string yanse, string yanse2, ref string xuhao)
        {
            for (int i = 0; i < dtyanse.Rows.Count; i++)
            {
                newshuxing.Rows.Add(yanse, dtyanse.Rows[i][0].ToString());
                int AAA = int.Parse(yanse);
                AAA++;
                yanse = AAA.ToString();
            }
            xuhao = yanse;
        }


        /// <summary>
        /// Fills one item from a code. For "名称" the code is looked up in Tables[0] and sets the
        /// garment name. Otherwise it is looked up in Tables[1], and the row's category picks the
        /// field. Colour and brand are replaced, while feature, attachment, status and service text
        /// is appended with no separator, so two feature codes give both texts run together. The
        /// first matching row ends the search, and an unknown code changes nothing.
        /// </summary>
        private void SetYiWuFuZhi(PiaoDanYiWu yiwu, string idBianHao, string type)
        {
            if (type == "名称")
            {
                for (int j = 0; j < dsYiWu.Tables[0].Rows.Count; j++)
                {
                    if (idBianHao == dsYiWu.Tables[0].Rows[j][0].ToString())
                    {
                        yiwu.YiWuName = dsYiWu.Tables[0].Rows[j][1].ToString();
                        break;
                    }
                }
            }
            else
            {
                for (int j = 0; j < dsYiWu.Tables[1].Rows.Count; j++)
                {
                    if (idBianHao == dsYiWu.Tables[1].Rows[j][0].ToString())
                    {
                        if (dsYiWu.Tables[1].Rows[j][2].ToString() == "颜色")
                        {
                            yiwu.YanSe = dsYiWu.Tables[1].Rows[j][1].ToString();
                            break;
                        }
                        else if (dsYiWu.Tables[1].Rows[j][2].ToString() == "特征")
                        {
                            yiwu.TeZheng += dsYiWu.Tables[1].Rows[j][1].ToString();
                            break;
                        }
                        else if (dsYiWu.Tables[1].Rows[j][2].ToString() == "附件")
                        {
                            yiwu.FuJian += dsYiWu.Tables[1].Rows[j][1].ToString();
                            break;
                        }
                        else if (dsYiWu.Tables[1].Rows[j][2].ToString() == "品牌")
                        {
                            yiwu.PinPai = dsYiWu.Tables[1].Rows[j][1].ToString();
                            break;
                        }
                        else if (dsYiWu.Tables[1].Rows[j][2].ToString() == "状态")
                        {
                            yiwu.ZhuangTai += dsYiWu.Tables[1].Rows[j][1].ToString();
                            break;
                        }
                        else if (dsYiWu.Tables[1].Rows[j][2].ToString() == "服务项目")
                        {
                            yiwu.FuWuItem += dsYiWu.Tables[1].Rows[j][1].ToString();
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取一物详情
        /// </summary>
        /// <param name="p">一物编码</param>
        /// <returns></returns>
        private List<PiaoDanYiWu> GetYiWuXiangQing(string p)
        {
            // Expands the item list of a ticket record. Items are separated by '_', and each is a
            // garment code optionally followed by '-' and attribute codes joined by '+'. "3-1+5_4"
            // gives an item with garment code 3 and attribute codes 1 and 5, then an item with
            // garment code 4 and no attributes. One PiaoDanYiWu is returned per item, in order.
            List<PiaoDanYiWu> LT = new List<PiaoDanYiWu>();
            string[] yiwus = p.Split('_');
            for (int i = 0; i < yiwus.Length; i++)
            {
                PiaoDanYiWu yiwu = new PiaoDanYiWu();
                string YiWuBianMa = yiwus[i].Replace("\0", "").ToString().Trim();
                string[] gonggongYiwu = YiWuBianMa.Split('-');
                //获取衣物名称
                SetYiWuFuZhi(yiwu, gonggongYiwu[0].ToString().Trim(), "名称");
                //获取衣物详情信息
                if (gonggongYiwu.Length > 1)
                {
                    string[] xiangqing = gonggongYiwu[1].Split('+');
                    for (int j = 0; j < xiangqing.Length; j++)
                    {
                        SetYiWuFuZhi(yiwu, xiangqing[j].ToString().Trim(), "详情");
                    }
                }
                LT.Add(yiwu);
            }
            return LT;
        }
        /// <summary>
        /// Counter value and prefix read by GetPiaodanhao(). piaodanqianzhun is used in
        /// button1_Click to strip the prefix before storing the next counter.
        /// </summary>
        string piaodan_chushizhi = "";
        string piaodanqianzhun = "";
        /// <summary>
        /// Returns the first ticket number of a batch: the stored prefix plus the stored counter
        /// left-padded with zeros to six digits, using "1" when the counter is empty. Prefix "SX"
        /// and counter "42" give "SX000042"; a counter of more than six digits is kept whole.
        /// </summary>
        string GetPiaodanhao()
        {
            string pdqz = dal.p_fieldvalue("select piaodan_biaoji from t_piaodanhao", "t_piaodanhao", "piaodan_biaoji");
            piaodanqianzhun = pdqz;
            piaodan_chushizhi = dal.p_fieldvalue("select piaodan_chushizhi from t_piaodanhao", "t_piaodanhao", "piaodan_chushizhi");
            if (piaodan_chushizhi == "") piaodan_chushizhi = "1";
            string result = "";
            result = piaodan_chushizhi;
            int length = 6 - piaodan_chushizhi.Length;
            for (int i = 0; i < length; i++)
            {
                result = '0' + result;
            }

            return pdqz + result;
        }
        /// <summary>
        /// Returns the ticket number after the given one. The prefix length is cut off, and the
        /// rest is parsed, incremented and padded back to six digits, so "SX000042" gives
        /// "SX000043". The prefix is read again from t_piaodanhao, and the remainder must parse as
        /// an int.
        /// </summary>
        string GetPiaodanhao(string pandanhao)
        {
            string pdqz = dal.p_fieldvalue("select piaodan_biaoji from t_piaodanhao", "t_piaodanhao", "piaodan_biaoji");
            string a = pandanhao.Substring(pdqz.Length);
            int shuzi = int.Parse(a);
            shuzi++;
            string b = shuzi.ToString();
            int length = 6 - b.Length;
            for (int i = 0; i < length; i++)
            {
                b = '0' + b;
            }

            return pdqz + b;
        }
        /// <summary>
        /// 将接收到的数据放入DataTable里面
        /// </summary>
        /// <param name="value">占位</param>
        private void GetDataTableByReviData(params int[] value)
        {
            // Rebuilds all four tables from the record lists; the argument only selects this
            // overload. Records are split on '#' (and '>'). Field 0 is the tag with its key, so
            // values start at index 1, and a pickup record gives one barcode row from field 1.
            dtTiaoMa.Rows.Clear();
            dtShouYi.Rows.Clear();
            dtChongZhi.Rows.Clear();
            dtKuaiJieXiaoFei.Rows.Clear();
            if (tiaoma.Count > 0)
            {
                for (int i = 0; i < tiaoma.Count; i++)
                {
                    string cunfang = tiaoma[i];
                    string[] chuli = cunfang.Split('#', '>');
                    dtTiaoMa.Rows.Add(chuli[1].Trim());
                }
            }
            // Each ticket record expands into one row per item. Rows are filled by position, not
            // by the local names: field 1 goes to KaHao, 2 to DianHua, 3 to CurrentYue and 5 to
            // BenDanAllMoney, and field 4 is the item list. These are the same positions
            // piaodan_arraylist reads as card and phone, so a record needs at least six fields.
            if (shouyi.Count > 0)
            {
                // Numbering starts from the stored counters: the ticket number advances once per
                // record and the barcode once per item. With stored barcode 1000, a two-item
                // ticket gets 1000 and 1001, and the next ticket starts at 1002 under the next
                // ticket number.
                string piaodan = GetPiaodanhao();
                string tiaomaMax = dal.p_fieldvalue("select  tiaomahao from t_jibenxinxi ", "t_jibenxinxi", "tiaomahao");
                for (int i = 0; i < shouyi.Count; i++)
                {
                    string cunfang = shouyi[i];
                    string[] chuli = cunfang.Split('#', '>');
                    string tiaoma = chuli[1].Trim();
                    string kahao = chuli[2].Trim();
                    string dianhua = chuli[3].Trim();
                    string shouyijine = chuli[5].Trim();
                    List<PiaoDanYiWu> xiangqing = GetYiWuXiangQing(chuli[4].Trim());
                    for (int j = 0; j < xiangqing.Count; j++)
                    {
                        dtShouYi.Rows.Add(piaodan, tiaomaMax, tiaoma, kahao, dianhua, shouyijine, xiangqing[j].YiWuName,
                             xiangqing[j].FuWuItem, xiangqing[j].YanSe, xiangqing[j].TeZheng, xiangqing[j].FuJian,
                             xiangqing[j].PinPai, xiangqing[j].ZhuangTai);
                        // Barcodes are parsed as long, so the stored tiaomahao must be purely
                        // numeric.
                        long AAA = long.Parse(tiaomaMax);
                        AAA++;
                        tiaomaMax = AAA.ToString();
                    }
                    piaodan = GetPiaodanhao(piaodan);
                }
            }
            // Recharge fields: 1 is the card, 2 the phone, 3 the balance after recharge (into
            // CurrentYue) and 4 the amount (into ChongZhiMoney).
            if (chongzhi.Count > 0)
            {
                for (int i = 0; i < chongzhi.Count; i++)
                {
                    string cunfang = chongzhi[i];
                    string[] chuli = cunfang.Split('#', '>');
                    string kahao = chuli[1].Trim();
                    string dianhua = chuli[2].Trim();
                    string yue = chuli[3].Trim();
                    string chongzhijine = chuli[4].Trim();
                    dtChongZhi.Rows.Add(kahao, dianhua, chongzhijine, yue);
                }
            }
            // Quick consumption fields: 1 is the card, 2 the phone, 3 the balance (into
            // CurrentYue) and 5 the amount (into XiaoFeiMoney); field 4 is not read.
            if (kuaijei.Count > 0)
            {
                for (int i = 0; i < kuaijei.Count; i++)
                {
                    string cunfang = kuaijei[i];
                    string[] chuli = cunfang.Split('#', '>');
                    string kahao = chuli[1].Trim();
                    string dianhua = chuli[2].Trim();
                    string yue = chuli[3].Trim();
                    string xiaofeijine = chuli[5].Trim();
                    dtKuaiJieXiaoFei.Rows.Add(kahao, dianhua, xiaofeijine, yue);
                }
            }
        }
        private void GetDataTableByReviData()
        {
            dtTiaoMa.Rows.Clear();
            dtShouYi.Rows.Clear();
            dtChongZhi.Rows.Clear();
            dtKuaiJieXiaoFei.Rows.Clear();
            if (tiaoma.Count > 0)
            {
                for (int i = 0; i < tiaoma.Count; i++)
                {
                    string cunfang = this.tiaoma[i];
                    string tiaoma = cunfang.Substring(1, 14).Trim().Replace("\0", "");
                    dtTiaoMa.Rows.Add(tiaoma);
                }
            }
            if (shouyi.Count > 0)
            {
                string piaodan = GetPiaodanhao();
                string tiaomaMax = dal.p_fieldvalue("select  tiaomahao from t_jibenxinxi ","t_jibenxinxi","tiaomahao");
                for (int i = 0; i < shouyi.Count; i++)
                {
                    string cunfang = shouyi[i];
                    string tiaoma = cunfang.Substring(1, 19).Trim().Replace("\0", "");
                    string kahao = cunfang.Substring(21, 12).Trim().Replace("\0", "");
                    string dianhua = cunfang.Substring(34, 12).Trim().Replace("\0", "");
                    string shouyijine = cunfang.Substring(344, 9).Trim().Replace("\0", "");
                    List<PiaoDanYiWu> xiangqing = GetYiWuXiangQing(cunfang.Substring(44, 299).Trim().Replace("\0", ""));
                    for (int j = 0; j < xiangqing.Count; j++)
                    {
                        dtShouYi.Rows.Add(piaodan);
                        dtShouYi.Rows.Add(tiaomaMax);
                        dtShouYi.Rows.Add(tiaoma);
                        dtShouYi.Rows.Add(kahao);
                        dtShouYi.Rows.Add(dianhua);
                        dtShouYi.Rows.Add(shouyijine);
                        dtShouYi.Rows.Add(xiangqing[j].YiWuName);
                        dtShouYi.Rows.Add(xiangqing[j].FuWuItem);
                        dtShouYi.Rows.Add(xiangqing[j].YanSe);
                        dtShouYi.Rows.Add(xiangqing[j].TeZheng);
                        dtShouYi.Rows.Add(xiangqing[j].FuJian);
                        dtShouYi.Rows.Add(xiangqing[j].PinPai);
                        dtShouYi.Rows.Add(xiangqing[j].ZhuangTai);

                        long AAA = long.Parse(tiaomaMax);
                        AAA++;
                        tiaomaMax = AAA.ToString();
                    }
                    piaodan = GetPiaodanhao(piaodan);
                }
            }
            if (chongzhi.Count > 0)
            {
                for (int i = 0; i < chongzhi.Count; i++)
                {
                    string cunfang = chongzhi[i];
                    string kahao = cunfang.Substring(1, 19).Trim().Replace("\0", "");
                    string dianhua = cunfang.Substring(21, 12).Trim().Replace("\0", "");
                    string chongzhijine = cunfang.Substring(44, 9).Trim().Replace("\0", "");
                    string yue = cunfang.Substring(34, 9).Trim().Replace("\0", "");
                    dtChongZhi.Rows.Add(kahao, dianhua, chongzhijine, yue);
                }
            }
            if (kuaijei.Count > 0)
            {
                for (int i = 0; i < kuaijei.Count; i++)
                {
                    string cunfang = kuaijei[i];
                    string kahao = cunfang.Substring(1, 19).Trim().Replace("\0", "");
                    string dianhua = cunfang.Substring(21, 12).Trim().Replace("\0", "");
                    string xiaofeijine = cunfang.Substring(54, 9).Trim().Replace("\0", "");
                    string yue = cunfang.Substring(34, 9).Trim().Replace("\0", "");
                    dtKuaiJieXiaoFei.Rows.Add(kahao, dianhua, xiaofeijine, yue);
                }
            }
        }
        /// <summary>
        /// 在DataGridView上放入对应的数据表
        /// </summary>
        private void SetdgvData()
        {
            // Called from ReviDataAndChuLiData on the JIESHU record. It rebuilds the tables
            // through the params overload and binds each one to its grid.
            GetDataTableByReviData(1);
            this.dgvChongZhi.DataSource = dtChongZhi;
            this.dgvKuaiJie.DataSource = dtKuaiJieXiaoFei;
            this.dgvShouYi.DataSource = dtShouYi;
            this.dgvSongYi.DataSource = dtTiaoMa;
        }
        /// <summary>
        /// 将接收到的数据在界面上显示出来
        /// </summary>
        /// <param name="reviedData"></param>
        private bool XianShiChuLai(WhatData whatData, string reviedData)
        {
            // Routes one record into its list unless its key is already known for that kind. The
            // check is per kind, so the same key can appear once in each list. "ywsx<" records go
            // to the pickup barcodes and "hycz<" records to recharges. "ywpd<" records go to quick
            // consumption if they contain "KJXF" in any case, and otherwise to received tickets.
            bool isSuccess = false;
            string biaozhi = string.Empty;
            int length = getStringLength(reviedData);
            biaozhi = GetBiaoZhi(reviedData);
            if (whatData == WhatData.衣物送洗)
            {
                if (!tiaomaBiaoZhi.Contains(biaozhi))
                {
                    tiaoma.Add(reviedData);
                    tiaomaBiaoZhi.Add(biaozhi);
                }
                isSuccess = true;
            }
            else if (whatData == WhatData.会员充值)
            {
                if (!chongzhiBiaoZhi.Contains(biaozhi))
                {
                    chongzhi.Add(reviedData);
                    chongzhiBiaoZhi.Add(biaozhi);
                }
                isSuccess = true;
            }
            else if (whatData == WhatData.衣物票单)
            {
                if (reviedData.ToUpper().Contains("KJXF"))
                {
                    if (!kuaijeiBiaoZhi.Contains(biaozhi))
                    {
                        kuaijei.Add(reviedData);
                        kuaijeiBiaoZhi.Add(biaozhi);
                    }
                    isSuccess = true;
                }
                else
                {
                    if (!shouyiBiaoZhi.Contains(biaozhi))
                    {
                        shouyi.Add(reviedData);
                        shouyiBiaoZhi.Add(biaozhi);
                    }
                    isSuccess = true;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Extracts a record's key: the text between the first '&lt;' and the first '#'.
        /// "ywsx&lt;A17#x" gives "A17"; without '&lt;', the whole text before '#' is returned.
        /// </summary>
        private string GetBiaoZhi(string data)
        {
            string[] yijoid = data.Split('#');
            string yiwuid = yijoid[0];
            return yiwuid.Substring(yiwuid.IndexOf('<') + 1);
        }
        /// <summary>
        /// 将手持机上传的数据写入数据库
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Writes the parsed batch to the database in a fixed order: recharges, quick
            // consumption, pickup barcodes, then received tickets. Afterwards it clears the batch.
            string currentYue = "";
            // For each recharge, the card balance is overwritten with the handheld's balance
            // rather than computed, and the time, operator and amount are stamped on the card.
            for (int i = 0; i < dtChongZhi.Rows.Count; i++)
            {
                string chongzhiMoney = "";
                string kahao = "";
                kahao = ToSqlText(dtChongZhi.Rows[i]["KaHao"].ToString());
                currentYue = ToSqlNumber(dtChongZhi.Rows[i]["CurrentYue"].ToString());
                chongzhiMoney = ToSqlNumber(dtChongZhi.Rows[i]["ChongZhiMoney"].ToString());
                dal.p_exen("update t_huiyuan_faka set ka_yue=" + currentYue + ",chongzhi_shijian=now() ,chongzhiyuan='" + Frm_Main.yuangong_name + "' ,chongzhi_jine =" + chongzhiMoney + "  where huiyuan_kahao='" + kahao + "'");
                string huiyuan_id = dal.p_fieldvalue("select huiyuan_id from t_huiyuan_faka where huiyuan_kahao='" + kahao + "'", "t_huiyuan_faka", "huiyuan_id");
                if (huiyuan_id != "")
                {
                    // Added only when the card number is found. The recharge amount is recorded
                    // both as charged and as received.
                    dal.p_exen("insert into t_xuka(huiyuan_id,huiyuan_kahao,chongzhi_shijian,chongzhi_jine,xukayuan,chongzhi_shishou)values(" + huiyuan_id + ",'" + kahao + "','" + DateTime.Now.ToString() + "' ,'" + chongzhiMoney + "','" + Frm_Main.yuangong_name + "','" + chongzhiMoney + "')");
                }
            }
            string xiaoFeiMoney = "";
            string kuaijie_kahao = "";
            string dianhua = "";
            for (int i = 0; i < dtKuaiJieXiaoFei.Rows.Count; i++)
            {
                DateTime dtm = DateTime.Now;
                // Record number for this consumption, built from the current time's parts joined
                // without padding or separators.
                string DanHao = dtm.Year + dtm.Month.ToString() + dtm.Day.ToString() + dtm.Hour.ToString() + dtm.Minute.ToString()+dtm.Second.ToString()+dtm.Millisecond.ToString();
                xiaoFeiMoney = ToSqlNumber(dtKuaiJieXiaoFei.Rows[i]["XiaoFeiMoney"].ToString());
                currentYue = ToSqlNumber(dtKuaiJieXiaoFei.Rows[i]["CurrentYue"].ToString());
                kuaijie_kahao = ToSqlText(dtKuaiJieXiaoFei.Rows[i]["KaHao"].ToString());
                dianhua=ToSqlText(dtKuaiJieXiaoFei.Rows[i]["DianHua"].ToString());
                // With a card, the member's total spent grows by the amount, the count grows by
                // one and the balance is set from the handheld. A card-payment consumption record
                // is written only if the card is found.
                if (kuaijie_kahao != "")
                {
                    dal.p_exen(" update t_huiyuan_faka set xiaofei_jine= xiaofei_jine + " + xiaoFeiMoney + ",xiaofei_cishu=xiaofei_cishu+1, ka_yue=" + currentYue + ",zuihou_xiaofeishijian='" + DateTime.Now.ToString() + "' where huiyuan_kahao='" + kuaijie_kahao + "'");
                    string huiyuan_id = dal.p_fieldvalue("select huiyuan_id from t_huiyuan_faka where huiyuan_kahao='" + kuaijie_kahao + "'", "t_huiyuan_faka", "huiyuan_id");
                    if (huiyuan_id != "")
                    {
                        dal.p_exen(" insert into t_xiaofei_jilu (huiyuan_id,heji_jine,xiaofei_jine,xiaofei_shijian,piaodanhao,fukuan_fangshi,fuwu_name,shouyinyuan)values(" + huiyuan_id + "," + xiaoFeiMoney + "," + xiaoFeiMoney + ",'" + DateTime.Now.ToString() + "','" + DanHao + "','储值卡付款','快捷消费','" + Frm_Main.yuangong_name + "')");
                    }
                }
                else
                {
                    // Without a card, a new member row is created with id one above the largest
                    // huiyuan_id (1 when there is none) and holding only the phone. A cash
                    // consumption record points at it.
                    string huiyuan_id = dal.p_fieldvalue("select   max(huiyuan_id)as huiyuan_id from t_huiyuan_faka ", "t_huiyuan_faka", "huiyuan_id");
                    if (huiyuan_id == null || huiyuan_id == "") huiyuan_id = "0";
                    long id = long.Parse(huiyuan_id) + 1;
                    dal.p_exen(" insert into t_huiyuan_faka(huiyuan_id,xiaofei_jine,xiaofei_cishu,zuihou_xiaofeishijian,huiyuan_xingming,huiyuan_shouji,dianming,luming)values(" + id + "," + xiaoFeiMoney + ",1,'" + DateTime.Now.ToString() + "','','" + dianhua + "','" + Frm_Main.dianming + "','" + Frm_Main.luming + "') ");
                    dal.p_exen(" insert into t_xiaofei_jilu (huiyuan_id,heji_jine,xiaofei_jine,xiaofei_shijian,piaodanhao,fukuan_fangshi,fuwu_name,shouyinyuan)values(" + id + "," + xiaoFeiMoney + "," + xiaoFeiMoney + ",'" + DateTime.Now.ToString() + "','" + DanHao + "','现金付款','快捷消费','" + Frm_Main.yuangong_name + "')");
                }
            }
            // Each pickup barcode that still has an open order row closes it. The area and rack
            // number are read, the order row is deleted, and the rack slot is freed if nothing
            // else remains there. Then the pickup time and operator are stamped on the
            // t_quzou_yiwu row, with the time wrapped in # as a date literal. Barcodes without an
            // order row are skipped.
            for (int i = 0; i < dtTiaoMa.Rows.Count; i++)
            {
                DateTime dqt = DateTime.Now;
                string dtime = dqt.ToString();
                string tiaomahao = ToSqlText(dtTiaoMa.Rows[i][0].ToString());
                DataSet dstiaoma = dal.p_dataset("select * from t_shouyi_kaidan where tiaomahao='" + tiaomahao + "'", "t_shouyi_kaidan");
                if (dstiaoma.Tables[0].Rows.Count > 0)
                {
                    string quyu = ToSqlText(dstiaoma.Tables[0].Rows[0]["quyu"].ToString());
                    string quyu_yijiahao = dstiaoma.Tables[0].Rows[0]["quyu_yijiahao"].ToString();
                    // The delete comes before the rack query; otherwise the order being closed
                    // would still count as occupying the slot and it would not be marked 未占用.
                    dal.p_exen("delete from    t_shouyi_kaidan   where tiaomahao='" + tiaomahao + "'");
                    DataSet ds_yijiahao = dal.p_dataset("select * from t_shouyi_kaidan where quyu='" + quyu + "' and quyu_yijiahao=" + quyu_yijiahao + "", "t_shouyi_kaidan");
                    if (ds_yijiahao.Tables[0].Rows.Count <= 0)
                    {
                        dal.p_exen("update   t_yiwuguadian  set shifou_zhanyong='未占用' where quyu='" + quyu + "' and yijiahao=" + quyu_yijiahao + "");
                    }
                    dal.p_exen("update   t_quzou_yiwu  set quzou_shijian=#" + dtime + "# ,quyiyuan='" + Frm_Main.yuangong_name + "' where tiaomahao='" + tiaomahao + "' ");
                }
            }

            if (dtShouYi.Rows.Count > 0)
            {
                // Runs first so every card or phone in the batch has a member row before
                // GetHuiYuanID looks it up below.
                piaodan_arraylist();//生成手机号表
                // The pickup date for every item is today plus the configured interval, 3 days by
                // default, stored as a short date string.
                double quyi_jiange_day = GetQuYiJianGe();
                DateTime aaa = Convert.ToDateTime(DateTime.Now.ToString()).AddDays(quyi_jiange_day);
                string quyishijian = aaa.ToShortDateString();
                string pdh = string.Empty;//当前票单号
                string pdh2 = string.Empty;//下一个票单号
                string tiaomahao = string.Empty;
                string kahao = string.Empty;
                string fukuanfangshi = "现金付款";

                for (int i = 0; i < dtShouYi.Rows.Count; i++)
                {
                    pdh = dtShouYi.Rows[i]["PiaoDanHao"].ToString();
                    tiaomahao = dtShouYi.Rows[i]["TiaoMaHao"].ToString();
                    //查询购物卡表里是否有这个卡号，或是电话的记录，如果有将huiyuan_id取出来
                    kahao = GetHuiYuanID(dtShouYi.Rows[i]["KaHao"].ToString(), dtShouYi.Rows[i]["DianHua"].ToString());
                    // kahao above holds the member id, not the card number, and fills huiyuan_id
                    // in the inserts. The payment method follows the card column: a card gives
                    // card payment, none gives cash.
                    if (dtShouYi.Rows[i]["KaHao"].ToString() != "")
                    {
                        fukuanfangshi = "储值卡付款";
                    }
                    else
                    {
                        fukuanfangshi = "现金付款";
                    }
                    string yijianshu = "1";
                    string benDanJine = ToSqlNumber(dtShouYi.Rows[i]["BenDanAllMoney"].ToString());
                    string shouyiKaHao = ToSqlText(dtShouYi.Rows[i]["KaHao"].ToString());
                    // Each item is written twice with the same values: as an open order in
                    // t_shouyi_kaidan and as a row in t_quzou_yiwu that also keeps the card
                    // number. The piece count is 1 per row, and heji_jine and xiaofei_jine both
                    // take the ticket amount.
                    string t_shouyi_kaidan = "insert into t_shouyi_kaidan(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai, yw_zhuangtai, yw_tezheng, yw_fujian, shifou_songxi, heji_jine,  xiaofei_jine, piaodanhao, tiaomahao, shouyi_shijian, quyi_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming)values( \r\n '" + kahao + "','" + dtShouYi.Rows[i]["YiWuName"].ToString() + "','" + dtShouYi.Rows[i]["fuwuxiangmu"].ToString() + "','" + dtShouYi.Rows[i]["yanse"].ToString() + "','" + dtShouYi.Rows[i]["pinpai"].ToString() + "','" + dtShouYi.Rows[i]["zhuangtai"].ToString() + "','" + dtShouYi.Rows[i]["tezheng"].ToString() + "','" + dtShouYi.Rows[i]["fujian"].ToString() + "','1'," + benDanJine + "," + benDanJine + ",'" + dtShouYi.Rows[i]["PiaoDanHao"].ToString() + "','" + dtShouYi.Rows[i]["TiaoMaHao"].ToString() + "','" + DateTime.Now.ToString() + "','" + quyishijian + "','" + fukuanfangshi + "','" + yijianshu + "','" + Frm_Main.yuangong_name + "','','" + Frm_Main.dianming + "','" + Frm_Main.luming + "')";
                    string t_quzou_yiwu = "insert into t_quzou_yiwu(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai, yw_zhuangtai, yw_tezheng, yw_fujian, shifou_songxi, heji_jine,  xiaofei_jine, piaodanhao, tiaomahao, shouyi_shijian, quyi_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,huiyuan_kahao)values(\r\n  '" + kahao + "','" + dtShouYi.Rows[i]["YiWuName"].ToString() + "','" + dtShouYi.Rows[i]["fuwuxiangmu"].ToString() + "','" + dtShouYi.Rows[i]["yanse"].ToString() + "','" + dtShouYi.Rows[i]["pinpai"].ToString() + "','" + dtShouYi.Rows[i]["zhuangtai"].ToString() + "','" + dtShouYi.Rows[i]["tezheng"].ToString() + "','" + dtShouYi.Rows[i]["fujian"].ToString() + "','1'," + benDanJine + "," + benDanJine + ",'" + dtShouYi.Rows[i]["PiaoDanHao"].ToString() + "','" + dtShouYi.Rows[i]["TiaoMaHao"].ToString() + "','" + DateTime.Now.ToString() + "','" + quyishijian + "','" + fukuanfangshi + "','" + yijianshu + "','" + Frm_Main.yuangong_name + "','','" + Frm_Main.dianming + "','" + Frm_Main.luming + "','" + shouyiKaHao + "')";
                    dal.p_exen(t_shouyi_kaidan);
                    dal.p_exen(t_quzou_yiwu);
                    // Rows of one ticket are adjacent, so comparing with the previous row's ticket
                    // number picks the first row of each ticket. For tickets A, A, B, only rows 0
                    // and 2 write a consumption record and update the card through SetYue. pdh2
                    // starts empty, so row 0 always does.
                    if (pdh != pdh2)
                    {
                        string t_xiaofeijilu = "insert into t_xiaofei_jilu(huiyuan_id,piaodanhao,yiwujianshu,heji_jine,xiaofei_jine,xiaofei_shijian,fukuan_fangshi,shouyinyuan)values(\r\n   " + kahao + ",'" + dtShouYi.Rows[i]["PiaoDanHao"].ToString() + "','" + yijianshu + "','" + benDanJine + "','" + benDanJine + "','" + DateTime.Now.ToString() + "','" + fukuanfangshi + "','" + Frm_Main.yuangong_name + "')";
                        SetYue(dtShouYi.Rows[i]["KaHao"].ToString(), dtShouYi.Rows[i]["CurrentYue"].ToString(), dtShouYi.Rows[i]["BenDanAllMoney"].ToString());
                        dal.p_exen(t_xiaofeijilu);
                    }
                    pdh2 = pdh;
                }
                // Stores the counters one past the last row so the next batch continues the
                // sequences. The ticket counter is the last ticket number minus the prefix saved
                // by GetPiaodanhao(), plus one, so "SX000043" stores 44; the barcode likewise
                // becomes the last barcode plus one.
                int dqpdh = int.Parse(pdh.Substring(piaodanqianzhun.Length)) + 1;
                long dqtiaomahao = long.Parse(tiaomahao) + 1;
                string updatepiaodanhao = "update t_piaodanhao set piaodan_chushizhi = " + dqpdh.ToString();
                string updatetiaomahao = "update t_jibenxinxi set tiaomahao='" + dqtiaomahao.ToString() + "'";
                dal.p_exen(updatepiaodanhao);
                dal.p_exen(updatetiaomahao);
            }

            // Shown after all writes; then the tables and record lists are emptied and the upload
            // button is disabled. jieshou and the key lists are left as they are, so a new batch
            // is received only after the port is closed and reopened.
            MessageBox.Show("上传成功！");
            dtChongZhi.Rows.Clear();
            dtKuaiJieXiaoFei.Rows.Clear();
            dtTiaoMa.Rows.Clear();
            dtShouYi.Rows.Clear();
            tiaoma.Clear();
            shouyi.Clear();
            chongzhi.Clear();
            kuaijei.Clear();
            button1.Enabled = false;
        }
        /// <summary>
        /// 将收衣记录中的会员信息写入会员表
        /// </summary>
        /// <returns></returns>
        public void piaodan_arraylist()
        {
            // Makes sure each received ticket's customer has a row in t_huiyuan_faka, using field
            // 1 as the card and field 2 as the phone. With a card, a non-zero p_dataIsNull result
            // for the card query leads to reading the existing id. Otherwise a row with id one
            // above max(id) (1 when empty) is inserted with card and phone. Without a card, a
            // phone-only row is inserted only when the phone query gives 0.
            string kahao = "";
            string shoujihao = "";
            for (int i = 0; i < shouyi.Count; i++)
            {
                kahao = "";
                shoujihao = "";
                string[] cunfang = shouyi[i].Split('#', '>');
                string kaid = cunfang[1].Trim();
                string shoujiid = cunfang[2].Trim();
                kahao = ToSqlText(kaid);
                try
                {
                    shoujihao = ToSqlText(shoujiid);
                }
                catch
                {
                    shoujihao = "";
                }
                string huiyuanid = "";
                string huiyuankahao = "0";
                string huiyuanxingming = "";
                string huiyuanjifen = "0";
                if (kahao.Trim() != "")
                {
                    if (dal.p_dataIsNull("select * from t_huiyuan_faka where huiyuan_kahao='" + kahao + "'") != 0)
                    {
                        huiyuanid = dal.p_fieldvalue("select huiyuan_id from t_huiyuan_faka where huiyuan_kahao='" + kahao + "'", "t_huiyuan_faka", "huiyuan_id").ToString();
                    }
                    else
                    {
                        string huiyuan_id_ = dal.p_fieldvalue("select max(id)as huiyuan_id from t_huiyuan_faka ", "t_huiyuan_faka", "huiyuan_id");
                        if (huiyuan_id_ == "") huiyuan_id_ = "0";
                        huiyuanid = (double.Parse(huiyuan_id_) + 1).ToString();
                        string sql = "insert into t_huiyuan_faka(huiyuan_id,huiyuan_kahao,huiyuan_shouji) values('" + huiyuanid + "','" + kahao + "','" + shoujihao + "')";
                        dal.p_exen(sql);
                    }
                }
                else
                {
                    string huiyuan_id_ = dal.p_fieldvalue("select max(id)as huiyuan_id from t_huiyuan_faka ", "t_huiyuan_faka", "huiyuan_id");
                    if (huiyuan_id_ == "") huiyuan_id_ = "0";
                    huiyuanid = (double.Parse(huiyuan_id_) + 1).ToString();
                    string sql = "insert into t_huiyuan_faka(huiyuan_id,huiyuan_shouji) values('" + huiyuanid + "','" + shoujihao + "')";
                    if (dal.p_dataIsNull("select * from t_huiyuan_faka where huiyuan_shouji='" + shoujihao + "'") == 0)
                    {
                        dal.p_exen(sql);
                    }
                }
            }
        }
        /// <summary>
        /// 获取会员ID
        /// </summary>
        /// <param name="kahao"></param>
        /// <param name="shoujihao"></param>
        /// <returns></returns>
        string GetHuiYuanID(string kahao, string shoujihao)
        {
            // Resolves a member id for a ticket row: by card number when one is given, otherwise
            // by phone. piaodan_arraylist must have run first so a row exists for either key.
            if (!string.IsNullOrEmpty(kahao.Trim()))
            {
                return dal.p_fieldvalue("select huiyuan_id from t_huiyuan_faka where huiyuan_kahao='" + ToSqlText(kahao.Trim()) + "'", "t_huiyuan_faka", "huiyuan_id").ToString();
            }
            else
            {
                return dal.p_fieldvalue("select huiyuan_id from t_huiyuan_faka where huiyuan_shouji='" + ToSqlText(shoujihao.Trim()) + "'", "t_huiyuan_faka", "huiyuan_id").ToString();
            }
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal: "O'Neil" becomes
        /// "O''Neil". Null gives an empty string.
        /// </summary>
        private static string ToSqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Normalises an amount for SQL by parsing it with the invariant culture and
        /// NumberStyles.Number, so " 1,234.50 " becomes "1234.50". Null, or text that does not
        /// parse, gives an empty string.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            decimal number;
            if (value != null && decimal.TryParse(value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return string.Empty;
        }
        string GetCountYiWuByPiaoDan(string pdh)
        {
            int a = 0;
            for (int i = 0; i < dtShouYi.Rows.Count; i++)
            {
                if (dtShouYi.Rows[i]["PiaoDanHao"].ToString() == pdh)
                {
                    a++;
                }
            }
            return a.ToString();
        }
        /// <summary>
        /// Applies one ticket to a card. It reads the stored total spent (empty counts as 0), adds
        /// this ticket's amount, increments the count and sets the balance to the handheld's value.
        /// A stored 100 plus a 25 ticket stores "125". Nothing happens for an empty card or a card
        /// not in t_huiyuan_faka, and xiaofeijine must parse as a double.
        /// </summary>
        private void SetYue(string kahao, string kaneijine, string xiaofeijine)
        {
            if (kahao != "")
            {
                string kahaoText = ToSqlText(kahao);
                string sql = "select xiaofei_jine, ka_yue from t_huiyuan_faka where huiyuan_kahao = '" + kahaoText + "'";
                DataTable dt = dal.p_dataset(sql, "ta").Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    double xiaofeijine2 = dt.Rows[0]["xiaofei_jine"].ToString() == "" ? 0 : double.Parse(dt.Rows[0]["xiaofei_jine"].ToString());
                    xiaofeijine = (xiaofeijine2 + double.Parse(xiaofeijine)).ToString();
                    string sqtiaojian = " update t_huiyuan_faka  set " +
                                                       " xiaofei_jine ='" + xiaofeijine + "',xiaofei_cishu=xiaofei_cishu+1,ka_yue='" + ToSqlText(kaneijine) + "',zuihou_xiaofeishijian='" + DateTime.Now.ToString() +
                                                       "'  where huiyuan_kahao='" + kahaoText + "'";
                    dal.p_exen(sqtiaojian);
                }
            }
        }

        /// <summary>
        /// Closes the port when the form closes and ignores any error from closing.
        /// </summary>
        private void FrmShouChiJiCom_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this.serialPort1.IsOpen)
                {
                    this.serialPort1.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// Sends "OKOVER" to the handheld after the download buttons have been used; without an
        /// open port it only shows a message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.Write("OKOVER");
            }
            else
            {
                MessageBox.Show("请先进行串口设置");
            }
        }

        /// <summary>
        /// Sends one "ywmc&lt;" frame per garment: its sequence number fitted to 6, name to 20 and
        /// price to 10 characters, numbered like Tables[0] of dsYiWu. The UI thread sleeps 800 ms
        /// after each frame, so the form does not respond for about 0.8 s per garment, and the
        /// disabled button is re-enabled only at the end.
        /// </summary>
        private void btnYiwu_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                btnYiwu.Enabled = false;
                DataTable dytyiwu = dal.p_dataset("select * from t_yiwuxinxi", "tab").Tables[0];
                DataTable dttyiwu = new DataTable();
                dttyiwu.Columns.Add("衣物序号");
                dttyiwu.Columns.Add("衣物名称");
                dttyiwu.Columns.Add("衣物价格");
                string xh = "1";
                for (int i = 0; i < dytyiwu.Rows.Count; i++)
                {
                    dttyiwu.Rows.Add(xh, dytyiwu.Rows[i]["yw_name"].ToString(), dytyiwu.Rows[i]["yw_jiage"].ToString());
                    int A = int.Parse(xh);
                    A++;
                    xh = A.ToString();
                }
                StringBuilder str = new StringBuilder();
                for (int i = 0; i < dttyiwu.Rows.Count; i++)
                {
                    str.Length = 0;
                    str.Append("ywmc<");
                    str.Append(GetRealValue(dttyiwu.Rows[i][0].ToString(), 6));
                    str.Append(GetRealValue(dttyiwu.Rows[i][1].ToString(), 20));
                    str.Append(GetRealValue(dttyiwu.Rows[i][2].ToString(), 10));
                    GetRecivedCurrent = string.Empty;
                    serialPort1.Write(str.ToString());
                    Thread.Sleep(800);
                }
                btnYiwu.Enabled = true;
            }
            else
            {
                MessageBox.Show("请先进行串口设置");
            }

        }
        /// <summary>
        /// Sends one "ywxq&lt;" frame per attribute, with the number fitted to 6 and the text to 20
        /// characters, pausing 800 ms on the UI thread after each frame.
        /// </summary>
        private void btnYiWuXiangQing_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                btnYiWuXiangQing.Enabled = false;
                DataTable dyyiwufuwu = dal.p_dataset("select fuwu_name from t_fuwuxiangmu", "tab").Tables[0];
                DataTable dyyiwuyanse = dal.p_dataset("select yanse from t_yiwushuxing where yanse is not null and yanse <> ''", "tab").Tables[0];
                DataTable dyyiwutezheng = dal.p_dataset("select tezheng from t_yiwushuxing where tezheng is not null and tezheng <> ''", "tab").Tables[0];
                DataTable dyyiwufujian = dal.p_dataset("select fujian from t_yiwushuxing where fujian is not null and fujian <> ''", "tab").Tables[0];
                DataTable dyyiwupinpai = dal.p_dataset("select pinpai from t_yiwushuxing where pinpai is not null and pinpai <> ''", "tab").Tables[0];
                DataTable dyyiwuzhuangtai = dal.p_dataset("select zhuangtai from t_yiwushuxing where zhuangtai is not null and zhuangtai <> ''", "tab").Tables[0];

                // Numbered with the same category order and start value that GetYiWuXiangQing()
                // uses for dsYiWu Tables[1], so an attribute code returned by the handheld finds
                // the same text. Both depend on the attribute tables being unchanged in between.
                DataTable dttyiwushuxing = new DataTable();
                dttyiwushuxing.Columns.Add("xuhao");
                dttyiwushuxing.Columns.Add("xingcheng");
                string xh = "1";
                GetShuXing(dyyiwufuwu, dttyiwushuxing, xh, "", ref xh);
                GetShuXing(dyyiwuyanse, dttyiwushuxing, xh, "", ref xh);
                GetShuXing(dyyiwutezheng, dttyiwushuxing, xh, "", ref xh);
                GetShuXing(dyyiwufujian, dttyiwushuxing, xh, "", ref xh);
                GetShuXing(dyyiwupinpai, dttyiwushuxing, xh, "", ref xh);
                GetShuXing(dyyiwuzhuangtai, dttyiwushuxing, xh, "", ref xh);

                StringBuilder str = new StringBuilder();
                for (int i = 0; i < dttyiwushuxing.Rows.Count; i++)
                {
                    str.Length = 0;
                    str.Append("ywxq<");
                    str.Append(GetRealValue(dttyiwushuxing.Rows[i][0].ToString(), 6));
                    str.Append(GetRealValue(dttyiwushuxing.Rows[i][1].ToString(), 20));
                    GetRecivedCurrent = string.Empty;
                    serialPort1.Write(str.ToString());
                    Thread.Sleep(800);
                }
               
                btnYiWuXiangQing.Enabled = true;
            }
            else
            {
                MessageBox.Show("请先进行串口设置");
            }
        }
        /// <summary>
        /// 获得取衣将间隔
        /// </summary>
        /// <returns></returns>
         double GetQuYiJianGe()
        {
            // Reads the pickup interval in days from t_jibenxinxi. An empty value gives 3, and a
            // non-numeric value throws from double.Parse.
            string sql = "select quyi_jiange from t_jibenxinxi";
            string jiange = dal.p_fieldvalue(sql, "tab", "quyi_jiange");
            if (!string.IsNullOrEmpty(jiange))
            {
                return double.Parse(jiange);
            }
            else return 3;
        }

        /// <summary>
        /// An empty DataError handler keeps DataGridView from showing its default error dialog for
        /// cells it cannot display; the same holds for the three handlers below.
        /// </summary>
        private void dgvChongZhi_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvSongYi_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvShouYi_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvKuaiJie_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void dgvShouYi_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Disposing the designer container also disposes timer1 and serialPort1, which
        /// InitializeComponent creates inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Grid columns bind through DataPropertyName to the DataTable columns
        /// created in Load, serialPort1 runs at 115200 baud, and btnOK starts with the caption "打开"
        /// that btnOK_Click compares against.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbPorts = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgvKuaiJie = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnYiWuXiangQing = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvChongZhi = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvSongYi = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvShouYi = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.btnDianName = new System.Windows.Forms.Button();
            this.btnYiwu = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.groupBox1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKuaiJie)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChongZhi)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSongYi)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShouYi)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "pinpai";
            this.Column12.HeaderText = "品牌";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmbPorts);
            this.groupBox1.Controls.Add(this.btnOK);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(904, 61);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "连接";
            // 
            // cmbPorts
            // 
            this.cmbPorts.FormattingEnabled = true;
            this.cmbPorts.Location = new System.Drawing.Point(90, 20);
            this.cmbPorts.Name = "cmbPorts";
            this.cmbPorts.Size = new System.Drawing.Size(121, 20);
            this.cmbPorts.TabIndex = 78;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(232, 18);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 77;
            this.btnOK.Text = "打开";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 76;
            this.label3.Text = "可用端口：";
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "zhuangtai";
            this.Column13.HeaderText = "状态";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "fujian";
            this.Column11.HeaderText = "附件";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgvKuaiJie);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(884, 214);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "快捷消费";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dgvKuaiJie
            // 
            this.dgvKuaiJie.AllowUserToAddRows = false;
            this.dgvKuaiJie.AllowUserToDeleteRows = false;
            this.dgvKuaiJie.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvKuaiJie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKuaiJie.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9});
            this.dgvKuaiJie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKuaiJie.Location = new System.Drawing.Point(0, 0);
            this.dgvKuaiJie.Name = "dgvKuaiJie";
            this.dgvKuaiJie.ReadOnly = true;
            this.dgvKuaiJie.RowTemplate.Height = 23;
            this.dgvKuaiJie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKuaiJie.Size = new System.Drawing.Size(884, 214);
            this.dgvKuaiJie.TabIndex = 1;
            this.dgvKuaiJie.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvKuaiJie_DataError);
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "KaHao";
            this.dataGridViewTextBoxColumn6.HeaderText = "卡号";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "DianHua";
            this.dataGridViewTextBoxColumn7.HeaderText = "电话";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "XiaoFeiMoney";
            this.dataGridViewTextBoxColumn8.HeaderText = "消费金额";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "CurrentYue";
            this.dataGridViewTextBoxColumn9.HeaderText = "消费后金额";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "tezheng";
            this.Column10.HeaderText = "特征";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "BenDanAllMoney";
            this.Column6.HeaderText = "本单总金额";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "yanse";
            this.Column9.HeaderText = "颜色";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "YiWuName";
            this.Column7.HeaderText = "衣物名称";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "fuwuxiangmu";
            this.Column8.HeaderText = "服务项目";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // btnYiWuXiangQing
            // 
            this.btnYiWuXiangQing.Location = new System.Drawing.Point(522, 18);
            this.btnYiWuXiangQing.Name = "btnYiWuXiangQing";
            this.btnYiWuXiangQing.Size = new System.Drawing.Size(103, 29);
            this.btnYiWuXiangQing.TabIndex = 2;
            this.btnYiWuXiangQing.Text = "下载衣物详情";
            this.btnYiWuXiangQing.UseVisualStyleBackColor = true;
            this.btnYiWuXiangQing.Click += new System.EventHandler(this.btnYiWuXiangQing_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.tabControl1);
            this.groupBox3.Location = new System.Drawing.Point(2, 134);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(904, 320);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "手持机数据上传到电脑";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(6, 286);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 27);
            this.button1.TabIndex = 2;
            this.button1.Text = "上传完成并同步数据";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.ItemSize = new System.Drawing.Size(108, 25);
            this.tabControl1.Location = new System.Drawing.Point(6, 20);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(892, 247);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvChongZhi);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(884, 214);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "充值记录";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvChongZhi
            // 
            this.dgvChongZhi.AllowUserToAddRows = false;
            this.dgvChongZhi.AllowUserToDeleteRows = false;
            this.dgvChongZhi.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvChongZhi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChongZhi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.dgvChongZhi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChongZhi.Location = new System.Drawing.Point(3, 3);
            this.dgvChongZhi.Name = "dgvChongZhi";
            this.dgvChongZhi.ReadOnly = true;
            this.dgvChongZhi.RowTemplate.Height = 23;
            this.dgvChongZhi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChongZhi.Size = new System.Drawing.Size(878, 208);
            this.dgvChongZhi.TabIndex = 0;
            this.dgvChongZhi.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvChongZhi_DataError);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "KaHao";
            this.Column1.HeaderText = "卡号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "DianHua";
            this.Column2.HeaderText = "电话";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "ChongZhiMoney";
            this.Column3.HeaderText = "充值金额";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "CurrentYue";
            this.Column4.HeaderText = "充后金额";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvSongYi);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(884, 214);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "送衣记录";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvSongYi
            // 
            this.dgvSongYi.AllowUserToAddRows = false;
            this.dgvSongYi.AllowUserToDeleteRows = false;
            this.dgvSongYi.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvSongYi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSongYi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dgvSongYi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSongYi.Location = new System.Drawing.Point(3, 3);
            this.dgvSongYi.Name = "dgvSongYi";
            this.dgvSongYi.ReadOnly = true;
            this.dgvSongYi.RowTemplate.Height = 23;
            this.dgvSongYi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSongYi.Size = new System.Drawing.Size(878, 208);
            this.dgvSongYi.TabIndex = 1;
            this.dgvSongYi.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvSongYi_DataError);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "TiaoMa";
            this.dataGridViewTextBoxColumn1.HeaderText = "条码号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvShouYi);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(884, 214);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "收衣记录";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvShouYi
            // 
            this.dgvShouYi.AllowUserToAddRows = false;
            this.dgvShouYi.AllowUserToDeleteRows = false;
            this.dgvShouYi.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvShouYi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShouYi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13});
            this.dgvShouYi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvShouYi.Location = new System.Drawing.Point(0, 0);
            this.dgvShouYi.Name = "dgvShouYi";
            this.dgvShouYi.ReadOnly = true;
            this.dgvShouYi.RowTemplate.Height = 23;
            this.dgvShouYi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShouYi.Size = new System.Drawing.Size(884, 214);
            this.dgvShouYi.TabIndex = 1;
            this.dgvShouYi.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvShouYi_CellContentClick);
            this.dgvShouYi.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvShouYi_DataError);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "PiaoDanHao";
            this.dataGridViewTextBoxColumn2.HeaderText = "票单号";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "TiaoMaHao";
            this.dataGridViewTextBoxColumn3.HeaderText = "条码号";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "KaHao";
            this.dataGridViewTextBoxColumn4.HeaderText = "卡号";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "DianHua";
            this.dataGridViewTextBoxColumn5.HeaderText = "电话";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "CurrentYue";
            this.Column5.HeaderText = "收衣后余额";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.btnYiWuXiangQing);
            this.groupBox2.Controls.Add(this.btnDianName);
            this.groupBox2.Controls.Add(this.btnYiwu);
            this.groupBox2.Location = new System.Drawing.Point(2, 69);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(904, 59);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "下载数据到手持机";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(657, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 40);
            this.label4.TabIndex = 6;
            this.label4.Text = "→";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(423, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 40);
            this.label2.TabIndex = 5;
            this.label2.Text = "→";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(194, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 40);
            this.label1.TabIndex = 4;
            this.label1.Text = "→";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(750, 18);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(103, 29);
            this.button2.TabIndex = 3;
            this.button2.Text = "下载完成";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnDianName
            // 
            this.btnDianName.Location = new System.Drawing.Point(66, 18);
            this.btnDianName.Name = "btnDianName";
            this.btnDianName.Size = new System.Drawing.Size(103, 29);
            this.btnDianName.TabIndex = 0;
            this.btnDianName.Text = "下载店名信息";
            this.btnDianName.UseVisualStyleBackColor = true;
            this.btnDianName.Click += new System.EventHandler(this.btnDianName_Click);
            // 
            // btnYiwu
            // 
            this.btnYiwu.Location = new System.Drawing.Point(294, 18);
            this.btnYiwu.Name = "btnYiwu";
            this.btnYiwu.Size = new System.Drawing.Size(103, 29);
            this.btnYiwu.TabIndex = 1;
            this.btnYiwu.Text = "下载衣物信息";
            this.btnYiwu.UseVisualStyleBackColor = true;
            this.btnYiwu.Click += new System.EventHandler(this.btnYiwu_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 115200;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // FrmShouChiJiCom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(918, 459);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Name = "FrmShouChiJiCom";
            this.Text = "手持设备设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmShouChiJiCom_FormClosing);
            this.Load += new System.EventHandler(this.FrmShouChiJiCom_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKuaiJie)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChongZhi)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSongYi)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShouYi)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
