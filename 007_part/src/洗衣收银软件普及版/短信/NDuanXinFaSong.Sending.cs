/*
 * Builds SMS recipient lists, sends messages and shows the send history for a Windows Forms
 * window. Recipients come from one of three sources: member records filtered by all members, a
 * birthday window, a balance range or recent spending; the shop-card grid; or numbers typed into a
 * text box. A serial SMS modem is connected on demand, and the resulting duanxinModal object must
 * exist before btnSend_Click_1 will send. Modem sends go one number at a time and log one row each
 * through the shared dalsendlist record. Gateway sends go in comma-joined batches of 100 through
 * Qunfaduanxin, which moves to a thread-pool thread when there are more than 100 numbers.
 * Per-event templates are saved with a banned-word check, and the history tab counts successes and
 * failures with DataTable.Compute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using 洗衣收银软件普及版.衣物管理;
using WFALaiDianXianShi;
using WFADuanXinMoKuai;
using WFADuanXinMoKuai.Func;
using 洗衣收银软件普及版.UTIL;
namespace 洗衣收银软件普及版.短信
{
    public partial class NDuanXinFaSong : Form
    {

        /// <summary>
        /// 获取vip的联系方式
        /// </summary>
        public void GetVipTel()
        {
            // The method goes on only when one of the four filter options is checked; otherwise it
            // shows a warning and leaves the grid as it is.
            if (!radioButton3.Checked && !rdbAllVip.Checked && !rdbVipBirth.Checked && !rdbMoney.Checked && !rdbMoney.Checked)
            {
                uf.ShowExclamation("请选择要筛选的条件！");
            }
            else
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                if (rdbAllVip.Checked)
                {
                    // The all-members filter keeps rows that have a card number and an
                    // 11-character mobile number. It also drops rows whose card number contains
                    // '退卡', because instr returns 0 only when the substring is absent.
                    ds = dalsmain.GetList(" huiyuan_kahao is not null and huiyuan_shouji is not null  and huiyuan_shouji <> '' and len(huiyuan_shouji) = 11 and instr(huiyuan_kahao,'退卡') = 0 ");
                }
                else if (rdbVipBirth.Checked)
                {
                    string starttime = System.Convert.ToDateTime(dtpVipStart.Value).ToString("MM");
                    string endtime = System.Convert.ToDateTime(dtpVipEnd.Value).ToString("MM-dd");
                    // Month and day are combined into one month*100+day value, and a range whose
                    // start is later than its end wraps past December.
                    int startMd = dtpVipStart.Value.Month * 100 + dtpVipStart.Value.Day;
                    int endMd = dtpVipEnd.Value.Month * 100 + dtpVipEnd.Value.Day;
                    string md = "(datepart('m', shengri) * 100 + datepart('d', shengri))";
                    // Worked example: a window from 12-20 to 01-10 gives startMd 1220 and endMd
                    // 110. Since 1220 > 110 the two tests are joined with "or", so birthdays from
                    // 12-20 to 12-31 and from 01-01 to 01-10 match. A window from 03-01 to 03-31
                    // gives 301 <= 331, so "and" keeps only days inside March.
                    string sql = md + " >= " + startMd.ToString() + (startMd <= endMd ? "  and  " : "  or  ") + md + " <= " + endMd.ToString() + " ";
                    // This filter needs a non-blank card number and a non-null birthday, but
                    // unlike the other filters it does not check the length of the mobile number.
                    ds = dalsmain.GetList("  huiyuan_kahao is not null and huiyuan_kahao <>''  and instr(huiyuan_kahao,'退卡') = 0  and shengri is not null and (" + sql + "  ) ");
                }
                else if (rdbMoney.Checked)
                {
                    // The bounds are kept in the GetStart and GetEnd fields and put into a BETWEEN
                    // clause, which includes both ends: with 100 and 500, balances of exactly 100
                    // and 500 match.
                    GetStart = nudstartye.Value.ToString();
                    GetEnd = nudendye.Value.ToString();
                    ds = dalsmain.GetList("huiyuan_shouji is not null and huiyuan_shouji <>'' and len(huiyuan_shouji) = 11 and ka_yue is not null and instr(huiyuan_kahao,'退卡') = 0 and ka_yue between " + GetStart + " and " + GetEnd);
                }
                else if (radioButton3.Checked)
                {
                    string sql = "";
                    // Comment.Iswlb picks the query. One form reads the member table alone. The
                    // other joins the card-type table for its discount rate and keeps only rows
                    // whose Wlbdianma equals Comment.VelrovexDianma. Both skip '外店' rows and list
                    // the newest member id first.
                    if (!Comment.Iswlb)
                    {
                        sql = "select * from  t_huiyuan_faka  where huiyuan_kahao is not null and instr(huiyuan_kahao,'退卡') = 0  and shenfenzheng<>'外店' order by huiyuan_id desc";
                    }
                    else
                    {
                        sql = "select A.ka_name, A.huiyuan_kahao, A.huiyuan_id, A.huiyuan_xingming, A.huiyuan_shouji,A.ka_keyongfei, A.ka_yue,A.xiaofei_jine, " +
                              "A.xiaofei_cishu, B.dazhe_bilv as kadazhelv, A.zuihou_xiaofeishijian, A.faka_shijian, A.jiezhi_shijian, A.xingbie, A.faka_shoufei, " +
                              "A.chongzhi_jine, A.zengkuan_jine, A.faka_leixing from  t_huiyuan_faka A inner join t_kazhong_leixing B on A.ka_name = B.ka_name where huiyuan_kahao is not null and instr(huiyuan_kahao,'退卡') = 0 " +
                              " and shenfenzheng<>'外店' and Wlbdianma='" + Comment.VelrovexDianma + "' order by huiyuan_id desc";
                    }
                    // Unlike the other three filters, this one runs a complete SELECT through
                    // local_class.p_dataset rather than a WHERE fragment through dalsmain.GetList.
                    System.Data.DataSet dssDs = local_class.p_dataset(sql, "t_huiyuan_faka");

                    //按最后消费时间筛选会员
                    if (!string.IsNullOrEmpty(numericUpDown2.Text))
                    {
                        int cs = 0;
                        // If the text is not an integer, TryParse leaves cs at 0, so the cutoff
                        // becomes the current moment and every member whose last purchase is
                        // earlier than now is removed.
                        int.TryParse(numericUpDown2.Text, out cs);

                        DateTime tiaojian = DateTime.Now.AddDays(-cs);
                        DateTime tmp = DateTime.Now;
                        // The loop runs from the last row to the first so that removing row i does
                        // not shift any row still to be visited.
                        for (int i = dssDs.Tables[0].Rows.Count - 1; i >= 0; i--)
                        {
                            string zuoxiaofei = dssDs.Tables[0].Rows[i]["zuihou_xiaofeishijian"].ToString();
                            // An empty or unparsable last-purchase value makes TryParse set tmp to
                            // DateTime.MinValue. That is earlier than any cutoff, so such members
                            // are always removed here.
                            DateTime.TryParse(dssDs.Tables[0].Rows[i]["zuihou_xiaofeishijian"].ToString(), out tmp);
                            if (tmp < tiaojian)
                            {
                                dssDs.Tables[0].Rows.Remove(dssDs.Tables[0].Rows[i]);
                            }
                        }
                    }

                    ds = dssDs;


                }




                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvVipTelList.AutoGenerateColumns = false;
                    // Each kept number is appended to telRecord followed by "/". A row is skipped
                    // when its trimmed number already occurs in that string, so only the first
                    // member with a given number reaches the list.
                    string telRecord = string.Empty;

                    //查新的时候先判断是否有重复的号码
                    System.Data.DataSet ddw = new System.Data.DataSet();
                    // The grid is bound to a new two-column table of name and mobile number, not
                    // to the query result, so no other field reaches dgvVipTelList.
                    ddw.Tables.Add("tb_Nj");

                    ddw.Tables[0].Columns.Add("huiyuan_xingming");
                    ddw.Tables[0].Columns.Add("huiyuan_shouji");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (!telRecord.Contains(dr["huiyuan_shouji"].ToString().Trim()))
                        {
                            ddw.Tables[0].Rows.Add(new object[] { dr["huiyuan_xingming"].ToString(), dr["huiyuan_shouji"].ToString() });
                            telRecord += dr["huiyuan_shouji"].ToString().Trim() + "/";
                        }
                    }
                    // Binding replaces the old data source, so each query overwrites the list
                    // instead of adding to it.
                    dgvVipTelList.DataSource = ddw.Tables[0];

                    //数据放在网格上
                    dgvVipTelList.ClearSelection();
                    groupBox2.Text = "发送列表 —— 共计：" + ddw.Tables[0].Rows.Count.ToString() + " 个";

                }
                else
                {
                    // btnTelAdd_Click_1 sets option to "提示" before calling this method; the
                    // "nothing found" warning is shown only when option holds that value.
                    if (option == "提示")
                    {
                        uf.ShowExclamation("没有查询出相关信息！");
                    }

                    // With no matches, the grid is unbound and the group title loses its count.
                    dgvVipTelList.DataSource = null;
                    groupBox2.Text = "发送列表";
                }
            }
        }

        /// <summary>
        /// 退出（关闭）界面
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// 连接短信设备
        /// </summary>
        private void btnConnction_Click(object sender, EventArgs e)
        {
            // The row-count label is hidden and the status text changes before any connection
            // attempt.
            lblTiaoShu.Visible = false;
            lblLianJieState.Text = "正在连接...";


            // When radioButton1 is checked, no modem connection is made, duanxinModal keeps its
            // current value, and only the reload of saved settings below runs.
            if (radioButton1.Checked)
            {
            }
            else
            {
                // Both the port name and the baud-rate text are required; if either is empty the
                // method stops before creating a modem object.
                if (string.IsNullOrEmpty(cmbChuanKou.Text) || string.IsNullOrEmpty(txtBoTeLv.Text))
                {
                    MessageBox.Show("请选择端口号！");
                    return;
                }

                // Each attempt creates a new GsmSend that replaces duanxinModal, and DisShiFang is
                // called on it before DuanXinLianJie opens the port with the chosen name and baud
                // rate.
                duanxinModal = new WFADuanXinMoKuai.GsmSend();
                duanxinModal.DisShiFang();
                bool iscg = duanxinModal.DuanXinLianJie(cmbChuanKou.Text, txtBoTeLv.Text);
                if (iscg)
                {
                    // On success the baud rate is stored in NotePort and the port name in
                    // NoteServ, user and password are cleared, Remark names the link as SIM card
                    // plus modem, and UpdateDuanXinSet is called.
                    mdlnoteset.NotePort = txtBoTeLv.Text;
                    mdlnoteset.NotePwd = "";
                    mdlnoteset.NoteServ = cmbChuanKou.Text;
                    mdlnoteset.NoteUser = "";
                    mdlnoteset.Remark = "手机卡+短信猫";
                    UpdateDuanXinSet();
                    lblLianJieState.Text = "连接成功！";
                    lblLianJieState.Visible = true;
                    // GongGongData.DuanXinMao is set to true only on a successful connection.
                    GongGongData.DuanXinMao = true;
                }
                else
                {
                    lblLianJieState.Text = "连接失败！";
                    lblLianJieState.Visible = true;
                    // A failed connection returns before the settings reload, so the GongGongData
                    // values stay as they were.
                    return;
                }

            }



            // Only the first row of the settings table is copied into GongGongData; if the table
            // is empty, GongGongData is not changed.
            DataTable dt = dalnoteset.GetList("").Tables[0];
            if (dt.Rows.Count > 0)
            {
                GongGongData.Noteport = dt.Rows[0]["NotePort"].ToString();
                GongGongData.Notepwd = dt.Rows[0]["NotePwd"].ToString();
                GongGongData.Noteserv = dt.Rows[0]["NoteServ"].ToString();
                GongGongData.Noteuser = dt.Rows[0]["NoteUser"].ToString();
                GongGongData.Remark = dt.Rows[0]["Remark"].ToString();
            }

        }

        /// <summary>
        /// 保存短信设置
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each of the seven template texts is passed to gong.YanZhengHeFa; any non-empty
            // result is treated as offending text and collected for the warning below.
            string txtf = gong.YanZhengHeFa(txtFaKa.Text);
            string txtcz = gong.YanZhengHeFa(txtChongZhi.Text);
            string txtxf = gong.YanZhengHeFa(txtXiaoFei.Text);
            string txtgs = gong.YanZhengHeFa(txtGuaShi.Text);
            string txtbk = gong.YanZhengHeFa(txtBuKa.Text);
            string txttk = gong.YanZhengHeFa(txtTuiKa.Text);
            string txtwg = gong.YanZhengHeFa(txtWanGong.Text);

            StringBuilder hefaSb = new StringBuilder();
            if (txtf != "")
            {
                hefaSb.Append(txtf);
            }
            if (txtcz != "")
            {
                hefaSb.Append("、");
                hefaSb.Append(txtcz);
            }
            if (txtxf != "")
            {
                hefaSb.Append("、");
                hefaSb.Append(txtxf);
            }
            if (txtgs != "")
            {
                hefaSb.Append("、");
                hefaSb.Append(txtgs);
            }
            if (txtbk != "")
            {
                hefaSb.Append("、");
                hefaSb.Append(txtbk);
            }
            if (txttk != "")
            {
                hefaSb.Append("、");
                hefaSb.Append(txttk);
            }
            if (txtwg != "")
            {
                hefaSb.Append("、");
                hefaSb.Append(txtwg);
            }
            // If any template contains offending text, the save is cancelled and none of the seven
            // templates is written.
            if (hefaSb.ToString().Length > 0)
            {
                MessageBox.Show("短信内容存在不文明信息  请核实！\r\n" + hefaSb.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // One model object is passed to all seven SaveXinXi calls, so fields set by one call
            // are still on it when the next call runs.
            DuanXin.Model.DuanXinYingBei Mdl = new DuanXin.Model.DuanXinYingBei();
            DataSet ds = new DataSet();

            // Each call passes a type key that is stored in BeiZhu, a default text with
            // placeholder words such as xingming, kahao, yue or NKH, and the text the user typed
            // for that event.
            SaveXinXi(Mdl, ds, "发卡", "xingming您好，您卡号为kahao的kaming已成功办理，当前卡内余额yue元。", txtFaKa.Text.Trim());
            SaveXinXi(Mdl, ds, "充值", "xingming您好，您卡号为kahao的kaming已成功充值，卡内余额yue元。", txtChongZhi.Text.Trim());
            SaveXinXi(Mdl, ds, "消费", "xingming您好，您卡号为kahao的kaming已成功消费fei元，卡内余额yue元。", txtXiaoFei.Text.Trim());
            SaveXinXi(Mdl, ds, "挂失", "xingming您好，您卡号为kahao的kaming已成功挂失。", txtGuaShi.Text.Trim());
            SaveXinXi(Mdl, ds, "补卡", "xingming您好，您卡号为kahao的kaming已成功补卡，新卡号为NKH 。", txtBuKa.Text.Trim());
            SaveXinXi(Mdl, ds, "退卡", "xingming您好，您卡号为kahao的kaming已成功退卡。", txtTuiKa.Text.Trim());
            SaveXinXi(Mdl, ds, "完工", "xingming您好，您的yiwu衣物已洗好，存放quyu区域weizhi挂点，请尽快取衣。", txtWanGong.Text.Trim());

            // The IsZhengDan user setting is written from rabZhengDan and saved at the same time
            // as the templates.
            洗衣收银软件普及版.Properties.Settings.Default.IsZhengDan = rabZhengDan.Checked;
            洗衣收银软件普及版.Properties.Settings.Default.Save();

            MessageBox.Show("保存成功！");
        }

        /// <summary>
        /// 保存信息
        /// </summary>
        /// <param name="Mdl">对象</param>
        /// <param name="ds">数据集</param>
        /// <param name="leixing">类型</param>
        /// <param name="KaiShiNeiRong">未发送</param>
        /// <param name="ZhuJiaNeiRong">当前发送</param>
        private void SaveXinXi(DuanXin.Model.DuanXinYingBei Mdl, DataSet ds, string leixing, string KaiShiNeiRong, string ZhuJiaNeiRong)
        {
            // SaveXinXi looks up the row for this type key. An existing row is updated with only
            // BeiZhu and the user text assigned in this call. A new row is inserted with the
            // default text as well. The ds parameter is overwritten here, so the DataSet passed in
            // has no effect.
            ds = dalyangbei.GetList("BeiZhu = '" + leixing + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                Mdl.BeiZhu = leixing;

                Mdl.DuanxinUserAddNR = ZhuJiaNeiRong;
                dalyangbei.Update(Mdl);
            }
            else
            {
                Mdl.BeiZhu = leixing;
                Mdl.DuanxinGD = KaiShiNeiRong;
                Mdl.DuanxinUserAddNR = ZhuJiaNeiRong;
                dalyangbei.Add(Mdl);
            }
        }

        /// <summary>
        /// 添加号码
        /// </summary>
        private void btnTelAdd_Click_1(object sender, EventArgs e)
        {
            // Calling the tab handler first brings the right list control to the front. On the
            // manual tab it also clears lvTel, so each add replaces the list with the numbers
            // typed now.
            tbTel_SelectedIndexChanged(null, null);

            // Setting option makes GetVipTel show its "nothing found" warning for this
            // user-started query.
            option = "提示";
            //判断添加方式 第一种 数据库添加
            if (tbTel.SelectedIndex == 0)
            {
                // rdbSk selects the shop-card source, which GetSkTel fills; otherwise the member
                // filters in GetVipTel are used.
                if (rdbSk.Checked)
                {
                    GetSkTel();
                }
                else
                {
                    GetVipTel();
                }
            }

            //第二种 手动添加
            else if (tbTel.SelectedIndex == 1)
            {
                if (txtaPhone.Text.Trim() == "")
                {
                    uf.ShowExclamation("暂无号码信息要添加！");
                }
                else
                {
                    System.Text.StringBuilder message = new System.Text.StringBuilder();
                    string[] phoneP = new string[] {"134", "135", "136", "137", "138", "139","147",
                                                     "150", "151", "152", "157", "158", "159",
                                                      "182", "183", "188", "130" ,"131" ,
                                                       "132","145", "155", "156", "185", "186", 
                                                       "133","153", "189","180"};
                    // Splitting on '\n' leaves a trailing "\r" on every line except the last when
                    // the text box uses CRLF line breaks.
                    string[] strs = txtaPhone.Text.Split('\n');

                    foreach (string s in strs)
                    {
                        //增加表头为用，进行过滤不合法号码
                        if ((s.ToString().IndexOf('\r') != -1 && s.Substring(0, s.IndexOf('\r')).Length == 12) || s.Length == 12)
                        {
                            // The trailing "\r" is cut off before the number is added.
                            lvTel.Items.Add(s.TrimEnd('\r'));
                        }
                        if (s.ToString().IndexOf('\r') == -1 && (s.Length == 11))
                        {
                            lvTel.Items.Add(s);
                        }
                        // The group title is refreshed after each line, so it ends with the total
                        // number of entries in lvTel.
                        groupBox2.Text = "发送列表 —— 共计：" + lvTel.Items.Count.ToString() + " 个";
                    }
                    // The input box is emptied after its lines have been moved into the list.
                    txtaPhone.Text = "";
                }
            }
        }

        private void ShowDuanxinwangguan()
        {
            // Shows a stop-icon message saying that the SMS gateway does not support bulk sending.
            MessageBox.Show("短信网关不支持短信群发！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// 清空号码
        /// </summary>
        private void btnTelClear_Click_1(object sender, EventArgs e)
        {

            // The title is reset on both tabs. The database tab unbinds both grids, and the manual
            // tab clears the number list and the input box.
            groupBox2.Text = "发送列表";
            //清空dgv
            if (tbTel.SelectedIndex == 0)
            {
                dgvSkList.DataSource = null;
                dgvVipTelList.DataSource = null;
            }
            else //清空listview
            {
                lvTel.Items.Clear();
                txtaPhone.Text = "";
            }

        }
        /// <summary>
        /// 发送短信
        /// </summary>
        private void btnSend_Click_1(object sender, EventArgs e)
        {
            // Content that is empty or only whitespace stops the send with a warning.
            if (rtxtSentNote.Text.Trim() == "" || rtxtSentNote.Text.Trim() == null)
            {
                uf.ShowExclamation("请输入短信内容！");

            }
            else
            {
                // duanxinModal is assigned by btnConnction_Click; while it is null nothing is
                // sent.
                if (duanxinModal == null)
                {
                    MessageBox.Show("请先进行短信设置！");
                    return;
                }

                //关键字过滤验证
                string[] str = rtxtSentNote.Text.Trim().Split('\n');
                if (System.IO.File.Exists(Application.StartupPath + "\\过滤关键字.txt"))
                {
                    StreamReader re = new StreamReader(Application.StartupPath + "\\过滤关键字.txt", Encoding.GetEncoding("GB2312"));
                    string[] pr = re.ReadToEnd().Split('\n');
                    bool isTrue = false;
                    string erroInfo = "";
                    if (str.Length > 0)
                    {
                        // The break leaves only the inner loop, so later keywords are still
                        // checked. If keywords A and B both occur, the warning names B, the last
                        // one that matched.
                        for (int i = 0; i < pr.Length; i++)
                        {
                            for (int j = 0; j < str.Length; j++)
                            {
                                string prt = "";
                                // A keyword file saved with CRLF line breaks leaves "\r" at the
                                // end of each line; only the text before it is used as the
                                // keyword.
                                if (pr[i].IndexOf('\r') != -1)
                                {
                                    prt = pr[i].Substring(0, pr[i].IndexOf('\r')).Trim();
                                }
                                else
                                {
                                    prt = pr[i].Trim();
                                }

                                // A blank line in the keyword file trims to an empty string, and
                                // every string contains an empty string, so a blank line is
                                // skipped.
                                if (prt.Length > 0 && str[j].Trim().Contains(prt))
                                {
                                    isTrue = true;
                                    erroInfo = prt;
                                    break;
                                }
                            }
                        }
                        if (isTrue)
                        {
                            uf.ShowExclamation("短信内容存在不合法信息  请核实 (" + erroInfo + ") ！");
                            return;
                        }
                    }
                }

                string linkway = duanxinModal.Remark;

                // Sending goes ahead when the modem layer's static IsReady flag is true or when
                // the link's Remark names a gateway; in every other case the user is asked to
                // connect first.
                if (WFADuanXinMoKuai.DuanXinModal.IsReady == true || duanxinModal.Remark.Contains("网关"))
                {


                    //定义一个号码拼接字符串
                    string PhoneFraj = "";
                    //定义一个返回值状态
                    string isSucc = "";
                    //定义一个错误代码
                    string rstr = "";

                    //判断选择的号码信息来源是数据库还是手动输入
                    if (tbTel.SelectedIndex == 0)
                    {
                        // On the database tab with the member source, an empty member grid stops
                        // the send here.
                        if (!rdbSk.Checked && dgvVipTelList.Rows.Count == 0)
                        {
                            uf.ShowExclamation("没有要发送短信的客户号码信息！");
                            return;
                        }

                        // The same dalsendlist record is reused for every number, and Creater and
                        // CreateTime are set once, so every log row from one send has the same
                        // creation time.
                        dalsendlist.Creater = Frm_Main.yuangong_name;
                        dalsendlist.CreateTime = DateTime.Now;

                        //如果是短信猫
                        if (duanxinModal.Remark.Contains("短信猫"))
                        {

                            // Only the member grid, when it is the source, is checked before this branch. The shop-card
                            // list is checked separately here because either grid can be the
                            // active source.
                            if (rdbSk.Checked)
                            {
                                if (dgvSkList.Rows.Count == 0)
                                {
                                    uf.ShowExclamation("没有要发送短信的号码信息！");
                                    return;
                                }

                                foreach (DataGridViewRow dr in dgvSkList.Rows)
                                {
                                    string AccId = "";
                                    // A space is appended to the number passed to the modem. The
                                    // send counts as a success only when isSucc, filled by
                                    // DuanXinFaSong, contains that number followed by the space.
                                    PhoneFraj = dr.Cells["ClientTel"].Value.ToString() + " ";
                                    // Single quotes become spaces only in the logged copy of the
                                    // content; the text actually sent keeps them.
                                    dalsendlist.NoteContent = rtxtSentNote.Text.Trim().Replace("'", " ");
                                    dalsendlist.AccepterPhone = dr.Cells["ClientTel"].Value.ToString();
                                    dalsendlist.Accepter = dr.Cells["ClientName"].Value.ToString();
                                    duanxinModal.DuanXinFaSong(PhoneFraj, rtxtSentNote.Text.Trim(), ref AccId, ref isSucc);

                                    if (isSucc.Contains(PhoneFraj))
                                    {
                                        dalsendlist.SendState = "成功";
                                    }
                                    else
                                    {
                                        dalsendlist.SendState = "失败";
                                    }

                                    //保存数据
                                    if (dataSaveSendlist.Add(dalsendlist))
                                    {

                                    }
                                }

                                uf.ShowExclamation("短信发送完毕！");

                            }
                            else
                            {
                                foreach (DataGridViewRow dr in dgvVipTelList.Rows)
                                {
                                    string AccId = "";
                                    PhoneFraj = dr.Cells["VipMobile"].Value.ToString() + " ";
                                    dalsendlist.NoteContent = rtxtSentNote.Text.Trim().Replace("'", " ");
                                    dalsendlist.AccepterPhone = dr.Cells["VipMobile"].Value.ToString();
                                    dalsendlist.Accepter = dr.Cells["VipName"].Value.ToString();

                                    duanxinModal.DuanXinFaSong(PhoneFraj, rtxtSentNote.Text.Trim(), ref AccId, ref isSucc);

                                    if (isSucc.Contains(PhoneFraj))
                                    {
                                        dalsendlist.SendState = "成功";
                                    }
                                    else
                                    {
                                        dalsendlist.SendState = "失败";
                                    }

                                    //保存数据
                                    if (dataSaveSendlist.Add(dalsendlist))
                                    {

                                    }
                                }

                                uf.ShowExclamation("短信发送完毕！");
                            }
                        }
                        //如果是短信网关
                        else if (duanxinModal.Remark.Contains("网关"))
                        {
                            // For a gateway link SendDuanXin_Way collects the numbers itself. The
                            // return skips clearing the editor at the end, so the text stays after
                            // a gateway send.
                            SendDuanXin_Way();
                            return;
                        }

                    }



                    //第二种选择
                    else
                    {
                        if (lvTel.Items.Count == 0)
                        {
                            uf.ShowExclamation("没有要发送短信的号码信息！");
                            return;
                        }
                        dalsendlist.Creater = Frm_Main.yuangong_name;
                        dalsendlist.CreateTime = DateTime.Now;
                        // Typed numbers have no names, so every log row from the manual list gets
                        // a single space as its recipient name.
                        dalsendlist.Accepter = " ";

                        //使用短信猫发短信
                        if (duanxinModal.Remark.Contains("短信猫"))
                        {
                            if (lvTel.Items.Count > 0)
                            {
                                for (int i = 0; i < lvTel.Items.Count; i++)
                                {
                                    string AccId = "";
                                    PhoneFraj = lvTel.Items[i].Text + " ";
                                    dalsendlist.NoteContent = rtxtSentNote.Text.Trim().Replace("'", " ");
                                    // The number is logged without the extra space that is
                                    // appended for the modem call.
                                    dalsendlist.AccepterPhone = lvTel.Items[i].Text.Trim();

                                    duanxinModal.DuanXinFaSong(PhoneFraj, rtxtSentNote.Text.Trim(), ref AccId, ref isSucc);

                                    if (isSucc.Contains(PhoneFraj))
                                    {
                                        dalsendlist.SendState = "成功";
                                    }
                                    else
                                    {
                                        dalsendlist.SendState = "失败";
                                    }

                                    //保存数据
                                    if (dataSaveSendlist.Add(dalsendlist))
                                    {

                                    }

                                }
                                uf.ShowExclamation("短信发送完毕！");
                            }
                            //短信网关
                        }
                        else if (duanxinModal.Remark.Contains("网关"))
                        {
                            SendDuanXin_Way();
                            return;
                        }


                    }
                }
                else
                {
                    uf.ShowExclamation("请先进行短信连接设置！");
                    return;
                }

                // The editor is cleared after a modem send, and also when the Remark names neither
                // a modem nor a gateway.
                rtxtSentNote.Text = "";

            }

        }


        /// <summary>
        /// 短信网关群发短信
        /// </summary>
        private void SendDuanXin_Way()
        {
            // Content is checked again here because this path builds its own recipient list from
            // the active source.
            string content = rtxtSentNote.Text.Trim();
            if (string.IsNullOrEmpty(content))
            {
                MessageBox.Show("短信内容不能为空！");
                return;
            }
            string rtn = "";

            List<string> strToPhone = new List<string>();
            // The source is chosen as in btnSend_Click_1: the shop-card grid, the member grid, or
            // the typed list.
            if (tbTel.SelectedIndex == 0)
            {
                if (rdbSk.Checked)
                {
                    if (dgvSkList.Rows.Count == 0)
                    {
                        uf.ShowExclamation("没有要发送短信的号码信息！");
                        return;
                    }
                    foreach (DataGridViewRow dr in dgvSkList.Rows)
                    {
                        strToPhone.Add(dr.Cells["ClientTel"].Value.ToString());
                    }
                }
                else
                {
                    foreach (DataGridViewRow dr in dgvVipTelList.Rows)
                    {
                        strToPhone.Add(dr.Cells["VipMobile"].Value.ToString());
                    }
                }
            }
            else
            {
                for (int i = 0; i < lvTel.Items.Count; i++)
                {
                    strToPhone.Add(lvTel.Items[i].Text);
                }
            }
            // An empty list from any source, including an empty member grid, is caught here.
            if (strToPhone.Count <= 0)
            {
                MessageBox.Show("发送列表不能为空！");
                return;
            }
            else
            {
                // Example: 250 numbers give 250 / 100 = 2, then n = 3, so the prompt says about 3
                // minutes; Cancel stops before anything is sent. Lists of 100 or fewer skip the
                // prompt.
                if (strToPhone.Count > 100)
                {
                    int n = strToPhone.Count / 100;
                    n++;
                    if (n > 1)
                    {
                        DialogResult dr = MessageBox.Show("大概需要" + n.ToString() + "分钟发送完毕，请不要关闭软件！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (dr == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                }
                Qunfaduanxin(strToPhone, content);

            }
        }

        /// <summary>
        /// Sends numbers in batches of 100 through the gateway. Each batch is one comma-joined call
        /// that logs one row, with all the batch's numbers in AccepterPhone. The method uses its
        /// own SendList data object rather than the form's dalsendlist.
        /// </summary>
        private void Qunfaduanxin(List<string> phones, string content)
        {
            DuanXin.DAL.SendList dalsendlist = new DuanXin.DAL.SendList();
            int nums = 100;
            //每次群发数量
            string rtn = string.Empty;

            int CurrIndex = 0;
            // Lists of up to 100 numbers are sent in one call on the calling thread.
            if (phones.Count <= nums)
            {
                System.Text.StringBuilder str = new System.Text.StringBuilder();
                for (int i = 0; i < phones.Count; i++)
                {
                    str.Append(phones[i].ToString() + ",");
                }

                // Removing the final character drops the trailing comma; the caller has already
                // made sure the list is not empty.
                rtn = str.ToString().Remove(str.Length - 1, 1);


                DuanXin.Model.SendList S = new DuanXin.Model.SendList();

                //发送短信
                S.NoteContent = content;
                S.AccepterPhone = rtn;
                S.Accepter = "网关群发";
                S.FaSongWay = "网关发送";
                S.FaSongLeiXing = "群发";
                S.Creater = Frm_Main.yuangong_name;
                S.CreateTime = DateTime.Now;
                DuanXinHelp duanxinHelp = new DuanXinHelp();
                // DuanXinHelp.DuanXinFaSong receives the joined numbers, the content, and the
                // account values held in DuanXinModal's static properties; its boolean result sets
                // the logged state.
                bool istrar = duanxinHelp.DuanXinFaSong(rtn, content, DuanXinModal.UID, DuanXinModal.UserNameOrCom1, DuanXinModal.PwdOrBTL);

                if (istrar)
                {
                    S.SendState = "成功";
                }
                else
                {
                    S.SendState = "失败";
                }

                dalsendlist.Add(S);
            }
            else
            {
                DuanXinHelp duanxinHelp = new DuanXinHelp();
                // Larger lists are sent on a thread-pool thread, so the method returns at once and
                // no message is shown when the batches finish.
                System.Threading.ThreadPool.QueueUserWorkItem((d) =>
                {

                    while (CurrIndex <= phones.Count - 1)
                    {
                        System.Text.StringBuilder str = new System.Text.StringBuilder();
                        int currnums = nums;
                        // Trace for 250 numbers: the first batch covers indexes 0–99 and the
                        // second 100–199. The third has currnums = 50 and covers 200–249, after
                        // which CurrIndex is 250 and the loop ends.
                        if (nums >= (phones.Count - CurrIndex))
                        {
                            currnums = phones.Count - CurrIndex;
                        }
                        // tempIndex fixes the loop's upper bound, because CurrIndex is increased
                        // inside the loop while it serves as the read position.
                        int tempIndex = CurrIndex;
                        for (int i = CurrIndex; i < currnums + tempIndex; i++)
                        {
                            str.Append(phones[CurrIndex].ToString() + ",");
                            CurrIndex++;
                        }
                        rtn = str.ToString().Remove(str.Length - 1, 1);


                        DuanXin.Model.SendList moder = new DuanXin.Model.SendList();

                        //发送短信
                        moder.NoteContent = content;
                        moder.AccepterPhone = rtn;
                        moder.Accepter = "网关群发";
                        moder.FaSongWay = "网关发送";
                        moder.FaSongLeiXing = "群发";
                        moder.Creater = Frm_Main.yuangong_name;
                        moder.CreateTime = DateTime.Now;
                        bool istrar = duanxinHelp.DuanXinFaSong(rtn, content, DuanXinModal.UID, DuanXinModal.UserNameOrCom1, DuanXinModal.PwdOrBTL);

                        if (istrar)
                        {
                            moder.SendState = "成功";
                        }
                        else
                        {
                            moder.SendState = "失败";
                        }

                        dalsendlist.Add(moder);

                        // A 60-second pause follows every batch, including the last, which matches
                        // the one-minute-per-100 estimate shown to the user.
                        System.Threading.Thread.Sleep(60 * 1000);
                    }


                });
            }
        }

        /// <summary>
        /// 清空编辑栏
        /// </summary>
        private void btnClear_Click_1(object sender, EventArgs e)
        {
            rtxtSentNote.Text = "";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The chosen dates are widened to whole days and placed between # delimiters for the
            // date comparison in the query.
            GetStarttime = dtpStart.Text.Trim() + " 00:00:00";
            GetEndtime = dtpEnd.Text.Trim() + " 23:59:59";
            System.Data.DataSet ds = new System.Data.DataSet();
            if (txtPhone.Text.Trim() == "" || txtPhone.Text.Trim() == null)
            {
                // An empty phone box becomes "%", giving the pattern "%%", which matches every
                // number. Typed text gets "%" appended, so "138" matches every number that starts
                // with 138.
                GetTel = "%";
            }
            else
            {
                GetTel = txtPhone.Text.Trim();
            }
            ds = dataSaveSendlist.GetList("[CreateTime] between #" + GetStarttime + "# and #" + GetEndtime + "# and AccepterPhone like '" + GetTel.Replace("'", "''") + "%'  order by [CreateTime] desc");
            // When GongGongData.Remark is "联网方式(SX)", the query is replaced by one for today's
            // records only, and the date and phone filters are not used.
            if (GongGongData.Remark == "联网方式(SX)")
            {
                ds = dataSaveSendlist.GetList("[CreateTime] between #" + DateTime.Now.ToString("yyyy-MM-dd") + "# and #" + DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59#   order by [CreateTime] desc");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvNoteSend.AutoGenerateColumns = false;
                dgvNoteSend.DataSource = ds.Tables[0];
                dgvNoteSend.ClearSelection();
                tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
                // Compute counts the rows whose SendState is "失败" or "成功", the two values the send
                // code writes.
                tsslFail.Text = ds.Tables[0].Compute("count(id)", "SendState='失败'").ToString();
                tsslSuccess.Text = ds.Tables[0].Compute("count(id)", "SendState='成功'").ToString();
            }
            else
            {
                uf.ShowExclamation("查询的相关数据信息不存在！");
                dgvNoteSend.DataSource = null;
                tsslCount.Text = "0";
                tsslFail.Text = "0";
                tsslSuccess.Text = "0";
            }
        }

        private void tvHoliday_AfterSelect(object sender, TreeViewEventArgs e)
        {

            // A node's Tag holds a numeric holiday id and is read with int.Parse. Nodes without a
            // Tag are looked up by their text in the HolidayName column.
            if (tvHoliday.SelectedNode.Tag != null)
            {
                string id = tvHoliday.SelectedNode.Tag.ToString();

                rtxtSentNote.Text = dalholiday.GetModel(int.Parse(id)).HolidayNote;
            }
            else
            {
                if (tvHoliday.SelectedNode.Text != "")
                {
                    string hname = tvHoliday.SelectedNode.Text.ToString();
                    DataTable dt = dalholiday.GetList(" HolidayName ='" + hname.Replace("'", "''") + "'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        rtxtSentNote.Text = dt.Rows[0]["HolidayNote"].ToString();
                    }

                }
            }

        }

        private void tvHoliday_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode tmpNode = tvHoliday.GetNodeAt(e.X, e.Y);


            if (tmpNode.Level == 0 || tmpNode == null)
            {
            }

        }

        private void tvHoliday_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Root nodes do nothing. A child node opens Frm_HolidayInfo modally, and after it
            // closes, ComLib.select is put into the editor and the root's children are rebuilt
            // from the holiday table.
            if (tvHoliday.SelectedNode.Level == 0)
            {
            }
            else
            {

                Frm_HolidayInfo frm = new Frm_HolidayInfo(tvHoliday.SelectedNode.Text.Trim());
                frm.ShowDialog();
                rtxtSentNote.Text = ComLib.select.Trim();

                System.Data.DataSet ds = dalholiday.GetList("");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Nodes are cleared only when the table has rows. Rebuilt nodes carry no Tag,
                    // so selecting them later goes through the name lookup in
                    // tvHoliday_AfterSelect.
                    tvHoliday.Nodes[0].Nodes.Clear();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        tvHoliday.Nodes[0].Nodes.Add(dr["HolidayName"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 获取发送列表的数量
        /// </summary>
        /// <param name="dgv"></param>
        private void GetCount(DataGridView dgv)
        {
            // An empty grid shows the plain title; otherwise the title shows the number of rows.
            if (dgv.Rows.Count == 0)
            {
                groupBox2.Text = "发送列表";
            }
            else
            {
                groupBox2.Text = "发送列表 —— 共计：" + dgv.Rows.Count.ToString() + " 个";
            }
        }

        private void dgvVipTelList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex != -1)
                {
                    // Clicking a cell in column 0 removes that row; the count is refreshed whether
                    // or not a row was removed.
                    if (e.ColumnIndex == 0)
                    {
                        dgvVipTelList.Rows.RemoveAt(e.RowIndex);
                        dgvVipTelList.ClearSelection();
                    }
                }
            }

            GetCount(dgvVipTelList);
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 1 brings the employee number grid to the front; tab 2 loads today's send log and
            // its success and failure counts.
            if (tabControl1.SelectedIndex == 1)
            {  //短信营销里面的发短信
                dgvEmpTelList.BringToFront();
            }
            else if (tabControl1.SelectedIndex == 2)
            {

                System.Data.DataSet ds = dataSaveSendlist.GetList("[CreateTime] between #" + DateTime.Now.ToString("yyyy-MM-dd") + "# and #" + DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59#  order by CreateTime desc  ");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvNoteSend.AutoGenerateColumns = false;
                    dgvNoteSend.DataSource = ds.Tables[0];
                    dgvNoteSend.ClearSelection();
                    tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
                    tsslFail.Text = ds.Tables[0].Compute("count(id)", "SendState='失败'").ToString();
                    tsslSuccess.Text = ds.Tables[0].Compute("count(id)", "SendState='成功'").ToString();
                }
                else
                {
                    dgvNoteSend.DataSource = null;
                    tsslCount.Text = "0";
                    tsslFail.Text = "0";
                    tsslSuccess.Text = "0";
                }


            }
        }

        /// <summary>
        /// 发送列表的类型
        /// </summary>
        private void tbTel_SelectedIndexChanged(object sender, EventArgs e)
        {
            //数据库添加
            if (tbTel.SelectedIndex == 0)
            {
                // On the database tab, rdbSk decides which grid is shown and counted; the manual
                // tab shows lvTel and empties it.
                if (rdbSk.Checked)
                {
                    dgvSkList.BringToFront();

                    GetCount(dgvSkList);
                }
                else
                {
                    dgvVipTelList.BringToFront();
                    GetCount(dgvVipTelList);
                }
            }
            else if (tbTel.SelectedIndex == 1)//手动
            {

                lvTel.BringToFront();
                lvTel.Items.Clear();


            }
        }

        private void dgvSkList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex != -1)
                {
                    if (e.ColumnIndex == 0)
                    {
                        dgvSkList.Rows.RemoveAt(e.RowIndex);
                        dgvSkList.ClearSelection();
                    }
                }
            }
            GetCount(dgvSkList);
        }

        private void rtxtSentNote_TextChanged(object sender, EventArgs e)
        {
            // The count of message parts is estimated from the length. Up to 58 characters counts
            // as 1. Longer text uses length / 55 + 1, so 59 gives 2 and 120 gives 3.
            int yuanshi = rtxtSentNote.Text.Length;
            int six = 0;
            if (yuanshi > 58)
            {
                six = (yuanshi / 55) + 1;
            }
            else
            {
                six = 1;
            }
            lblcount.Text = rtxtSentNote.Text.Length.ToString() + "字" + six.ToString() + "条";
        }

        private void rdbAllVip_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing the all-members option brings the member grid to the front.
            dgvVipTelList.BringToFront();
        }

        /// <summary>
        /// 显示手机卡发送菜单
        /// </summary>
        private void rdbSk_CheckedChanged(object sender, EventArgs e)
        {


            // Choosing the shop-card option brings the shop-card grid to the front.
            dgvSkList.BringToFront();
        }




    }
}
