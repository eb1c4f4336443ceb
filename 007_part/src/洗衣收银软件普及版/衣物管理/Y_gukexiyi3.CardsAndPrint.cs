/*
 * Handles the card checkout and receipt printing for a garment intake order. Member cards are
 * either read from a card reader into DcCardfei or looked up by number into DcCard. Each card is
 * checked for its shop, type, lost flag, Ka_isjiezhi result and replacement status. The three
 * settlement handlers each call insert_huiyuanxinxi and compare the card balance with
 * shishou_jine. They then call chuzhika_jiezhang, send two commands through com_send, set
 * print_fenshu from a print-count combo box, call dayin and close the form. The magnetic-stripe
 * and reader-card handlers can also queue an SMS on a thread-pool thread. Fields such as Kahao,
 * shishou_jine, print_fenshu and chuzhi_kalei carry state from card reading and amount entry to
 * settlement. Other handlers place drop-down editors over grid cells and write garment attributes
 * picked in listView_shuxing into the current cell.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Threading;
using DuanXin.Model;
using DuanXin.Config ;
using 洗衣收银软件普及版.打印;
using 洗衣收银软件普及版.顾客管理;
using 洗衣收银软件普及版;
using 洗衣收银软件普及版.公用;
using 洗衣收银软件普及版.衣物管理;
using ThoughtWorks.QRCode.Codec;
using 洗衣收银软件普及版.短信;
using System.ServiceModel;

namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi3 : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'Brien becomes O''Brien. A null value comes back as null, and string concatenation then
        /// adds nothing to the query.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null) return null;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the current culture's number rules and reprints with the invariant culture,
        /// so the decimal separator is always '.' for values inserted unquoted into SQL. Under a
        /// culture with comma decimals, "12,5" becomes "12.5". Under zh-CN, "1,234.50" becomes
        /// "1234.50", because decimal keeps its scale. Empty or non-numeric text throws
        /// FormatException, and null throws ArgumentNullException.
        /// </summary>
        private static string SqlNumber(string value)
        {
            return decimal.Parse(value, NumberStyles.Number, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        private void bt_dushepinka_Click(object sender, EventArgs e)
        {
            
            // Opens the reader, reads the card and closes it, in that order. The card data is left
            // in the DcCardfei fields tested below. An empty vipCard means nothing was read, and
            // the handler then does nothing.
            dccardfei.InitIC();
            dccardfei.readCard2();
            dccardfei.ExitIC();
            if (DcCardfei.vipCard != "")
            {
                // The local shop name is read from t_dianhua_dizhi. A card whose vipShop differs
                // is rejected before any database write.
                string ming = local_class.p_fieldvalue("select  dianming from t_dianhua_dizhi ", "t_dianhua_dizhi", "dianming");
                if (DcCardfei.vipShop != ming)
                {
                    MessageBox.Show("此卡不属于本店一卡通的卡 不能进行消费！", "信息提醒",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // If no t_huiyuan_faka row holds this card number, the card is registered locally
                // from the data stored on it. This only happens if its card type name exists in
                // t_kazhong_leixing.
                string number = local_class.p_fieldvalue("select  huiyuan_kahao from t_huiyuan_faka where  huiyuan_kahao='" + SqlText(DcCardfei.vipCard) + "'", "t_huiyuan_faka", "huiyuan_kahao");
                if (number == "" || number == null)
                {
                    string yue = local_class.p_fieldvalue("select  ka_name from t_kazhong_leixing where   ka_name='" + SqlText(DcCardfei.vipCardName) + "' ", "t_kazhong_leixing", "ka_name");
                    if (yue == "" || yue == null)
                    {
                        MessageBox.Show("该卡类型不在本店卡类中 不能进行消费！", "信息提醒",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // The new id is one more than the current largest id. An empty result (empty
                    // table) is treated as 0, so the first id is 1; a largest id of 41 gives "42".
                    string id = local_class.p_fieldvalue("select max(id)as huiyuan_id from t_huiyuan_faka ", "t_huiyuan_faka", "huiyuan_id");
                    if (id == "") id = "0";
                    id = (double.Parse(id) + 1).ToString();
                    //纪录5:新会员开卡
                    string leaveMoney = SqlNumber(DcCardfei.vipLeaveMoney);
                    string leaveZeng = SqlNumber(DcCardfei.vipLeaveZeng);
                    // The same row, with the same id, is written to t_huiyuan_faka and then to
                    // t_banka. The card type column is fixed to 射频卡, and faka_shijian gets the
                    // full current date-time.
                    local_class.p_exen("insert into t_huiyuan_faka(huiyuan_id,huiyuan_xingming,huiyuan_shouji,huiyuan_kahao,ka_name,faka_shijian,ka_yue,kadazhelv,faka_leixing,jiezhi_shijian,fakayuan,dianming,luming,zengkuan_jine,shengri,shenfenzheng)" +
                        "values(" + id + ",'" + SqlText(DcCardfei.vipName.Trim()) + "','" + SqlText(DcCardfei.vipPhone.Trim()) + "','" + SqlText(DcCardfei.vipCard.Trim()) + "','" + SqlText(DcCardfei.vipCardName) + "','" + DateTime.Now.ToString() + "'," + leaveMoney + ",'" + SqlText(DcCardfei.vipZhekou) + "','射频卡','无','" + Frm_Main.yuangong_name + "','" + SqlText(DcCardfei.vipShop) + "','" + Frm_Main.luming + "'," + leaveZeng + ",'" + DateTime.Now.ToShortDateString() + "','外店')");
                    local_class.p_exen("insert into t_banka(huiyuan_id,huiyuan_xingming,huiyuan_shouji,huiyuan_kahao,ka_name,faka_shijian,ka_yue,kadazhelv,faka_leixing,jiezhi_shijian,fakayuan,dianming,luming,zengkuan_jine,shengri,shenfenzheng)" +
                        "values(" + id + ",'" + SqlText(DcCardfei.vipName.Trim()) + "','" + SqlText(DcCardfei.vipPhone.Trim()) + "','" + SqlText(DcCardfei.vipCard.Trim()) + "','" + SqlText(DcCardfei.vipCardName) + "','" + DateTime.Now.ToString() + "'," + leaveMoney + ",'" + SqlText(DcCardfei.vipZhekou) + "','射频卡','无','" + Frm_Main.yuangong_name + "','" + SqlText(DcCardfei.vipShop) + "','" + Frm_Main.luming + "'," + leaveZeng + ",'" + DateTime.Now.ToShortDateString() + "','外店')");
                }
                else
                {
                    // A card already registered with faka_leixing 磁条卡 is refused for this
                    // settlement. Any other registered card falls through to the checks below.
                    string baocuns = local_class.p_fieldvalue("select  huiyuan_kahao from t_huiyuan_faka where  huiyuan_kahao='" + SqlText(DcCardfei.vipCard) + "'and  faka_leixing='磁条卡'", "t_huiyuan_faka", "huiyuan_kahao");
                    if (baocuns == "" || baocuns == null)
                    {

                    }
                    else
                    {
                        MessageBox.Show("磁条卡 不能进行消费！", "信息提醒",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }

                // The checks run in a fixed order: the lost flag ("1"), then Ka_isjiezhi, then
                // chakan_buka. Only a card that passes all three fills the labels and enables the
                // settle button.
                string guashi = local_class.p_fieldvalue("select  guashi from t_huiyuan_faka where  huiyuan_kahao='" + SqlText(DcCardfei.vipCard) + "'", "t_huiyuan_faka", "guashi");

                if (guashi == "1")
                {
                    local_class.info_message("此卡已经挂失，请先解挂！");
                    DcCardfei.clear_cardinfo();
                    btshepin_jiezhang.Enabled = false;
                }
                else if (!local_class.Ka_isjiezhi(DcCardfei.vipCard))
                {
                    // When Ka_isjiezhi returns false, the card number is cleared so no later step
                    // sees a card. This handler shows no message of its own here.
                    tbic_kahao.Text = "";
                    DcCardfei.vipCard = "";
                }
                else if (!chakan_buka(DcCardfei.vipCard))
                {
                    local_class.info_message("此卡已经补卡，不能使用，请使用新卡！");
                    DcCardfei.clear_cardinfo();
                }
                else
                {
                    // Kahao is set before dgv_shouyilist_DataBindingComplete is called directly,
                    // so that handler runs with this card in place. chuzhi_kalei records the card
                    // kind for the later settlement.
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

        /// <summary>
        /// Switching the garment tab reloads the garment-name list.
        /// </summary>
        private void tab_yiwu_SelectedIndexChanged(object sender, EventArgs e)
        {
            Load_yiwu_name();
        }

        /// <summary>
        /// The overlay combo boxes are placed from the cell rectangle in
        /// dgv_shouyilist_SelectionChanged. A column resize moves the cells, so the combos are
        /// hidden rather than left misaligned.
        /// </summary>
        private void dgv_shouyilist_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            quyu_cbb.Visible = false;
            yijiahao_cbb.Visible = false;
        }

        private void dayin()
        {
            // The form is cleared before the print-count check, so it is reset even when nothing
            // is printed. Piaodanhao is not touched by Contrle_clearText, so the queries below
            // still select the current order.
            Contrle_clearText();
            // A print type of 0 uses NoDriverPrint; any other value takes the DaYin branch.
            if (local_class.get_printtype() == 0)
            {
                // A print count of 0 (the "不打印" choice) skips printing.
                if (print_fenshu == 0) return;
                NoDriverPrint p = new NoDriverPrint();
                p.PrintDs = local_class.p_dataset("select * from  v_shouyi_kaidan where piaodanhao='" + Piaodanhao + "'", "v_shouyi_kaidan");
                p.dayin_leixing = "收衣";
                p.dayin_fenshu = print_fenshu;
                   p.Print();
            }
            else
            {
                if (print_fenshu == 0) return;
                 洗衣收银软件普及版.打印.DaYin p=new 洗衣收银软件普及版.打印.DaYin();
                p.dayin_ds = local_class.p_dataset("select * from  v_shouyi_kaidan where piaodanhao='" + Piaodanhao + "'", "v_shouyi_kaidan");
                p.dayin_fenshu = print_fenshu;
                p.dayin_leixing = "收衣";
            }
        }


        /// <summary>
        /// Resets the card number, customer fields, card labels and amount labels to empty or "0",
        /// and unticks the four deferred-order check boxes. It also clears ds_shouyi and the area
        /// combo box's items.
        /// </summary>
        private void Contrle_clearText()
        {
            Kahao = "";
            ds_shouyi.Clear();
            tb_kahao.Text = "";
            tb_name.Text = "";
            tb_tel.Text = "";
            tbshepin_kahao.Text = "";
            labck_bencixiaofei.Text = "0";
            labck_kaneiyue.Text = "0";
            labck_name.Text = "";
            labck_tel.Text = "";
            lab_jianshu.Text = "0";
            lab_kaname.Text = "";
            lab_sum.Text = "0";
            labck_xiaofeijine.Text = "0";
            labck_youhuijine.Text = "0";
            ckb_houfu.Checked = false;
            ckb_liudan.Checked = false;
            ckb_cika_liudan.Checked = false;
            ckb_shepinka_liudan.Checked = false;
            quyu_cbb.Items.Clear();
        }

        /// <summary>
        /// When checked, the amount is forced to 0 and the box is locked. When unchecked, the box
        /// is reopened with yingshou_jine. Setting Value raises num_xiaofeijine_ValueChanged, which
        /// writes the same amount back into shishou_jine. A value outside the control's
        /// Minimum..Maximum throws ArgumentOutOfRangeException.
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

        private void tb_kahao_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same lookup as the query button.
                tb_kahao_Leave();
            }
        }

        private void tb_kahao_Leave()
        {
            // Blank input and card numbers with no row in v_huiyuan_faka are ignored without a
            // message.
            if (tb_kahao.Text.Trim() != "")
            {
                DataSet ds_huiyuan = local_class.p_dataset("select * from v_huiyuan_faka where huiyuan_kahao='" + SqlText(tb_kahao.Text.Trim()) + "'","t_huiyuan_faka");
                if (ds_huiyuan.Tables[0].Rows.Count > 0)
                {
                    DataRow myRow = ds_huiyuan.Tables[0].Rows[0];
                    string faka_leixing = myRow["faka_leixing"].ToString();
                    // An IC card is accepted only after it has been read, i.e. when DcCard.vipCard
                    // is already filled.
                    if (faka_leixing == "IC卡")
                    {
                        if (DcCard.vipCard == null || DcCard.vipCard == "")
                        {
                            local_class.info_message("请插入IC卡,点读卡");
                            return;
                        }

                    }
                    else if (faka_leixing == "射频卡")
                    {
                        local_class.info_message("请进行射频卡结账!");
                        // Changing SelectedTab raises tab_jiezhang_SelectedIndexChanged, which
                        // reads the reader card at once for that tab.
                        tab_jiezhang.SelectedTab = tabpag_shepin;
                        return;
                    }
                    if (!local_class.Ka_isjiezhi(tb_kahao.Text.Trim()))
                    {
                        tb_kahao.Text = "";
                        return;
                    }
                    string guashi = myRow["guashi"].ToString();

                    if (guashi == "1")
                    {
                        local_class.info_message("此卡已经挂失，请先解挂！");
                        btck_jiezhang.Enabled = false;
                        return;
                    }
                    // The row is copied into DcCard, which the IC settlement reads later
                    // (vipLeaveMoney). DcCard.chuzhi_kalei keeps the stored card type, while the
                    // form's chuzhi_kalei is set to 磁条卡 below.
                    DcCard.vipCard = myRow["huiyuan_kahao"].ToString();
                    DcCard.vipCardName = myRow["ka_name"].ToString();
                    DcCard.vipUseMoney = myRow["xiaofei_jine"].ToString();
                    DcCard.vipLeaveMoney = myRow["ka_yue"].ToString();
                    DcCard.vipName = myRow["huiyuan_xingming"].ToString();
                    DcCard.vipPhone = myRow["huiyuan_shouji"].ToString();
                    DcCard.vipNummber = myRow["xiaofei_cishu"].ToString();
                    DcCard.vipZhekou = myRow["dazhe_bilv"].ToString();
                    DcCard.chuzhi_kalei = faka_leixing;
                    tb_kahao.Text = DcCard.vipCard;
                    lab_kaname.Text = DcCard.vipCardName;
                    labck_xiaofeijine.Text = DcCard.vipUseMoney;
                    labck_kaneiyue.Text = DcCard.vipLeaveMoney;
                    labck_name.Text = DcCard.vipName;
                    labck_tel.Text = DcCard.vipPhone;
                    chuzhi_kalei = "磁条卡";
                    Kahao = DcCard.vipCard;
                    dgv_shouyilist_DataBindingComplete(null, null);
                    btck_jiezhang.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Returns false when p_dataIsNull reports a positive result for a t_buka row whose
        /// yuan_kahao is this number, meaning the card has been replaced. Otherwise it returns
        /// true.
        /// </summary>
        private bool chakan_buka(string kahao)
        {
            if (local_class.p_dataIsNull("select  id from t_buka where yuan_kahao='" + SqlText(kahao) + "'") > 0)
            {
                return false;
            }
            else
                return true;
        }

        private void dgv_shouyilist_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void tab_jiezhang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tabs are chosen by caption text, and the IC caption uses full-width letters. The IC
            // and reader-card tabs trigger a card read as soon as they are selected.
            if (tab_jiezhang.SelectedTab.Text == "ＩＣ结账")
            {
                tbic_kahao.Focus();
                bt_duka_Click(null, null);
            }
            else if (tab_jiezhang.SelectedTab.Text == "射频卡结账")
            {
                tbic_kahao.Focus();
                bt_dushepinka_Click(null, null);
            }
            else if (tab_jiezhang.SelectedTab.Text == "磁卡结账")
            {
                tb_kahao.Focus();
            }
            else
            {
                // Any other tab (the cash tab) drops the card number and DcCardfei.vipZhekou, then
                // reruns the binding-complete handler without a card.
                Kahao = "";
                DcCardfei.vipZhekou = null;
                dgv_shouyilist_DataBindingComplete(null, null);
                tb_name.Focus();
            }
        }
         
        private void cbbck_dayin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The settlement handlers also call this directly with another print combo as sender.
            // The sender must therefore be a ComboBox with a selected item, and any item text
            // other than the three listed leaves print_fenshu unchanged.
            ComboBox cbb = (ComboBox)sender;
            if (cbb.SelectedItem.ToString() == "不打印")
                print_fenshu = 0;
            if (cbb.SelectedItem.ToString() == "打印一份")
                print_fenshu = 1;
            if (cbb.SelectedItem.ToString() == "打印两份")
                print_fenshu = 2;
        }

        private void numck_shishoujine_ValueChanged(object sender, EventArgs e)
        {
            shishou_jine = numck_shishoujine.Value;
            // The discount is the label amount minus the actual payment, e.g. a label of "120" and
            // a payment of 100 give "20". Paying more than the label gives a negative discount.
            // The label must parse as a decimal.
            decimal youhui = decimal.Parse(labck_bencixiaofei.Text.Trim()) - shishou_jine;
            labck_youhuijine.Text = youhui.ToString();
        }

        private void numic_shishoujine_ValueChanged(object sender, EventArgs e)
        {
            shishou_jine = numic_shishoujine.Value;
            decimal youhui = decimal.Parse(labic_bencixiaofei.Text.Trim()) - shishou_jine;
            labic_youhuijine.Text = youhui.ToString();
        }
        #region 磁卡结账
        private void FaDuanXinTongZhi(object dt)
        {
            // Runs on a thread-pool thread queued by the settlement handlers. An argument that is
            // not a DuanXinXinXiModel is ignored.
            DuanXinXinXiModel DuanXinModel = dt as DuanXinXinXiModel;
            if (DuanXinModel != null)
            {
                洗衣收银软件普及版.短信.NDuanXinFaSong.FaSongDuanXin(DuanXinModel.NeiRong, DuanXinModel.Phone, DuanXinModel.UserName);
            }
        }
        private void btck_jiezhang_Click(object sender, EventArgs e)
        {
            StringBuilder strBud = new StringBuilder();
            #region 发送短信
            // The SMS text is built before the card is re-queried, from the labels as they stand.
            // If SMS is enabled but no SMS connection exists, the whole settlement stops.
            if (checkBox1.Checked == true)
            {
                if (洗衣收银软件普及版.短信.NDuanXinFaSong.duanxinModal == null)
                {
                    MessageBox.Show("请先进行短信连接！");
                    return;
                }
                DuanXin.DAL.DuanXinYingBei bll = new DuanXin.DAL.DuanXinYingBei();
                DataTable dOk = bll.GetList("BeiZhu = '消费'").Tables[0];
                if (dOk != null && dOk.Rows.Count > 0)
                {
                    string text = dOk.Rows[0]["DuanxinGD"].ToString();
                    string UserStr = "";
                    if (dOk.Rows[0]["DuanxinUserAddNR"] != null)
                    {
                        UserStr = dOk.Rows[0]["DuanxinUserAddNR"].ToString();
                    }
                    decimal meny = 0;
                    // The balance placed in the message is the card label minus the payment, e.g.
                    // 300 - 120 gives 180. Placeholders are replaced in the order xingming, kahao,
                    // fei, kaming, yue, and the extra text from DuanxinUserAddNR is appended after
                    // a space.
                    meny = Convert.ToDecimal(labck_kaneiyue.Text.ToString()) - numck_shishoujine.Value;
                    text = text.Replace("xingming", labck_name.Text)
                                .Replace("kahao", tb_kahao.Text)
                                .Replace("fei", numck_shishoujine.Value.ToString())
                                .Replace("kaming", lab_kaname.Text)
                                 .Replace("yue", meny.ToString());
                    strBud.Append(text);
                    strBud.Append(" ");
                    strBud.Append(UserStr);
                }
            }
            #endregion
            // The lookup is re-run so DcCard and the labels match the database before the balance
            // check. insert_huiyuanxinxi must then succeed, or settlement stops.
            bt_kahao_chaxun_Click(null, null);
            if (!insert_huiyuanxinxi()) return;
            if (dgv_shouyilist.Rows.Count > 0)
            {
                // If the balance is short, no charge is made. OK opens the top-up dialog and
                // re-queries the card; Cancel drops the card and returns to the first (cash) tab.
                // In both cases the name and phone boxes are re-enabled and the clerk must settle
                // again.
                if (decimal.Parse(labck_kaneiyue.Text) < shishou_jine)
                {
                    if (DialogResult.OK ==
                       MessageBox.Show("卡内余额不足!\n\n" + "确定即为充值,  取消则进行现金付款"
                       , "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1))
                    {
                        G_huiyuanxuka chongzhi = new G_huiyuanxuka();
                        chongzhi.ShowDialog();
                        bt_kahao_chaxun_Click(null, null);
                    }
                    else
                    {
                        Kahao = "";
                        tab_jiezhang.SelectedIndex = 0;
                    }
                    tb_name.Enabled = true;
                    tb_tel.Enabled = true;
                    return;
                }
                #region 发送短信
                // The SMS is queued only after the balance check passes, so a short balance sends
                // nothing.
                if (checkBox1.Checked == true)
                {
                    DuanXinXinXiModel model = new DuanXinXinXiModel();
                    model.NeiRong = strBud.ToString();
                    model.Phone = labck_tel.Text.Trim();
                    model.UserName = labck_name.Text;
                    System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(FaDuanXinTongZhi), model);
                }
                #endregion
                // After settlement, the SMS check box state is saved to the "消费1" setting and to
                // GongGongData.XiaoFeiState1.
                chuzhika_jiezhang("储值卡付款");
                if (checkBox1.Checked)
                    GongGongData.SaveAppSettingConfig("消费1", "1");
                else
                    GongGongData.SaveAppSettingConfig("消费1", "0");
                GongGongData.XiaoFeiState1 = checkBox1.Checked;
            }
            if (dgv_shouyilist.Rows.Count > 0)
            {
                decimal bencixiaofei = shishou_jine;
                // Sends two escape-prefixed commands through com_send. The second ends with the
                // amount formatted in the current culture and a carriage return, e.g. "...85.50\r"
                // for 85.50.
                string lc = "\u001B" + "s" + "3";
                com_send(lc, lc.Length);
                string GM = "\u001B" + "Q" + "A" + bencixiaofei.ToString() + "\r";
                com_send(GM, GM.Length);
                // Passing cbbck_dayin as sender sets print_fenshu from this tab's combo before
                // dayin prints and clears the form. The form then closes.
                cbbck_dayin_SelectedIndexChanged(cbbck_dayin, null);
                dayin();
                this.Close();
            }
        }
        #endregion
        #region 卡结账

        private void btic_jiezhang_Click(object sender, EventArgs e)
        {
            // Same flow as the magnetic-stripe settlement but without SMS. The balance comes from
            // DcCard.vipLeaveMoney, and after a top-up the IC card is read again through
            // bt_duka_Click.
            if (!insert_huiyuanxinxi()) return;
            if (dgv_shouyilist.Rows.Count > 0)
            {
                if (decimal.Parse(DcCard.vipLeaveMoney) < shishou_jine)
                {
                    if (DialogResult.OK ==
                       MessageBox.Show("卡内余额不足，确定充值取消则进行现金付款"
                       , "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1))
                    {
                        G_huiyuanxuka chongzhi = new G_huiyuanxuka();
                        chongzhi.ShowDialog();
                        bt_duka_Click(null, null);
                    }
                    else
                    {
                        Kahao = "";
                        tab_jiezhang.SelectedIndex = 0;
                    }
                    tb_name.Enabled = true;
                    tb_tel.Enabled = true;
                    return;
                }
                chuzhika_jiezhang("储值卡付款");
            }
            if (dgv_shouyilist.Rows.Count > 0)
            {
                decimal bencixiaofei = shishou_jine;
                string lc = "\u001B" + "s" + "3";
                com_send(lc, lc.Length);
                string GM = "\u001B" + "Q" + "A" + bencixiaofei.ToString() + "\r";
                com_send(GM, GM.Length);
                cbbck_dayin_SelectedIndexChanged(cbbic_dayin, null);
                dayin();
                this.Close();
            }

        }
        #endregion

        private string Add_shuxing(int type, string tablename, string ziduan)
        {
            // Opens the attribute dialog modally for the given table and field, then returns its
            // shuxing_name once it closes.
            Add_shuxing add = new Add_shuxing();
            add.ziduan = ziduan;
            add.table = tablename;
            add.type = type;
            add.ShowDialog();
            string ziduanvalues = add.shuxing_name;
            return ziduanvalues;
        }

        private void num_xiaofeijine_ValueChanged(object sender, EventArgs e)
        {
            // Keeps shishou_jine in step with the cash amount box.
            shishou_jine = num_xiaofeijine.Value;
        }

        private void bt_add_Click(object sender, EventArgs e)
        {
            // An attribute can only be added to an existing grid row.
            if (dgv_shouyilist.Rows.Count <= 0)
            {
                local_class.info_message("请先选择衣物！");
                return;
            }
            string strValue = "";
            // For 服务项目, 瑕疵 and 附件, the checked list items are joined with no separator and placed
            // before the dialog result, e.g. checked "A" and "B" with a dialog result "C" give
            // "ABC". The other attributes take only the dialog result. GetCellFouse receives that
            // attribute's column index: 4, 5, 6, 8, 7 or 9.
            if (yiwu_shuxing == "服务项目")
            {
                string fuwu = "";
                for (int i = 0; i < listView_shuxing.CheckedItems.Count; i++)
                {
                    fuwu += listView_shuxing.CheckedItems[i].Text;
                }
                strValue = Add_shuxing(0, "t_fuwuxiangmu", "fuwu_name");
                strValue = fuwu + strValue;
                GetCellFouse(4);
            }
            else if (yiwu_shuxing == "颜色")
            {
                strValue = Add_shuxing(0, "t_yiwushuxing", "yanse");
                GetCellFouse(5);
            }
            else if (yiwu_shuxing == "品牌")
            {
                strValue = Add_shuxing(0, "t_yiwushuxing", "pinpai");
                GetCellFouse(6);
            }
            else if (yiwu_shuxing == "特征")
            {
                strValue = Add_shuxing(0, "t_yiwushuxing", "tezheng");
                GetCellFouse(8);
            }
            else if (yiwu_shuxing == "瑕疵")
            {
                string tmp = "";
                for (int i = 0; i < listView_shuxing.CheckedItems.Count; i++)
                {
                    tmp += listView_shuxing.CheckedItems[i].Text;
                }
                strValue = Add_shuxing(0, "t_yiwushuxing", "zhuangtai");
                strValue = tmp + strValue;
                GetCellFouse(7);
            }
            else if (yiwu_shuxing == "附件")
            {
                string tmp = "";
                for (int i = 0; i < listView_shuxing.CheckedItems.Count; i++)
                {
                    tmp += listView_shuxing.CheckedItems[i].Text;
                }
                strValue = Add_shuxing(0, "t_yiwushuxing", "fujian");
                strValue = tmp + strValue;
                GetCellFouse(9);
            }

            // An empty result leaves the cell unchanged. Otherwise the cell is written, the
            // attribute list is reloaded and the selection handler reruns to reposition the
            // overlay combos.
            if (strValue != "")
            {
                dgv_shouyilist.CurrentCell.Value = strValue;
                Loadyiwushuxing();
                dgv_shouyilist_SelectionChanged(null, null);
            }
        }

        private void Y_gukexiyi_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void lv_pinpai_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lv_xiaci_Click(object sender, EventArgs e)
        {
            // An attribute name outside the six handled leaves isSet false, so the click changes
            // nothing.
            bool isSet = false;
            if (listView_shuxing.SelectedItems.Count == 0) return;
            ListViewItem item = listView_shuxing.SelectedItems[0];
            bool isSingle = true;
            if (yiwu_shuxing == "颜色")
            {
                isSet = GetCellFouse(5);
                isSingle = true;
            }
            else if (yiwu_shuxing == "品牌")
            {
                isSet = GetCellFouse(6);
                isSingle = true;
            }
            else if (yiwu_shuxing == "瑕疵")
            {
                isSet = GetCellFouse(7);
                isSingle = false;
            }
            else if (yiwu_shuxing == "特征")
            {
                isSet = GetCellFouse(8);
                isSingle = false;
            }
            else if (yiwu_shuxing == "附件")
            {
                isSet = GetCellFouse(9);
                isSingle = false;
            }
            else if (yiwu_shuxing == "服务项目")
            {
                isSet = GetCellFouse(4);
                isSingle = false;
            }
            string shuxing = "";
            if (isSet)
            {
                string str = dgv_shouyilist.CurrentCell.Value.ToString();
                // Single-value attributes replace the whole cell with the item text. Multi-value
                // attributes append a checked item and remove every occurrence of an unchecked
                // item's text, e.g. "AB" with "B" unchecked becomes "A", and with "C" checked
                // becomes "ABC".
                if (isSingle)
                {
                    str = "";
                    shuxing = item.Text;
                }
                else
                {
                    if (item.Checked)
                    {
                        shuxing = item.Text;
                    }
                    else
                    {
                        str = str.Replace(item.Text, "");
                    }
                }
                dgv_shouyilist.CurrentCell.Value = str + shuxing; ;
                SetShuXingFoused();
            }
        }

        private void bt_kahao_chaxun_Click(object sender, EventArgs e)
        {
            // Shared lookup path for the query button, the Enter key and btck_jiezhang_Click.
            tb_kahao_Leave();
        }

        private void dgv_shouyilist_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_shouyilist.CurrentCell == null) return;
            // Columns are matched by header text. The area and hook-number cells get a combo box
            // laid over their display rectangle, and the grid cell is made read-only so input goes
            // through the combo.
            if (dgv_shouyilist.Columns[dgv_shouyilist.CurrentCell.ColumnIndex].HeaderText == "区域")
            {
                Rectangle r = dgv_shouyilist.GetCellDisplayRectangle(dgv_shouyilist.CurrentCell.ColumnIndex, dgv_shouyilist.CurrentCell.RowIndex, false);
                int n = quyu_cbb.Items.Count;
                quyu_cbb.Visible = true;
                yijiahao_cbb.Visible = false;
                quyu_cbb.Left = r.Left;
                quyu_cbb.Top = r.Top;
                quyu_cbb.Width = r.Width;
                quyu_cbb.Height = r.Height;
                dgv_shouyilist["quyu", dgv_shouyilist.CurrentCell.RowIndex].ReadOnly = true;
                // FindString does a prefix match and returns -1 when nothing matches, which leaves
                // the combo with no selection.
                quyu_cbb.SelectedIndex = quyu_cbb.FindString(dgv_shouyilist.CurrentCell.Value.ToString());
            }
            else if (dgv_shouyilist.Columns[dgv_shouyilist.CurrentCell.ColumnIndex].HeaderText == "挂点号")
            {
                Rectangle r = dgv_shouyilist.GetCellDisplayRectangle(dgv_shouyilist.CurrentCell.ColumnIndex, dgv_shouyilist.CurrentCell.RowIndex, false);
                quyu_cbb.Visible = false;
                yijiahao_cbb.Left = r.Left;
                yijiahao_cbb.Top = r.Top;
                yijiahao_cbb.Width = r.Width;
                yijiahao_cbb.Height = r.Height;
                yijiahao_cbb.Visible = true;
                yijiahao_cbb.SelectedIndex = yijiahao_cbb.FindString(dgv_shouyilist.CurrentCell.Value.ToString());
                dgv_shouyilist["yijiahao", dgv_shouyilist.CurrentCell.RowIndex].ReadOnly = true;
            }
            else
            {
                // Any other column hides both overlays.
                quyu_cbb.Visible = false;
                yijiahao_cbb.Visible = false;
            }
            ClearSelect_Item();
        }

        private void LoadPrint()
        {
            DataSet ds = local_class.GetPint_Nummber();
            // Row 0 of the PrintNummber table stores one combo index per payment kind. Each stored
            // value must parse as an int and fall within its combo's item range, or an exception
            // is thrown.
            cbb_dayin.SelectedIndex = int.Parse(ds.Tables["PrintNummber"].Rows[0]["收衣现金"].ToString());
            cbbck_dayin.SelectedIndex = int.Parse(ds.Tables["PrintNummber"].Rows[0]["收衣磁条"].ToString());
            cbbic_dayin.SelectedIndex = int.Parse(ds.Tables["PrintNummber"].Rows[0]["收衣IC"].ToString());
            cbbshepin_dayin.SelectedIndex = int.Parse(ds.Tables["PrintNummber"].Rows[0]["收衣射频"].ToString());
        }
        private void SetPrint()
        {
            // Writes the four combo indexes back into the same PrintNummber row and saves it
            // through SetPint_Nummber, mirroring LoadPrint.
            DataSet ds = local_class.GetPint_Nummber();
            ds.Tables["PrintNummber"].Rows[0]["收衣现金"] = cbb_dayin.SelectedIndex.ToString();
            ds.Tables["PrintNummber"].Rows[0]["收衣磁条"] = cbbck_dayin.SelectedIndex.ToString();

            ds.Tables["PrintNummber"].Rows[0]["收衣IC"] = cbbic_dayin.SelectedIndex.ToString();
            ds.Tables["PrintNummber"].Rows[0]["收衣射频"] = cbbshepin_dayin.SelectedIndex.ToString();
            local_class.SetPint_Nummber(ds);
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        private void panel2_MouseEnter(object sender, EventArgs e)
        {
        }

        private void lv_yanse_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
        }

        private void dgv_shouyilist_MouseHover(object sender, EventArgs e)
        {
        }

        private void dgv_shouyilist_MouseLeave(object sender, EventArgs e)
        {
            // Hides the tooltip when the pointer leaves the grid.
            toolTip1.Hide(this);
        }
        #region  结账射频卡
        private void btshepin_jiezhang_Click(object sender, EventArgs e)
        {
            // insert_huiyuanxinxi runs before the SMS check here, unlike the magnetic-stripe flow.
            // The balance comes from DcCardfei.vipLeaveMoney, a top-up re-reads the card with
            // bt_dushepinka_Click, and the SMS check box state is saved under "消费2".
            if (!insert_huiyuanxinxi()) return;
            #region 发送短信
            StringBuilder strBud = new StringBuilder();
            if (checkBox2.Checked == true)//开启短信
            {
                if (洗衣收银软件普及版.短信.NDuanXinFaSong.duanxinModal == null)
                {
                    MessageBox.Show("请先进行短信连接！");
                    return;
                }
                DuanXin.DAL.DuanXinYingBei bll = new DuanXin.DAL.DuanXinYingBei();
                DataTable dOk = bll.GetList("BeiZhu = '消费'").Tables[0];
                if (dOk != null && dOk.Rows.Count > 0)
                {
                    string text = dOk.Rows[0]["DuanxinGD"].ToString();
                    string UserStr = "";
                    if (dOk.Rows[0]["DuanxinUserAddNR"] != null)
                    {
                        UserStr = dOk.Rows[0]["DuanxinUserAddNR"].ToString();
                    }
                    decimal meny = 0;
                    // Same template substitution as the magnetic-stripe flow, using the
                    // reader-card labels and numshepin_shishou.
                    meny = Convert.ToDecimal(labshepin_yue.Text.ToString()) - numshepin_shishou.Value;
                    text = text.Replace("xingming", labshepin_xingming.Text)
                                .Replace("kahao", tbshepin_kahao.Text)
                                .Replace("fei", numshepin_shishou.Value.ToString())
                                .Replace("kaming", labshepin_kaname.Text)
                                 .Replace("yue", meny.ToString());
                    strBud.Append(text);
                    strBud.Append(" ");
                    strBud.Append(UserStr);
                }
            }
            #endregion
            if (dgv_shouyilist.Rows.Count > 0)
            {
                if (decimal.Parse(DcCardfei.vipLeaveMoney) < shishou_jine)
                {
                    if (DialogResult.OK ==
                       MessageBox.Show("卡内余额不足，确定充值取消则进行现金付款"
                       , "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1))
                    {
                        G_huiyuanxuka chongzhi = new G_huiyuanxuka();
                        chongzhi.ShowDialog();
                        bt_dushepinka_Click(null, null);
                    }
                    else
                    {
                        Kahao = "";
                        tab_jiezhang.SelectedIndex = 0;
                    }
                    tb_name.Enabled = true;
                    tb_tel.Enabled = true;
                    return;
                }
                #region 发送短信
                if (checkBox2.Checked == true)//开启短信
                {
                    DuanXinXinXiModel model = new DuanXinXinXiModel();
                    model.NeiRong = strBud.ToString();
                    model.Phone = labshepin_dianhua.Text.Trim();
                    model.UserName = labshepin_xingming.Text;
                    System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(FaDuanXinTongZhi), model);
                }
                #endregion
                chuzhika_jiezhang("储值卡付款");
                if (checkBox2.Checked)
                    GongGongData.SaveAppSettingConfig("消费2", "1");
                else
                    GongGongData.SaveAppSettingConfig("消费2", "0");
                GongGongData.XiaoFeiState2 = checkBox2.Checked;
            }
            if (dgv_shouyilist.Rows.Count > 0)
            {
                decimal bencixiaofei = shishou_jine;
                string lc = "\u001B" + "s" + "3";
                com_send(lc, lc.Length);
                string GM = "\u001B" + "Q" + "A" + bencixiaofei.ToString() + "\r";
                com_send(GM, GM.Length);
                // Print count is taken from the reader-card tab's combo before printing and
                // closing.
                cbbck_dayin_SelectedIndexChanged(cbbshepin_dayin, null);
                dayin();
                this.Close();
            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_YiWuType_Click(object sender, EventArgs e)
        {
            // A null sender returns at once, so a call with no button does nothing. Otherwise the
            // sender must be a Button.
            if (sender == null) return;
            // All six category buttons are reset to white before the clicked one is highlighted,
            // so only one shows as selected.
            bt_shangyi.BackColor = Color.White;
            bt_kuzi.BackColor = Color.White;
            bt_qunzi.BackColor = Color.White;
            bt_taozhuang.BackColor = Color.White;
            bt_qita.BackColor = Color.White;
            bt_piyi.BackColor = Color.White;
            Button bt_type = (Button)sender;
            bt_type.BackColor = Color.CornflowerBlue;
            //衣物大类名
            yw_dalei = bt_type.Text;
            //加载衣物名
            Load_yiwu_name();
        }

        private void bt_YiWuShuXing_Click(object sender, EventArgs e)
        {
            // The chosen attribute name in yiwu_shuxing decides which column bt_add_Click and
            // lv_xiaci_Click write to. The sender must be a Button.
            bt_fuwuxiangmu.BackColor = Color.White;
            bt_xiaci.BackColor = Color.White;
            bt_yanse.BackColor = Color.White;
            bt_pinpai.BackColor = Color.White;
            bt_tezheng.BackColor = Color.White;
            bt_fujian.BackColor = Color.White;
            Button bt_type = (Button)sender;
            bt_type.BackColor = Color.CornflowerBlue;
            yiwu_shuxing = bt_type.Text;

            Loadyiwushuxing();
            ClearSelect_Item();
        }

        private void bt_fuwuxiangmu_Click(object sender, EventArgs e)
        {

        }


    }
}
