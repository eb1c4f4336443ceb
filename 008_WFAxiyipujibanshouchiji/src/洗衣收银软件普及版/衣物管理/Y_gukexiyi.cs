/*
 * Windows Forms screen for taking in a customer's laundry. On load it sizes itself to the primary
 * screen, builds the ticket number and the pickup date, loads the name and phone hint tables, and
 * sets up two custom panels inside panel4. Each garment is a row in the item grid. Clicking an
 * attribute column opens the matching attribute panel, and the zone and hanger combo boxes hosted
 * in the grid write their choices back into the current row. Whenever the grid's data binding
 * completes, the totals are recomputed: a member card discount per garment category and the
 * current activity discount apply to rows not marked as fixed price, and both results feed the
 * payment controls. State shared across these steps includes Kahao, blWaiDianCard, yiwu_shuxing
 * and ds_shouyi.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using System.Data.OleDb;
using System.Drawing.Imaging;
using DataObject;
using Util;
using Gloomyer.Printer.Utils;
namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi : Form
    {
        System.Data.DataSet YiWuHuanCun;
        System.Data.DataSet FuWuHuanCun;
        System.Data.DataSet YanSeHuanCun;
        System.Data.DataSet PinPaiHuanCun;
        System.Data.DataSet XiaCiHuanCun;
        System.Data.DataSet TeZhengHuanCun;
        System.Data.DataSet FuJianHuanCun;
        Panel panel1;
        Button bt_jiezhang;
        Label label2;
        Label label1;
        Label label7;
        Label label6;
        Label label5;
        /// <summary>
        /// The first table of this DataSet holds the item rows; the delete column removes rows from
        /// it by grid row index.
        /// </summary>
        System.Data.DataSet ds_shouyi;
        System.Data.DataTable dt_shouyi;
        System.Data.DataColumn dataColumn1;
        System.Data.DataColumn dataColumn2;
        System.Data.DataColumn dataColumn3;
        System.Data.DataColumn dataColumn4;
        System.Data.DataColumn dataColumn5;
        System.Data.DataColumn dataColumn6;
        System.Data.DataColumn dataColumn7;
        System.Data.DataColumn dataColumn8;
        System.Data.DataColumn dataColumn9;
        System.Data.DataColumn dataColumn10;
        System.Data.DataColumn dataColumn11;
        Label lab_sum;
        Label label10;
        NumericUpDown num_xiaofeijine;
        Label label15;
        Label lab_jianshu;
        SplitContainer splitContainer1;
        ImageList imageList1;
        Label label11;
        DateTimePicker dt_quyi;
        System.Data.DataColumn dataColumn12;
        System.Data.DataColumn dataColumn13;
        System.Data.DataColumn dataColumn14;
        Label label12;
        ComboBox cbb_dayin;
        CheckBox ckb_liudan;
        TabControl tab_jiezhang;
        TabPage tabpag_sanke;
        CheckBox ckb_houfu;
        Label label44;
        ToolTip toolTip1;
        Panel panel2;
        System.Data.DataColumn dataColumn15;
        Button bt_youhuijiezhang;
        System.Data.DataColumn dataColumn16;
        Button button2;
        ListBox listBox2;
        ListBox listBox1;
        ComboBox tb_name;
        ComboBox tb_tel;
        DataGridView dgv_shouyilist;
        Button button4;
        Panel panel4;
        Panel plYiWu;
        Button button14;
        Button button13;
        Button button12;
        Button button11;
        Button button10;
        Button button9;
        Panel panel3;
        Button button8;
        Button button7;
        Button bt_shangyi;
        Button button6;
        Button bt_add;
        ComboBox cbb_morenfuwuxiangmu;
        Label label13;
        Button bt_fuwuxiangmu;
        Button bt_xiaci;
        Button bt_fujian;
        Button bt_yanse;
        Button bt_tezheng;
        Button bt_pinpai;
        TextBox txtQuanMoney;
        Label label60;
        TextBox txtYinLianMoney;
        Label label58;
        TextBox txtXianJinMoney;
        Label label50;
        Button button15;
        Panel plFuWu;
        Button button16;
        Button btnZhibu;
        Button btnDanTang;
        Button btnJingXi;
        Button btnShuiXi;
        Button btnGanxi;
        Button button22;
        ImageList imageList2;
        ImageList imageList3;
        ImageList imageList4;
        ImageList imageList5;
        ImageList imageList6;
        Panel plABC;
        Button btnUZ;
        Button btnOT;
        Button button26;
        Button button25;
        Button btnHN;
        Button btnAG;
        Button button1;
        Button button3;
        DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        DataGridViewButtonColumn coldel;
        DataGridViewButtonColumn col_dingjia;
        DataGridViewTextBoxColumn ywnameDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn yw_fuwu;
        DataGridViewTextBoxColumn ywyanseDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn ywpinpaiDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn yw_zhuangtai;
        DataGridViewTextBoxColumn ywtezhengDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn yw_fujian;
        DataGridViewTextBoxColumn gtb_jiage;
        DataGridViewTextBoxColumn yiwujianshu;
        DataGridViewTextBoxColumn quyu;
        DataGridViewTextBoxColumn yijiahao;
        DataGridViewTextBoxColumn huiyuanidDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn shifousongxiDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn colyw_dalei;
        DataGridViewButtonColumn col_zhekou;
        DataGridViewTextBoxColumn tmh;

        local_class local_class = new local_class();
        /// <summary>
        /// Ticket number built by GetPiaodanhao in Load and shown in the window title.
        /// </summary>
        string Piaodanhao = "";
        /// <summary>
        /// Card value passed to GetPriceByHuiYuan and used in its discount query; when it is blank,
        /// no member discount is applied.
        /// </summary>
        string Kahao = "";
        public string mima = "";
        System.Data.DataSet quyu_ds = null;
        System.Data.DataSet yuanyijiahao_ds = null;
        System.Data.DataSet currentyijiahao_ds = null;
        ComboBox quyu_cbb = new ComboBox();
        ComboBox yijiahao_cbb = new ComboBox();
        int current_quyu = 0;
        int current_guadian = 0;
        /// <summary>
        /// Stored starting value of the ticket counter, read by GetPiaodanhao; it becomes "1" when
        /// the stored value is empty.
        /// </summary>
        string piaodan_chushizhi = "";
        private string huiyuan_id = "0";
        string yw_dalei = "";
        /// <summary>
        /// Both amounts are set to the discounted total at the end of
        /// dgv_shouyilist_DataBindingComplete.
        /// </summary>
        decimal yingshou_jine = 0;
        decimal shishou_jine = 0;
        int print_fenshu = 1;
        /// <summary>
        /// Chooses which grid cell Set_YiWu_Foucesd puts into edit mode; the expected values are
        /// "颜色", "品牌", "瑕疵", "附件" and "特征".
        /// </summary>
        string yiwu_shuxing = "颜色";
        string dingjia_tixing = "是";
        string Message_InsertData = string.Empty;

        string chuzhi_kalei = "";
        /// <summary>
        /// Hint tables for records without a card value, filled in Load and filtered by
        /// BingDataName and BingDataShouJi.
        /// </summary>
        System.Data.DataTable dtTiShiName = null;
        System.Data.DataTable dtTiShiShouJi = null;
        /// <summary>
        /// Both panels are created and added to panel4 in Load, so they are null until the form has
        /// loaded.
        /// </summary>
        WFAxiyipujibanshouchiji.DAL.MyPanel tableShuXing = null;
        WFAxiyipujibanshouchiji.DAL.MyPanel tableLayoutPanel1 = null;
        Control folseControl = null;
        int huanyingguanglin = -1;
        bool shiyongpinglun = false;
        bool isOpen = false;
        /// <summary>
        /// When true, GetPriceByHuiYuan skips the card discount and returns the price unchanged.
        /// </summary>
        bool blWaiDianCard = false;
        bool tablePanelInit = false;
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
        long tmh_temp = -1L;
        decimal xianjin_temp = 0;
        decimal yinlian_temp = 0;
        decimal quan_temp = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Adds the first-column value of every row in the DataSet's first table to the ListView,
        /// all with the same image index.
        /// </summary>
        private void DataBind(DataSet ds, ListView lv, int img_index)
        {
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string strName = ds.Tables[0].Rows[i][0].ToString();
                lv.Items.Add(strName, img_index);
            }
        }
        private void Load_yiwu_name()
        {

        }
        /// <summary>
        /// Maps the current attribute name to a fixed cell index and starts editing that cell in
        /// the selected row. The indices 4 to 8 are positional, so they must match the grid's
        /// column order; any other value of yiwu_shuxing does nothing.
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

        public Y_gukexiyi()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Lays the first-column values of the table out row by row into a grid with the given
        /// number of columns. Example with 7 values and 3 columns: rowcount = 7/3 = 2, so 3 rows
        /// are allocated, holding values 1-3, 4-6 and 7. With an exact multiple such as 6 values,
        /// the extra last row stays empty. columns must be positive, because 0 makes the division
        /// throw.
        /// </summary>
        System.Data.DataTable GetRows(System.Data.DataSet temp_ds, int columns)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            for (int i = 0; i < columns; i++)
            {
                System.Data.DataColumn typeName = new System.Data.DataColumn();
                typeName.ColumnName = i.ToString();
                dt.Columns.Add(typeName);
            }
            int rowcount = temp_ds.Tables[0].Rows.Count / columns;
            // One more row than the integer quotient, so a partly filled last row always has room.
            for (int i = 0; i < rowcount + 1; i++)
            {
                dt.Rows.Add(dt.NewRow());
            }
            int rows = 0;
            int k = 0;
            for (int i = 0; i < temp_ds.Tables[0].Rows.Count; i++)
            {
                // When the current row is full, the else branch moves to the next row and writes
                // the value into column 0.
                if (k < columns)
                {

                    string str_value = temp_ds.Tables[0].Rows[i][0].ToString();
                    dt.Rows[rows][k] = str_value;
                    k++;
                }
                else
                {
                    rows++;
                    k = 0;
                    dt.Rows[rows][k] = temp_ds.Tables[0].Rows[i][0].ToString();
                    k++;
                }
            }
            return dt;
        }
        /// <summary>
        /// Load handler. Sets up the panels and the form size, selects the "上衣" category, and loads
        /// the print style, ticket number, pickup date, default service and hint tables before
        /// focusing the name box.
        /// </summary>
        private void Y_gukexiyi_Load(object sender, EventArgs e)
        {

            isOpen = true;
            Message_InsertData = string.Empty;
            huanyingguanglin = -1;
            tableLayoutPanel1 = new WFAxiyipujibanshouchiji.DAL.MyPanel();
            tableShuXing = new WFAxiyipujibanshouchiji.DAL.MyPanel();
            tableShuXing.SetHeal();
            tableLayoutPanel1.SetHeal();
            tableLayoutPanel1.AutoScroll = false;
            tableShuXing.AutoScroll = false;
            tableShuXing.Visible = false;
            tableLayoutPanel1.Visible = true;
            tableLayoutPanel1.Size = new Size(panel4.Width - 20, panel4.Height);
            // Processes pending window messages after the first panel has been sized, before the
            // form is resized to the screen.
            System.Windows.Forms.Application.DoEvents();
            int width = Screen.PrimaryScreen.Bounds.Width;
            // The form takes the full screen width and the screen height less 50 pixels, anchored
            // at the top-left corner.
            int height = Screen.PrimaryScreen.Bounds.Height - 50;
            this.Size = new Size(width, height);
            this.Location = new Point(0, 0);
            yw_dalei = "上衣";
            // Calls the category button handler directly, with the top-wear button as sender, so
            // the grid starts with that category selected.
            bt_YiWuType_Click(bt_shangyi, null);
            LoadPrint();//加载打印样式
            Piaodanhao = GetPiaodanhao();//读取票单号
            this.Text = "票单号:" + Piaodanhao;//显示票单号
            GetQuyishijian();
            quyu_cbb.DropDownStyle = ComboBoxStyle.DropDownList;
            yijiahao_cbb.DropDownStyle = ComboBoxStyle.DropDownList;
            GetMoRenFuwu();//初始化服务项目
            tab_jiezhang.SelectedIndex = 0;

            // Names and phone numbers of members that have a card value, combined by UNION into
            // one column.
            string strTiShi = "select distinct huiyuan_xingming from t_huiyuan_faka  where huiyuan_kahao is not null and huiyuan_kahao <>'' union  select distinct huiyuan_shouji from t_huiyuan_faka  where huiyuan_kahao is not null and huiyuan_kahao <>''";

            // These two queries collect names and phones of records with a null or empty card
            // value; BingDataName and BingDataShouJi filter them.
            string strTiShi_1 = "select distinct huiyuan_xingming from t_huiyuan_faka where huiyuan_kahao is  null or huiyuan_kahao =''";
            string strTiShi_2 = "select distinct huiyuan_shouji from t_huiyuan_faka where huiyuan_kahao is  null or huiyuan_kahao =''";


            dtTiShi = local_class.p_dataset(strTiShi, "temp").Tables[0];
            this.dtTiShiName = local_class.p_dataset(strTiShi_1, "temp1").Tables[0];
            dtTiShiShouJi = local_class.p_dataset(strTiShi_2, "temp2").Tables[0];



            listBox1.Visible = false;
            listBox2.Visible = false;

            if (dtTiShi.Rows.Count > 0)
            {
                AutoCompleteStringCollection autoNameCol = new AutoCompleteStringCollection();
                for (int i = 0; i < dtTiShi.Rows.Count; i++)
                {
                    autoNameCol.Add(dtTiShi.Rows[i][0].ToString());

                }
            }
            // Both panels are placed at the origin of panel4, stacked on each other; only
            // tableLayoutPanel1 is visible at first.
            tableLayoutPanel1.Size = new Size(panel4.Width - 20, tableLayoutPanel1.Size.Height);
            tableLayoutPanel1.Location = new Point(0, 0);
            panel4.Controls.Add(tableLayoutPanel1);

            tableShuXing.Size = new Size(panel4.Width - 20, panel4.Height);
            tableShuXing.Location = new Point(0, 0);
            panel4.Controls.Add(tableShuXing);

            tb_name.Focus();
            // folseControl records the name box as the control that currently has focus.
            folseControl = tb_name;

            plFuWu.Visible = false;
            InitShuXingPanle();
        }

        /// <summary>
        /// 初始化属性面板
        /// </summary>
        private void InitShuXingPanle()
        {
            // Counts the service items and the non-null values of five attribute columns, then
            // sizes the attribute panel for the largest count. Example: counts 12, 30, 8, 5, 9, 3
            // sort to 3..30, so UpdateHeight gets 30.
            DbHelperOleDb2 dbhelp = new DbHelperOleDb2();
            List<int> lstHeight = new List<int>();
            lstHeight.Add(int.Parse(dbhelp.GetSingle(" select count(1) from t_fuwuxiangmu").ToString()));

            string sql1 = "select  count(1)  from t_yiwushuxing where yanse  is not null";
            lstHeight.Add(int.Parse(dbhelp.GetSingle(sql1).ToString()));

            string sql2 = "select  count(1)  from t_yiwushuxing where pinpai  is not null";
            lstHeight.Add(int.Parse(dbhelp.GetSingle(sql2).ToString()));

            string sql3 = "select  count(1)  from t_yiwushuxing where fujian  is not null";
            lstHeight.Add(int.Parse(dbhelp.GetSingle(sql3).ToString()));

            string sql4 = "select  count(1)  from t_yiwushuxing where tezheng  is not null";
            lstHeight.Add(int.Parse(dbhelp.GetSingle(sql4).ToString()));

            string sql5 = "select  count(1)  from t_yiwushuxing where zhuangtai  is not null";
            lstHeight.Add(int.Parse(dbhelp.GetSingle(sql5).ToString()));

            // The list always holds six counts, so after the ascending sort the last element is
            // the maximum.
            lstHeight.Sort();
            if (lstHeight.Count > 0)
                tableShuXing.UpdateHeight(lstHeight[lstHeight.Count - 1]);
            else
                tableShuXing.UpdateHeight(50);
        }

        private bool PanDaunWinZhanYong(string p)
        {
            return true;
        }
        /// <summary>
        /// 绑定姓名提示
        /// </summary>
        /// <param name="tiaojian">搜索条件</param>
        /// <param name="fitter">过滤方式</param>
        private void BingDataName(string tiaojian, string fitter, int index, ListBox listbox)
        {
            // Shows up to five matching names in the list box. The filter is a DataTable.Select
            // expression, and index picks the column to display. When the search text is empty or
            // the hint table is null, the list is cleared instead.
            if (dtTiShiName != null && tiaojian.Length > 0)
            {
                List<string> lst = new List<string>();
                DataRow[] rows = dtTiShiName.Select(fitter);
                for (int i = 0; i < rows.Length; i++)
                {
                    // Stops once i exceeds 4, so at most rows 0 to 4 are added.
                    if (0 + i > 4)
                    {
                        break;
                    }
                    else
                    {
                        lst.Add(rows[i][index].ToString());
                    }
                }
                listbox.DataSource = lst;
            }
            else
            {
                listbox.DataSource = null;
            }

        }

        public void TiaoXingMaDaYin()
        {

        }

        /// <summary>
        /// Returns the trimmed text followed by one space, or an empty string when only whitespace
        /// remains. Example: "  red " gives "red ". The input must not be null.
        /// </summary>
        private string GetValueRemove(string v)
        {
            if (v.Trim().Length > 0)
            {
                return v.Trim() + " ";
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 绑定手机提示
        /// </summary>
        /// <param name="tiaojian">搜索条件</param>
        /// <param name="fitter">过滤方式</param>
        private void BingDataShouJi(string tiaojian, string fitter, int index, ListBox listbox)
        {
            // Same as BingDataName, but it reads the phone hint table, so at most five matching
            // phone numbers are shown.
            if (dtTiShiShouJi != null && tiaojian.Length > 0)
            {
                List<string> lst = new List<string>();
                DataRow[] rows = dtTiShiShouJi.Select(fitter);
                for (int i = 0; i < rows.Length; i++)
                {
                    if (0 + i > 4)
                    {
                        break;
                    }
                    else
                    {
                        lst.Add(rows[i][index].ToString());
                    }
                }
                listbox.DataSource = lst;
            }
            else
            {
                listbox.DataSource = null;
            }

        }
        /// <summary>
        /// Sets the pickup date to now plus the configured interval in days. Example: a stored
        /// value of 3 gives a date three days from now. A null or empty value becomes 0, and a
        /// non-numeric value makes Convert.ToInt32 throw.
        /// </summary>
        private void GetQuyishijian()
        {

            String quyishijian = local_class.p_fieldvalue("select  quyi_jiange from t_jibenxinxi ", "t_jibenxinxi", "quyi_jiange");
            if (quyishijian == null || quyishijian == "")
                quyishijian = "0";

            int time = Convert.ToInt32(quyishijian);
            dt_quyi.Value = System.DateTime.Now.AddDays(time);
        }
        /// <summary>
        /// Fills the zone combo with zones that still have free hangers, ordered by the highest
        /// free id in each zone. It then subscribes both combo handlers and hosts both combos
        /// inside the grid's control collection.
        /// </summary>
        private void cbb_quyuguadian()
        {
            //加载区域，衣架号
            quyu_ds = local_class.p_dataset("select quyu,max_id from(select max(id)as max_id,quyu from t_yiwuguadian where shifou_zhanyong='未占用'  group by quyu) order by max_id", "t_yiwuguadian");
            // When the setting reads "否" and no free hanger is left in any zone, the user is told
            // to add hangers and the form is closed.
            if (local_class.p_fieldvalue("select  shifou_songxi from t_jibenxinxi ", "t_jibenxinxi", "shifou_songxi") == "否")
            {
                if (quyu_ds.Tables[0].Rows.Count == 0)
                {
                    local_class.info_message("衣架号用完，请添加衣架号");
                    this.Close();
                }
            }
            for (int i = 0; i < quyu_ds.Tables[0].Rows.Count; i++)
            {
                String quyu_type = quyu_ds.Tables[0].Rows[i][0].ToString();
                quyu_cbb.Items.Add(quyu_type);
            }
            quyu_cbb.SelectedIndexChanged += new EventHandler(comboBoxquyu_SelectedIndexChanged);
            yijiahao_cbb.SelectedIndexChanged += new EventHandler(comboBoxguadian_SelectedIndexChanged); dgv_shouyilist.Controls.Add(quyu_cbb);
            dgv_shouyilist.Controls.Add(yijiahao_cbb);
        }
        /// <summary>
        /// Builds the ticket number as the stored prefix plus the starting value left-padded with
        /// zeros to six characters. Example: prefix "A" and value "42" give "A000042". A value of
        /// six or more characters gets no padding.
        /// </summary>
        private String GetPiaodanhao()
        {
            String shiyonqianzhui = local_class.p_fieldvalue("select piaodan_biaoji from t_piaodanhao", "t_piaodanhao", "piaodan_biaoji");
            piaodan_chushizhi = local_class.p_fieldvalue("select piaodan_chushizhi from t_piaodanhao", "t_piaodanhao", "piaodan_chushizhi");

            if (piaodan_chushizhi == "")
                piaodan_chushizhi = "1";
            String temp1 = "";
            temp1 = piaodan_chushizhi;

            int temp2 = 6 - piaodan_chushizhi.Length;//可替换0个数 6位数
            for (int i = 0; i < temp2; i++)
            {
                temp1 = "0" + temp1;
            }


            return shiyonqianzhui + temp1;

        }
        /// <summary>
        /// DataGridViewCell 点击事件
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the header row or the row-header column are ignored.
            if (e.ColumnIndex == -1 || e.RowIndex == -1) return;
            string colHeaderName = dgv_shouyilist.Columns[e.ColumnIndex].HeaderText;
            string colName = dgv_shouyilist.Columns[e.ColumnIndex].Name;
            // Attribute columns are matched by header text, and each opens the matching attribute
            // panel through the same handler as its button.
            if (colHeaderName == "服务项目")
            {
                bt_YiWuShuXing_Click(bt_fuwuxiangmu, null);
            }
            else if (colHeaderName == "颜色")
            {
                bt_YiWuShuXing_Click(bt_yanse, null);
            }
            else if (colHeaderName == "品牌")
            {
                bt_YiWuShuXing_Click(bt_pinpai, null);
            }
            else if (colHeaderName == "瑕疵")
            {
                bt_YiWuShuXing_Click(bt_xiaci, null);
            }
            else if (colHeaderName == "特征")
            {
                bt_YiWuShuXing_Click(bt_tezheng, null);
            }
            else if (colHeaderName == "附件")
            {
                bt_YiWuShuXing_Click(bt_fujian, null);
            }
            else if (colName == "coldel")
            {
                if (dt_shouyi.Rows.Count > 0)
                {
                    // Removes the table row at the clicked grid index, so the grid rows must be in
                    // the same order as the table rows for the right item to be deleted.
                    ds_shouyi.Tables[0].Rows.RemoveAt(e.RowIndex);

                    // Calls the width handler directly after the removal so the grid layout is
                    // recalculated.
                    dgv_shouyilist_ColumnWidthChanged(null, null);
                }
            }
            else if (colName == "col_dingjia")
            {
                if (dt_shouyi.Rows.Count > 0)
                {
                    if (dgv_shouyilist.CurrentCell != null)
                    {
                        // The fixed-price notice is shown on every click of this column, before
                        // the toggle.
                        MessageBox.Show("定价衣物收衣付款不参与任何活动，定价衣物用于卡后付款时可享受相应卡内折扣和活动折扣!", "定价提醒", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        if (dgv_shouyilist.CurrentCell is DataGridViewButtonCell)
                        {
                            DataGridViewButtonCell button = (DataGridViewButtonCell)dgv_shouyilist.CurrentCell;
                            // Toggles the button text between "无" and "定价"; only the switch to
                            // "定价" is also written into the table row.
                            if (button.Value.ToString() == "无")
                            {
                                button.Value = "定价";
                                ds_shouyi.Tables[0].Rows[dgv_shouyilist.CurrentCell.RowIndex]["col_dingjia"] = "定价";
                            }
                            else
                            {
                                button.Value = "无";
                            }

                        }
                    }
                    // Recomputes the counts and totals straight away so the new pricing mode shows
                    // at once.
                    dgv_shouyilist_DataBindingComplete(null, null);
                }
            }
        }
        /// <summary>
        /// 单元格编辑完成事件
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Checks a finished edit. A non-numeric unit price, or one above 10000, is reset to 0.
            // A non-integer count, or one above 100, is reset to 1. Other columns are left as
            // entered.
            toolTip1.Hide(this);
            if (dgv_shouyilist.Columns[e.ColumnIndex].HeaderText == "单价")
            {
                if (dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value == null) return;
                string danjia = dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value.ToString();
                double result = 0;
                if (!double.TryParse(danjia, out result))
                {
                    dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value = 0; danjia = "0";
                }
                if (double.Parse(danjia) > 10000)
                {
                    dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value = 0;
                }
            }
            else if (dgv_shouyilist.Columns[e.ColumnIndex].HeaderText == "件数")
            {
                if (dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value == null) return;
                string jianshu = dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value.ToString();
                int result = 0;
                if (!int.TryParse(jianshu, out result))
                {
                    dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value = 1; jianshu = "1";
                }
                if (double.Parse(jianshu) > 100)
                {
                    dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value = 1;
                }
            }
        }
        /// <summary>
        /// 获取高亮单元格
        /// </summary>
        bool GetCellFouse(int cellindex)
        {
            // Moves the current cell to the given column of the first selected row and starts
            // editing with its text selected. It returns false, doing nothing, when no row is
            // selected.
            if (dgv_shouyilist.SelectedRows.Count > 0)
            {
                dgv_shouyilist.CurrentCell = dgv_shouyilist.SelectedRows[0].Cells[cellindex];
                dgv_shouyilist.BeginEdit(true);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Returns the price after the member card's discount. The ratio comes from the first row
        /// of the card type with discount mode "打折", using the per-category ratio when one is set
        /// and the general ratio otherwise. Example: price 40 with ratio 80 gives 40*80/100 = 32.
        /// With no card, no matching card type, or an external-store card, the price is returned
        /// unchanged.
        /// </summary>
        decimal GetPriceByHuiYuan(decimal danjia, string leibie, string kahao)
        {
            decimal price = danjia;
            //当时客户没有卡
            if (kahao.Trim() == "")
                return price;
            //查询这个卡号
            string sql = "select A.*,B.huiyuan_kahao from t_kazhong_leixing A inner join ";
            sql += " t_huiyuan_faka B on B.ka_name = A.ka_name where A.youhui_fangshi='打折' and ";
            sql += "  B.huiyuan_kahao='" + Kahao.Replace("'", "''") + "'";
            System.Data.DataSet ds_ka = local_class.p_dataset(sql, "tab");
            //不是外单卡才有打折
            if (!blWaiDianCard)
            {
                if (ds_ka == null || ds_ka.Tables[0] == null || ds_ka.Tables[0].Rows.Count <= 0)
                {
                    return price;
                }
                else
                {
                    decimal bilv = 0;
                    // Unknown categories fall back to the general ratio dazhe_bilv.
                    switch (leibie)
                    {
                        case "上衣":
                            bilv = GetDaZheBiLi(ds_ka.Tables[0].Rows[0]["dazhe_bilv"], ds_ka.Tables[0].Rows[0]["ShangYi_ZheKou"]);
                            break;
                        case "裤子":
                            bilv = GetDaZheBiLi(ds_ka.Tables[0].Rows[0]["dazhe_bilv"], ds_ka.Tables[0].Rows[0]["Kuzi_ZheKou"]);
                            break;
                        case "裙子":
                            bilv = GetDaZheBiLi(ds_ka.Tables[0].Rows[0]["dazhe_bilv"], ds_ka.Tables[0].Rows[0]["QunZi_ZheIKou"]);
                            break;
                        case "皮衣":
                            bilv = GetDaZheBiLi(ds_ka.Tables[0].Rows[0]["dazhe_bilv"], ds_ka.Tables[0].Rows[0]["PiYi_ZheKou"]);
                            break;
                        case "套装":
                            bilv = GetDaZheBiLi(ds_ka.Tables[0].Rows[0]["dazhe_bilv"], ds_ka.Tables[0].Rows[0]["TaoZhuang_ZheKou"]);
                            break;
                        case "其他":
                            bilv = GetDaZheBiLi(ds_ka.Tables[0].Rows[0]["dazhe_bilv"], ds_ka.Tables[0].Rows[0]["QiTa_ZheKou"]);
                            break;
                        default:
                            bilv = decimal.Parse(ds_ka.Tables[0].Rows[0]["dazhe_bilv"].ToString());
                            break;
                    }

                    return danjia * bilv / 100;
                }
            }
            else
            {
                // For external-store cards the ratio is fixed at 100, so danjia*100/100 returns
                // the price as it is.
                decimal bilv = 100;//打折比率
                if (bilv == 0)
                    bilv = 100;
                return danjia * bilv / 100;
            }
        }

        /// <summary>
        /// Prefers the category-specific ratio. When that ratio is null, blank or not a decimal, it
        /// falls back to the general ratio, which must itself parse or decimal.Parse throws.
        /// </summary>
        private decimal GetDaZheBiLi(object putongbili, object tedingbili)
        {
            if (tedingbili == null || tedingbili.ToString().Trim() == "")
            {
                return decimal.Parse(putongbili.ToString());
            }
            else
            {
                decimal dec = 0;
                if (decimal.TryParse(tedingbili.ToString(), out dec))
                {
                    return dec;
                }
                else
                {
                    return decimal.Parse(putongbili.ToString());
                }
            }
        }
        /// <summary>
        /// 表数据更新后触发
        /// </summary>
        private void dgv_shouyilist_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Recomputes the item count and totals from every grid row. Rows marked "无" take the
            // card discount and then the activity discount; all other rows are added at their
            // plain price. Example: a "无" row at 20 x 2 with card ratio 80 gives 32, and a
            // fixed-price row at 15 x 1 gives 15. With activity ratio 90 the payable is 32*90/100
            // + 15 = 43.8, while lab_sum shows 55.
            int jianshu = 0;//计算件数
            decimal dazhezher = 0;
            decimal dingjiaz = 0;
            decimal danjiaz = 0;

            // Runs the edit check on the current cell first, so an invalid price or count is reset
            // before it is summed.
            if (dgv_shouyilist.CurrentCell != null)
            {
                dataGridView1_CellEndEdit(sender, new DataGridViewCellEventArgs(dgv_shouyilist.CurrentCell.ColumnIndex, dgv_shouyilist.CurrentCell.RowIndex));
            }

            for (int i = 0; i < dgv_shouyilist.Rows.Count; i++)
            {
                string dingjiabiaozhi = "";
                if (dgv_shouyilist.Rows[i].Cells["col_dingjia"].Value != null)
                {
                    dingjiabiaozhi = dgv_shouyilist.Rows[i].Cells["col_dingjia"].Value.ToString();
                }
                // The price and count cells must hold parseable numbers in every row, or Parse
                // throws here.
                decimal dj = decimal.Parse(dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString());
                int js = int.Parse(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString());

                dj = dj * js;

                jianshu = jianshu + js;

                if (dingjiabiaozhi == "无")
                {
                    dazhezher = dazhezher + GetPriceByHuiYuan(dj, dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString().Trim(), Kahao);
                    dingjiaz = dingjiaz + dj;
                }
                else
                {
                    danjiaz = danjiaz + dj;
                }
            }
            lab_jianshu.Text = jianshu.ToString();


            //获取活动折扣
            string huodongzhekou = local_class.p_fieldvalue("SELECT huodongzhekou  from t_huodongshezhi where now>huodong_kaishishijian and     now<huodong_jiezhishijian", "t_huodongshezhi", "huodongzhekou");
            decimal bili = 100;
            // No active activity (null or empty) leaves the ratio at 100, so the discounted group
            // is unchanged.
            if (huodongzhekou != null && huodongzhekou != "")
            {
                bili = decimal.Parse(huodongzhekou);
            }


            // The displayed sum is the undiscounted total of all rows.
            lab_sum.Text = Convert.ToString(dingjiaz + danjiaz);
            dazhezher = dazhezher * bili / 100;

            dazhezher = danjiaz + dazhezher;
            // NumericUpDown throws when the total falls outside its Minimum and Maximum.
            num_xiaofeijine.Value = dazhezher;
            shishou_jine = dazhezher;

            yingshou_jine = dazhezher;

            // Calls the deferred-payment handler directly so the payment controls follow the new
            // total.
            ckb_houfu_Click(sender, e);
        }

        /// <summary>
        /// 区改变之后加载衣架号
        /// </summary>
        private void comboBoxquyu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the chosen zone into the current row and reloads that zone's free hangers.
            // Selecting the first hanger fires the hanger handler, which writes it into the row
            // too. A current cell must exist.
            if (quyu_cbb.SelectedIndex == -1) return;
            string quyu_type = quyu_cbb.SelectedItem.ToString();

            yijiahao_cbb.Items.Clear();
            current_quyu = quyu_cbb.SelectedIndex;
            dgv_shouyilist["quyu", dgv_shouyilist.CurrentCell.RowIndex].Value = quyu_type;
            //加载衣架号
            //1、获取未占用的衣架号列表
            yuanyijiahao_ds = local_class.p_dataset("select yijiahao from t_yiwuguadian where shifou_zhanyong='未占用' and quyu='" + quyu_type.Replace("'", "''") + "'", "t_yiwuguadian");
            for (int j = 0; j < yuanyijiahao_ds.Tables[0].Rows.Count; j++)
            {
                String guadian_type = yuanyijiahao_ds.Tables[0].Rows[j][0].ToString();
                yijiahao_cbb.Items.Add(guadian_type);
            }
            if (yijiahao_cbb.Items.Count > 0)
            {
                yijiahao_cbb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Copies the chosen hanger number into the current row's hanger column; a cleared
        /// selection (-1) is ignored.
        /// </summary>
        private void comboBoxguadian_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (yijiahao_cbb.SelectedIndex == -1) return;
            string yiguadianhao = yijiahao_cbb.SelectedItem.ToString();
            dgv_shouyilist["yijiahao", dgv_shouyilist.CurrentCell.RowIndex].Value = yiguadianhao;
        }


    }
}
