/*
 * Sets up and runs a WinForms window that shows item names for picking, loads lookup data, and
 * prints one barcode label per record on the current ticket. Y_gukexiyi_Load does the setup in a
 * fixed order: an optional one-window claim through t_IPWinState, sizing to the primary screen,
 * loading the default item list, fetching the ticket number into Piaodanhao, setting up the region
 * and hook boxes, opening a serial port through API_COM.DLL, and loading name and phone hints from
 * t_huiyuan_faka. BingDataName and BingDataShouJi later read those hint tables and put at most
 * five matches into a ListBox. TiaoXingMaDaYin needs Piaodanhao to be set first, because it
 * filters the ticket view by that value before it builds DQTiaoMaModal labels for PrintSet.
 * GetRows and DataBind turn the first column of a DataSet into grid cells or ListView items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using 洗衣收银软件普及版.DAL;
using 洗衣收银软件普及版.Modal;
using 洗衣收银软件普及版.MiFastReport;
using WFAxiyipujibanshouchiji;
namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi : Form
    {
        /// <summary>
        /// These seven cached DataSets start as null, so any reader has to allow for null until
        /// something assigns them.
        /// </summary>
        private DataSet YiWuHuanCun = null;
        private DataSet FuWuHuanCun = null;
        private DataSet YanSeHuanCun = null;
        private DataSet PinPaiHuanCun = null;
        private DataSet XiaCiHuanCun = null;
        private DataSet TeZhengHuanCun = null;
        private DataSet FuJianHuanCun = null;

        int Count = 0;			//定义计时器计数量

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bt_jiezhang;
        private System.Windows.Forms.TextBox tb_kahao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Data.DataSet ds_shouyi;
        private System.Data.DataTable dt_shouyi;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Windows.Forms.Label labck_xiaofeijine;
        private System.Windows.Forms.Label labck_kaneiyue;
        private System.Windows.Forms.Label lab_sum;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown num_xiaofeijine;
        private System.Windows.Forms.Label lab_jianshu;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dt_quyi;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbb_dayin;
        private System.Windows.Forms.CheckBox ckb_liudan;
        private System.Windows.Forms.TabControl tab_jiezhang;
        private System.Windows.Forms.TabPage tabpag_sanke;
        private System.Windows.Forms.TabPage tabpag_cika;
        private System.Windows.Forms.TabPage tabpag_IC;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label labck_youhuijine;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label labck_bencixiaofei;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox ckb_cika_liudan;
        private System.Windows.Forms.DateTimePicker dtck_quyi;
        private System.Windows.Forms.ComboBox cbbck_dayin;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btck_jiezhang;
        private System.Windows.Forms.CheckBox ckb_houfu;
        private System.Windows.Forms.Label labck_tel;
        private System.Windows.Forms.Label labck_name;
        private System.Windows.Forms.Button btic_esc;
        private System.Windows.Forms.Label labic_name;
        private System.Windows.Forms.Button btic_jiezhang;
        private System.Windows.Forms.CheckBox ckb_icka_liudan;
        private System.Windows.Forms.DateTimePicker dtic_quyi;
        private System.Windows.Forms.ComboBox cbbic_dayin;
        private System.Windows.Forms.Label labic_zongxiaofei;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label labic_youhuijine;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label labic_bencixiaofei;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox tbic_kahao;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label labic_yue;
        private System.Windows.Forms.Label lab_kaname;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown numck_shishoujine;
        private System.Windows.Forms.Label labic_tel;
        private System.Windows.Forms.NumericUpDown numic_shishoujine;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labic_kaname;
        private System.Windows.Forms.Button bt_kahao_chaxun;
        private System.Windows.Forms.TabPage tabpag_shepin;
        private System.Windows.Forms.Label labshepin_kaname;
        private System.Windows.Forms.NumericUpDown numshepin_shishou;
        private System.Windows.Forms.Label labshepin_dianhua;
        private System.Windows.Forms.Label labshepin_xingming;
        private System.Windows.Forms.Button btshepin_jiezhang;
        private System.Windows.Forms.CheckBox ckb_shepinka_liudan;
        private System.Windows.Forms.DateTimePicker dtshepin_quyi;
        private System.Windows.Forms.ComboBox cbbshepin_dayin;
        private System.Windows.Forms.Label labshepin_xiaofei;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label labshepin_youhuijine;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label lab_shepinbencixiaofei;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox tbshepin_kahao;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label labshepin_yue;
        private System.Data.DataColumn dataColumn15;
        private System.Windows.Forms.Button bt_youhuijiezhang;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ComboBox tb_name;
        private System.Windows.Forms.ComboBox tb_tel;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox txtNameAndPhone;
        private System.Windows.Forms.DataGridView dgv_shouyilist;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel plYiWu;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button bt_shangyi;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button bt_add;
        private System.Windows.Forms.ComboBox cbb_morenfuwuxiangmu;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button bt_fuwuxiangmu;
        private System.Windows.Forms.Button bt_xiaci;
        private System.Windows.Forms.Button bt_fujian;
        private System.Windows.Forms.Button bt_yanse;
        private System.Windows.Forms.Button bt_tezheng;
        private System.Windows.Forms.Button bt_pinpai;
        private AxPwdPadOCXLib.AxPwdPadOCX axPwdPadOCX1;
        private System.Windows.Forms.TextBox txtQuanMoney;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox txtYinLianMoney;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtXianJinMoney;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Panel plFuWu;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button btnZhibu;
        private System.Windows.Forms.Button btnDanTang;
        private System.Windows.Forms.Button btnJingXi;
        private System.Windows.Forms.Button btnShuiXi;
        private System.Windows.Forms.Button btnGanxi;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.ImageList imageList4;
        private System.Windows.Forms.ImageList imageList5;
        private System.Windows.Forms.ImageList imageList6;
        private System.Windows.Forms.Panel plABC;
        private System.Windows.Forms.Button btnUZ;
        private System.Windows.Forms.Button btnOT;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button btnHN;
        private System.Windows.Forms.Button btnAG;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button bt_qtxf;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn MianX;
        private System.Windows.Forms.DataGridViewButtonColumn coldel;
        private System.Windows.Forms.DataGridViewButtonColumn col_dingjia;
        private System.Windows.Forms.DataGridViewTextBoxColumn ywnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yw_fuwu;
        private System.Windows.Forms.DataGridViewTextBoxColumn ywyanseDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ywpinpaiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yw_zhuangtai;
        private System.Windows.Forms.DataGridViewTextBoxColumn ywtezhengDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yw_fujian;
        private System.Windows.Forms.DataGridViewTextBoxColumn gtb_jiage;
        private System.Windows.Forms.DataGridViewTextBoxColumn yiwujianshu;
        private System.Windows.Forms.DataGridViewTextBoxColumn quyu;
        private System.Windows.Forms.DataGridViewTextBoxColumn yijiahao;
        private System.Windows.Forms.DataGridViewTextBoxColumn huiyuanidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn shifousongxiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colyw_dalei;
        private System.Windows.Forms.DataGridViewButtonColumn col_zhekou;
        private System.Windows.Forms.DataGridViewTextBoxColumn tmh;

        /// <summary>
        /// Every SQL lookup shown here goes through this one instance: p_fieldvalue returns a
        /// single column value and p_dataset returns a DataSet under a given table name.
        /// </summary>
        local_class local_class = new local_class();
        /// <summary>
        /// Y_gukexiyi_Load fills this once from GetPiaodanhao and shows it in the window title.
        /// TiaoXingMaDaYin uses it as the where-clause filter and copies it into each label's pdh.
        /// </summary>
        String Piaodanhao = "";
        String Kahao = "";
        public String mima = "";  //管理员密码
        System.Data.DataSet quyu_ds = null;
        System.Data.DataSet yuanyijiahao_ds = null;
        System.Data.DataSet currentyijiahao_ds = null;
        System.Windows.Forms.ComboBox quyu_cbb = new System.Windows.Forms.ComboBox();
        System.Windows.Forms.ComboBox yijiahao_cbb = new System.Windows.Forms.ComboBox();
        int current_quyu = 0;
        int current_guadian = 0;
        string piaodan_chushizhi = "";
        /// <summary>
        /// Holds the member id as a string, starting at "0" rather than null or empty.
        /// </summary>
        string huiyuan_id = "0";
        string yw_dalei = "";
        decimal yingshou_jine = 0;
        decimal shishou_jine = 0;
        /// <summary>
        /// Starts at one copy. TiaoXingMaDaYin sets its own FenShu of 1 and does not read this
        /// field.
        /// </summary>
        int print_fenshu = 1;
        /// <summary>
        /// Names the attribute group currently in focus. Set_YiWu_Foucesd matches it against five
        /// literal values, and the starting value "颜色" maps to grid column 4.
        /// </summary>
        string yiwu_shuxing = "颜色";
        INIClass DefaultServer = new INIClass();
        string dingjia_tixing = "是"; 
        string Message_InsertData = string.Empty;
        DcCardfei dccardfei = new DcCardfei();
        string chuzhi_kalei = "";
        /// <summary>
        /// Both hint tables stay null until Y_gukexiyi_Load queries them. The two BingData methods
        /// check for null before they call Select.
        /// </summary>
        DataTable dtTiShiName = null;
        DataTable dtTiShiShouJi = null;
        /// <summary>
        /// Both panels are created in Y_gukexiyi_Load and placed at the origin of panel4. They
        /// overlap, and only their Visible flags decide which one shows.
        /// </summary>
        MyPanel tableShuXing = null;
        MyPanel tableLayoutPanel1 = null;
        Control folseControl = null;
        /// <summary>
        /// Y_gukexiyi_Load resets this to -1 each time the form loads.
        /// </summary>
        int huanyingguanglin = -1;
        /// <summary>
        /// Set in Y_gukexiyi_Load: true only when the PingJiaQi value in t_jibenxinxi equals "使用",
        /// and in that case the pad device is opened.
        /// </summary>
        bool shiyongpinglun = false;
        WFA评分管理器.PingFen pinfen = new WFA评分管理器.PingFen();
        bool isOpen = false;
        VelrovexHelper wlbhelper = new VelrovexHelper();
        Maticsoft.BLL.t_huiyuan_faka fakabll = new Maticsoft.BLL.t_huiyuan_faka();
        bool blWaiDianCard = false;
        bool isjiezhang = false;
        bool MianXTS = false;
        bool tablePanelInit = false;
        Maticsoft.BLL.t_huiyuan_faka t_Huiyuan_FakaBll = new Maticsoft.BLL.t_huiyuan_faka();
        Control control = null;
        int newValue1 = 0;
        int Y1 = 0;
        int OldY1 = 0;
        int fangxian1 = 1;
        int byData1 = 200;
        int newValue2 = 0;
        int Y2 = 0;
        int OldY2 = 0;
        int fangxian2 = 1;
        int byData2 = 300;
        /// <summary>
        /// Starts at -1L rather than zero, so zero stays free to be a real value.
        /// </summary>
        long tmh_temp = -1L;
        decimal xianjin_temp = 0;
        decimal yinlian_temp = 0;
        decimal quan_temp = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the designer-built controls are created here. The data loading, sizing and device
        /// setup happen in Y_gukexiyi_Load.
        /// </summary>
        public Y_gukexiyi()
        {
            InitializeComponent();
        }
        /// <summary>
        /// listview 数据绑定
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="lv"></param>
        /// <param name="img_index"></param>
        void DataBind(DataSet ds, ListView lv, int img_index)
        {
            // Appends the first column of each row in the first table as an item with the same
            // image index. Existing items are not cleared, so binding twice lists every name
            // twice.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string v_name = ds.Tables[0].Rows[i][0].ToString();
                lv.Items.Add(v_name, img_index);
            }
        }
       /// <summary>
       /// These are native entry points in API_COM.DLL. With the C# defaults, string arguments are
       /// marshalled as ANSI and bool returns as a 4-byte Win32 BOOL. Y_gukexiyi_Load calls
       /// com_init with port 1 and baud 2400.
       /// </summary>
       [DllImport("API_COM.DLL")]
       public static extern bool com_init(Int16 port, int baud);
       [DllImport("API_COM.DLL")]
       public static extern bool com_rest();
       [DllImport("API_COM.DLL")]
       public static extern bool com_send(string buf, int leng);

        void Load_yiwu_name()
        {
        }
        public void TiaoXingMaDaYin()
        {
            // Labels print only when the BeiZhu value of t_jibenxinxi is exactly "使用". Any other
            // value, including empty, returns before any query runs.
            string str = this.local_class.p_fieldvalue("select BeiZhu from t_jibenxinxi ", "t_jibenxinxi", "BeiZhu");
            if (str != "使用")
            {
                return;
            }
            // Because this is an inner join, a ticket row whose huiyuan_id has no match in
            // t_huiyuan_faka produces no label.
            string strsql = "select t_huiyuan_faka.dizhi,v_shouyi_kaidan.*  from v_shouyi_kaidan inner join t_huiyuan_faka on v_shouyi_kaidan.huiyuan_id = t_huiyuan_faka.huiyuan_id";
            // Single quotes in the ticket number are doubled before it is placed inside the quoted
            // SQL literal, so a ticket number with an apostrophe still forms a valid string.
            DataSet TiaomaDs = this.local_class.p_dataset(strsql + " where piaodanhao='" + Piaodanhao.Replace("'", "''") + "'", "v_shouyi_kaidan");
            List<DQTiaoMaModal> tmlist = new List<DQTiaoMaModal>();
            for (int i = 0; i < TiaomaDs.Tables[0].Rows.Count; i++)
            {
                DQTiaoMaModal dq = new DQTiaoMaModal();
                dq.LuMing = TiaomaDs.Tables[0].Rows[i]["luming"].ToString();
                  // A piece count that is blank or not numeric falls back to 1. For example, "3"
                  // gives ZongjianShu 3 and "" gives 1.
                  int j=1;
                bool flag = int.TryParse(TiaomaDs.Tables[0].Rows[i]["t_xiaofei_jilu.yiwujianshu"].ToString(), out j);
                dq.ZongjianShu = flag?j : 1;
                dq.BiaoPai = TiaomaDs.Tables[0].Rows[i]["yw_pinpai"].ToString();
                // The hook position is the region and the hook number joined by a dash, so quyu
                // "A" and quyu_yijiahao "12" give "A-12".
                dq.JiaHao = TiaomaDs.Tables[0].Rows[i]["quyu"].ToString() + "-" + TiaomaDs.Tables[0].Rows[i]["quyu_yijiahao"].ToString();
                dq.KeHuName = TiaomaDs.Tables[0].Rows[i]["huiyuan_xingming"].ToString();
                dq.KeHuPhone = TiaomaDs.Tables[0].Rows[i]["huiyuan_shouji"].ToString();
                dq.Jiage = TiaomaDs.Tables[0].Rows[i]["yw_jiage"].ToString();
                dq.PinMing = TiaomaDs.Tables[0].Rows[i]["yw_name"].ToString();
                dq.DianName = TiaomaDs.Tables[0].Rows[i]["t_huiyuan_faka.dizhi"].ToString();
                DateTime intdate;
                intdate = DateTime.Now;
                // TryParse overwrites intdate even when it fails, so the DateTime.Now set above
                // never reaches the label. An unparsable date becomes an empty string instead.
                bool istrue = DateTime.TryParse(TiaomaDs.Tables[0].Rows[i]["quyi_shijian"].ToString(), out intdate);
                if (istrue)
                {
                    // The date is shortened to month-day with no leading zeros, so 5 March becomes
                    // "3-5" and the year is dropped.
                    dq.QuYiTime = intdate.Month.ToString() + "-" + intdate.Day.ToString();
                }
                else
                {
                    dq.QuYiTime = "";
                }

                istrue = DateTime.TryParse(TiaomaDs.Tables[0].Rows[i]["shouyi_shijian"].ToString(), out intdate);
                if (istrue)
                {
                    dq.ShouYiTime = intdate.Month.ToString() + "-" + intdate.Day.ToString();
                }
                else
                {
                    dq.ShouYiTime = "";
                }
                dq.TiaoMaHao = TiaomaDs.Tables[0].Rows[i]["tiaomahao"].ToString();
                dq.YanSe = TiaomaDs.Tables[0].Rows[i]["yw_yanse"].ToString();
                dq.pdh = Piaodanhao;
                // Three cells are joined, each trimmed and followed by one space when it is not
                // blank. For example, "A", "" and "B" give "A B ", and three blank cells give "".
                dq.ZhuangTai = GetValueRemove(TiaomaDs.Tables[0].Rows[i]["yw_fuwu"].ToString()) + GetValueRemove(TiaomaDs.Tables[0].Rows[i]["yw_zhuangtai"].ToString()) + GetValueRemove(TiaomaDs.Tables[0].Rows[i]["yw_fujian"].ToString());
                tmlist.Add(dq);
            }
            // One copy is printed with the tiaoma.frx template. The list is handed over even when
            // the query returned no rows.
            PrintComment printc = new PrintComment();
            printc.Tmlist = tmlist;
            printc.FenShu = 1;
            printc.TiaoMaPrintName = "tiaoma.frx";
            PrintSet print = new PrintSet();
            print.TiaoMaPrint(printc.FastPrint);
        }

        /// <summary>
        /// Callers pass the ToString of a DataRow cell, which is empty for DBNull, so a non-empty
        /// result always ends with exactly one space.
        /// </summary>
        private string GetValueRemove(string p)
        {
            if (p.Trim().Length > 0)
            {
                return p.Trim() + " ";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Spreads the first column of the first table across a grid whose columns are named "0",
        /// "1" and so on. columns must be greater than zero, because integer division by zero
        /// throws DivideByZeroException.
        /// </summary>
        private DataTable GetRows(DataSet temp_ds, int columns)
        {
            DataTable result_dt = new DataTable();
            for (int i = 0; i < columns; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = i.ToString();
                result_dt.Columns.Add(dc);
            }
            // The grid gets Rows.Count / columns + 1 lines, so 10 items over 4 columns gives 3
            // lines. Because each line holds columns items, that count
            // is always enough. The last line stays empty when the division is exact.
            int temp_rows = temp_ds.Tables[0].Rows.Count / columns;
            for (int j = 0; j < temp_rows + 1; j++)
            {
                result_dt.Rows.Add(result_dt.NewRow());
            }
            // l is the current grid row and c the current column within it. Both start at the
            // top-left cell.
            int l = 0; int c = 0;
            for (int j = 0; j < temp_ds.Tables[0].Rows.Count; j++)
            {
                // Items are laid out in blocks of columns source rows: each block fills one grid
                // row, then the grid moves to a new line. With columns = 4, rows 0-3 go to grid
                // row 0 and rows 4-7 go to grid row 1.
                if (c == columns)
                {
                    l++;
                    c = 0;
                }
                // Only the first column of each source row is copied. Any other columns in the
                // DataSet are ignored.
                string temp_name = temp_ds.Tables[0].Rows[j][0].ToString();
                result_dt.Rows[l][c] = temp_name;
                c++;
            }
            return result_dt;
        }

        private void Y_gukexiyi_Load(object sender, EventArgs e)
        {
           bt_qtxf.FlatAppearance.BorderSize = 1;
           bt_qtxf.FlatAppearance.BorderColor = Color.NavajoWhite;
           comboBox1.SelectedIndex = 0;
           // In network mode the form claims the "洗衣" window slot first. If another record already
           // holds the slot, it shows a message, closes itself and skips all further setup.
           if (洗衣收银软件普及版.Properties.Settings.Default.WangLuoBan == "使用")
           {
               bool flag_pz = PanDaunWinZhanYong("洗衣");
               if (!flag_pz)
               {
                   System.Windows.Forms.MessageBox.Show("该窗体在别的电脑已打开，请稍后重试！");
                   this.Close();
                   return;
               }
           }
           // Both checkboxes start from the same ShouYiDuanxin setting, so they always agree when
           // the form opens.
           checkBox3.Checked = 洗衣收银软件普及版.Properties.Settings.Default.ShouYiDuanxin;
           checkBox4.Checked = checkBox3.Checked;
           isOpen = true;
           Message_InsertData = string.Empty;
           huanyingguanglin = -1;
           // SetHeal is called on both panels before any sizing. They are added to panel4 only
           // later in this method, after their final sizes are set.
           tableLayoutPanel1 = new MyPanel();
           tableShuXing = new MyPanel();
           tableShuXing.SetHeal();
           tableLayoutPanel1.SetHeal();
           tableLayoutPanel1.AutoScroll = false;
           tableShuXing.AutoScroll = false;
            txtNameAndPhone.Text = "请输入姓名或手机号";
            tableShuXing.Visible = false;
            tableLayoutPanel1.Visible = true;
            tableLayoutPanel1.Size = new Size(panel4.Width-20,panel4.Height);
            Application.DoEvents();
            // The form takes the full primary screen width and its height minus 50, and is placed
            // at the top-left corner.
            int width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            int heigth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 50;
            this.Size = new Size(width, heigth);        //修改窗口大小
            this.Location = new Point(0, 0);
            yw_dalei = "上衣";    //默认衣物
            // Simulates a click on bt_shangyi with null event arguments to load the default item
            // list. The click handler therefore must not depend on its EventArgs.
            this.bt_YiWuType_Click(this.bt_shangyi, null);    //载入上衣列表
            this.LoadPrint();

            // The ticket number is fetched before the title is set and before anything can print.
            // TiaoXingMaDaYin filters on it.
            Piaodanhao = GetPiaodanhao();    //调用获取票单方法
            this.Text = "票单号:" + Piaodanhao;
            // If cbb_quyuguadian reports failure, Load stops here. The serial port, the default
            // service, the tab changes, the hint lists and the pad device are then never set up.
            bool flag = cbb_quyuguadian();   //初始化数据源对象
            if (!flag) return;
            GetQuyishijian();                //自动带出取衣时间不显示时分               
            quyu_cbb.DropDownStyle = ComboBoxStyle.DropDownList;
            yijiahao_cbb.DropDownStyle = ComboBoxStyle.DropDownList;
            com_init(1, 2400);
            DcCardfei.clear_cardinfo();
            this.GetMoRenFuwu();
            // The IC tab is always removed. The card-type check further down only chooses between
            // the magnetic and RF tabs.
            tab_jiezhang.TabPages.Remove(tabpag_IC);
            tab_jiezhang.SelectedIndex = 0;

            // UNION puts the distinct names and the distinct phone numbers of rows with a card
            // number into one column. A value that appears as both a name and a phone is listed
            // once, and this list feeds the text box autocomplete.
            string strsql = "select distinct huiyuan_xingming from t_huiyuan_faka  where huiyuan_kahao is not null and huiyuan_kahao <>'' union  select distinct huiyuan_shouji from t_huiyuan_faka  where huiyuan_kahao is not null and huiyuan_kahao <>''";
            // These two lists cover only rows with a null or empty card number. They are the
            // sources the BingData methods filter.
            string strsqlname = "select distinct huiyuan_xingming from t_huiyuan_faka where huiyuan_kahao is  null or huiyuan_kahao =''";
            string strsqlshouji = "select distinct huiyuan_shouji from t_huiyuan_faka where huiyuan_kahao is  null or huiyuan_kahao =''";

            dtTiShi = local_class.p_dataset(strsql, "temp").Tables[0];
            dtTiShiName = local_class.p_dataset(strsqlname, "temp1").Tables[0];
            dtTiShiShouJi = local_class.p_dataset(strsqlshouji, "temp2").Tables[0];

            listBox1.Visible = false;
            listBox2.Visible = false;
            // Autocomplete is attached only when the combined query returned rows. Otherwise the
            // text box keeps whatever source it had before.
            if (dtTiShi.Rows.Count > 0)
            {
                AutoCompleteStringCollection autoSource = new AutoCompleteStringCollection();
                for (int i = 0; i < dtTiShi.Rows.Count; i++)
                {
                    autoSource.Add(dtTiShi.Rows[i][0].ToString());
                }
                txtNameAndPhone.AutoCompleteCustomSource = autoSource;
            }

            // The first load reads AppSettings "消费1": "0" or empty unchecks the box and any other
            // value checks it. The result is stored in GongGongData, and later loads reuse it
            // without reading the config again. If the key is absent, AppSettings returns null and
            // ToString throws.
            if (!GongGongData.XiaoFeiState1.HasValue)
            {
                string xiaofei1 = System.Configuration.ConfigurationManager.AppSettings["消费1"].ToString();
                if (xiaofei1 == "0" || xiaofei1 == "")
                {
                    checkBox1.Checked = false; GongGongData.XiaoFeiState1 = false;
                }
                else { checkBox1.Checked = true; GongGongData.XiaoFeiState1 = true; }
            }
            else
            {
                checkBox1.Checked = GongGongData.XiaoFeiState1.Value;
            }
            // Follows the same pattern as above, using AppSettings "消费2" and
            // GongGongData.XiaoFeiState2.
            if (!GongGongData.XiaoFeiState2.HasValue)
            {
                string xiaofei2 = System.Configuration.ConfigurationManager.AppSettings["消费2"].ToString();
                if (xiaofei2 == "0" || xiaofei2 == "")
                {
                    checkBox2.Checked = false; GongGongData.XiaoFeiState2 = false;
                }
                else { checkBox2.Checked = true; GongGongData.XiaoFeiState2 = true; }
            }
            else
            {
                checkBox2.Checked = GongGongData.XiaoFeiState2.Value;
            }
            // Only the width is set again here; the panel keeps the height it was given earlier.
            tableLayoutPanel1.Size = new Size(panel4.Width - 20, tableLayoutPanel1.Size.Height);
            tableLayoutPanel1.Location = new Point(0, 0);
            panel4.Controls.Add(tableLayoutPanel1);
            tableShuXing.Size = new Size(panel4.Width - 20, panel4.Height);
            tableShuXing.Location = new Point(0, 0);
            panel4.Controls.Add(tableShuXing);
            // The name box gets focus, and folseControl records it as the current focused control.
            tb_name.Focus();
            folseControl = tb_name;
            string meiqipinglun = this.local_class.p_fieldvalue("select PingJiaQi from t_jibenxinxi ", "t_jibenxinxi", "PingJiaQi");
            if (meiqipinglun == "使用")
            {

                #region 评分器 初始化
                shiyongpinglun = true; ;
                pinfen.DQAxPwdPadOCX = axPwdPadOCX1;
                // The pad is opened on serial port 5. A status other than Ok is only shown in a
                // message box; setup then continues, and DianLiangTing(1) is still called.
                pinfen.SeriaProtNum = 5;
                WFA评分管理器.Status status_port = pinfen.OpenPad();
                if (status_port != WFA评分管理器.Status.Ok)
                {
                    System.Windows.Forms.MessageBox.Show(status_port.ToString());
                }
                pinfen.DianLiangTing(1);
                #endregion

            }
            else
            {
                shiyongpinglun = false;
            }
            // The service panel starts hidden. InitShuXingPanle then sizes the attribute panel
            // before the card tabs are adjusted.
            plFuWu.Visible = false;
            InitShuXingPanle();
            // "射频卡" removes the magnetic-card tab and "磁条卡" removes the RF tab. An empty value or
            // any other value keeps both.
            if (!string.IsNullOrEmpty(Comment.CardType))
            {
                if (Comment.CardType.Trim() == "射频卡")
                {
                    tab_jiezhang.TabPages.Remove(tabpag_cika);
                }
                else if (Comment.CardType.Trim() == "磁条卡")
                {
                    tab_jiezhang.TabPages.Remove(tabpag_shepin);
                }
            }
            
            // These checks run in order, so the first match wins. An empty setting, or one
            // containing "散客结账", selects the cash-customer tab even if it also contains another
            // keyword.
            if (string.IsNullOrEmpty(洗衣收银软件普及版.Properties.Settings.Default.ShouYiMoRen) || 洗衣收银软件普及版.Properties.Settings.Default.ShouYiMoRen.Contains("散客结账"))
            {
                tab_jiezhang.SelectedTab = tabpag_sanke;
            }
            else if (洗衣收银软件普及版.Properties.Settings.Default.ShouYiMoRen.Contains("磁卡结账"))
            {
                tab_jiezhang.SelectedTab = tabpag_cika;
            }
            else if (洗衣收银软件普及版.Properties.Settings.Default.ShouYiMoRen.Contains("射频卡"))
            {
                tab_jiezhang.SelectedTab = tabpag_shepin;
            }
        }

        /// <summary>
        /// Counts the service items and the non-null values of five attribute columns in
        /// t_yiwushuxing. After sorting in ascending order, the last entry is the largest count.
        /// For example, counts 12, 30, 8, 5, 9 and 3 size the panel for 30.
        /// </summary>
        private void InitShuXingPanle()
        {
            Maticsoft.DBUtility.DbHelperOleDb2 helper = new Maticsoft.DBUtility.DbHelperOleDb2();
            List<int> list = new List<int>();
            string sql0 = " select count(1) from t_fuwuxiangmu";
            list.Add(int.Parse(helper.GetSingle(sql0).ToString()));
            string sql1 = "select  count(1)  from t_yiwushuxing where yanse  is not null";
            list.Add(int.Parse(helper.GetSingle(sql1).ToString()));
            string sql2 = "select  count(1)  from t_yiwushuxing where pinpai  is not null";
            list.Add(int.Parse(helper.GetSingle(sql2).ToString()));
            string sql3 = "select  count(1)  from t_yiwushuxing where fujian  is not null";
            list.Add(int.Parse(helper.GetSingle(sql3).ToString()));
            string sql4 = "select  count(1)  from t_yiwushuxing where tezheng  is not null";
            list.Add(int.Parse(helper.GetSingle(sql4).ToString()));
            string sql5 = "select  count(1)  from t_yiwushuxing where zhuangtai  is not null";
            list.Add(int.Parse(helper.GetSingle(sql5).ToString()));
            list.Sort();
            if (list.Count > 0)
                tableShuXing.UpdateHeight(list[list.Count - 1]);
            else  tableShuXing.UpdateHeight(50);
        }

        /// <summary>
        /// Returns false if any t_IPWinState row already has this window name. Otherwise it inserts
        /// a row with IPaddress "1" and State "占用" and returns true. Checking and inserting are two
        /// separate database calls.
        /// </summary>
        private bool PanDaunWinZhanYong(string win)
        {
            DAL.t_IPWinState bllIP = new DAL.t_IPWinState();
            // Single quotes in the window name are doubled before it goes inside the quoted filter
            // literal.
            DataSet dsIP = bllIP.GetList(" WinName = '" + win.Replace("'", "''") + "'");
            if (dsIP.Tables[0] != null && dsIP.Tables[0].Rows.Count > 0)
            {
                return false;
            }
            else
            {
                Modal.t_IPWinState winstate = new Modal.t_IPWinState();
                winstate.IPaddress = "1";
                winstate.State = "占用";
                winstate.WinName = win;
                bllIP.Add(winstate);
                return true;
            }
        }

        /// <summary>
        /// 名字提示
        /// </summary>
        /// <param name="tiaojian"></param>
        /// <param name="fitter"></param>
        /// <param name="index"></param>
        /// <param name="listbox"></param>
        private void BingDataName(string tiaojian, string fitter, int index, ListBox listbox)
        {
            // tiaojian only decides whether to search at all. The actual matching uses fitter, a
            // DataTable.Select filter expression run against the cached name table. An empty
            // tiaojian or a null table clears the list by setting DataSource to null.
            if (dtTiShiName != null && tiaojian.Length > 0)
            {
                List<string> ListName = new List<string>();
                DataRow[] drarratr = dtTiShiName.Select(fitter);
                for (int i = 0; i < drarratr.Length; i++)
                {
                    // Stops after five rows (indexes 0 to 4), so the list never shows more than
                    // five suggestions. index picks which column of each matched row is shown.
                    if (i <= 4)
                    {
                        ListName.Add(drarratr[i][index].ToString());
                    }
                    else
                    {
                        break;
                    }
                }
                listbox.DataSource = (object)ListName;
            }
            else
            {
                listbox.DataSource = (object)null;
            }
        }

        /// <summary>
        /// 手机提示
        /// </summary>
        /// <param name="tiaojian"></param>
        /// <param name="fitter"></param>
        /// <param name="index"></param>
        /// <param name="listbox"></param>
        private void BingDataShouJi(string tiaojian, string fitter, int index, ListBox listbox)
        {
            // Works like BingDataName but against the cached phone table: empty input or a null
            // table clears the list, and at most five matches are shown.
            if (dtTiShiShouJi != null && tiaojian.Length > 0)
            {
                List<string> ShoujiList = new List<string>();
                DataRow[] drarratr = dtTiShiShouJi.Select(fitter);
                for (int i = 0; i < drarratr.Length; i++)
                {
                    if (i <= 4)
                    {
                        ShoujiList.Add(drarratr[i][index].ToString());
                    }
                    else
                    {
                        break;
                    }
                }
                listbox.DataSource = (object)ShoujiList;
            }
            else
            {
                listbox.DataSource = (object)null;
            }
        }

        /// <summary>
        /// 重设衣物制品列表区域颜色
        /// </summary>
        private void Set_YiWu_Foucesd()
        {
            string v_name = "";
            ListView SetlistView = null;
            // Maps the selected attribute group to a grid column: "颜色" to 4, "品牌" to 5, "瑕疵" to 6,
            // "特征" to 7 and "附件" to 8. Any other value selects no cell.
            if (yiwu_shuxing == "颜色")
            {
                GetCellFouse(4);
            }
            else if (yiwu_shuxing == "品牌")
            {
                GetCellFouse(5);
            }
            else if (yiwu_shuxing == "瑕疵")
            {
                GetCellFouse(6);
            }
            else if (yiwu_shuxing == "附件")
            {
                GetCellFouse(8);
            }
            else if (yiwu_shuxing == "特征")
            {
                GetCellFouse(7);
            }
        }
    }
}
