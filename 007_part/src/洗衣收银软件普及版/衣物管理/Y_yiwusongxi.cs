/*
 * Windows form that sends received garments out for washing. On load it lists the t_shouyi_kaidan
 * rows that have no songxi_id and shifou_songxi = -1, all ticked, and restores the print choice.
 * Sending builds one batch id and stamps each ticked garment in t_shouyi_kaidan and t_quzou_yiwu
 * with it. A garment with no area is given a free hanging point, which is then marked taken. After
 * that it may push one WeChat message per ticket, reloads, prints the batch if asked and saves the
 * print choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using 洗衣收银软件普及版;
using 洗衣收银软件普及版.Model;
using 洗衣收银软件普及版.Bll;
using 洗衣收银软件普及版.Push;
using 洗衣收银软件普及版.Properties;
using 洗衣收银软件普及版.MiFastReport;

namespace 洗衣收银软件普及版.衣物管理
{
    /// <summary>
    /// Every property is a string, so any number or flag it carries is kept as text.
    /// </summary>
    public class Primodel
    {
        public string Dianming { get; set; }
        public string Kehuname { get; set; }
        public string Kehuphone { get; set; }
        public string Address { get; set; }

        public string Piaodanhao { get; set; }
        public string Tiaomahao { get; set; }

        public string Yiwuname { get; set; }
        public string Color { get; set; }
        public string Fuwu { get; set; }
        public string Jiage { get; set; }
        public string Isfoufukuai { get; set; }
        public string Quyu { get; set; }
        public string Guadian { get; set; }

    }
    /// <summary>
    /// 衣物送洗窗口
    /// </summary>
    public class Y_yiwusongxi : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ListView lv_songxi;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private Button bt_songxi;
        private Button bt_esc;
        private CheckBox ckb_checked;
        private ToolTip toolTip1;
        private ColumnHeader columnHeader11;
        private CheckBox ckb_dayin;

        /// <summary>
        /// All database work in the form goes through this instance: p_dataset for queries, p_exen
        /// for updates and p_fieldvalue for single values.
        /// </summary>
        local_class local_class = new local_class();
        public Y_yiwusongxi()
        {
            InitializeComponent();
        }
        private void Y_yiwusongxi_Load(object sender, EventArgs e)
        {
            LoadData();
            LoadPrint();
        }
        void LoadData()
        {
            DataSet ds = local_class.p_dataset("select yw_dalei,piaodanhao,tiaomahao,yw_name,yw_yanse,yw_tezheng,yw_pinpai,yw_fujian,yw_zhuangtai,shouyi_shijian,quyi_shijian " +
                          " from t_shouyi_kaidan " +
                          " where  songxi_id is null and shifou_songxi=-1 ", "t_shouyi_kaidan");

            lv_songxi.Items.Clear();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                // The order of these values must match the column order, because SongXi reads
                // SubItems[1] as the ticket number and SubItems[2] as the barcode.
                string[] _itemdata = new string[] {dr["yw_dalei"].ToString(),
                    dr["piaodanhao"].ToString(),
                    dr["tiaomahao"].ToString(), 
                    dr["yw_name"].ToString(),
                    dr["yw_yanse"].ToString(),
                    dr["yw_tezheng"].ToString(), 
                    dr["yw_pinpai"].ToString(),
                    dr["yw_fujian"].ToString(),
                    dr["yw_zhuangtai"].ToString(), 
                    dr["shouyi_shijian"].ToString(),
                    dr["quyi_shijian"].ToString()
                };
                ListViewItem item = new ListViewItem(_itemdata);
                // Every reloaded row starts ticked even if the select-all box has been unticked,
                // because that box is not consulted here.
                item.Checked = true;
                lv_songxi.Items.Add(item);
            }
        }
        private void ckb_checked_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the select-all state to every row; ticking or unticking single rows never
            // changes the box itself.
            bool _checked = true;
            if (ckb_checked.Checked)
            {
                _checked = true;
            }
            else
            {
                _checked = false;
            }
            for (int i = 0; i < lv_songxi.Items.Count; i++)
            {
                lv_songxi.Items[i].Checked = _checked;
            }
        }
        private void bt_esc_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// SongXi sets this field, and dayin and NoDriverPrint read it to fetch the batch just
        /// sent. It keeps the last batch id until the next send.
        /// </summary>
        string songxi_id = "";
        private void bt_songxi_Click(object sender, EventArgs e)
        {
            // The button is off while SongXi runs and is turned back on afterwards, including when
            // SongXi returns early.
            bt_songxi.Enabled = false;
            SongXi();
            bt_songxi.Enabled = true;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal, and turns null into
        /// an empty string. For example, a'b becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 取一个未占用的挂点并将其设为占用
        /// </summary>
        /// <param name="quyu">挂点区域</param>
        /// <param name="yijiahao">衣架号</param>
        private bool GetCurrentWeiZhiAndSetGuaDian(out string quyu, out string yijiahao)
        {
            // top 1 with no order by takes whichever free row the database returns first.
            string sql = "select top 1 * from t_yiwuguadian where shifou_zhanyong = '未占用'";
            DataTable dt = local_class.p_dataset(sql, "tab").Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                quyu = dt.Rows[0]["quyu"].ToString();
                yijiahao = dt.Rows[0]["yijiahao"].ToString();
                string id = dt.Rows[0]["id"].ToString();
                string guadian = "update t_yiwuguadian set shifou_zhanyong ='占用' where id=" + id;
                // The point is marked as taken as soon as it is picked, before the garment rows
                // are updated.
                local_class.p_exen(guadian);
                return true;
            }
            else
            {
                // When no free point is left, both outputs are empty and the method returns false.
                quyu = "";
                yijiahao = "";
                return false;
            }
        }

        private bool GetShiFouGuaDian(string tiaomahao)
        {
            // Returns false only when the garment row exists and its quyu is blank, and a null
            // quyu counts as blank because DBNull prints as empty. A missing row or a filled area
            // gives true.
            string sql = "select quyu from t_shouyi_kaidan where tiaomahao ='" + SqlText(tiaomahao) + "'";
            System.Data.DataTable _dt = local_class.p_dataset(sql, "tablename").Tables[0];
            if (_dt != null && _dt.Rows.Count>0)
            {
                if (_dt.Rows[0][0].ToString().Trim() == "")
                {
                    return false;
                }
            }
            return true;
        }

        private void SongXi()
        {
            bool zw = false;//是否有挂点
            // This single timestamp seeds the batch id and fills every send and hang time in the
            // batch.
            DateTime dt = DateTime.Now;
            // Returns when no row is checked (or the list is empty).
            if (lv_songxi.CheckedItems.Count == 0)
            {
                return;
            }
            // Parts are not zero-padded, so the id varies in length, and different times can give
            // the same string. If a batch already uses the id, the id time moves on a second until
            // an unused id is found.
            DateTime idTime = dt;
            do
            {
                songxi_id = idTime.Year.ToString() + idTime.Month.ToString() + idTime.Day.ToString()
                    + idTime.Hour.ToString() + idTime.Minute.ToString() + idTime.Second.ToString();
                idTime = idTime.AddSeconds(1);
            }
            while (local_class.p_dataset("select songxi_id from t_shouyi_kaidan where songxi_id='" + songxi_id + "'", "t_shouyi_kaidan").Tables[0].Rows.Count > 0);

            // Collects each distinct ticket number among the ticked rows, in first-seen order, for
            // the per-ticket push later.
            List<String> pds = new List<string>();

            for (int i = 0; i < lv_songxi.CheckedItems.Count; i++)
            {
                if (!pds.Contains(lv_songxi.CheckedItems[i].SubItems[1].Text.Trim()))
                {
                    pds.Add(lv_songxi.CheckedItems[i].SubItems[1].Text.Trim());
                }
                string tiaomahao = lv_songxi.CheckedItems[i].SubItems[2].Text.Trim();
                // A garment that already has an area keeps it and only gets the batch id, times
                // and staff name. A garment without one is given a new free point.
                bool shifouguadian = GetShiFouGuaDian(tiaomahao);
                if (shifouguadian)
                {
                    // The same values go to both tables, keyed by barcode. If t_quzou_yiwu has no
                    // row with that barcode, that update changes nothing.
                    local_class.p_exen("update t_shouyi_kaidan set songxi_id='" + this.songxi_id + "',songxi_shijian='" + dt.ToString() + "' , shanggua_shijian='" + dt.ToString() + "'"+
                        ",songxiyuan='"+Frm_Main.yuangong_name+"' where tiaomahao='" + SqlText(tiaomahao) + "'");
                    local_class.p_exen("update t_quzou_yiwu set songxi_id='" + this.songxi_id + "',songxi_shijian='" + dt.ToString() + "',shanggua_shijian='" + dt.ToString() + "' " +
                        ",songxiyuan='" + Frm_Main.yuangong_name + "'" +
                        " where tiaomahao='" + SqlText(tiaomahao) + "'");
                }
                else
                {
                    string quyu = "";
                    string yijiahao = "";
                    bool hasguadian = GetCurrentWeiZhiAndSetGuaDian(out quyu, out yijiahao);
                    if (hasguadian)
                    {
                        local_class.p_exen("update t_shouyi_kaidan set songxi_id='" + this.songxi_id + "',quyu='" + SqlText(quyu) + "',quyu_yijiahao='" + SqlText(yijiahao) + "',songxi_shijian='" + dt.ToString() + "' , shanggua_shijian='" + dt.ToString() + "'" +
                            ",songxiyuan='" + Frm_Main.yuangong_name + "'" +
                            " where tiaomahao='" + SqlText(tiaomahao) + "'");
                        local_class.p_exen("update t_quzou_yiwu set songxi_id='" + this.songxi_id + "',quyu='" + SqlText(quyu) + "',quyu_yijiahao='" + SqlText(yijiahao) + "',songxi_shijian='" + dt.ToString() + "',shanggua_shijian='" + dt.ToString() + "' " +
                            ",songxiyuan='" + Frm_Main.yuangong_name + "'" +
                            " where tiaomahao='" + SqlText(tiaomahao) + "'");
                    }
                    else
                    {
                        // The garment that found no point is skipped, but the loop goes on, so the
                        // garments before and after it are still sent.
                        zw = true;
                    }
                }
            }
            if (zw)
            {
                // The method then returns before the push, reload, print and save steps, so the
                // list still shows the garments that were sent.
                MessageBox.Show("送洗失败，请查看挂点是否全部都已占用！");
                return;
            }
            else
            {
                try
                {
                    // The push runs only when the BFPwd setting is non-empty.
                    if (!string.IsNullOrEmpty(Properties.Settings.Default.BFPwd))
                    {

                        // One client serves every ticket and is disposed after the last one.
                        using (WeChatPushClient qpclient = new WeChatPushClient())
                        {
                            foreach (string _pdh in pds)
                            {
                                // The query reads every garment on the ticket, not only the ticked
                                // ones.
                                DataSet yiwuds = local_class.p_dataset("select yw_name,yiwujianshu,huiyuan_id,songxi_id from t_shouyi_kaidan where piaodanhao='" + SqlText(_pdh) + "'", "t_shouyi_kaidan");
                               
                                string yiwustr = "";
                                bool canSend = true;
                                for (int i = 0; i < yiwuds.Tables[0].Rows.Count; i++)
                                {
                                    // For rows A with count 1 and B with count 2, this gives
                                    // "Ax1,Bx2,", and the trailing comma is removed when the
                                    // message is built.
                                    yiwustr = yiwustr + yiwuds.Tables[0].Rows[i]["yw_name"].ToString() + "x" + (yiwuds.Tables[0].Rows[i]["yiwujianshu"].ToString()) + ",";
                                    // A ticket is pushed only when every garment on it has a batch
                                    // id, so a partly sent ticket is held back until its last
                                    // garment is sent.
                                    if (yiwuds.Tables[0].Rows[i]["songxi_id"] == null || yiwuds.Tables[0].Rows[i]["songxi_id"].ToString() == "")
                                    {
                                        canSend = false;
                                    }
                                }

                                // The member's mobile number is looked up from the huiyuan_id of
                                // the ticket's first row, and an empty result blocks the push.
                                string mobile = local_class.p_fieldvalue("select huiyuan_shouji from t_huiyuan_faka where huiyuan_id=" + (yiwuds.Tables[0].Rows[0]["huiyuan_id"]+""), "t_huiyuan_faka", "huiyuan_shouji");
                                if (string.IsNullOrEmpty(mobile))
                                {
                                    canSend = false;
                                }
                                if (canSend)
                                {
                                    //说明是可以推送送洗的
                                    DataTable dianpu = local_class.p_dataset("select dianhua,dizhi,dianming from t_dianhua_dizhi", "t_dianhua_dizhi").Tables[0];

                                    try
                                    {
                                        // The indexes follow the select order: 0 is the phone, 1
                                        // is the address and 2 is the store name.
                                        qpclient.QuYPush(new QuYMes
                                        {
                                            Code = Properties.Settings.Default.Code,
                                            Pwd = Properties.Settings.Default.BFPwd,
                                            MenD = dianpu.Rows[0][2].ToString() ,
                                            DianH = dianpu.Rows[0][0].ToString(),
                                            DiZ = dianpu.Rows[0][1].ToString(),
                                            Mobile = mobile,
                                            YiW = yiwustr.Remove(yiwustr.Length - 1)
                                        });
                                    }
                                    catch (Exception)
                                    {
                                        // A failed push is stored with statesss 9 so it can be
                                        // handled later. The store name goes into OCardNum and the
                                        // address into NCardNum, so readers must map these fields
                                        // back the same way.
                                        H_WeChatPush wmodel = new H_WeChatPush();
                                        wmodel.statesss = 9;
                                        wmodel.Code = Properties.Settings.Default.Code;
                                        wmodel.Pwd = Properties.Settings.Default.BFPwd;
                                        wmodel.OCardNum = dianpu.Rows[0][2].ToString();
                                        wmodel.DianH = dianpu.Rows[0][0].ToString();
                                        wmodel.NCardNum = dianpu.Rows[0][1].ToString();
                                        wmodel.Mobile = mobile;
                                        wmodel.Names = yiwustr.Remove(yiwustr.Length - 1);
                                        H_WeChatPushBll Wbll = new H_WeChatPushBll();
                                        Wbll.Insert(wmodel);
                                    }
                                }
                            }

                                
                        }
                    }
                }
                catch (Exception)
                {
                }
                // Any error in the push phase is dropped and these steps still run. The reload
                // removes the sent garments from the list, because they now carry a batch id.
                LoadData();
                if (ckb_dayin.Checked)
                {
                    dayin();
                }
                SetPrint();
            }
        }

        void dayin()
        {
            // Print type 0 uses the driverless printer. Any other type builds print models from
            // this batch's rows in v_shouyi_kaidan.
            if (local_class.get_printtype() == 0)
            {
                //不带驱动打印
                NoDriverPrint();
            }
            else
            {
                //MiFastReport 送洗
                #region refprintnumer 根据单号取类别
                DataTable yiculeibies = local_class.p_dataset("select * from  v_shouyi_kaidan where   songxi_id ='" + songxi_id + "' ", "v_shouyi_kaidan").Tables[0];
                PrintComment pc = new PrintComment();
                List<PrintModal> printmodels = pc.SongXi(yiculeibies);

                // If DayinSet does not contain 针打, the FastReport templates are used. Otherwise
                // Valnoria.PrintHelper prints, with each model flattened to text fields.
                if (!Comment.DayinSet.Contains("针打"))
                {
                    pc.FastPrint(printmodels, "SongXi.frx", "SongXi76.frx", fenshu: 1, isXianJin: false);
                }
                else
                {
                    Valnoria.PrintHelper ph = new Valnoria.PrintHelper();
                    List<Valnoria.ModelPrint> MP = new List<Valnoria.ModelPrint>();
                    for (int i = 0; i < printmodels.Count; i++)
                    {
                        // MyProperty6 joins the barcode, name, colour and attachment with "-".
                        // MyProperty7 has no separator between service and time, so a state A,
                        // service B and time T give "A-BT".
                        Valnoria.ModelPrint m = new Valnoria.ModelPrint()
                        {
                            MyProperty1 = printmodels[i].DianMing,
                            MyProperty2 = printmodels[i].LuMing,
                            MyProperty3 = printmodels[i].AllYiWuJianShu,
                            MyProperty4 = printmodels[i].CaoZuiYuan,
                            MyProperty5 = printmodels[i].CaoZuoTime,
                            MyProperty6 = printmodels[i].TiaoMaHao + "-" + printmodels[i].Yw_Name + "-" + printmodels[i].Yw_Yanse + "-" + printmodels[i].Yw_FuJian,
                            MyProperty7 = printmodels[i].Yw_ZhuangTai + "-" + printmodels[i].Yw_FuWu + printmodels[i].ShouYiTime
                        };
                        MP.Add(m);
                    }
                    ph.FYiwusongxi(MP, 1);
                }
                #endregion
            }
        }

        void LoadPrint()
        {
            DataSet ds = local_class.GetPint_Nummber();
            // The 送洗 value in the first PrintNummber row sets the print box, and any non-zero
            // value ticks it. int.Parse throws if the value is not a number.
            int i = int.Parse(ds.Tables["PrintNummber"].Rows[0]["送洗"].ToString());
            if (i != 0)
            {
                ckb_dayin.Checked = true;
            }
            else
            {
                ckb_dayin.Checked = false;
            }
        }
        /// <summary>
        /// 处理送洗打印
        /// </summary>
        void SetPrint()
        {
            // Writes 1 or 0 back so the next opening restores the choice. This runs after each
            // completed send, not when the form closes.
            DataSet ds = local_class.GetPint_Nummber();
            int i = 0;
            if (ckb_dayin.Checked) i = 1;
            ds.Tables["PrintNummber"].Rows[0]["送洗"] = i;
            local_class.SetPint_Nummber(ds);
        }
        #region  新的打印方式 无驱动打印
        private void NoDriverPrint()
        {
            NoDriverPrint nd = new NoDriverPrint();
            // Uses the same batch query as the FastReport path and prints it with the 送洗 type.
            nd.PrintDs = local_class.p_dataset("select * from  v_shouyi_kaidan where   songxi_id ='" + songxi_id + "' ", "v_shouyi_kaidan");
            nd.dayin_leixing ="送洗";
            nd.Print();
        }
        #endregion
        private void Y_yiwusongxi_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On close, the main form reloads its garment view through Load_yiwupandain.
            Frm_Main.CommonMain.Load_yiwupandain();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// columnHeader11 is added first, so column 0 is the garment category, matching the value
        /// order in LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lv_songxi = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.bt_songxi = new System.Windows.Forms.Button();
            this.bt_esc = new System.Windows.Forms.Button();
            this.ckb_checked = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ckb_dayin = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lv_songxi
            // 
            this.lv_songxi.CheckBoxes = true;
            this.lv_songxi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.lv_songxi.Dock = System.Windows.Forms.DockStyle.Top;
            this.lv_songxi.FullRowSelect = true;
            this.lv_songxi.HideSelection = false;
            this.lv_songxi.Location = new System.Drawing.Point(0, 0);
            this.lv_songxi.Name = "lv_songxi";
            this.lv_songxi.Size = new System.Drawing.Size(794, 434);
            this.lv_songxi.TabIndex = 0;
            this.lv_songxi.UseCompatibleStateImageBehavior = false;
            this.lv_songxi.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "衣物类别";
            this.columnHeader11.Width = 80;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "票单号";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "条码号";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "衣物名称";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "衣物颜色";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "衣物特征";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "衣物品牌";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "衣物附件";
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "衣物瑕疵";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "收衣时间";
            this.columnHeader9.Width = 130;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "取衣时间";
            this.columnHeader10.Width = 130;
            // 
            // bt_songxi
            // 
            this.bt_songxi.Location = new System.Drawing.Point(398, 441);
            this.bt_songxi.Name = "bt_songxi";
            this.bt_songxi.Size = new System.Drawing.Size(87, 32);
            this.bt_songxi.TabIndex = 1;
            this.bt_songxi.Text = "送洗";
            this.toolTip1.SetToolTip(this.bt_songxi, "送洗后衣物状态自动变为上挂");
            this.bt_songxi.UseVisualStyleBackColor = true;
            this.bt_songxi.Click += new System.EventHandler(this.bt_songxi_Click);
            // 
            // bt_esc
            // 
            this.bt_esc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_esc.Location = new System.Drawing.Point(518, 441);
            this.bt_esc.Name = "bt_esc";
            this.bt_esc.Size = new System.Drawing.Size(80, 32);
            this.bt_esc.TabIndex = 1;
            this.bt_esc.Text = "退出";
            this.bt_esc.UseVisualStyleBackColor = true;
            this.bt_esc.Click += new System.EventHandler(this.bt_esc_Click);
            // 
            // ckb_checked
            // 
            this.ckb_checked.AutoSize = true;
            this.ckb_checked.Checked = true;
            this.ckb_checked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_checked.Location = new System.Drawing.Point(302, 445);
            this.ckb_checked.Name = "ckb_checked";
            this.ckb_checked.Size = new System.Drawing.Size(54, 18);
            this.ckb_checked.TabIndex = 2;
            this.ckb_checked.Text = "全选";
            this.ckb_checked.UseVisualStyleBackColor = true;
            this.ckb_checked.CheckedChanged += new System.EventHandler(this.ckb_checked_CheckedChanged);
            // 
            // ckb_dayin
            // 
            this.ckb_dayin.AutoSize = true;
            this.ckb_dayin.Checked = true;
            this.ckb_dayin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_dayin.Location = new System.Drawing.Point(218, 444);
            this.ckb_dayin.Name = "ckb_dayin";
            this.ckb_dayin.Size = new System.Drawing.Size(54, 18);
            this.ckb_dayin.TabIndex = 3;
            this.ckb_dayin.Text = "打印";
            this.ckb_dayin.UseVisualStyleBackColor = true;
            // 
            // Y_yiwusongxi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bt_esc;
            this.ClientSize = new System.Drawing.Size(794, 481);
            this.Controls.Add(this.ckb_dayin);
            this.Controls.Add(this.ckb_checked);
            this.Controls.Add(this.bt_esc);
            this.Controls.Add(this.bt_songxi);
            this.Controls.Add(this.lv_songxi);
            this.Font = new System.Drawing.Font("宋体", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Y_yiwusongxi";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "衣物送洗";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Y_yiwusongxi_FormClosed);
            this.Load += new System.EventHandler(this.Y_yiwusongxi_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
