/*
 * Part of the messaging settings form, covering several jobs: sending queued SMS rows and
 * recording the result, checking a registration code and storing the expiry it encodes, listing
 * and resending failed WeChat push records, saving the cloud-backup account, and tracking which
 * input last took a click so the on-screen keyboard can return focus to it. State is shared
 * through form fields. The transport in duanxinModal is set up by button5_Click before any send.
 * The category number sqlectNumber is set by button8_Click before button7_Click reads it. The
 * focus target folseControl is set by the click handlers and read by button4_Click and SetText.
 */
#define Trace

using Maticsoft.DBUtility;
using System;
using System.Data;
using System.Data.OleDb;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Data.Odbc;
using 洗衣收银软件普及版;
using System.ServiceModel;
using 洗衣收银软件普及版.BLL;
using 洗衣收银软件普及版.Model;
using 洗衣收银软件普及版.Modal;
using 洗衣收银软件普及版.BackUpService;
using System.Web.Services;
using System.Web;
using 洗衣收银软件普及版.Tools;
using WFADuanXinMoKuai;
using System.Media;
using System.Net.NetworkInformation;
using DevExpress.XtraEditors;
using System.Management;
using NPOI.SS.Formula.Functions;
using 洗衣收银软件普及版.Push;
namespace 洗衣收银软件普及版.短信
{
    public partial class NDuanXinFaSong : Form
    {
        #region 短信服务-发送消息
        /// <summary>
        /// Column 7 is the send column. The row's cells are read by position: 0 is the record id, 1
        /// the mobile, 3 the name and 5 the text, so reordering the grid's columns breaks this
        /// handler.
        /// </summary>
        private void dgvNoteSend_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7)
            {
                // Clicks on the header row arrive with RowIndex -1 and would index outside Rows.
                if (e.RowIndex < 0)
                {
                    return;
                }
                var content = dgvNoteSend.Rows[e.RowIndex].Cells[5].Value.ToString();
                var mobile = dgvNoteSend.Rows[e.RowIndex].Cells[1].Value.ToString();
                var name = dgvNoteSend.Rows[e.RowIndex].Cells[3].Value.ToString();
                int id = int.Parse(dgvNoteSend.Rows[e.RowIndex].Cells[0].Value.ToString());
                if (content.Length <= 0)
                {
                    MessageBox.Show("发送内容不能为空！");
                    return;
                }
                // The sensitive-word check is skipped only when the stored mode is the networked
                // one that button5_Click writes into GongGongData.Remark. An empty string from
                // YanZhengHeFa means no flagged words; any other string is shown and the send is
                // cancelled.
                if (GongGongData.Remark != "联网方式(SX)")
                {
                    string gjz = gong.YanZhengHeFa(content);
                    if (gjz != "")
                    {
                        MessageBox.Show("短信内容包括敏感词！\r\n"+gjz, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                FaSongDuanXin(content, mobile, name, id);
                // button1_Click is re-invoked with null sender and event args, so it must not
                // depend on them.
                button1_Click(null, null);
            }       
        }
        /// <summary>
        /// Sends one existing queued row and writes its state back by id. The send counts as
        /// successful only when the second reply string from the transport contains the target
        /// mobile. For example, a reply that lists the number gives "成功", and an empty reply gives
        /// "失败". The record is updated in both cases.
        /// </summary>
        private void FaSongDuanXin(string sourse, string strMobile, string strName, int id)
        {
            string strContent = sourse.Trim();
            DuanXin.DAL.SendList dal = new DuanXin.DAL.SendList();
            DuanXin.Model.SendList mdl = new DuanXin.Model.SendList();
            mdl.NoteContent = strContent;
            mdl.AccepterPhone = strMobile.Trim();
            mdl.Accepter = strName;
            mdl.Creater = Frm_Main.yuangong_name;
            mdl.CreateTime = DateTime.Now;
            mdl.ID = id;
            string str1 = "", str2 = "";
            // duanxinModal is also read by the static overload, so it is shared state. Its
            // configuration from button5_Click decides how every send goes out.
            duanxinModal.DuanXinFaSong(strMobile, strContent, ref str1, ref str2);
            if (str2.Contains(strMobile))
            {
                mdl.SendState = "成功";
            }
            else
            {
                mdl.SendState = "失败";
            }
            dal.Update(mdl);
        }
        /// <summary>
        /// Static overload for callers outside this form. It uses the same send and success rule as
        /// the instance version, but it has no id, so it adds a new SendList row instead of
        /// updating one.
        /// </summary>
        public static void FaSongDuanXin(string sourse, string strMobile, string strName)
        {
            string strContent = sourse.Trim();
            DuanXin.DAL.SendList dal = new DuanXin.DAL.SendList();
            DuanXin.Model.SendList mdl = new DuanXin.Model.SendList();
            mdl.NoteContent = strContent;
            mdl.AccepterPhone = strMobile.Trim();
            mdl.Accepter = strName;
            mdl.Creater = Frm_Main.yuangong_name;
            mdl.CreateTime = DateTime.Now;
            string str1 = "", str2 = "";
            duanxinModal.DuanXinFaSong(strMobile, strContent, ref str1, ref str2);
            if (str2.Contains(strMobile))
            {
                mdl.SendState = "成功";
            }
            else
            {
                mdl.SendState = "失败";
            }
            dal.Add(mdl);
        }
        /// <summary>
        /// Runs a fixed insert of literal values into SendList through DbHelperOleDb, a different
        /// data helper from the local_class used further down.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string SetSql = @" insert into SendList values (31,'1','2','3','4','5','6','2013/1/1')";
            DbHelperOleDb.ExecuteSql(SetSql);
        }
        #endregion

        /// <summary>
        /// Calls GongGongData.GetJianPan and then gives focus back to the control recorded by the
        /// click handlers. While folseControl is still null, Focus would throw.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            洗衣收银软件普及版.GongGongData.GetJianPan();
            folseControl.Focus();
        }

        #region
        /// <summary>
        /// Writes rtn into whichever control was last recorded. TextBox and ComboBox take the text
        /// as is. NumericUpDown converts it and caps it at 100, so "150" becomes 100. Text that is
        /// not a number makes Convert.ToDecimal throw, and a value under the control's Minimum is
        /// rejected by the Value setter.
        /// </summary>
        private void SetText(string rtn)
        {
            if (control != null)
            {
                if (control is TextBox)
                {
                    (control as TextBox).Text = rtn;
                }
                else if (control is NumericUpDown)
                {
                    decimal sr = Convert.ToDecimal(rtn);
                    if (sr <= 100)
                        (control as NumericUpDown).Value = sr;
                    else
                        (control as NumericUpDown).Value = 100;

                }
                else if (control is ComboBox)
                {
                    (control as ComboBox).Text = rtn;
                }

            }
        }


        /// <summary>
        /// Each of these click handlers records its control as the focus target only while its own
        /// tab page is selected. Tab 0 holds the account and port fields, tab 1 the page range and
        /// note fields, and tab 2 txtPhone.
        /// </summary>
        private void txtZhangHao_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
                folseControl = txtZhangHao;
        }

        private void txtPwd_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
                folseControl = txtPwd;
        }

        private void cmbChuanKou_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
                folseControl = cmbChuanKou;
        }

        private void txtFaKa_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
                folseControl = txtFaKa;
        }

        private void txtChongZhi_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
                folseControl = txtChongZhi;
        }

        private void txtXiaoFei_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
                folseControl = txtXiaoFei;
        }

        private void txtGuaShi_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
                folseControl = txtGuaShi;
        }

        private void txtBuKa_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
                folseControl = txtBuKa;
        }

        private void txtTuiKa_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
                folseControl = txtTuiKa;
        }

        /// <summary>
        /// Both radio handlers have empty bodies, so changing the selection here has no side
        /// effect.
        /// </summary>
        private void rabDanJian_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rabZhengDan_CheckedChanged(object sender, EventArgs e)
        {
        }
        //云备份功能入口
        private void button6_Click(object sender, EventArgs e)
        {
                  // The backup address comes from the service. The machine code in txtCode is
                  // appended as the jqm query value. When the address is empty, nothing is opened.
                  using (BakUp.BakUp bakup = new BakUp.BakUp())
            {
                var url = bakup.GetUrl();
                if (!string.IsNullOrEmpty(url))
                {
                    System.Diagnostics.Process.Start(url + "?jqm=" + txtCode.Text);
                }
            }
        }

        #endregion
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// a'b becomes a''b. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Validates a registration code and stores the expiry date it encodes. The first four
        /// characters of the decrypted code must match the first four hex digits of the MD5 of the
        /// machine code (with '*' turned into '-') joined with the shop name. The characters after
        /// that give a start date and a number of days. Any failure in parsing, decryption or
        /// storage drops into the single catch below.
        /// </summary>
        private void ZhuCeWay()
        {
            try
            {
                if (txtCode.Text == "")
                {
                    MessageBox.Show("机器信息不能为空！", "系统提示");
                    txtCode.Focus();
                    return;
                }
                string Machineinfo = txtCode.Text;
                // This line only turns '*' into '-'. The same replacement is repeated inline when
                // building the MD5 input.
                Machineinfo = Machineinfo.Replace("*", "-");
                string e = "YOUR_REGISTRATION_CODE";
                string macheCode = 洗衣收银软件普及版.GongGongData.DecryptStr(e, "YOUR_DECRYPT_KEY");
                string Md5Key = txtCode.Text.Replace("*", "-") + dianming;
                byte[] result = Encoding.Default.GetBytes(Md5Key);
                var md5 = new MD5CryptoServiceProvider();
                byte[] output = md5.ComputeHash(result);
                // BitConverter gives pairs such as "3F-A0-...". Removing the dashes and taking
                // four characters keeps the first two hash bytes as uppercase hex.
                string md5Str = BitConverter.ToString(output);
                string k = Regex.Replace(md5Str, "-", "").Substring(0, 4);
                string key = k.Replace("*", "-");
                if (key != macheCode.Substring(0, 4))
                {
                    MessageBox.Show("注册码有误请重新注册！", "系统提示");
                    return;
                }
                int num = 0;
                string sj = "20";
                // A '1' at index 4 selects the long form: the year value comes from index 5 plus
                // 52, and the month and day come from indexes 6 and 7, so the day count starts at
                // index 8.
                var i0 = macheCode.Substring(4, 1);
                if (i0 == "1")
                {
                    TypeInt aa = (TypeInt)Enum.Parse(typeof(TypeInt), macheCode.Substring(5, 1));
                    int pp = (int)aa;
                    // After the "20" prefix, a parsed year value of 3 becomes 55 here and gives a
                    // four-digit year.
                    pp = pp + 52;
                    sj = sj + pp.ToString();
                    TypeInt bb = (TypeInt)Enum.Parse(typeof(TypeInt), macheCode.Substring(6, 1));
                    sj = sj + "-" + (int)bb;
                    TypeInt cc = (TypeInt)Enum.Parse(typeof(TypeInt), macheCode.Substring(7, 1));
                    sj = sj + "-" + (int)cc;
                    num = 8;
                }
                else
                {
                    // In the short form the year, month and day come from indexes 4, 5 and 6, and
                    // the day count starts at index 7.
                    TypeInt aa = (TypeInt)Enum.Parse(typeof(TypeInt), macheCode.Substring(4, 1));
                    int pp = (int)aa;
                    // Pads single-digit years: a parsed 7 becomes "07", so the year text is still
                    // four digits after "20".
                    if (pp < 10)
                    {
                        sj = sj + "0";
                    }
                    sj = sj + pp.ToString();
                    TypeInt bb = (TypeInt)Enum.Parse(typeof(TypeInt), macheCode.Substring(5, 1));
                    sj = sj + "-" + (int)bb;
                    TypeInt cc = (TypeInt)Enum.Parse(typeof(TypeInt), macheCode.Substring(6, 1));
                    sj = sj + "-" + (int)cc;
                    num = 7;
                }
                sj = sj + " 00:01";
                DateTime dt = Convert.ToDateTime(sj);
                // A start date later than now is refused, so a code cannot begin in the future.
                if (dt > DateTime.Now)
                {
                    MessageBox.Show("注册码时间有误请重新注册！", "系统提示");
                    return;
                }
                var sj0 = DateTime.Now;
                DateTime dt1 = dt;
                // Everything after the date characters is read as a whole number of days. For
                // example, a trailing "30" moves the expiry 30 days past the start.
                int day = int.Parse(macheCode.Substring(num, macheCode.Length - num));
                dt1 = dt1.AddDays(day);
                t_System tsystem = new t_System();
                string GSD = dt1.ToString();
                string sss = GSD;
                // Only the first system row is used. If none exists, tsystem stays new, and the
                // Update further down is skipped because its id is not above zero.
                List<t_System> mdllist = t_SystemBll.GetList(new Dictionary<string, string>());
                if (mdllist != null && mdllist.Count > 0)
                {
                    tsystem = mdllist[0];
                }

                // The expiry is stored three ways: encrypted with two different DES keys and also
                // as plain text in DaoQiRiQi.
                tsystem.untilserver = 洗衣收银软件普及版.GongGongData.EncryptDES(GSD, "YOUR_DES_KEY");
                tsystem.servernum = 洗衣收银软件普及版.GongGongData.EncryptDES(GSD, "YOUR_DES_KEY_2");
                tsystem.beiyong = dianming;
                tsystem.beiyong2 = bendiandaima;
                tsystem.DaoQiRiQi = sss;

                tsystem.HDid = AesTool.Encrypt(txtCode.Text.Trim(), "YOUR_AES_KEY");
                tsystem.xiyiserver = e;
                t_systemserver tsever = new t_systemserver();
                // A server-time row is inserted on every successful check, even when no system row
                // exists to update.
                tsever.serverdate = AesTool.Encrypt(DateTime.Now.ToString(), "YOUR_AES_KEY");
                t_SystemserverBll.Insert(tsever);

                if (tsystem.id > 0)
                {
                    t_SystemBll.Update(tsystem);
                }
                // Setting DialogResult closes a modal form only after this handler returns, so the
                // address writes below still run.
                this.DialogResult = DialogResult.OK;

                local_class localclass = new local_class();
                // With no address row, one is created with the default card rule. Otherwise every
                // row of t_dianhua_dizhi and of t_quzou_yiwu has its shop name replaced.
                if (localclass.p_dataIsNull("select id from t_dianhua_dizhi") == 0)
                {
                    localclass.p_exen("insert into t_dianhua_dizhi(dianming,luming,IsWaidiancard)values('" + EscapeSql(dianming) + "','" + EscapeSql(bendiandaima) + "','禁止外店卡消费')");
                }
                else { 
                 localclass.p_exen("update  t_dianhua_dizhi set dianming='" + EscapeSql(dianming) + "',luming='" + EscapeSql(bendiandaima) + "'");
                 localclass.p_exen("Update t_quzou_yiwu set dianming='"+EscapeSql(dianming)+"'  ");                 
                }
            }
            catch (Exception)
            {
                MessageBox.Show("注册失败，电脑原来安装有杀毒软件阻止安装。\n解决办法：首先把软件卸载后，重新安装，如果安装过程中未出错，仍未注册成功，请连上网络后与我们联系，售后QQ：100000001，客服电话10000000000", "系统提示");
            }
        }
        /// <summary>
        /// Hides all nine result grids so that the caller can then show only the one that matches
        /// the chosen category.
        /// </summary>
        public void ChengVisible_Way()
        {
            this.dataGridView1.Visible = false;
            this.dataGridView2.Visible = false;
            this.dataGridView3.Visible = false;
            this.dataGridView4.Visible = false;
            this.dataGridView5.Visible = false;
            this.dataGridView6.Visible = false;
            this.dataGridView7.Visible = false;
            this.dataGridView8.Visible = false;
            this.dataGridView9.Visible = false;
        }
        #region 微信推送
        /// <summary>
        /// Builds the category list once, then turns the combo box text into a push state number.
        /// Find returns null when the text matches no name, so the text must be one of the eight
        /// entries.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (showSelects.Count == 0)
            {
                showSelects.Add(new ShowSelect()
                {
                    ID = 6,
                    data = "收衣"
                });

                showSelects.Add(new ShowSelect()
                {
                    ID = 4,
                    data = "结账"
                });
                showSelects.Add(new ShowSelect()
                {
                    ID = 3,
                    data = "充值"
                });

                showSelects.Add(new ShowSelect()
                {
                    ID = 7,
                    data = "上挂"
                });

                showSelects.Add(new ShowSelect()
                {
                    ID = 5,
                    data = "取衣"
                });
                showSelects.Add(new ShowSelect()
                {
                    ID = 2,
                    data = "挂失"
                });
                showSelects.Add(new ShowSelect()
                {
                    ID = 0,
                    data = "补卡"
                });
                showSelects.Add(new ShowSelect()
                {
                    ID = 1,
                    data = "退卡"
                });
            }
            // IDs 0 to 2 map to 1 to 3. From 4 upward one more is added, so 4 is never produced.
            // For example, 充值 has ID 3, which becomes 4 and then 5. 上挂 has ID 7, which gives 9.
            // These numbers are the statesss values that Send_WeiXin_Way switches on.
            sqlectNumber = (showSelects.Find(d => d.data == comboBox1.Text).ID) + 1;
            if (sqlectNumber >= 4)
            {
                sqlectNumber += 1;
            }
            // The range runs from the start of the first day to the last second of the second day.
            // If the end reaches one calendar month after the start, the query is refused: ending
            // on the same day number in the next month fails, while the day before passes.
            DateTime time1 = DateTime.Parse(dateTimePicker1.Value.ToString("yyyy-MM-dd 00:00:00"));
            DateTime time2 = DateTime.Parse(dateTimePicker2.Value.ToString("yyyy-MM-dd 23:59:59"));
            if (time1.AddMonths(1) <= time2)
            {
                MessageBox.Show("最多查询一个月");
                return;
            }
            // The failed-push count covers every category in the range. The list below is filtered
            // to the selected state only.
            label66.Text = "微信发送失败" + h_WeChatPushBll.Return_H_WeChatPushs2(time1, time2).Count.ToString() + "条";
            List<H_WeChatPush> mdls = h_WeChatPushBll.Return_H_WeChatPushs(sqlectNumber, time1, time2);
            // Each state number has its own grid, with 5 to 9 shown in dataGridView4 to
            // dataGridView8. State 10 shows the member-card table, which is loaded once and cached
            // in dataSet1.
            ChengVisible_Way();
            if (sqlectNumber == 1)
            {
                this.dataGridView1.Visible = true;
                this.dataGridView1.Dock = DockStyle.Fill;
                this.dataGridView1.DataSource = mdls;
            }
            if (sqlectNumber == 2)
            {
                this.dataGridView2.Visible = true;
                this.dataGridView2.Dock = DockStyle.Fill;
                this.dataGridView2.DataSource = mdls;
            }
            if (sqlectNumber == 3)
            {
                this.dataGridView3.Visible = true;
                this.dataGridView3.Dock = DockStyle.Fill;
                this.dataGridView3.DataSource = mdls;
            }
            if (sqlectNumber == 5)
            {
                this.dataGridView4.Visible = true;
                this.dataGridView4.Dock = DockStyle.Fill;
                this.dataGridView4.DataSource = mdls;
            }
            if (sqlectNumber == 6)
            {
                this.dataGridView5.Visible = true;
                this.dataGridView5.Dock = DockStyle.Fill;
                this.dataGridView5.DataSource = mdls;
            }
            if (sqlectNumber == 7)
            {
                this.dataGridView6.Visible = true;
                this.dataGridView6.Dock = DockStyle.Fill;
                this.dataGridView6.DataSource = mdls;
            }
            if (sqlectNumber == 8)
            {
                this.dataGridView7.Visible = true;
                this.dataGridView7.Dock = DockStyle.Fill;
                this.dataGridView7.DataSource = mdls;
            }
            if (sqlectNumber == 9)
            {
                this.dataGridView8.Visible = true;
                this.dataGridView8.Dock = DockStyle.Fill;
                this.dataGridView8.DataSource = mdls;
            }            if (sqlectNumber == 10)
            {
                if (dataSet1 == null)
                    dataSet1 = local_class.p_dataset("select * from t_huiyuan_faka where  huiyuan_kahao <> ''   ", "v_huiyuan_faka");
                this.dataGridView9.Visible = true;
                this.dataGridView9.Dock = DockStyle.Fill;
                this.dataGridView9.DataSource = dataSet1.Tables[0].DefaultView;
            }
        }

        /// <summary>
        /// Changing the category reruns the query straight away, which also keeps sqlectNumber in
        /// step with the combo box.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            button8_Click(null, null);
        }

        /// <summary>
        /// Resends the record selected in the visible grid. Its id is read from column 0, then the
        /// record is fetched again by id, so a row deleted after the grid loaded is reported and
        /// the list refreshed.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            int ids = 0;
            // For state 10 the client is only created and disposed. Success is reported unless
            // constructing the client throws.
            if (sqlectNumber == 10)
            {
                try
                {
                    using (WeChatPushClient client = new WeChatPushClient())
                    {
                    }
                    MessageBox.Show("推送成功");
                }
                catch (Exception)
                {
                    MessageBox.Show("推送失败");
                }
                return;
            }
            if (sqlectNumber == 1)
            {
                if (dataGridView1.SelectedRows == null || dataGridView1.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("请选择要操作的项");
                    return;
                }
                ids = int.Parse(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
            }
            if (sqlectNumber == 2)
            {
                if (dataGridView2.SelectedRows == null || dataGridView2.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("请选择要操作的项");
                    return;
                }
                ids = int.Parse(dataGridView2.SelectedRows[0].Cells[0].Value.ToString());
            }
            if (sqlectNumber == 3)
            {
                if (dataGridView3.SelectedRows == null || dataGridView3.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("请选择要操作的项");
                    return;
                }
                ids = int.Parse(dataGridView3.SelectedRows[0].Cells[0].Value.ToString());
            }
            if (sqlectNumber == 5)
            {
                if (dataGridView4.SelectedRows == null || dataGridView4.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("请选择要操作的项");
                    return;
                }
                ids = int.Parse(dataGridView4.SelectedRows[0].Cells[0].Value.ToString());
            }
            if (sqlectNumber == 6)
            {
                if (dataGridView5.SelectedRows == null || dataGridView5.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("请选择要操作的项");
                    return;
                }
                ids = int.Parse(dataGridView5.SelectedRows[0].Cells[0].Value.ToString());
            }
            if (sqlectNumber == 7)
            {
                if (dataGridView6.SelectedRows == null || dataGridView6.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("请选择要操作的项");
                    return;
                }
                ids = int.Parse(dataGridView6.SelectedRows[0].Cells[0].Value.ToString());
            }
            if (sqlectNumber == 8)
            {
                if (dataGridView7.SelectedRows == null || dataGridView7.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("请选择要操作的项");
                    return;
                }
                ids = int.Parse(dataGridView7.SelectedRows[0].Cells[0].Value.ToString());
            }
            if (sqlectNumber == 9)
            {
                if (dataGridView8.SelectedRows == null || dataGridView8.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("请选择要操作的项");
                    return;
                }
                ids = int.Parse(dataGridView8.SelectedRows[0].Cells[0].Value.ToString());
            }
            // If sqlectNumber matches none of the branches above, ids stays 0 and the lookup runs
            // with ID 0.
            Dictionary<string, string> dicSearchOption = new Dictionary<string, string>();
            dicSearchOption.Add("ID", ids.ToString());
            List<H_WeChatPush> mdls = h_WeChatPushBll.GetList(dicSearchOption);
            if (mdls == null || mdls.Count <= 0)
            {
                MessageBox.Show("未找到该消息");
                button8_Click(null, null);
                return;
            }
            H_WeChatPush model = mdls[0];
            Send_WeiXin_Way(model);
        }
        /// <summary>
        /// Sends one stored record as the WeChat message type chosen by statesss. Fields of
        /// H_WeChatPush hold different data per type, and several are text that is parsed into
        /// numbers or dates here. A parse or service error reaches the catch, shows failure and
        /// leaves the record in place.
        /// </summary>
        public void Send_WeiXin_Way(H_WeChatPush h_WeChat)
        {
            try
            {
            if (h_WeChat.statesss == 1)//补卡
            {
                using (WeChatPushClient client = new WeChatPushClient())
                {
                    client.BuKPush(new BuKMes()
                    {
                        Code = h_WeChat.Code,
                        Pwd = h_WeChat.Pwd,
                        OCardNum = h_WeChat.OCardNum,
                        NCardNum = h_WeChat.NCardNum,
                        DianH = h_WeChat.DianH,
                        Mobile = h_WeChat.Mobile
                    });
                }
            }
            if (h_WeChat.statesss == 2)//退卡
            {
                using (WeChatPushClient client = new WeChatPushClient())
                {
                    client.TuiKPush(new TuiKMes()
                    {
                        Code = h_WeChat.Code,
                        Pwd = h_WeChat.Pwd,
                        CardType = h_WeChat.CardType,
                        CardNum = h_WeChat.CardNum,
                        JinE = Convert.ToDecimal(h_WeChat.JinE),
                        Mobile = h_WeChat.Mobile,
                        Name = h_WeChat.Names
                    });
                }
            }
            if (h_WeChat.statesss == 3)//挂失
            {
                using (WeChatPushClient client = new WeChatPushClient())
                {
                    client.GuiSPush(new GuiSMes()
                    {
                        Code = h_WeChat.Code,
                        Pwd = h_WeChat.Pwd,
                        MenD = h_WeChat.OCardNum,
                        DianH = h_WeChat.DianH,
                        CradNum = h_WeChat.CardNum,
                        Mobile = h_WeChat.Mobile
                    });
                }
            }
            // For a recharge, OCardNum holds the recharge amount, NCardNum the bonus amount and
            // CardNum the card balance. OCardNum and NCardNum must parse as decimals.
            if (h_WeChat.statesss == 5)//充值
            {
                using (WeChatPushClient client = new WeChatPushClient())
                {
                    ChongZMes mes = new ChongZMes()
                    {
                        Code = h_WeChat.Code,
                        Pwd = h_WeChat.Pwd,
                        CardType = h_WeChat.CardType,
                        ChongZJinE = Convert.ToDecimal(h_WeChat.OCardNum),
                        ZengSJinE = Convert.ToDecimal(h_WeChat.NCardNum),
                        Mobile = h_WeChat.Mobile,
                        KaNJinE = h_WeChat.CardNum,
                        MenD = h_WeChat.DianH,
                    };
                    client.ChongZPush(mes);
                }
            }
            if (h_WeChat.statesss == 6)//消费
            {
                using (WeChatPushClient client = new WeChatPushClient())
                {
                    client.XiaoFPush(new XiaoFMes()
                    {
                        Code = h_WeChat.Code,
                        Pwd = h_WeChat.Pwd,
                        CardType = h_WeChat.CardType,
                        CardNum = h_WeChat.CardNum,
                        JinE = decimal.Parse(h_WeChat.JinE),
                        Mobile = h_WeChat.Mobile,
                        KaNJinE = h_WeChat.NCardNum,
                        MenD = h_WeChat.DianH
                    });
                }
            }
            // For a pickup, JinE holds the item count as text and must parse as an integer.
            if (h_WeChat.statesss == 7)//取衣
            {
                using (WeChatPushClient client = new WeChatPushClient())
                {
                    client.QuZPush(new QuZMes()
                    {
                        Code = h_WeChat.Code,
                        Pwd = h_WeChat.Pwd,
                        MenD = h_WeChat.DianH,
                        JianS = Convert.ToInt32(h_WeChat.JinE),
                        Mobile = h_WeChat.Mobile,
                        YiW = h_WeChat.Names
                    });
                }
            }
            // For a drop-off, CardType carries the ticket number, CardNum the item count and JinE
            // the pickup time, which must parse as a date.
            if (h_WeChat.statesss == 8)//收衣
            {
                using (WeChatPushClient client = new WeChatPushClient())
                {
                    client.ShouYPush(new ShouYMes()
                    {
                        Code = h_WeChat.Code,
                        Pwd = h_WeChat.Pwd,
                        MenD = h_WeChat.DianH,
                        Mobile = h_WeChat.Mobile,
                        PiaoDH = h_WeChat.CardType,
                        YiW = Convert.ToInt32(h_WeChat.CardNum),
                        QuYSJ = DateTime.Parse(h_WeChat.JinE)
                    });
                }
            }
            if (h_WeChat.statesss == 9)//上挂
            {
                using (WeChatPushClient client = new WeChatPushClient())
                {
                    client.QuYPush(new QuYMes()
                    {
                        Code = h_WeChat.Code,
                        Pwd = h_WeChat.Pwd,
                        MenD = h_WeChat.OCardNum,
                        DianH = h_WeChat.DianH,
                        DiZ = h_WeChat.NCardNum,
                        Mobile = h_WeChat.Mobile,
                        YiW = h_WeChat.Names
                    });
                }
            }
                        // The record is deleted and the list reloaded after the checks above. This
                        // also happens when statesss matches none of them, such as 4.
                        h_WeChatPushBll.Delete(h_WeChat.ID);
                        MessageBox.Show("推送成功");
                        button8_Click(null, null);
            }
            catch (Exception)
            {
                MessageBox.Show("推送失败");
            }
        }
        #endregion

        #region 云备份
        /// <summary>
        /// Saves the cloud-backup account. The local BackupData row is written first, so it stays
        /// even if the server then rejects the code and password or cannot be reached. Only a store
        /// the server finds causes the code and password to be saved to user settings.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCode.Text))
            {
                MessageBox.Show("店码不允许为空！");
                return;
            }

            if (string.IsNullOrEmpty(txtPwd.Text))
            {
                MessageBox.Show("密码不允许为空！");
                return;
            }

            try
            {
                string sql = "Insert Into BackupData(YBF_Account,YBF_Password,YBF_CreaTime,YBF_ShopName,YBF_Telephone) Values('"
                    + EscapeSql(txtCode.Text) + "', '" + EscapeSql(textBox1.Text.Trim()) + "', '" + DateTime.Now.ToString() + "', '" + EscapeSql(Frm_Main.dianming) + "', '" + EscapeSql(Comment.MenDianPhone) + "')";
                this.local_class.p_exen(sql);

                using (BackUpClient server = new BackUpClient())
                {
                    // The password checked and saved comes from textBox1, even though the empty
                    // check above reads txtPwd.
                    TB_Store t_store = server.GetStore(txtCode.Text, textBox1.Text.Trim(), "");
                    if (t_store == null)
                    {
                        MessageBox.Show("店码不存在或密码错误，请确认输入是否有误或联系客服处理！");
                        return;
                    }
                    洗衣收银软件普及版.Properties.Settings.Default.Code = txtCode.Text;
                    洗衣收银软件普及版.Properties.Settings.Default.BFPwd = textBox1.Text.Trim();
                    洗衣收银软件普及版.Properties.Settings.Default.Save();
                }
                MessageBox.Show("保存成功！");

                // Queries again with the settings just saved to show whether WeChat push is
                // enabled. The end time is filled only when it is.
                using (BackUpClient server = new BackUpClient())
                {
                    TB_Store store = server.GetStore(洗衣收银软件普及版.Properties.Settings.Default.Code, 洗衣收银软件普及版.Properties.Settings.Default.BFPwd,"");
                    if (store != null)
                    {
                        txtPush.Text = store.WxPush == 1 ? "已启用" : "未启用";
                        if (store.WxPush == 1)
                        {
                            txtDaoQSJ.Text = Convert.ToDateTime(store.EndTime).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("云备份服务器连接失败！");
            }
        }

        /// <summary>
        /// After the password dialog closes, txtPwd is reloaded from the saved settings so it
        /// reflects any change made there.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            using (云备份.FrmChangePwd change = new 云备份.FrmChangePwd())
            {
                change.ShowDialog();
                txtPwd.Text = 洗衣收银软件普及版.Properties.Settings.Default.BFPwd;
            }
        }
        #endregion

        private void txtWanGong_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
                folseControl = txtWanGong;
        }

        private void nudstartye_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
                folseControl = nudstartye;
        }

        private void nudendye_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
                folseControl = nudendye;
        }

        private void rtxtSentNote_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
                folseControl = rtxtSentNote;
        }

        private void txtaPhone_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
                folseControl = txtaPhone;
        }

        private void txtPhone_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 2)
                folseControl = txtPhone;
        }

        /// <summary>
        /// In networked mode, all three of account, password and UID are needed. The transport is
        /// rebuilt, connected, and the remaining message count is shown. The settings are then
        /// saved with that mode's Remark and port 9900.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            lblTiaoShu.Visible = false;
            if (radioButton1.Checked)
            {
                if (string.IsNullOrEmpty(txtZhangHao.Text) || string.IsNullOrEmpty(txtPwd.Text) || string.IsNullOrEmpty(txtUID.Text.Trim()))
                {
                    MessageBox.Show("请输入账号或密码！");
                    return;
                }
                duanxinModal = new WangluoSend();
                DuanXinModal.UID = txtUID.Text.Trim();
                DuanXinModal.UserNameOrCom1 = txtZhangHao.Text.Trim();
                DuanXinModal.PwdOrBTL = txtPwd.Text;
                duanxinModal.DuanXinLianJie("", "");
                keyongtiaoshu.Text = duanxinModal.DuanXinTiaoShu;
                mdlnoteset.Remark = "联网方式(SX)";
                mdlnoteset.NotePort = "9900";
                mdlnoteset.NotePwd = txtPwd.Text;
                mdlnoteset.NoteServ = txtUID.Text.Trim();
                mdlnoteset.NoteUser = txtZhangHao.Text.Trim();
                UpdateDuanXinSet();
            }
            // Whatever mode was chosen, the first stored settings row is copied into GongGongData.
            // Its Remark is what dgvNoteSend_CellContentClick checks to skip the sensitive-word
            // test.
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

        private void label8_Click(object sender, EventArgs e)
        {
        }

        private void cbChongfu_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbFeishoujihao_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer's component container when disposing, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
