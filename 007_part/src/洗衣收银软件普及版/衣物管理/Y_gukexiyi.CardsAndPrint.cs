/*
 * Handles member-card lookup, balance deduction and receipt printing for a clothes-intake order on
 * this form. A card can be read in three ways, chosen by `chuzhi_kalei`: an IC card through the
 * static `DcCard` fields, an RF card through `dccardfei`/`DcCardfei`, or a typed card number that
 * `tb_kahao_Leave` looks up in the database. When a card passes its checks, the reader fills the
 * labels, sets `Kahao` and `chuzhi_kalei`, and reprices the grid through
 * `dgv_shouyilist_DataBindingComplete`. At checkout `update_huiyuan` re-reads the same card and
 * subtracts `shishou_jine`. It writes the result back to IC and RF cards and submits the member
 * update and bill rows as one SQL list. `dayin` then clears the form and prints the order found by
 * `Piaodanhao`, making as many copies as `print_fenshu` holds.
 */
using System;
using System.Net.Mail;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Maticsoft.BLL;
using Maticsoft.Model;
using System.Collections;
using Maticsoft.DBUtility;
using ICSharpCode.SharpZipLib.Zip;
using 洗衣收银软件普及版.MiFastReport;
using 洗衣收银软件普及版.DAL;
using Valnoria;
using Wangluoset.Webvip;
using System.Security.Cryptography;
using System.Globalization;
namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi : Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. A null input is returned as null.
        /// </summary>
        static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Saves the current `dingjia_tixing` value under the section and key of the same name. The
        /// path is set first because `DefaultServer` works from its static `inipath`, and the file
        /// is created when it does not exist yet.
        /// </summary>
        void SetDingJia()
        {
            DefaultServer.inipath = Application.StartupPath + "\\DefaultServer.ini";
            if (!DefaultServer.ExistINIFile())
            {
                DefaultServer.creat();
            }
             
            DefaultServer.IniWriteValue("dingjia_tixing", "dingjia_tixing", dingjia_tixing);
        }
        /// <summary>
        /// Loads the default service item into the combo box and restores `dingjia_tixing`. When
        /// the ini file is missing, neither value is touched and both keep what they held before.
        /// </summary>
        void GetMoRenFuwu()
        {
            DefaultServer.inipath = Application.StartupPath + "\\DefaultServer.ini";
            if (DefaultServer.ExistINIFile())
            {
                cbb_morenfuwuxiangmu.Text = DefaultServer.IniReadValue("DefaultServer", "DefaultServer");
                dingjia_tixing = DefaultServer.IniReadValue("dingjia_tixing", "dingjia_tixing");
            }
        }
         
        /// <summary>
        /// Must run after `shishou_jine` is final and while `Kahao` holds the paying card. It
        /// re-reads the card and works out the new totals. It writes IC and RF cards back, and
        /// finally runs all SQL for the checkout in one `ExecuteSqlTran` call.
        /// </summary>
        void update_huiyuan()//更新卡的余额等
        {
            // The card is read again first, so the deduction starts from the balance on the card
            // or in the database now, not from the balance shown when the card was first read.
            if (chuzhi_kalei == "IC卡")
            {
                bt_duka_Click(null, null);
            }
            else if (chuzhi_kalei == "射频卡")
            {
                // `isjiezhang` set to true makes the RF reader skip its message boxes and the
                // `Heshi` confirmation during this silent re-read; it is set back to false right
                // after.
                isjiezhang = true;
                bt_dushepinka_Click(null, null);
                isjiezhang = false;
            }
            else
            {
                tb_kahao_Leave();
            }

            string used_money = "0";
            string used_num = "0";
            string left_money = "0";
            // `pre` holds the balance before this payment and becomes `CaozuoPre` of the payment
            // bill row.
            double pre = 0;
            string konwtime;
            if (chuzhi_kalei == "IC卡")
            {
                // Worked example: a balance of "100" with `shishou_jine` = 30 gives a balance of
                // "70", one more use on the count, and 30 added to the used money. These values
                // live in static fields, and `writeCard` writes them to the card.
                pre = double.Parse(DcCard.vipLeaveMoney);
                DcCard.vipLeaveMoney = Convert.ToString(decimal.Parse(DcCard.vipLeaveMoney) - shishou_jine);
                DcCard.vipNummber = Convert.ToString(int.Parse(DcCard.vipNummber) + 1);
                DcCard.vipUseMoney = Convert.ToString(decimal.Parse(DcCard.vipUseMoney) + shishou_jine);
                used_money = DcCard.vipUseMoney;
                used_num = DcCard.vipNummber;
                left_money = DcCard.vipLeaveMoney;
                DcCard dc = new DcCard();

                dc.writeCard();
            }
            else if (chuzhi_kalei == "射频卡")
            {
                // The RF reader is opened only around the write and closed again right after.
                dccardfei.InitIC();
                pre = double.Parse(DcCardfei.vipLeaveMoney);
                DcCardfei.vipLeaveMoney = Convert.ToString(decimal.Parse(DcCardfei.vipLeaveMoney) - shishou_jine);
                // The use count and used money are only incremented when the card read supplied
                // them; an empty value stays empty and is stored that way in `used_num` and
                // `used_money`.
                if (!string.IsNullOrEmpty(DcCardfei.vipNummber))
                    DcCardfei.vipNummber = Convert.ToString(int.Parse(DcCardfei.vipNummber) + 1);
                if (!string.IsNullOrEmpty(DcCardfei.vipUseMoney))
                    DcCardfei.vipUseMoney = Convert.ToString(decimal.Parse(DcCardfei.vipUseMoney) + shishou_jine);
                used_money = DcCardfei.vipUseMoney;
                used_num = DcCardfei.vipNummber;
                left_money = DcCardfei.vipLeaveMoney;

                dccardfei.writeCard2();
                dccardfei.ExitIC();
            }
            else
            {
                // Typed card numbers have no chip to update, so the new totals come from the
                // labels that `tb_kahao_Leave` filled from the database.
                used_money = Convert.ToString(decimal.Parse(labck_xiaofeijine.Text) + shishou_jine);
                left_money = Convert.ToString(decimal.Parse(labck_kaneiyue.Text) - shishou_jine);

                pre = double.Parse(labck_kaneiyue.Text);
            }
            konwtime = "";
            konwtime = System.DateTime.Now.ToString();
            huiyuan_id = local_class.p_fieldvalue("select huiyuan_id from t_huiyuan_faka where huiyuan_kahao='" + SqlValue(Kahao) + "'", "t_huiyuan_faka", "huiyuan_id");

            // `xiugaiqian` is the balance stored in the local table and `xiugaihou` is the balance
            // just read. For an RF card the two differ when the card's balance changed outside
            // this database.
            Maticsoft.Model.t_huiyuan_faka model = fakabll.GetModel(Kahao);
            double xiugaiqian = (double)model.ka_yue.Value;
            double xiugaihou = pre;

            // `xiaofei_cishu` is incremented inside SQL, while `xiaofei_jine` and `ka_yue` are set
            // to the absolute values computed above.
            string updateStr = "update t_huiyuan_faka  set  xiaofei_jine =" + used_money + ",xiaofei_cishu=xiaofei_cishu+1,ka_yue=" + left_money + ", zuihou_xiaofeishijian='" + konwtime + "'  where huiyuan_kahao='" + SqlValue(Kahao) + "'";
            // In network mode the same new totals are also pushed to the server model before the
            // local SQL runs; the `message` output is not examined here.
            if (Comment.Iswlb)
            {
                model.xiaofei_jine = decimal.Parse(used_money); model.xiaofei_cishu++; model.ka_yue = decimal.Parse(left_money); model.zuihou_xiaofeishijian = DateTime.Now;
                string message = string.Empty;
                model.luming = "洗衣付款";
                model.dianming = Frm_Main.yuangong_name;
                wlbhelper.UpdateVip(model, out message);
            }
            // `dal.Add` returns SQL text, not a result; each statement is collected in `sl` so
            // they can all be run together at the end.
            DAL.t_vipbillDal dal = new DAL.t_vipbillDal();
            ArrayList sl = new ArrayList();
            // Example: database balance 80, card balance 100. An extra bill row of 20 is recorded
            // (before 80, after 100) before the payment row, so the bill history matches the card.
            if (chuzhi_kalei == "射频卡" && xiugaiqian != xiugaihou)
            {
                Modal.t_vipbill modal3 = new Modal.t_vipbill { CaozuoHou = xiugaihou, CaozuoMoney = Math.Abs(xiugaiqian - xiugaihou), Caozuotime = System.DateTime.Now, CaozuoPre = xiugaiqian, Danhao = Kahao, Dianming = Frm_Main.dianming, Shuoming = "外店消费/充值", Remark = "", PreName = Frm_Main.yuangong_name };
                string billupdatestr = dal.Add(modal3);
                sl.Add(billupdatestr);
            }

            // Payment bill row: from `pre` to the new balance, for the amount actually paid.
            Modal.t_vipbill modal2 = new Modal.t_vipbill { CaozuoHou = double.Parse(left_money), CaozuoPre = pre, Caozuotime = System.DateTime.Now, Danhao = Kahao, Dianming = Frm_Main.dianming, Shuoming = "会员收衣", Remark = "", PreName = Frm_Main.yuangong_name };
            modal2.CaozuoMoney = (double)shishou_jine;
            string billupdatestr2 = dal.Add(modal2);
            // Order in the list is: the optional balance-difference bill, then the member row
            // update, then the payment bill; all are sent in a single `ExecuteSqlTran` call.
            sl.Add(updateStr);
            sl.Add(billupdatestr2);
            DbHelperOleDb2 db2 = new DbHelperOleDb2();
            db2.ExecuteSqlTran(sl);
        }
            
      
        private void bt_esc_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears the static IC card data so a later form does not start with this customer's card.
        /// `ExitIC` is wrapped in a try because the RF reader may not be open. The main form's
        /// lists are then refreshed if that form exists.
        /// </summary>
        private void Y_gukexiyi_FormClosed(object sender, FormClosedEventArgs e)
        {
            DcCard.clear_cardinfo();
            try
            {
                dccardfei.ExitIC();
            }
            catch (Exception)
            {
            }
            com_rest();
            Frm_Main.CommonMain?.Load_yiwupandain();
            Frm_Main.CommonMain?.Load_huiyuantixing();
            this.Dispose();
        }

        /// <summary>
        /// Reads an IC card and runs its checks in order: reported lost, `Ka_isjiezhi` false, or
        /// already replaced. The first check that fails clears the card. Only a card that differs
        /// from the current `Kahao` refreshes the labels, so when `update_huiyuan` reads the same
        /// card again, only the static `DcCard` fields are renewed.
        /// </summary>
        private void bt_duka_Click(object sender, EventArgs e)
        {
            DcCard dc = new DcCard();
            dc.readCard();
            if (DcCard.vipCard != "")
            {
                string guashi=local_class.p_fieldvalue("select  guashi from t_huiyuan_faka where  huiyuan_kahao='"+SqlValue(DcCard.vipCard)+"'", "t_huiyuan_faka", "guashi");
                if (guashi == "1")
                {
                    local_class.info_message("此卡已经挂失，请先解挂！");
                    DcCard.clear_cardinfo();
                }
                else if (!local_class.Ka_isjiezhi(DcCard.vipCard))
                {
                    tbic_kahao.Text = "";
                    DcCard.vipCard = "";
                }
                else if (!chakan_buka(DcCard.vipCard))
                {
                    local_class.info_message("此卡已经补卡，不能使用，请使用新卡！");
                    DcCard.clear_cardinfo();
                }
                else if (Kahao != DcCard.vipCard)
                {
                    tbic_kahao.Text = DcCard.vipCard;
                    Kahao = DcCard.vipCard;
                    labic_zongxiaofei.Text = DcCard.vipUseMoney;
                    labic_yue.Text = DcCard.vipLeaveMoney;
                    labic_name.Text = DcCard.vipName;
                    labic_tel.Text = DcCard.vipPhone;
                    dgv_shouyilist_DataBindingComplete(null, null);
                    btic_jiezhang.Enabled = true;
                    chuzhi_kalei = "IC卡";

                }
            }
        }

    
        private void tb_kahao_Leave(object sender, EventArgs e)
        {

          
        }

        /// <summary>
        /// Reads an RF card and closes the reader straight away; all later checks work on the
        /// static `DcCardfei` fields. `blWaiDianCard` becomes true only for another branch's card
        /// that passes `Heshi`.
        /// </summary>
        private void bt_dushepinka_Click(object sender, EventArgs e)
        {
            dccardfei.InitIC();
            dccardfei.readCard2();
            dccardfei.ExitIC();
            blWaiDianCard = false;
            if (DcCardfei.vipCard != "")
            {
                if (Comment.Iswlb)
                {
                    if (string.IsNullOrEmpty(Comment.VelrovexDianma))
                    {
                        System.Windows.Forms.MessageBox.Show("网络版店码不能为空！");
                        return;
                    }
                    Wangluoset.Webvip.Vip vipmodel1 = wlbhelper.Selvipbykahao(DcCardfei.vipCard);
                    if (vipmodel1 == null)
                    {
                        System.Windows.Forms.MessageBox.Show("该会员不存在！");
                        return;
                    }
                }

                // Shop name and branch name are taken from `t_dianhua_dizhi`. A card from another
                // shop gets only a message, because the rest of the method is inside the else
                // block.
                string dianming = local_class.p_fieldvalue("select  dianming from t_dianhua_dizhi ", "t_dianhua_dizhi", "dianming");
                string lumin = local_class.p_fieldvalue("select  luming from t_dianhua_dizhi ", "t_dianhua_dizhi", "luming");
                if (DcCardfei.vipShop != dianming)
                {
                    if (!isjiezhang)
                    System.Windows.Forms.MessageBox.Show("此卡不属于本店一卡通的卡 不能进行消费！", "信息提醒", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else //本店的一卡通卡
                {
                    // Same shop but a different branch is treated as an outside card. It is
                    // refused when the setting forbids outside cards. Otherwise, outside a silent
                    // re-read, the cashier must confirm it with `Heshi`.
                    if (DcCardfei.vipShop == dianming && DcCardfei.faka_luming != lumin)
                    {
                        //判断该店是否禁止外店卡消费
                        string iswaidiancard=local_class.p_fieldvalue("select IsWaidiancard from t_dianhua_dizhi", "t_dianhua_dizhi", "IsWaidiancard");

                         if (iswaidiancard == "禁止外店卡消费")
                         {
                             if (!isjiezhang)
                             System.Windows.Forms.MessageBox.Show("此卡属于外店卡不能消费！", "信息提醒", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                             return;
                         }
                         if (!isjiezhang)
                         {
                             bool isok = Comment.Heshi(DcCardfei.vipCard, DcCardfei.vipName);
                             if (!isok) return;
                             blWaiDianCard = true;
                         }
                    }
                    else//本店卡
                    {
                        if (!isjiezhang)
                        {
                            bool isok = Comment.Heshi(DcCardfei.vipCard, DcCardfei.vipName);
                            if (!isok) return;
                        }
                    }

                // Name, phone, used money and count are taken from the local row when one exists,
                // but the balance remains the one read from the card.
                DataSet ds = local_class.p_dataset("select * from t_huiyuan_faka where huiyuan_kahao='" + SqlValue(DcCardfei.vipCard) + "'", "t_huiyuan_faka");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow r = ds.Tables[0].Rows[0];
                    DcCardfei.vipCardName = r["ka_name"].ToString();
                    DcCardfei.vipName = r["huiyuan_xingming"].ToString();
                    DcCardfei.vipPhone = r["huiyuan_shouji"].ToString();

                    DcCardfei.vipUseMoney = r["xiaofei_jine"].ToString();
                    DcCardfei.vipNummber = r["xiaofei_cishu"].ToString();

                    labshepin_kaname.Text = DcCardfei.vipCardName;
                 
                }
                string kahao = local_class.p_fieldvalue("select  huiyuan_kahao from t_huiyuan_faka where  huiyuan_kahao='" + SqlValue(DcCardfei.vipCard) + "'", "t_huiyuan_faka", "huiyuan_kahao");
                // A card unknown to this database is registered in both `t_huiyuan_faka` and
                // `t_banka` with id max(id)+1. For example, a max of 41 gives 42, and an empty
                // table gives "0" and then 1. The balance is formatted with the invariant culture
                // so the SQL always has '.' as the decimal point.
                if (kahao == "" || kahao == null)
                {
                    string huiyuan_id = local_class.p_fieldvalue("select max(id)as huiyuan_id from t_huiyuan_faka ", "t_huiyuan_faka", "huiyuan_id");
                    if (huiyuan_id == "")
                        huiyuan_id = "0";
                    huiyuan_id = (double.Parse(huiyuan_id) + 1).ToString();

                    DcCardfei.vipLeaveZeng = "0";
                    string kaYue = decimal.Parse(DcCardfei.vipLeaveMoney).ToString(CultureInfo.InvariantCulture);
                    local_class.p_exen("insert into t_huiyuan_faka(huiyuan_id,huiyuan_xingming,huiyuan_shouji,huiyuan_kahao,ka_name,faka_shijian,ka_yue,kadazhelv,faka_leixing,jiezhi_shijian,fakayuan,dianming,luming,zengkuan_jine,shengri,shenfenzheng)values(" + huiyuan_id + ",'" + SqlValue(DcCardfei.vipName.Trim()) + "','" + SqlValue(DcCardfei.vipPhone.Trim()) + "','" + SqlValue(DcCardfei.vipCard.Trim()) + "','" + SqlValue(DcCardfei.vipCardName) + "','" + Comment.TimeZhuanhuan(DcCardfei.vipName).ToString() + "'," + kaYue + ",'" + SqlValue(DcCardfei.vipZhekou) + "','射频卡','无','" + Frm_Main.yuangong_name + "','" + SqlValue(DcCardfei.vipShop) + "','" + Frm_Main.luming +"',"+DcCardfei.vipLeaveZeng+",'"+DateTime.Now.ToShortDateString()+"','外店')");
                    local_class.p_exen("insert into t_banka(huiyuan_id,huiyuan_xingming,huiyuan_shouji,huiyuan_kahao,ka_name,faka_shijian,ka_yue,kadazhelv,faka_leixing,jiezhi_shijian,fakayuan,dianming,luming,zengkuan_jine,shengri,shenfenzheng)values(" + huiyuan_id + ",'" + SqlValue(DcCardfei.vipName.Trim()) + "','" + SqlValue(DcCardfei.vipPhone.Trim()) + "','" + SqlValue(DcCardfei.vipCard.Trim()) + "','" + SqlValue(DcCardfei.vipCardName) + "','" + Comment.TimeZhuanhuan(DcCardfei.vipName).ToString() + "'," + kaYue + ",'" + SqlValue(DcCardfei.vipZhekou) + "','射频卡','无','" + Frm_Main.yuangong_name + "','" + SqlValue(DcCardfei.vipShop) + "','" + Frm_Main.luming + "'," + DcCardfei.vipLeaveZeng + ",'" + DateTime.Now.ToShortDateString() + "','外店')");
                }
                else
                {
                    // A known card stored as a magnetic-stripe type (`磁条卡`) cannot be used through
                    // the RF reader and stops here.
                    string cikakahao = local_class.p_fieldvalue("select  huiyuan_kahao from t_huiyuan_faka where  huiyuan_kahao='" + SqlValue(DcCardfei.vipCard) + "'and faka_leixing='磁条卡'", "t_huiyuan_faka", "huiyuan_kahao");
                    if (cikakahao == "" || cikakahao == null)
                    { }
                    else
                    {
                        if (!isjiezhang)
                        System.Windows.Forms.MessageBox.Show("磁条卡 不能进行消费！", "信息提醒", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }

                // The lost-card check disables RF checkout and clears the card. After it,
                // `Ka_isjiezhi` and the replaced-card check run in the same order as for IC cards.
                string guashi = local_class.p_fieldvalue("select  guashi from t_huiyuan_faka where  huiyuan_kahao='" + SqlValue(DcCardfei.vipCard) + "'", "t_huiyuan_faka", "guashi");
                if (guashi == "1")
                { 
                    if (!isjiezhang)
                    local_class.info_message("此卡已经挂失，请先解挂！");
                    DcCardfei.clear_cardinfo();
                    btshepin_jiezhang.Enabled = false;
                    return;
                }
                else
                    if (!local_class.Ka_isjiezhi(DcCardfei.vipCard))
                    {
                        tbic_kahao.Text = "";
                        DcCardfei.vipCard = "";
                    }
                    else
                    {
                        if (!chakan_buka(DcCardfei.vipCard))
                        {
                            if (!isjiezhang)
                            local_class.info_message("此卡已经补卡，不能使用，请使用新卡！");
                            DcCardfei.clear_cardinfo();
                            return;
                        }
                        // All checks passed: show the card, make it the current `Kahao`, reprice
                        // the grid and allow RF checkout.
                        tbshepin_kahao.Text = DcCardfei.vipCard;
                        Kahao = DcCardfei.vipCard;
                        labshepin_xiaofei.Text = DcCardfei.vipUseMoney;
                        labshepin_yue.Text = DcCardfei.vipLeaveMoney;
                        labshepin_xingming.Text = DcCardfei.vipName;
                        labshepin_dianhua.Text = DcCardfei.vipPhone;
                        dgv_shouyilist_DataBindingComplete(null, null);
                        btshepin_jiezhang.Enabled = true;
                        chuzhi_kalei = "射频卡";

                    }
                }

            }
        }
        

        private void tab_yiwu_SelectedIndexChanged(object sender, EventArgs e)
        {
            Load_yiwu_name();
        }

        /// <summary>
        /// Any column resize hides the area and rack-number combo boxes; nothing here shows them
        /// again.
        /// </summary>
        private void dgv_shouyilist_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            quyu_cbb.Visible = false;
            yijiahao_cbb.Visible = false;
        }



        /// <summary>
        /// Clears the form first, but `Piaodanhao` is not cleared, so the order can still be
        /// queried. With `print_fenshu` = 0 the form is still cleared and nothing prints.
        /// </summary>
        private void dayin()
        {
            Contrle_clearText();
   
            // Print type 0 uses `NoDriverPrint` with `v_shouyi_kaidan`; any other type builds
            // `PrintModal` rows from `v_shouyi_kaidan2`, ordered by barcode.
            if ( local_class.get_printtype()==0)
            {
                if (print_fenshu == 0)
                    return;
                NoDriverPrint print = new NoDriverPrint();
                print.PrintDs = local_class.p_dataset("select * from  v_shouyi_kaidan where piaodanhao='" + Piaodanhao + "'", "v_shouyi_kaidan");
                print.dayin_leixing = "收衣";
                print.dayin_fenshu = print_fenshu;
                print.Print();
               
            }
            else
            {
                if (print_fenshu == 0)
                    return;
                DataTable dt = local_class.p_dataset("select * from  v_shouyi_kaidan2 where piaodanhao='" + Piaodanhao + "' order by tiaomahao", "v_shouyi_kaidan2").Tables[0];
                bool isQianxiang = false;
                try
                {

                    // The cash drawer is opened only when the consumption is above zero and the
                    // payment method does not contain `储值卡`. An empty result makes `Rows[0]`
                    // throw, and the catch shows the print error message.
                    if (decimal.Parse(dt.Rows[0]["xiaofei_jine"].ToString()) > 0 && dt.Rows[0]["t_quzou_yiwu.fukuan_fangshi"].ToString().IndexOf("储值卡") == -1)
                    {
                        isQianxiang = true;
                    }
                    PrintComment prin = new PrintComment();
                    List<PrintModal> list = prin.ShouYi(dt);
                    // Unless the print setting contains `针打`, a FastReport template is used,
                    // chosen from two files. Otherwise the drawer opens first and every row is
                    // mapped to a `ModelPrint` for `PrintHelper`.
                    if (!Comment.DayinSet.Contains("针打"))
                    {
                        prin.FastPrint( list, "ShouYi.frx", "ShouYi76.frx", print_fenshu, isQianxiang);
                    }
                    else
                    {
                        if (isQianxiang) Comment.OpenQianXiang();
                        PrintHelper helper = new PrintHelper();
                        List<ModelPrint> ListPrint = new List<ModelPrint>();
                        for (int i = 0; i < list.Count; i++)
                        {
                            // Several fields are joined for the slip; for example, name "Shirt"
                            // with count "2" gives "Shirt*2", and area "A" with rack "12" gives
                            // "A-12".
                            ModelPrint modal = new ModelPrint
                          {
                              MyProperty1 = list[i].DianMing, MyProperty2 = list[i].LuMing, MyProperty3 = list[i].DianHua, MyProperty4 = list[i].DiZhi,
                              MyProperty5 = list[i].TiaoMaHao, MyProperty6 = list[i].ShouYiTime, MyProperty7 = list[i].QuYiTime, MyProperty8 = list[i].Yw_Name + "*" + list[i].YiwuJianShu,
                              MyProperty9 = list[i].Yw_Money, MyProperty10 = list[i].QuYu + "-" + list[i].YiJiaHao, MyProperty11 = list[i].TiaoMaHao + "/" + list[i].Yw_PinPai + "/" + list[i].Yw_Yanse + "/" + list[i].Yw_FuWu + "/" + list[i].Yw_ZhuangTai,
                              MyProperty12 = list[i].AllYiWuJianShu, MyProperty13 = list[i].CaoZuiYuan, MyProperty14 = list[i].ShiShouJinE, MyProperty15 = list[i].XianJin + "+" + list[i].YinLian + "+" + list[i].Quan,
                              MyProperty16 = list[i].GuKeName + " " + list[i].GuKeDianHua, MyProperty17 = list[i].HuiYuanKaHao, MyProperty18 = list[i].KaNeiMoney, MyProperty19 = list[i].GuKeXuZhu,
                              MyProperty20 = list[i].PiaoDanHao };
                         
                            ListPrint.Add(modal);
                        }
                        helper.Shuoyi(ListPrint, print_fenshu);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("打印错误，请确保已添加店名等信息！");
                }

            }
        }

        /// <summary>
        /// Resets the member fields, totals, grid data and checkboxes for the next order.
        /// `Piaodanhao`, `shishou_jine` and `chuzhi_kalei` are not reset here.
        /// </summary>
        void Contrle_clearText()
        {
            Kahao = "";
            ds_shouyi.Clear();
            tb_kahao.Text = "";
            tb_name.Text = "";
            tb_tel.Text = "";
            tbshepin_kahao.Text = "";
            labck_bencixiaofei.Text="0";
            labck_kaneiyue.Text="0";
            labck_name.Text="";
            labck_tel.Text="";
            lab_jianshu.Text="0";
            lab_kaname.Text="";
            lab_sum.Text="0";
            labck_xiaofeijine.Text="0";
            labck_youhuijine.Text="0";
            ckb_houfu.Checked = false;
            ckb_liudan.Checked = false;
            ckb_cika_liudan.Checked = false;
            ckb_shepinka_liudan.Checked = false;
            quyu_cbb.Items.Clear();
           

        }


        /// <summary>
        /// Pay-later sets the amount paid to 0 and locks the input. Unticking it restores
        /// `yingshou_jine` as the amount paid and unlocks the input.
        /// </summary>
        private void ckb_houfu_Click(object sender, EventArgs e)
        {
            if (ckb_houfu.Checked)
            {
                shishou_jine = 0;
                num_xiaofeijine.Value = shishou_jine;
              num_xiaofeijine.Enabled = false;
            }
            else
            {
                shishou_jine = yingshou_jine;
                num_xiaofeijine.Enabled = true;
                num_xiaofeijine.Value = shishou_jine;
            }
        }

        /// <summary>
        /// Only Enter triggers the lookup, and it sets `MianXTS` so that the free-wash reminder is
        /// shown for this lookup.
        /// </summary>
        private void tb_kahao_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                MianXTS = true;
                tb_kahao_Leave();
            }


        }

        /// <summary>
        /// Looks up a typed card number. An IC-type card is accepted only after a physical card has
        /// been read, and an RF-type card sends the user to the RF tab. Past the validity and lost
        /// checks, `chuzhi_kalei` becomes `磁条卡` even for an IC-type row, so `update_huiyuan` takes
        /// its label branch.
        /// </summary>
        private void tb_kahao_Leave()
        {


            if (tb_kahao.Text.Trim() != "")
            {
                
                if (Comment.Iswlb)
                {
                    if (string.IsNullOrEmpty(Comment.VelrovexDianma))
                    {
                        System.Windows.Forms.MessageBox.Show("网络版店码不能为空！");
                        return;
                    }
                    Vip vipmodel1 = wlbhelper.Selvipbykahao(tb_kahao.Text.Trim());
                    if (vipmodel1 == null)
                    {
                        System.Windows.Forms.MessageBox.Show("该会员不存在！");
                        return;
                    }
                }

                // The view `v_huiyuan_faka` is queried because it supplies the free-wash columns
                // `MianXCS` and `ShiYCS` used below.
                DataSet ds = local_class.p_dataset("select * from v_huiyuan_faka where huiyuan_kahao='" + SqlValue(tb_kahao.Text.Trim()) + "'", "t_huiyuan_faka");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow r = ds.Tables[0].Rows[0];
                    
                    string leixing = r["faka_leixing"].ToString();
                    if (leixing == "IC卡")
                    {
                        if (DcCard.vipCard == null || DcCard.vipCard == "")
                        {
                            local_class.info_message("请插入IC卡,点读卡");
                            return;
                        }
                    }
                    else if (leixing =="射频卡")
                    {
                        local_class.info_message("请进行射频卡结账!");
                        this.tab_jiezhang.SelectedTab = this.tabpag_shepin;
                        return;
                    }

                    if (!local_class.Ka_isjiezhi(tb_kahao.Text.Trim()))
                    {
                        tb_kahao.Text = "";
                        return;
                    }

                    string guashi = r["guashi"].ToString();
                    if (guashi == "1")
                    {
                        local_class.info_message("此卡已经挂失，请先解挂！");
                        btck_jiezhang.Enabled = false;
                        return;
                    }
                    DcCard.vipCard = r["huiyuan_kahao"].ToString();
                    DcCard.vipCardName = r["ka_name"].ToString();
                    DcCard.vipUseMoney = r["xiaofei_jine"].ToString();
                    DcCard.vipLeaveMoney = r["ka_yue"].ToString();
                    DcCard.vipName = r["huiyuan_xingming"].ToString();
                    DcCard.vipPhone = r["huiyuan_shouji"].ToString();
                    DcCard.vipNummber = r["xiaofei_cishu"].ToString();
                    DcCard.vipZhekou =r["dazhe_bilv"].ToString(); 
                    DcCard.chuzhi_kalei = leixing;
                    
                    tb_kahao.Text = DcCard.vipCard;
                    lab_kaname.Text = DcCard.vipCardName;
                    labck_xiaofeijine.Text = DcCard.vipUseMoney;
                    labck_kaneiyue.Text = DcCard.vipLeaveMoney;
                    labck_name.Text = DcCard.vipName;
                    labck_tel.Text = DcCard.vipPhone;
                    chuzhi_kalei = "磁条卡";
                    Kahao = DcCard.vipCard;
                    // The reminder is shown once per Enter and then switched off. Example:
                    // `MianXCS` "5" and `ShiYCS` "2" produce a message stating both counts; a
                    // count of 0 or an empty value shows nothing.
                    if (MianXTS)
                    {
                        if (!string.IsNullOrEmpty(r["MianXCS"].ToString()) && Convert.ToInt32(r["MianXCS"].ToString()) > 0)
                        {
                            System.Windows.Forms.MessageBox.Show(string.Format("本月免洗件数{0}，已洗件数{1}。", r["MianXCS"].ToString(), r["ShiYCS"].ToString()));
                        }

                        MianXTS = false;
                    }

                    dgv_shouyilist_DataBindingComplete(null, null);
                    btck_jiezhang.Enabled = true;
                   
                }
                else
                {
                    MessageBox.Show("该会员不存在！");
                }

            }
        }

        /// <summary>
        /// Returns false when the card number appears as `yuan_kahao` in `t_buka`, meaning it was
        /// replaced by a new card; it returns true otherwise.
        /// </summary>
        bool chakan_buka(string kahao)
        {
            if (local_class.p_dataIsNull("select  id from t_buka where yuan_kahao='" + SqlValue(kahao) + "'") > 0)
            {
                return false;
            }
            else
                return true;

        }


        private void dgv_shouyilist_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
       
        }

        /// <summary>
        /// The IC and RF tabs read a card as soon as they are opened. The magnetic tab waits for
        /// typed input. Any other tab drops the member card and its discount and reprices the grid
        /// at normal prices.
        /// </summary>
        private void tab_jiezhang_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if (this.tab_jiezhang.SelectedTab.Text == "ＩＣ结账")
            {
                tbic_kahao.Focus();
                bt_duka_Click(null,null);
            }
            else if (this.tab_jiezhang.SelectedTab.Text == "射频卡结账")
            {
                tbic_kahao.Focus();
                bt_dushepinka_Click(null, null);
            }
            else if (this.tab_jiezhang.SelectedTab.Text == "磁卡结账")
            {
                 return;
            }
            else
            {
                Kahao = "";
                DcCardfei.vipZhekou = null;
                dgv_shouyilist_DataBindingComplete(null, null);
                tb_name.Focus();
            }
               
        }

        /// <summary>
        /// Maps the three choices to 0, 1 or 2 copies; any other item leaves `print_fenshu`
        /// unchanged.
        /// </summary>
        private void cbbck_dayin_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbb = (ComboBox)sender;
            if (cbb.SelectedItem.ToString() == "不打印")
            {
                print_fenshu = 0;
            }
            else if (cbb.SelectedItem.ToString() == "打印一份")
            {
                print_fenshu = 1;
            }
            else if (cbb.SelectedItem.ToString() == "打印两份")
            {
                print_fenshu = 2;
            }
        }

        /// <summary>
        /// Discount = this consumption minus amount paid; for example, 50 - 45 = 5. A label that is
        /// not a number makes `decimal.Parse` throw.
        /// </summary>
        private void numck_shishoujine_ValueChanged(object sender, EventArgs e)
        {
            shishou_jine = numck_shishoujine.Value;

            decimal youhuijine = decimal.Parse(labck_bencixiaofei.Text.Trim()) - shishou_jine;
            labck_youhuijine.Text = youhuijine.ToString();

        }

        private void numic_shishoujine_ValueChanged(object sender, EventArgs e)
        {
            shishou_jine = numic_shishoujine.Value;
            decimal youhuijine = decimal.Parse(labic_bencixiaofei.Text.Trim()) - shishou_jine;
            labic_youhuijine.Text = youhuijine.ToString();
        }

        /// <summary>
        /// Takes an object and casts it with `as`; a null or a value of any other type sends no
        /// message.
        /// </summary>
        private void FaDuanXinTongZhi(object dt)
        {
            DuanXinXinXiModel model = dt as DuanXinXinXiModel;
            if (model != null)
            {
                
                洗衣收银软件普及版.短信.NDuanXinFaSong.FaSongDuanXin(model.NeiRong, model.Phone, model.UserName);

            }
        }
    }


    
}
