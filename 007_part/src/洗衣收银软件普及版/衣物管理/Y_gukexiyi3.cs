/*
 * Logs the garments on one laundry ticket and works out what the customer owes. Garment rows live
 * in ds_shouyi's table, shown in dgv_shouyilist. Clicking a grid column header loads the matching
 * attribute list and moves editing to that column. dgv_shouyilist_DataBindingComplete re-totals
 * piece counts and prices, applies the activity and card discounts, and copies the amounts into
 * every payment tab. Y_gukexiyi_Load prepares the form in a set order: screen-sized window,
 * garment category and attribute lists, printers, ticket number, hanger-area combo box, pickup
 * dates, serial port and name/phone suggestions. Two combo boxes hosted on the grid pick an area
 * and a hanger number and write them into the current row's quyu and yijiahao cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using 洗衣收银软件普及版;
using System.Configuration;
using 洗衣收银软件普及版.工具类;
using WFA拍照;

namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi3 : Form
    {
        #region 控件声明
        private Panel panel1;
        private Button bt_jiezhang;
        private TextBox tb_kahao;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label label7;
        private Label label4;
        private Label label6;
        private Label label5;
        private Label label9;
        /// <summary>
        /// Holds the garment rows being logged. Deleting a grid row removes the table row at the
        /// same index, so grid rows and table rows must stay in the same order one to one.
        /// </summary>
        private DataSet ds_shouyi;
        private DataTable dt_shouyi;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private Label labck_xiaofeijine;
        private Label labck_kaneiyue;
        private Label lab_sum;
        private Label label10;
        private NumericUpDown num_xiaofeijine;
        private Label label15;
        private Label lab_jianshu;
        private SplitContainer splitContainer1;
        private ImageList imageList1;
        private Label label11;
        private DateTimePicker dt_quyi;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private Label label12;
        private ComboBox cbb_dayin;
        private CheckBox ckb_liudan;
        /// <summary>
        /// Payment tabs for cash, count card, IC card and 赊频 cards. tabpag_IC is taken out during
        /// load, so only the other three are ever shown.
        /// </summary>
        private TabControl tab_jiezhang;
        private TabPage tabpag_sanke;
        private TabPage tabpag_cika;
        private TabPage tabpag_IC;
        private Label label23;
        private Label label21;
        private Label labck_youhuijine;
        private Label label19;
        private Label labck_bencixiaofei;
        private Label label14;
        private Label label16;
        private CheckBox ckb_cika_liudan;
        private DateTimePicker dtck_quyi;
        private ComboBox cbbck_dayin;
        private Label label26;
        private Label label27;
        private Label label25;
        private Button btck_jiezhang;
        private CheckBox ckb_houfu;
        private Label labck_tel;
        private Label labck_name;
        private Button btic_esc;
        private Label labic_name;
        private Button btic_jiezhang;
        private CheckBox ckb_icka_liudan;
        private DateTimePicker dtic_quyi;
        private ComboBox cbbic_dayin;
        private Label labic_zongxiaofei;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label34;
        private Label label35;
        private Label labic_youhuijine;
        private Label label37;
        private Label labic_bencixiaofei;
        private Label label39;
        private Label label40;
        private TextBox tbic_kahao;
        private Label label41;
        private Label label42;
        private Label labic_yue;
        private Label lab_kaname;
        private Label label44;
        private Label label24;
        private Label label22;
        private Label label20;
        private Label label17;
        private Label label8;
        private Label label49;
        private Label label48;
        private Label label47;
        private Label label46;
        private Label label45;
        private NumericUpDown numck_shishoujine;
        private Label labic_tel;
        private NumericUpDown numic_shishoujine;
        private ToolTip toolTip1;
        private Button bt_add;
        private Panel panel2;
        private Label labic_kaname;
        private Button bt_kahao_chaxun;
        private TabPage tabpag_shepin;
        private Label labshepin_kaname;
        private NumericUpDown numshepin_shishou;
        private Label label18;
        private Label label28;
        private Label label33;
        private Label label36;
        private Label label38;
        private Label labshepin_dianhua;
        private Label labshepin_xingming;
        private Button btshepin_jiezhang;
        private CheckBox ckb_shepinka_liudan;
        private DateTimePicker dtshepin_quyi;
        private ComboBox cbbshepin_dayin;
        private Label labshepin_xiaofei;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label labshepin_youhuijine;
        private Label label59;
        private Label lab_shepinbencixiaofei;
        private Label label61;
        private Label label62;
        private TextBox tbshepin_kahao;
        private Label label63;
        private Label label64;
        private Label labshepin_yue;
        private DataColumn dataColumn15;
        private Button bt_qita;
        private Button bt_taozhuang;
        private Button bt_qunzi;
        private Button bt_kuzi;
        private Button bt_shangyi;
        private ListView listview_yiwu;
        private ColumnHeader columnHeader13;
        private Panel panel3;
        private ListView listView_shuxing;
        private ColumnHeader columnHeader1;
        private Panel panel4;
        private Button bt_fuwuxiangmu;
        private Button bt_fujian;
        private Button bt_yanse;
        private Button bt_tezheng;
        private Button bt_pinpai;
        private Button bt_xiaci;
        private Button bt_youhuijiezhang;
        private ComboBox cbb_morenfuwuxiangmu;
        private Label label13;
        private DataColumn dataColumn16;
        private Button bt_piyi;
        private Panel panel5;
        private Label label50;
        private Button button2;
        private Label label43;
        private Button button1;
        private Label label51;
        private ListBox listBox2;
        private ListBox listBox1;
        private ComboBox tb_name;
        private ComboBox tb_tel;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private Button button3;
        private TextBox txtNameAndPhone;
        private Button button4;
        /// <summary>
        /// The totals code reads the columns gtb_jiage, yiwujianshu and col_dingjia by name. The
        /// delete and price-mode actions find their buttons by the column Name values coldel and
        /// col_dingjia.
        /// </summary>
        private DataGridView dgv_shouyilist;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewButtonColumn coldel;
        private DataGridViewButtonColumn col_dingjia;
        private DataGridViewTextBoxColumn ywnameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn yw_fuwu;
        private DataGridViewTextBoxColumn ywyanseDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ywpinpaiDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn yw_zhuangtai;
        private DataGridViewTextBoxColumn ywtezhengDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn yw_fujian;
        private DataGridViewTextBoxColumn gtb_jiage;
        private DataGridViewTextBoxColumn yiwujianshu;
        private DataGridViewTextBoxColumn quyu;
        private DataGridViewTextBoxColumn yijiahao;
        private DataGridViewTextBoxColumn huiyuanidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn shifousongxiDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn colyw_dalei;
        private DataGridViewButtonColumn col_zhekou;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Only builds the controls; all loading from the database is in Y_gukexiyi_Load.
        /// </summary>
        public Y_gukexiyi3()
        {
            InitializeComponent();

        }

        #region INI文件声明
        // INI文件路径       
        private INIClass DefaultServer = new INIClass();
        #endregion

        /// <summary>
        /// Current attribute list. It decides which grid column Set_YiWu_Foucesd focuses and which
        /// t_yiwushuxing column Loadyiwushuxing reads. It starts as 颜色, matching the bt_yanse call
        /// made during load.
        /// </summary>
        private string yiwu_shuxing = "颜色";
        private string dingjia_tixing = "是";
        private DcCardfei dccardfei = new DcCardfei();
        private string chuzhi_kalei = "";

        #region 动态库声明
        //调用动态库USBD.DLL的com_init
        [DllImport("API_COM.DLL")]
        public static extern bool com_init(short port, int baud);
        //调用动态库USBD.DLL的com_send
        [DllImport("API_COM.DLL")]
        public static extern bool com_send(String buf, int leng);
        /// <summary>
        /// com_rest takes no arguments. During load com_init is called with port 1 and 2400 baud.
        /// </summary>
        [DllImport("API_COM.DLL")]
        public static extern bool com_rest();
        #endregion

        /// <summary>
        /// Every query in the form goes through this object. p_dataset results are read from
        /// Tables[0]. p_fieldvalue results are compared with "" and null and then parsed, so a
        /// missing value must be handled by each caller.
        /// </summary>
        local_class local_class = new local_class();

        /// <summary>
        /// 本次交易的票据号
        /// </summary>
        private string Piaodanhao = "";
        /// <summary>
        /// 挂衣单号
        /// </summary>
        private string Kahao = "";
        /// <summary>
        /// 申请修改的管理员密码
        /// </summary>
        public string mima = "";
        /// <summary>
        /// Free hanger areas, one row per area, ordered by the highest free hanger id in each area.
        /// quyu_cbb lists them in the same order.
        /// </summary>
        private DataSet quyu_ds = null;
        /// <summary>
        /// Free hanger numbers for the area last chosen in quyu_cbb, reloaded on every area change.
        /// </summary>
        private DataSet yuanyijiahao_ds = null;
        private DataSet currentyijiahao_ds = null;
        /// <summary>
        /// Both combo boxes are created in code rather than by the designer. cbb_quyuguadian adds
        /// them to dgv_shouyilist's own controls, and they write their choice into the grid's
        /// current row.
        /// </summary>
        private ComboBox quyu_cbb = new ComboBox();
        private ComboBox yijiahao_cbb = new ComboBox();
        /// <summary>
        /// Index of the area last chosen in quyu_cbb, set on each area change.
        /// </summary>
        private int current_quyu = 0;
        private int current_guadian = 0;
        /// <summary>
        /// Starting value read from t_piaodanhao by GetPiaodanhao. An empty value is replaced by
        /// "1" before the ticket number is built.
        /// </summary>
        private string piaodan_chushizhi = "";
        /// <summary>
        /// 会员id
        /// </summary>
        private string huiyuan_id = "0";
        /// <summary>
        /// 衣物大类 没有选中衣服大类之前只有右侧便捷键 左侧显示大类
        /// </summary>
        private string yw_dalei = "";
        /// <summary>
        /// 应收金额 相对短暂的时间内保持金额不变
        /// </summary>
        private decimal yingshou_jine = 0;
        /// <summary>
        /// 顾客实际收的金额
        /// </summary>
        private decimal shishou_jine = 0;
        private int print_fenshu = 1;
        #region 数据集声明

        /// <summary>
        /// Names and phone numbers of members whose card number is null or empty, loaded once in
        /// Y_gukexiyi_Load. BingDataName and BingDataShouJi filter these tables for the drop-down
        /// suggestions.
        /// </summary>
        DataTable dtTiShiName = null;
        DataTable dtTiShiShouJi = null;
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example
        /// O'Neil becomes O''Neil. A null value becomes an empty string, so the literal is ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 两个工具函数
        /// <summary>
        /// Adds the first column of every row in the first table as an item with the given image
        /// index. It does not clear the ListView, so callers clear it first.
        /// </summary>
        private void DataBind(DataSet ds, ListView lv, int img_index)
        {
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string yw_name = ds.Tables[0].Rows[i][0].ToString();
                lv.Items.Add(yw_name, img_index);
            }
        }

        private void Load_yiwu_name()
        {
            // Loads garment names for the category held in yw_dalei, so yw_dalei must be set
            // before this runs.
            DataSet yiwu_ds = this.local_class.p_dataset("select  yw_name from t_yiwuxinxi where yw_dalei='" + SqlText(yw_dalei) + "'", "t_yiwuxinxi");
            listview_yiwu.Items.Clear();
            DataBind(yiwu_ds, listview_yiwu, 0);
        }

        /// <summary>
        /// Maps the attribute to a grid column index: 颜色 4, 品牌 5, 瑕疵 6, 特征 7, 附件 8. For 服务项目 or any
        /// other value nothing happens, and when no row is selected GetCellFouse changes nothing.
        /// </summary>
        private void Set_YiWu_Foucesd()
        {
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

        /// <summary>
        /// Picks the t_yiwushuxing column for the current attribute, falling back to yanse for
        /// unknown names. 服务项目 instead reads service names from t_fuwuxiangmu.
        /// </summary>
        private void Loadyiwushuxing()
        {
            DataSet shuxing_ds = null;
            string ziduan = "yanse";
            if (yiwu_shuxing == "颜色")
            {
                ziduan = "yanse";
            }
            else if (yiwu_shuxing == "品牌")
            {
                ziduan = "pinpai";
            }
            else if (yiwu_shuxing == "附件")
            {
                ziduan = "fujian";
            }
            else if (yiwu_shuxing == "特征")
            {
                ziduan = "tezheng";
            }
            else if (yiwu_shuxing == "瑕疵")
            {
                ziduan = "zhuangtai";
            }
            if (yiwu_shuxing == "服务项目")
            {
                shuxing_ds = this.local_class.p_dataset("select  fuwu_name from t_fuwuxiangmu ", "t_fuwuxiangmu");
            }
            else
            {
                // The column name is put straight into the SQL; it can only be one of the five
                // fixed names chosen above.
                shuxing_ds = this.local_class.p_dataset("select " + ziduan + " from t_yiwushuxing where " + ziduan + " is not null", "t_yiwushuxing");
            }
            listView_shuxing.Items.Clear();
            for (int i = 0; i < shuxing_ds.Tables[0].Rows.Count; i++)
            {
                // Every item uses image index 1 of imageList1, while garment names in
                // listview_yiwu use index 0.
                listView_shuxing.LargeImageList = imageList1;
                listView_shuxing.Items.Add(shuxing_ds.Tables[0].Rows[i][0].ToString(), 1);
            }
        }

        /// <summary>
        /// Lays a single-column result out in rows of the given width, filling left to right.
        /// Example with 23 names and columns 10: rows is 2, three rows are created, names 0-9 go in
        /// row 0, 10-19 in row 1, and 20-22 in row 2. With exactly 20 names a third, empty row is
        /// still created. columns must be above zero, or the division throws.
        /// </summary>
        private DataTable GetRows(DataSet temp_ds, int columns)
        {
            //分配为一行 10 列
            DataTable result_dt = new DataTable();
            for (int i = 0; i < columns; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = i.ToString();
                result_dt.Columns.Add(dc);
            }
            int rows = temp_ds.Tables[0].Rows.Count / columns;
            for (int i = 0; i < (rows + 1); i++)
            {
                result_dt.Rows.Add(result_dt.NewRow());
            }
            //将初始数据集中的数据填充到新表中
            int current_row = 0;
            int current_col = 0;
            for (int i = 0; i < temp_ds.Tables[0].Rows.Count; i++)
            {
                // When a row is full, the next name starts at column 0 of the following row.
                if (current_col == columns)
                {
                    current_row++;
                    current_col = 0;
                }
                string yw_name = temp_ds.Tables[0].Rows[i][0].ToString();
                result_dt.Rows[current_row][current_col] = yw_name;
                current_col++;
            }
            return result_dt;
        }
        #endregion

        /// <summary>
        /// The order matters. yw_dalei is set before the category click so the garment names load.
        /// The ticket number is built before it goes into the title. The area combo box is filled
        /// before the pickup dates are set.
        /// </summary>
        private void Y_gukexiyi_Load(object sender, EventArgs e)
        {

            txtNameAndPhone.Text = "请输入姓名或手机号";
            Application.DoEvents();
            //针对PAD的显示样式做的调整
            int WIDTH = Screen.PrimaryScreen.Bounds.Width;
            // The window covers the primary screen's full width and its height less 50 pixels,
            // anchored at the top-left corner.
            int HEIGHT = Screen.PrimaryScreen.Bounds.Height-50;
            this.Size = new System.Drawing.Size(WIDTH, HEIGHT);
            // 新窗口的坐标位置-左上角
            this.Location = new Point(0, 0);
            yw_dalei = "上衣";
            // Button handlers are called directly with null EventArgs to load the default category
            // (上衣) and attribute (颜色) lists.
            bt_YiWuType_Click(bt_shangyi, null);
            LoadPrint();
            bt_YiWuShuXing_Click(bt_yanse, null);
            Piaodanhao = GetPiaodanhao();

            //寄存票号
            this.Text = "票单号:" + Piaodanhao;

            // If the shop does not use outside washing (shifou_songxi is 否) and no hanger is free,
            // this shows a message and closes the form.
            cbb_quyuguadian();

            //设置预计取衣的时间
            GetQuyishijian();

            quyu_cbb.DropDownStyle = ComboBoxStyle.DropDownList;
            yijiahao_cbb.DropDownStyle = ComboBoxStyle.DropDownList;
            //初始化串口
            com_init(1, 2400);
            //清空静态变量中存储的卡信息
            DcCardfei.clear_cardinfo();

            GetMoRenFuwu();

            // After the IC tab is removed, index 0 selects the first remaining payment tab.
            tab_jiezhang.TabPages.Remove(tabpag_IC);
            tab_jiezhang.SelectedIndex = 0;

            // The first query merges names and phone numbers of members who do have a card number;
            // UNION removes duplicates. The result becomes the autocomplete list for
            // txtNameAndPhone. The other two queries load members without a card number for the
            // list boxes.
            string yhfksql1 = @"select distinct huiyuan_xingming from t_huiyuan_faka  where huiyuan_kahao is not null and huiyuan_kahao <>'' union  select distinct huiyuan_shouji from t_huiyuan_faka  where huiyuan_kahao is not null and huiyuan_kahao <>''";
            string yhfksqlName = @"select distinct huiyuan_xingming from t_huiyuan_faka where huiyuan_kahao is  null or huiyuan_kahao =''";
            string yhfksqlShouJi = @"select distinct huiyuan_shouji from t_huiyuan_faka where huiyuan_kahao is  null or huiyuan_kahao =''";
            dtTiShi = local_class.p_dataset(yhfksql1, "temp").Tables[0];
            dtTiShiName = local_class.p_dataset(yhfksqlName, "temp1").Tables[0];
            dtTiShiShouJi = local_class.p_dataset(yhfksqlShouJi, "temp2").Tables[0];
            listBox1.Visible = false;
            listBox2.Visible = false;
            // The autocomplete source is only replaced when at least one suggestion exists.
            if (dtTiShi.Rows.Count > 0)
            {
                System.Windows.Forms.AutoCompleteStringCollection sList = new System.Windows.Forms.AutoCompleteStringCollection();
                for (int i = 0; i < dtTiShi.Rows.Count; i++)
                {
                    sList.Add(dtTiShi.Rows[i][0].ToString());
                }
                txtNameAndPhone.AutoCompleteCustomSource = sList;
            }
            #region 第一次的时候读取配置文件
            // The two checkbox states are kept in GongGongData. The config keys 消费1 and 消费2 are
            // read only while the stored state is unset; later loads of the form reuse the stored
            // value. A setting of "0" or an empty string means unchecked, and any other value
            // means checked. Each key must exist in appSettings, because ToString is called on the
            // lookup result.
            if (!GongGongData.XiaoFeiState1.HasValue)
            {
                string XiaoFei1Data = System.Configuration.ConfigurationManager.AppSettings["消费1"].ToString(); //读取配置文件
                if (XiaoFei1Data == "0" || XiaoFei1Data == "")
                {
                    checkBox1.Checked = false;
                }
                else
                {
                    checkBox1.Checked = true;
                }
                GongGongData.XiaoFeiState1 = checkBox1.Checked;
            }
            else
            {
                checkBox1.Checked = GongGongData.XiaoFeiState1.Value;
            }
            if (!GongGongData.XiaoFeiState2.HasValue)
            {
                string XiaoFerData = System.Configuration.ConfigurationManager.AppSettings["消费2"].ToString(); //读取配置文件
                if (XiaoFerData == "0" || XiaoFerData == "")
                {
                    checkBox2.Checked = false;
                }
                else
                {
                    checkBox2.Checked = true;
                }
                GongGongData.XiaoFeiState2 = checkBox2.Checked;
            }
            else
            {
                checkBox2.Checked = GongGongData.XiaoFeiState2.Value;
            }
            #endregion

        }

        /// <summary>
        /// Fills the list box with at most five names matching a DataTable.Select filter expression
        /// taken from the column at index. For example, eight matches show only the first five,
        /// because the loop stops once i passes 4. An empty search text or an unloaded table clears
        /// the list instead.
        /// </summary>
        private void BingDataName(string tiaojian, string fitter, int index, ListBox listbox)
        {
            if (dtTiShiName != null && tiaojian.Length > 0)
            {
                List<string> strlist = new List<string>();
                DataRow[] drList = dtTiShiName.Select(fitter);
                for (int i = 0; i < drList.Length; i++)
                {
                    if (i <= 4)
                    {
                        strlist.Add(drList[i][index].ToString());
                    }
                    else
                    {
                        break;
                    }
                }
                listbox.DataSource = strlist;

            }
            else
            {
                listbox.DataSource = null;
            }
        }
        /// <summary>
        /// Same as BingDataName, but over the phone-number table, still limited to the first five
        /// matches.
        /// </summary>
        private void BingDataShouJi(string tiaojian, string fitter, int index, ListBox listbox)
        {
            if (dtTiShiShouJi != null && tiaojian.Length > 0)
            {
                List<string> strlist = new List<string>();
                DataRow[] drList = dtTiShiShouJi.Select(fitter);
                for (int i = 0; i < drList.Length; i++)
                {
                    if (i <= 4)
                    {
                        strlist.Add(drList[i][index].ToString());
                    }
                    else
                    {
                        break;
                    }
                }
                listbox.DataSource = strlist;

            }
            else
            {
                listbox.DataSource = null;
            }
        }

        /// <summary>
        /// Sets the expected pickup date to today plus the shop's interval in days, then copies it
        /// to the pickers on the other payment tabs. For example, an interval of 3 gives now plus
        /// three days. A null or empty interval counts as 0 days, while a non-numeric value makes
        /// int.Parse throw.
        /// </summary>
        private void GetQuyishijian()
        {
            //查找系统预设的取衣间隔
            string quyi_jiange = this.local_class.p_fieldvalue("select  quyi_jiange from t_jibenxinxi ", "t_jibenxinxi", "quyi_jiange");
            if (quyi_jiange == null || quyi_jiange == "") quyi_jiange = "0";
            int jiange = int.Parse(quyi_jiange);
            //预设取衣的时间
            dt_quyi.Value = DateTime.Now.AddDays(jiange);
            dtic_quyi.Value = dt_quyi.Value;
            dtck_quyi.Value = dt_quyi.Value;
            dtshepin_quyi.Value = dt_quyi.Value;
        }
        /// <summary>
        /// The inner query takes each area's highest free hanger id, and the outer query orders the
        /// areas by that id. The handlers are attached and the combo boxes are added to the grid
        /// here, so this method is meant to run once per form.
        /// </summary>
        private void cbb_quyuguadian()
        {
            //绑定区域
            quyu_ds = this.local_class.p_dataset("select quyu,max_id from(select max(id)as max_id,quyu from t_yiwuguadian where shifou_zhanyong='未占用'  group by quyu) order by max_id", "t_yiwuguadian");
            if (this.local_class.p_fieldvalue("select  shifou_songxi from t_jibenxinxi ", "t_jibenxinxi", "shifou_songxi") == "否")
            {
                if (quyu_ds.Tables[0].Rows.Count == 0)
                {
                    this.local_class.info_message("衣架号用完，请添加衣架号");
                    this.Close();
                }
            }
            for (int i = 0; i < quyu_ds.Tables[0].Rows.Count; i++)
            {
                string quyu_name = quyu_ds.Tables[0].Rows[i][0].ToString();

                quyu_cbb.Items.Add(quyu_name);
            }
            quyu_cbb.SelectedIndexChanged += new EventHandler(comboBoxquyu_SelectedIndexChanged);
            yijiahao_cbb.SelectedIndexChanged += new EventHandler(comboBoxguadian_SelectedIndexChanged);
            //添加到DataGridView控件上
            dgv_shouyilist.Controls.Add(quyu_cbb);
            dgv_shouyilist.Controls.Add(yijiahao_cbb);
        }

        /// <summary>
        /// 票单号的机制 大致是查找票单号标记和从初始值为第几票开始 初始值存放上次的票单号
        /// </summary>
        /// <returns></returns>
        private string GetPiaodanhao()
        {
            //查找标记
            string piaodan_biaoji = this.local_class.p_fieldvalue("select piaodan_biaoji from t_piaodanhao", "t_piaodanhao", "piaodan_biaoji");
            //判断初始值
            piaodan_chushizhi = this.local_class.p_fieldvalue("select piaodan_chushizhi from t_piaodanhao", "t_piaodanhao", "piaodan_chushizhi");
            // An empty starting value counts as 1, so a mark "A" with no starting value gives
            // "A000001".
            if (piaodan_chushizhi == "") piaodan_chushizhi = "1";
            //计算临时初始值
            string temp_chushizhi = "";
            // Left-pads the starting value with zeros to six characters and puts the mark in
            // front. For example, mark A with start 37 gives A000037. A start of seven or more
            // digits is not cut short: 1234567 gives A1234567.
            temp_chushizhi = piaodan_chushizhi;
            //字符串截取
            int temp_a = 6 - piaodan_chushizhi.Length;
            for (int i = 0; i < temp_a; i++)
            {
                temp_chushizhi = "0" + temp_chushizhi;
            }
            //拼接
            string piaodan = piaodan_biaoji + temp_chushizhi;
            return piaodan;
        }


        /// <summary>
        /// 单击表单的列头 然后设置权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on a header (row -1) or the row-header column (column -1) are ignored.
            if (e.ColumnIndex == -1 || e.RowIndex == -1) return;
            // Attribute columns are recognised by their header text. The delete and price-mode
            // button columns are recognised by their column Name.
            string columnname = dgv_shouyilist.Columns[e.ColumnIndex].HeaderText;
            string column_datafield = dgv_shouyilist.Columns[e.ColumnIndex].Name;
            if (columnname == "服务项目")
            {
                bt_YiWuShuXing_Click(bt_fuwuxiangmu, null);
            }
            else if (columnname == "颜色")
            {
                bt_YiWuShuXing_Click(bt_yanse, null);
            }
            else if (columnname == "品牌")
            {
                bt_YiWuShuXing_Click(bt_pinpai, null);
            }
            else if (columnname == "瑕疵")
            {
                bt_YiWuShuXing_Click(bt_xiaci, null);
            }
            else if (columnname == "特征")
            {
                bt_YiWuShuXing_Click(bt_tezheng, null);
            }
            else if (columnname == "附件")
            {
                bt_YiWuShuXing_Click(bt_fujian, null);
            }
            else if (column_datafield == "coldel")
            {
                if (dt_shouyi.Rows.Count > 0)
                {
                    // Removes the table row at the clicked grid index, which depends on the grid
                    // and table staying in the same order.
                    ds_shouyi.Tables[0].Rows.RemoveAt(e.RowIndex);
                    dgv_shouyilist_ColumnWidthChanged(null, null);
                }
            }
            else if (column_datafield == "col_dingjia")
            {
                if (dt_shouyi.Rows.Count > 0)
                {
                    if (dgv_shouyilist.CurrentCell != null)
                    {
                        // This notice is shown on every click of the price-mode button, before the
                        // value changes.
                        MessageBox.Show("定价衣物收衣付款不参与任何活动，定价衣物用于卡后付款时可享受相应卡内折扣和活动折扣!",
                            "定价提醒", MessageBoxButtons.OK, MessageBoxIcon.Question);

                        if (dgv_shouyilist.CurrentCell is DataGridViewButtonCell)
                        {
                            DataGridViewButtonCell b = (DataGridViewButtonCell)dgv_shouyilist.CurrentCell;

                            // When the cell reads 无, it becomes 定价 in both the button cell and the
                            // row's col_dingjia field. Any other value sets the button cell to 无.
                            if (b.Value.ToString() == "无")
                            {
                                b.Value = "定价";
                                ds_shouyi.Tables[0].Rows[dgv_shouyilist.CurrentCell.RowIndex]["col_dingjia"] = "定价";
                            }
                            else
                            {
                                b.Value = "无";
                            }
                        }
                    }
                    // Re-totals straight away, because the price mode decides which rows get
                    // discounts.
                    dgv_shouyilist_DataBindingComplete(null, null);
                }
            }
        }

        /// <summary>
        /// Hides the tooltip, then checks the value just entered. A non-numeric 单价 becomes 0, and a
        /// price over 10000 is also set to 0: "abc" and "12000" both end as 0, while "9999.5" is
        /// kept. A non-integer 件数 becomes 1, and a count over 100 is also reset to 1.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            toolTip1.Hide(this);

            if (dgv_shouyilist.Columns[e.ColumnIndex].HeaderText == "单价")
            {
                if (dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value == null) return;
                string dj = dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value.ToString();
                double d;
                if (!double.TryParse(dj, out d))
                {
                    dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value = 0;
                    dj = "0";
                }

                if (double.Parse(dj) > 10000)
                {
                    dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value = 0;
                }
            }
            else if (dgv_shouyilist.Columns[e.ColumnIndex].HeaderText == "件数")
            {
                if (dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value == null) return;
                string ywsl = dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value.ToString();
                int d;
                if (!int.TryParse(ywsl, out d))
                {
                    dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value = 1;
                    ywsl = "1";
                }
                // By this point ywsl holds a valid integer string, so double.Parse cannot fail
                // here.
                if (double.Parse(ywsl) > 100)
                {
                    dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value = 1;
                }
            }
        }

        /// <summary>
        /// Moves the current cell to the given column of the first selected row and starts editing
        /// with the text selected. Returns false and changes nothing when no row is selected.
        /// </summary>
        private bool GetCellFouse(int cellindex)
        {
            if (dgv_shouyilist.SelectedRows.Count > 0)
            {
                dgv_shouyilist.CurrentCell = dgv_shouyilist.SelectedRows[0].Cells[cellindex];
                dgv_shouyilist.BeginEdit(true);
                return true;
            }
            return false;
        }

        //金额整理
        private void dgv_shouyilist_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //提交单元修改信息-代点击修改价格的时候
            int jianshu = 0;
            // NoUse collects rows marked 无, which get both discounts. Use collects all other rows,
            // which are charged at full price.
            decimal NoUse = 0;
            NoUse = 0;
            decimal Use = 0;
            Use = 0;

            // Runs the current cell through dataGridView1_CellEndEdit first, so an unchecked price
            // or count is corrected before it is parsed below.
            if (dgv_shouyilist.CurrentCell != null)
            {
                dataGridView1_CellEndEdit(sender, new DataGridViewCellEventArgs(dgv_shouyilist.CurrentCell.ColumnIndex, dgv_shouyilist.CurrentCell.RowIndex));
            }
            //重算原价金额
            for (int i = 0; i < dgv_shouyilist.Rows.Count; i++)
            {
                string isdingjia = "";
                if (dgv_shouyilist.Rows[i].Cells["col_dingjia"].ToString() != "")
                {
                    // Rows whose col_dingjia reads 无 count toward NoUse. Any other value,
                    // including 定价, counts toward Use.
                    isdingjia = dgv_shouyilist.Rows[i].Cells["col_dingjia"].Value.ToString();
                }
                // Line amount is unit price times piece count, for example 25 × 2 = 50. Both cells
                // are parsed directly, so they must hold valid numbers.
                decimal gtb_jiage = decimal.Parse(dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString());
                int yiwujianshu = int.Parse(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString());
                gtb_jiage = gtb_jiage * yiwujianshu;
                jianshu = jianshu + yiwujianshu;
                if (isdingjia == "无")
                {
                    NoUse += gtb_jiage;
                }
                else
                {
                    Use = Use + gtb_jiage;
                }
            }
            lab_jianshu.Text = jianshu.ToString();
            //应收金额=原价金额-活动折扣-vip折扣，若有定价商品则定价商品的部分不参与任何折扣。
            string huodongzhekou = this.local_class.p_fieldvalue("SELECT huodongzhekou  from t_huodongshezhi where now>huodong_kaishishijian and     now<huodong_jiezhishijian", "t_huodongshezhi", "huodongzhekou");
            decimal huodongzhekouvalue = 100;
            if (huodongzhekou != null && huodongzhekou != "")
            {
                huodongzhekouvalue = decimal.Parse(huodongzhekou);
            }
            decimal payzhekoukavalue = 100;
            string vipchuzhi = "100";
            if (DcCardfei.vipZhekou != null && DcCardfei.vipZhekou != "") vipchuzhi = DcCardfei.vipZhekou;
            // A card discount stored for the current card number in v_huiyuan_faka takes priority.
            // Without one, DcCardfei.vipZhekou is used, or 100 if that is empty.
            if (this.local_class.p_dataIsNull("select kadazhelv from v_huiyuan_faka where  huiyuan_kahao='" + SqlText(Kahao) + "'") != 0)
            {
                payzhekoukavalue = decimal.Parse(this.local_class.p_fieldvalue("select kadazhelv from v_huiyuan_faka where  huiyuan_kahao='" + SqlText(Kahao) + "'", "v_huiyuan_faka", "kadazhelv"));
            }
            else
            {
                payzhekoukavalue = decimal.Parse(vipchuzhi);
            }
            lab_sum.Text = Convert.ToString(NoUse + Use);//应付总价
            // Example: NoUse 200, Use 50, activity 90, card 80. 200 × 90 / 100 = 180, then 180 ×
            // 80 / 100 = 144, so the amount due is 144 + 50 = 194. lab_sum shows 250 and the
            // discount shown is 56.
            decimal _use = (NoUse * huodongzhekouvalue) / 100;
            NoUse = (_use * payzhekoukavalue) / 100;
            NoUse = Use + NoUse;
            num_xiaofeijine.Value = NoUse;
            shishou_jine = NoUse;
            yingshou_jine = NoUse;
            // The same amount due, original total and discount are copied into the count-card, IC
            // and 赊频 tabs. Each NumericUpDown must allow the value, or setting Value throws.
            labck_bencixiaofei.Text = decimal.Parse(lab_sum.Text.Trim()).ToString();
            decimal youhuijine = decimal.Parse(lab_sum.Text.Trim()) - shishou_jine;
            labck_youhuijine.Text = youhuijine.ToString();
            numck_shishoujine.Value = shishou_jine;
            labic_bencixiaofei.Text = labck_bencixiaofei.Text;
            labic_youhuijine.Text = labck_youhuijine.Text;
            numic_shishoujine.Value = numck_shishoujine.Value;

            lab_shepinbencixiaofei.Text = labck_bencixiaofei.Text;
            labshepin_youhuijine.Text = labck_youhuijine.Text;
            numshepin_shishou.Value = numck_shishoujine.Value;
        }

        #region 衣物单位面板的操作

        /// <summary>
        /// Writes the chosen area into the current row's quyu cell, then reloads that area's free
        /// hangers and selects the first. That selection fires
        /// comboBoxguadian_SelectedIndexChanged, so the yijiahao cell is filled too. If the area
        /// has no free hangers, the yijiahao cell keeps its previous value. The grid must have a
        /// current cell.
        /// </summary>
        private void comboBoxquyu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (quyu_cbb.SelectedIndex == -1) return;
            string index = quyu_cbb.SelectedItem.ToString();//文本显示的
            yijiahao_cbb.Items.Clear();
            current_quyu = quyu_cbb.SelectedIndex;
            dgv_shouyilist["quyu", dgv_shouyilist.CurrentCell.RowIndex].Value = index;
            yuanyijiahao_ds = this.local_class.p_dataset("select yijiahao from t_yiwuguadian where shifou_zhanyong='未占用' and quyu='" + SqlText(index) + "'", "t_yiwuguadian");
            //一移架号的编号 默认为数据集中的第一个
            for (int i = 0; i < yuanyijiahao_ds.Tables[0].Rows.Count; i++)
            {
                string guadian_name = yuanyijiahao_ds.Tables[0].Rows[i][0].ToString();

                yijiahao_cbb.Items.Add(guadian_name);
            }
            if (yijiahao_cbb.Items.Count > 0)
            {
                yijiahao_cbb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Index -1 occurs while the list is being cleared on an area change and is ignored.
        /// Otherwise the hanger text goes into the current row's yijiahao cell.
        /// </summary>
        private void comboBoxguadian_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (yijiahao_cbb.SelectedIndex == -1) return;
            string index = yijiahao_cbb.SelectedItem.ToString();//文本显示的
            dgv_shouyilist["yijiahao", dgv_shouyilist.CurrentCell.RowIndex].Value = index;
        }

        #endregion
    }
}
